/*
 * Data-contract shape of one test item: its key, owning test, label, order and option index, with
 * left and right child collections. Reference tracking lets the Test back link serialize without
 * repeating or looping.
 */
using LorroRix.Utils;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace LorroRix.DB.MetaData {
    [DataContract(IsReference = true)]
    public class TestItemMetaData {

        [DataMember]
        public int TestItemId { get; set; }

        [DataMember]
        public int TestId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public int OptionIndex { get; set; }

        [DataMember]
        public virtual Test Test { get; set; }

        [DataMember]
        public virtual ObservableCollection<TestLeftItem> TestLeftItems { get; set; }

        [DataMember]
        public virtual ObservableCollection<TestRightItem> TestRightItems { get; set; }
    }
}
