/*
 * Models a stored session for a client and clinician, holding its tests plus a diagnosis and ear
 * advantage kept as strings. Timestamps are stored in UTC and read back as local time through
 * CreatedOn and UpdatedOn. Display properties derive names, age and diagnosis text from the
 * related Client, Clinician and Tests, and fall back to empty text or zero when these are missing.
 * DiagnosisResult returns a value a caller assigned, or else one looked up through
 * SessionDiagnosis from the parsed Diagnosis and EarAdvantage strings.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;
using LorroRix.Utils;

namespace LorroRix.DB
{
	[MetadataType(typeof(SessionMetaData))]
	public class Session : ObjectBase
	{
	    public Session(){
	       Tests = new ObservableListSource<Test>();
	    }
	
	    public int SessionId { get; set; }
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
	    public virtual ObservableListSource<Test> Tests { get; set; }

		/// <summary>
		/// Setting converts local time to the stored UTC value and reading converts it back, so in
		/// a UTC+2 zone setting 10:00 stores 08:00 and reads as 10:00 again. A null value stays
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

		public int TestCount { get { return Tests.Count; } }

		public string ClientName
		{
			get
			{
				if (Client == null) return string.Empty;
				return string.Format("{0} {1}", Client.FirstName, Client.LastName);
			}
		}

		/// <summary>
		/// Takes the oldest age among the session's tests, so tests at ages 8 and 9 give 9. With no
		/// tests the age is 0.
		/// </summary>
		public int AgeInYears
		{
			get
			{
				if (Tests != null && Tests.Count > 0)
				{
					return Tests.Select(x => x.AgeInYears).Max();
				}
				return 0;
			}
		}

		public string AgeLabel
		{
			get
			{
				// Ages above 12 get the note appended, as in "14 (tests diagnosed using age 12
				// norms)". At 12 or below the text keeps a trailing space, as in "9 ".
				return string.Format("{0} {1}", AgeInYears, AgeInYears > 12 ? "(tests diagnosed using age 12 norms)" : "");
			}
		}

		public string EarAdvantageDisplayString
		{
			get
			{
				// Only the exact, case-sensitive text "None" is blanked, and null is returned as
				// null.
				if (EarAdvantage != null && EarAdvantage.Equals("None"))
				{
					return string.Empty;
				}
				return EarAdvantage;
			}
		}

		private DiagnosisResult _diagnosisResult;
        public DiagnosisResult DiagnosisResult
        {
            get
            {
                // An assigned value wins. Otherwise the result is rebuilt from the strings on
                // every read and is never stored in the field.
                if (_diagnosisResult != null) return _diagnosisResult;
                if (_diagnosisResult == null && !string.IsNullOrWhiteSpace(Diagnosis) && !string.IsNullOrWhiteSpace(EarAdvantage))
                {
					// Enum.Parse throws if either string names no member of its enum. Blank
					// strings never reach this point and give null instead.
					LorroRix.Utils.Enums.Diagnosis diagnosis = (LorroRix.Utils.Enums.Diagnosis)System.Enum.Parse(typeof(LorroRix.Utils.Enums.Diagnosis), Diagnosis);
					LorroRix.Utils.Enums.EarAdvantage earAdvantage = (LorroRix.Utils.Enums.EarAdvantage)System.Enum.Parse(typeof(LorroRix.Utils.Enums.EarAdvantage), EarAdvantage);
                    return SessionDiagnosis.GetDiagnosisResult(diagnosis, earAdvantage);
                }
                return null;
            }
            set
            {
                _diagnosisResult = value;
            }
        }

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
