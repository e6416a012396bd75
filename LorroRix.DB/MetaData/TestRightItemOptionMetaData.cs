/*
 * Data-contract shape of one option on a right item, mirroring the left option: label, selected
 * flag, sort order and a back link to its right item.
 */
using LorroRix.Utils;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData {
    [DataContract(IsReference = true)]
    public class TestRightItemOptionMetaData {

        [DataMember]
        public int TestRightItemOptionId { get; set; }

        [DataMember]
        public int TestRightItemId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public virtual TestRightItem TestRightItem { get; set; }
    }
}
