/*
 * Models one test within a training session, with its scores, audio track, ear advantage and
 * diagnosis as stored values. Timestamps are kept in UTC and read as local time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;
using LorroRix.Utils;
using LorroRix.Utils.Enums;

namespace LorroRix.DB
{
	[MetadataType(typeof(TrainingTestMetaData))]
	public class TrainingTest : ObjectBase
	{
	    /// <summary>
	    /// TrainingScores starts empty, so a new training test never has a null list.
	    /// </summary>
	    public TrainingTest(){
	        TrainingScores = new ObservableListSource<TrainingScore>();
	    }
	
	    public int TrainingTestId { get; set; }
	    public int TrainingSessionId { get; set; }
	    public string Label { get; set; }
	    public string AudioTrack { get; set; }
	    public string EarAdvantage { get; set; }
	    public decimal EarAdvantagePercentage { get; set; }
	    public string Note { get; set; }
		public string Condition { get; set; }
		public string Diagnosis { get; set; }
	    public DateTime? CreatedOnUtc { get; set; }
	    public DateTime? UpdatedOnUtc { get; set; }
	
	    public virtual ObservableListSource<TrainingScore> TrainingScores { get; set; }
	    public virtual TrainingSession TrainingSession { get; set; }


		public DateTime? CreatedOn
		{
			get
			{
				return CreatedOnUtc.HasValue ? CreatedOnUtc.Value.ToLocalTime() : CreatedOnUtc;
			}
			set
			{
				CreatedOnUtc = value.HasValue ? value.Value.ToUniversalTime() : value;
			}
		}

		public DateTime? UpdatedOn
		{
			get
			{
				return UpdatedOnUtc.HasValue ? UpdatedOnUtc.Value.ToLocalTime() : UpdatedOnUtc;
			}
			set
			{
				UpdatedOnUtc = value.HasValue ? value.Value.ToUniversalTime() : value;
			}
		}

		public int AgeInYears
		{
			get
			{
				if (CreatedOn.HasValue && TrainingSession != null && TrainingSession.Client != null)
				{
					// Uses the same age rule as Test: whole elapsed days are divided by 365.25 and
					// truncated, so 4,400 days gives 12.05 and thus 12. The age is 0 when the
					// creation time, training session or client is missing.
					return (int)((CreatedOn.Value - TrainingSession.Client.DOB).Days / 365.25);
				}
				return 0;
			}
		}
	}
}
