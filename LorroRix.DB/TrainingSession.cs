/*
 * Models a training session for a client and clinician, holding its training tests and keeping the
 * diagnosis and ear advantage as plain strings. Timestamps are stored in UTC and read as local
 * time. The name properties fall back to empty text when the related records are missing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;
using LorroRix.Utils;
using LorroRix.Utils.Enums;

namespace LorroRix.DB
{
	[MetadataType(typeof(TrainingSessionMetaData))]
	public class TrainingSession : ObjectBase
	{
	    public TrainingSession(){
	       TrainingTests = new ObservableListSource<TrainingTest>();
	    }
	
	    public int TrainingSessionId { get; set; }
	    public int ClientId { get; set; }
		public int ClinicianId { get; set; }
	    public string Label { get; set; }
	    public string Note { get; set; }
	    public string Diagnosis { get; set; }
	    public string EarAdvantage { get; set; }
		public DateTime? CreatedOnUtc { get; set; }
		public DateTime? UpdatedOnUtc { get; set; }
	
	    public virtual Client Client { get; set; }
		public virtual Clinician Clinician { get; set; }
	    public virtual ObservableListSource<TrainingTest> TrainingTests { get; set; }

		/// <summary>
		/// Uses the same UTC storage rule as the other timestamp properties, and a null value stays
		/// null in both directions.
		/// </summary>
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

		public string ClinicianName
		{
			get
			{
				if (Clinician == null) return string.Empty;
				return Clinician.Name;
			}
		}

		/// <summary>
		/// Reads TrainingTests directly, relying on the constructor having set the list.
		/// </summary>
		public int TestCount { get { return TrainingTests.Count; } }

		public string ClientName
		{
			get
			{
				if (Client == null) return string.Empty;
				return string.Format("{0} {1}", Client.FirstName, Client.LastName);
			}
		}

		public string DiagnosisString
		{
			get
			{
				// Joins the raw strings with a space, with no parsing or lookup. Null parts format
				// as empty text, so when both are null the result is a single space.
				return string.Format("{0} {1}", Diagnosis, EarAdvantage);
			}
		}
    }
}
