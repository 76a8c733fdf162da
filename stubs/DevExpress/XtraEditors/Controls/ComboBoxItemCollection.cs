// Stands in for DevExpress (DevExpress.XtraEditors.Controls.ComboBoxItemCollection): the items of a combo box
// editor's Properties; every ComboBoxEdit that uses those Properties shows the same items.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        // Tells the combo boxes showing these items: the item added, or null after Clear.
        internal event Action<object, bool> Changed;

        public int Add(object item)
        {
            items.Add(item);
            OnChanged(item, false);
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            OnChanged(null, true);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal object[] ToArray()
        {
            return items.ToArray();
        }

        private void OnChanged(object added, bool cleared)
        {
            if (Changed != null)
                Changed(added, cleared);
        }
    }
}
