/*
 * Groups the selectable options on the left side of one test item. TestItemId and TestItem link it
 * to its parent, and the constructor starts an empty option list.
 */
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;

namespace LorroRix.DB
{
	[MetadataType(typeof(TestLeftItemMetaData))]
	public class TestLeftItem : ObjectBase
	{
	    public TestLeftItem(){
	        TestLeftItemOptions = new ObservableListSource<TestLeftItemOption>();
	    }
	
	    public int TestLeftItemId { get; set; }
	    public int TestItemId { get; set; }
	
	    public virtual TestItem TestItem { get; set; }
	    public virtual ObservableListSource<TestLeftItemOption> TestLeftItemOptions { get; set; }
	}
}
