/*
 * Data-contract shape of one option on a left item: label, whether it was selected, its sort order
 * and a back link to the parent left item.
 */
using LorroRix.Utils;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData {
    [DataContract(IsReference = true)]
    public class TestLeftItemOptionMetaData {

        [DataMember]
        public int TestLeftItemOptionId { get; set; }

        [DataMember]
        public int TestLeftItemId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public virtual TestLeftItem TestLeftItem { get; set; }
    }
}
