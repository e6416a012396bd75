/*
 * Holds one stored score row for a training test: the option counts, the left and right selection
 * counts with their percentages, and the ear advantage with its percentage. It is linked to its
 * TrainingTest by TrainingTestId.
 */
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;

namespace LorroRix.DB
{
	[MetadataType(typeof(TrainingScoreMetaData))]
	public class TrainingScore : ObjectBase
	{
	    public int TrainingScoreId { get; set; }
	    public int TrainingTestId { get; set; }
	    public int OptionIndex { get; set; }
	    public int TotalOptions { get; set; }
	    public int LeftSelectedOptions { get; set; }
	    public decimal LeftScorePercentage { get; set; }
	    public int RightSelectedOptions { get; set; }
	    public decimal RightScorePercentage { get; set; }
	    public string EarAdvantage { get; set; }
	    public decimal EarAdvantagePercentage { get; set; }
	
	    public virtual TrainingTest TrainingTest { get; set; }
	}
}
