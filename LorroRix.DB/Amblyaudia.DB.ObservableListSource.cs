using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;

namespace LorroRix.DB
{
    /// <summary>
    /// Wrapper to an ObservableCollection to offer Binding List
    /// </summary>
    /// <typeparam name="T">Type to bind to entity framework objects only applies to collections.</typeparam>
    public class ObservableListSource<T> : System.Collections.ObjectModel.ObservableCollection<T>, IListSource
        where T : class
    {
        /// <summary>
        /// Created on first request and reused, so repeated binding shares one list that stays in
        /// sync.
        /// </summary>
        private IBindingList _bindingList;

        // IListSource is used because a BindingList is required as the EF DataSource if 
        // binding outside the DataGridView (see http://tiny.cc/GridDesign); the BindingList is cached
        bool IListSource.ContainsListCollection
        {
            get
            {
                // The list holds items, not further lists.
                return false;
            }
        }

        IList IListSource.GetList()
        {
            // ToBindingList keeps the binding list and this collection in step both ways.
            return _bindingList ?? (_bindingList = ObservableCollectionExtensions.ToBindingList(this));
        }
    }
}
