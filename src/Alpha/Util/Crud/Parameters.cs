/*
 * Keeps named values in a dictionary; every getter reads through getObject, so an unknown name
 * reads as null.
 */
using System;
using System.Collections.Generic;

namespace Alpha.Util.Crud
{
    /// <summary>
    /// Named values handed from one screen to another.
    /// </summary>
    public class Parameters
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public void addParam(string name, object value)
        {
            // Adding a name again replaces its value instead of throwing.
            _values[name] = value;
        }

        public bool exists(string name)
        {
            return _values.ContainsKey(name);
        }

        public object getObject(string name)
        {
            object value;
            return _values.TryGetValue(name, out value) ? value : null;
        }

        public int getInt32(string name)
        {
            // A missing name gives 0 here and an empty string in getString, as Convert turns null
            // into those.
            return Convert.ToInt32(getObject(name));
        }

        public string getString(string name)
        {
            return Convert.ToString(getObject(name));
        }
    }
}
