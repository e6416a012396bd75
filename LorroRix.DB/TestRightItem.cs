/*
 * Entity for the right-ear answer to one test item, linked to its parent by TestItemId and owning
 * the right-ear options.
 */
using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;

namespace LorroRix.DB
{
	/// <summary>
	/// Right-ear counterpart of TestLeftItem, with the same structure.
	/// </summary>
	[MetadataType(typeof(TestRightItemMetaData))]
	public class TestRightItem : ObjectBase
	{
	    public TestRightItem(){
	        // Starts empty, so options can be added before anything is loaded or saved.
	        TestRightItemOptions = new ObservableListSource<TestRightItemOption>();
	    }
	
	    public int TestRightItemId { get; set; }
	    public int TestItemId { get; set; }
	
	    public virtual TestItem TestItem { get; set; }
	    public virtual ObservableListSource<TestRightItemOption> TestRightItemOptions { get; set; }
	}
}
