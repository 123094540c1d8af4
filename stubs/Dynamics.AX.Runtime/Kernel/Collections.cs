// Stand-in of the X++ collection classes List, Map and Set with their enumerators.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    internal sealed class XppKeyComparer : IEqualityComparer<object>
    {
        public static readonly XppKeyComparer Instance = new XppKeyComparer();
        public new bool Equals(object a, object b) => EqualHelper.Equal(a, b);
        public int GetHashCode(object o) => o is string s ? s.TrimEnd().ToLowerInvariant().GetHashCode() : (EqualHelper.IsNumber(o) ? Convert.ToDecimal(EqualHelper.Number(o)).GetHashCode() : o?.GetHashCode() ?? 0);
    }

    [Serializable]
    public class List : XppObjectBase
    {
        internal readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

        public List(Types type) { this.Type = type; }

        public Types Type { get; }
        public void addEnd(object value) => this.items.Add(value);
        public int elements() => this.items.Count;
        public ListEnumerator getEnumerator() => new ListEnumerator(this.items);

        public static System.Collections.Generic.List<T> XppCollectionToDotNetCollection<T>(List list)
            => list == null ? null : list.items.Cast<T>().ToList();

        public static List DotNetCollectionToXppCollection<T>(System.Collections.Generic.List<T> list, Types type)
        {
            if (list == null) return null;
            var l = new List(type);
            foreach (T item in list) l.addEnd(item);
            return l;
        }
    }

    public class ListEnumerator : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> items;
        private int position = -1;
        internal ListEnumerator(System.Collections.Generic.List<object> items) { this.items = items; }
        public bool Movenext() => ++this.position < this.items.Count;
        public bool moveNext() => this.Movenext();
        public object Current() => this.position >= 0 && this.position < this.items.Count ? this.items[this.position] : null;
    }

    [Serializable]
    public class Map : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> keys = new System.Collections.Generic.List<object>();
        private readonly Dictionary<object, object> values = new Dictionary<object, object>(XppKeyComparer.Instance);

        public Map(Types keyType, Types valueType) { }

        public bool insert(object key, object value)
        {
            bool existed = this.values.ContainsKey(key);
            if (!existed) this.keys.Add(key);
            this.values[key] = value;
            return !existed;
        }

        public bool exists(object key) => key != null && this.values.ContainsKey(key);

        public object lookup(object key)
        {
            if (!this.exists(key)) throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error("Map::lookup: the key does not exist."));
            return this.values[key];
        }

        public bool remove(object key)
        {
            if (!this.values.Remove(key)) return false;
            this.keys.RemoveAll(k => XppKeyComparer.Instance.Equals(k, key));
            return true;
        }

        public int elements() => this.keys.Count;

        /// <summary>
        /// This stub enumerates keys in the order they were first inserted, whereas an X++ Map
        /// enumerates them in ascending key order.
        /// </summary>
        public MapEnumerator getEnumerator() => new MapEnumerator(this.keys.Select(k => new KeyValuePair<object, object>(k, this.values[k])).ToList());
    }

    public class MapEnumerator : XppObjectBase
    {
        private readonly System.Collections.Generic.List<KeyValuePair<object, object>> items;
        private int position = -1;
        internal MapEnumerator(System.Collections.Generic.List<KeyValuePair<object, object>> items) { this.items = items; }
        public bool Movenext() => ++this.position < this.items.Count;
        public bool moveNext() => this.Movenext();
        public object currentKey() => this.items[this.position].Key;
        public object currentValue() => this.items[this.position].Value;
    }

    [Serializable]
    public class Set : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

        public Set(Types type) { }

        public bool add(object value)
        {
            if (this.@in(value)) return false;
            this.items.Add(value);
            return true;
        }

        public bool @in(object value) => this.items.Any(i => XppKeyComparer.Instance.Equals(i, value));
        public int elements() => this.items.Count;
        /// <summary>
        /// This stub enumerates elements in insertion order, whereas an X++ Set enumerates them in
        /// ascending order.
        /// </summary>
        public SetEnumerator getEnumerator() => new SetEnumerator(this.items);
    }

    public class SetEnumerator : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> items;
        private int position = -1;
        internal SetEnumerator(System.Collections.Generic.List<object> items) { this.items = items; }
        public bool Movenext() => ++this.position < this.items.Count;
        public bool moveNext() => this.Movenext();
        public object Current() => this.items[this.position];
    }
}
