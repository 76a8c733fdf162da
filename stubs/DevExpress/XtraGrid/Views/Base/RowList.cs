// Stands in for DevExpress (the grid's data controller, for list data sources): the rows of a list shown by a
// grid view, sortable by a column and filtered by the find text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    internal class RowList : BindingList<object>, ITypedList
    {
        private readonly PropertyDescriptorCollection properties;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;
        private bool sorted;

        internal RowList(PropertyDescriptorCollection properties, IEnumerable<object> rows)
        {
            this.properties = properties;
            AllowNew = false;
            AllowRemove = false;
            foreach (object row in rows)
                Items.Add(row);
        }

        internal static PropertyDescriptorCollection PropertiesOf(object source, IList rows)
        {
            ITypedList typed = source as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null);
            Type elementType = ElementType(source);
            if (elementType != null && elementType != typeof(object))
                return TypeDescriptor.GetProperties(elementType);
            if (rows.Count > 0 && rows[0] != null)
                return TypeDescriptor.GetProperties(rows[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        private static Type ElementType(object source)
        {
            foreach (Type i in source.GetType().GetInterfaces())
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    return i.GetGenericArguments()[0];
            }
            if (source.GetType().IsArray)
                return source.GetType().GetElementType();
            return null;
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return properties;
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "";
        }

        internal PropertyDescriptor SortProperty
        {
            get { return sorted ? sortProperty : null; }
        }

        internal ListSortDirection SortDirection
        {
            get { return sortDirection; }
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return sorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            sortProperty = prop;
            sortDirection = direction;
            sorted = true;
            List<object> list = new List<object>(Items);
            Comparison<object> compare = delegate (object a, object b)
            {
                int r = CompareValues(prop.GetValue(a), prop.GetValue(b));
                return direction == ListSortDirection.Ascending ? r : -r;
            };
            StableSort(list, compare);
            Items.Clear();
            foreach (object row in list)
                Items.Add(row);
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            sorted = false;
            sortProperty = null;
        }

        private static void StableSort(List<object> list, Comparison<object> compare)
        {
            // A bottom-up merge sort keeps rows with equal values in their order.
            object[] items = list.ToArray();
            object[] work = new object[items.Length];
            for (int width = 1; width < items.Length; width *= 2)
            {
                for (int lo = 0; lo < items.Length; lo += 2 * width)
                {
                    int mid = Math.Min(lo + width, items.Length);
                    int hi = Math.Min(lo + 2 * width, items.Length);
                    int i = lo, j = mid, k = lo;
                    while (i < mid && j < hi)
                        work[k++] = compare(items[i], items[j]) <= 0 ? items[i++] : items[j++];
                    while (i < mid)
                        work[k++] = items[i++];
                    while (j < hi)
                        work[k++] = items[j++];
                }
                object[] t = items;
                items = work;
                work = t;
            }
            list.Clear();
            list.AddRange(items);
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull)
                return (b == null || b is DBNull) ? 0 : -1;
            if (b == null || b is DBNull)
                return 1;
            IComparable ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType())
                return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
