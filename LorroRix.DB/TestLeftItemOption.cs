/*
 * Stores one labelled option of a left-side item, whether it was selected, and its Order position,
 * linked to its TestLeftItem by id and navigation property.
 */
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;

namespace LorroRix.DB
{
	[MetadataType(typeof(TestLeftItemOptionMetaData))]
	public class TestLeftItemOption : ObjectBase
	{
	    public int TestLeftItemOptionId { get; set; }
	    public int TestLeftItemId { get; set; }
	    public string Label { get; set; }
	    public bool Selected { get; set; }
	    public int Order { get; set; }
	
	    public virtual TestLeftItem TestLeftItem { get; set; }
	}
}
