// Stands in for the parking service: one in-memory table of its data store.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RaltaZoServer.Store
{
    /// <summary>
    /// Rows of one entity type, found by their key. The unit of works hand these rows out as they
    /// are, so a change to a row is a change to the store; Commit has nothing left to write.
    /// </summary>
    public sealed class Table<TKey, T> where T : class
    {
        private readonly List<T> _rows = new List<T>();
        private readonly Func<T, TKey> _keyOf;

        public Table(Func<T, TKey> keyOf)
        {
            _keyOf = keyOf;
        }

        public IQueryable<T> Query
        {
            get { return _rows.ToList().AsQueryable(); }
        }

        public IEnumerable<T> All()
        {
            return _rows.ToList();
        }

        public T Find(TKey key)
        {
            return _rows.FirstOrDefault(row => Equals(_keyOf(row), key));
        }

        public T Add(T row)
        {
            if (Find(_keyOf(row)) != null)
                throw new InvalidOperationException(string.Format("A {0} with key {1} is already stored.", typeof(T).Name, _keyOf(row)));
            _rows.Add(row);
            return row;
        }

        /// <summary>
        /// Stores the row in place of the one with the same key, or adds it.
        /// </summary>
        public T Attach(T row)
        {
            var index = _rows.FindIndex(r => Equals(_keyOf(r), _keyOf(row)));
            if (index < 0)
                _rows.Add(row);
            else
                _rows[index] = row;
            return row;
        }

        public T Remove(T row)
        {
            var index = _rows.FindIndex(r => Equals(_keyOf(r), _keyOf(row)));
            if (index >= 0)
                _rows.RemoveAt(index);
            return row;
        }
    }
}
