using System.ComponentModel.DataAnnotations;
using LorroRix.DB.MetaData;

namespace LorroRix.DB
{
	/// <summary>
	/// One item of a test, with the options chosen for the left and the right ear.
	/// </summary>
	[MetadataType(typeof(TestItemMetaData))]
	public class TestItem : ObjectBase
	{
	    public TestItem(){
	        TestLeftItems = new ObservableListSource<TestLeftItem>();
	        TestRightItems = new ObservableListSource<TestRightItem>();
	    }
	
	    public int TestItemId { get; set; }
	    public int TestId { get; set; }
	    public string Label { get; set; }
	    public int Order { get; set; }
	    public int OptionIndex { get; set; }
	
	    public virtual ObservableListSource<TestLeftItem> TestLeftItems { get; set; }
	    public virtual ObservableListSource<TestRightItem> TestRightItems { get; set; }
	    public virtual Test Test { get; set; }


        /// <summary>
        /// SwapLeftForRight and the two scores are not stored: the test form sets them while the
        /// test is open.
        /// </summary>
        public bool SwapLeftForRight { get; set; }

        public int ScoreLeft { get; set; }
        public int ScoreRight { get; set; }
	}
}
