/*
 * Gives every entity IEditableObject support, so binding controls can roll back an edit. BeginEdit
 * takes a snapshot of every public instance property that has a setter and keeps it in a private
 * Hashtable. CancelEdit writes the snapshot back and clears it, and EndEdit just discards it. The
 * snapshot is the only state the three methods share, so an edit runs from BeginEdit to either
 * CancelEdit or EndEdit.
 */
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace LorroRix.DB
{
    public abstract class ObjectBase : IEditableObject
    {
        private Hashtable props;

        public void BeginEdit()
        {
            // A second BeginEdit during an edit keeps the first snapshot, so cancelling returns to
            // the state from before the first call.
            if (props != null)
            {
                return;
            }
            PropertyInfo[] properties =
            this.GetType().GetProperties(BindingFlags.Instance |
                         BindingFlags.Public);
            props = new Hashtable(properties.Length - 1);

            foreach (PropertyInfo prop in properties)
            {
                if (null != prop.GetSetMethod())
                {
                    // The snapshot is shallow: for a collection or navigation property only the
                    // reference is stored, so CancelEdit restores the same collection object, not
                    // its earlier contents.
                    object value = prop.GetValue(this, null);
                    props.Add(prop.Name, value);
                }
            }
        }

        public void CancelEdit()
        {
            if (props == null)
            {
                return;
            }

            PropertyInfo[] properties =
            this.GetType().GetProperties(BindingFlags.Instance |
                         BindingFlags.Public);
            foreach (PropertyInfo prop in properties)
            {
                if (null != prop.GetSetMethod())
                {
                    // Wrapper properties such as CreatedOn have setters too, so they are restored
                    // along with the stored columns they write to.
                    object value = props[prop.Name];
                    prop.SetValue(this, value, null);
                }
            }

            props = null;
        }

        public void EndEdit()
        {
            // Keeps the current values and clears the snapshot, so the next BeginEdit takes a
            // fresh one.
            props = null;
        }
    }
}
