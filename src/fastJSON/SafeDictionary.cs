/*
 * Wraps a generic Dictionary so that every read and write runs inside one private lock, letting
 * several threads share a single instance.
 */
namespace fastJSON
{
    using System.Collections.Generic;

    internal sealed class SafeDictionary<TKey, TValue>
    {
        /// <summary>
        /// One lock for every member, so no two callers work on _Dictionary at the same time.
        /// </summary>
        private readonly object _Padlock = new object();
        private readonly System.Collections.Generic.Dictionary<TKey, TValue> _Dictionary;
        public SafeDictionary(int capacity)
        {
            this._Dictionary = new System.Collections.Generic.Dictionary<TKey, TValue>(capacity);
        }
        public SafeDictionary()
        {
            this._Dictionary = new System.Collections.Generic.Dictionary<TKey, TValue>();
        }
        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (this._Padlock)
            {
                return this._Dictionary.TryGetValue(key, out value);
            }
        }
        public int Count
        {
            get
            {
                lock (this._Padlock)
                {
                    return this._Dictionary.Count;
                }
            }
        }
        /// <summary>
        /// The getter throws KeyNotFoundException for a missing key, where TryGetValue returns
        /// false; the setter adds or overwrites.
        /// </summary>
        public TValue this[TKey key]
        {
            get
            {
                lock (this._Padlock)
                {
                    return this._Dictionary[key];
                }
            }
            set
            {
                lock (this._Padlock)
                {
                    this._Dictionary[key] = value;
                }
            }
        }
        /// <summary>
        /// Keeps the first value when the key already exists instead of throwing as Dictionary.Add
        /// does; the check and the add share one lock, so two callers cannot both add the same key.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            lock (this._Padlock)
            {
                if (this._Dictionary.ContainsKey(key) == false)
                    this._Dictionary.Add(key, value);
            }
        }
    }
}
