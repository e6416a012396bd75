/*
 * Data-contract shape of a left-side entry under a test item, holding its key, a link to its
 * parent item and its options.
 */
using LorroRix.Utils;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace LorroRix.DB.MetaData {
    [DataContract(IsReference = true)]
    public class TestLeftItemMetaData {

        [DataMember]
        public int TestLeftItemId { get; set; }

        [DataMember]
        public int TestItemId { get; set; }

        [DataMember]
        public virtual TestItem TestItem { get; set; }

        [DataMember]
        public virtual ObservableCollection<TestLeftItemOption> TestLeftItemOptions { get; set; }
    }
}
