/*
 * Stores one labelled option of a right-side item, whether it was selected, and its Order
 * position, linked to its TestRightItem by id and navigation property.
 */
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;

namespace LorroRix.DB
{
	[MetadataType(typeof(TestRightItemOptionMetaData))]
	public class TestRightItemOption : ObjectBase
	{
	    public int TestRightItemOptionId { get; set; }
	    public int TestRightItemId { get; set; }
	    public string Label { get; set; }
	    public bool Selected { get; set; }
	    public int Order { get; set; }
	
	    public virtual TestRightItem TestRightItem { get; set; }
	}
}
