/*
 * Models one stored test within a session, with its scores, test items, audio track and results
 * kept as strings. Timestamps are stored in UTC and read as local time through CreatedOn and
 * UpdatedOn. The client's age at test time is found through Session.Client, and the diagnosis text
 * properties read from a DiagnosisResult that callers assign.
 */
using System;
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;
using LorroRix.Utils;

namespace LorroRix.DB
{
	[MetadataType(typeof(TestMetaData))]
	public class Test : ObjectBase
	{
	    /// <summary>
	    /// Both lists start empty, so a new test never has null Scores or TestItems.
	    /// </summary>
	    public Test(){
	        Scores = new ObservableListSource<Score>();
	        TestItems = new ObservableListSource<TestItem>();
	    }
	
	    public int TestId { get; set; }
	    public int SessionId { get; set; }
	    public string Label { get; set; }
	    public string AudioTrack { get; set; }
	    public bool SwapLeftForRight { get; set; }
	    public string EarAdvantage { get; set; }
	    public decimal EarAdvantagePercentage { get; set; }
	    public string Note { get; set; }
	    public string TestType { get; set; }
		public string Condition { get; set; }
		public string Diagnosis { get; set; }
	    public DateTime? CreatedOnUtc { get; set; }
	    public DateTime? UpdatedOnUtc { get; set; }
		public bool IsSessionDiagnosis { get; set; }
		public int ClinicianId { get; set; }
	
	    public virtual ObservableListSource<Score> Scores { get; set; }
	    public virtual ObservableListSource<TestItem> TestItems { get; set; }
	    public virtual Session Session { get; set; }
		public virtual Clinician Clinician { get; set; }


		/// <summary>
		/// Setting converts to UTC for storage and reading converts back to local time. A value of
		/// Unspecified kind is treated as local on the way in.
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

		public int AgeInYears
		{
			get
			{
				if (CreatedOn.HasValue && Session != null && Session.Client != null)
				{
					// Divides whole elapsed days by 365.25 and truncates, so 3,000 days gives 8.21
					// and thus 8. Without a creation time, session or client the age is 0.
					return (int)((CreatedOn.Value - Session.Client.DOB).Days / 365.25);
				}
				return 0;
			}
		}

		public string AgeLabel
		{
			get
			{
				// Ages above 12 get the norms note, as in "14 (compared to age 12 norms)". Other
				// ages end with a trailing space.
				return string.Format("{0} {1}", AgeInYears, AgeInYears > 12 ? "(compared to age 12 norms)" : "");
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
        /// Unlike Session.DiagnosisResult, this is a plain property and is not derived from the
        /// Diagnosis string, so the text properties below stay empty until it is set.
        /// </summary>
        public DiagnosisResult DiagnosisResult { get; set; }

        public string DiagnosisString
        {
            get
            {
                if (DiagnosisResult == null) return string.Empty;

                return DiagnosisResult.FriendlyName;
            }
        }

        public string DiagnosisDescription
        {
            get
            {
                if (DiagnosisResult == null) return string.Empty;

                return DiagnosisResult.Description;
            }
        }

        public string DiagnosisType
        {
            get
            {
                if (DiagnosisResult == null) return string.Empty;

                return DiagnosisResult.DiagnosisType;
            }
        }

	}
}
