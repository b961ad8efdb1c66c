using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Multimap: several values per key, kept in the order they were added.
	/// </summary>
	public sealed class MultiMap<TKey, TValue>
	{
		private readonly Dictionary<TKey, List<TValue>> values = new Dictionary<TKey, List<TValue>>();

		public void Add(TKey key, TValue value)
		{
			List<TValue> list;
			if (!this.values.TryGetValue(key, out list))
			{
				list = new List<TValue>();
				this.values.Add(key, list);
			}
			list.Add(value);
		}

		public void Remove(TKey key, TValue value)
		{
			List<TValue> list;
			if (this.values.TryGetValue(key, out list))
			{
				list.Remove(value);
			}
		}

		/// <summary>A copy of the values of the key, empty for a key never added.</summary>
		public List<TValue> GetValues(TKey key)
		{
			List<TValue> list;
			return this.values.TryGetValue(key, out list) ? new List<TValue>(list) : new List<TValue>();
		}

		public ICollection<TKey> GetKeys()
		{
			return this.values.Keys;
		}
	}
}
