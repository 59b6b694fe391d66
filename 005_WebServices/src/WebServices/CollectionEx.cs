using System.Collections.Generic;

namespace WebServices {
	/// <summary>
	/// Helpers for dictionaries whose values are collections. If only these methods change such a
	/// dictionary, every key present maps to a non-empty collection.
	/// </summary>
	static class CollectionEx {

		/// <summary>
		/// Adds an element to a collection contained by another collection
		/// </summary>
		public static TCollection AddMulti<TKey, TCollection, TValue>
		(this IDictionary<TKey, TCollection> self, TKey key, TValue value) where TCollection : class, ICollection<TValue>, new(){

			TCollection items;

			// The inner collection is created on first use. Whether a repeated value is stored
			// twice depends on TCollection.
			if (!self.TryGetValue(key, out items)){
				items = new TCollection();
				self.Add(key, items);
			}

			items.Add(value);

			return items;
		}

		/// <summary>
		/// Removes a value from a collection in another collection, and the key once its collection is empty
		/// </summary>
		public static bool RemoveMulti<TKey, TCollection, TValue>
		(this IDictionary<TKey, TCollection> self, TKey key, TValue value) where TCollection : class, ICollection<TValue>, new()
		{

			TCollection items;

			if (!self.TryGetValue(key, out items)){
				return false;
			}

			if (items.Remove(value)){
				// Dropping the key when its collection empties keeps the rule that no key maps to
				// an empty collection.
				if (items.Count == 0){
					self.Remove(key);
				}

				return true;
			}

			return false;
		}

		public static bool RemoveMulti<TKey, TCollection, TValue>
		(this IDictionary<TKey, TCollection> self, TKey key, TValue value, out TCollection items)
			where TCollection : class, ICollection<TValue>, new()
		{

			if (!self.TryGetValue(key, out items)){
				return false;
			}

			if (items.Remove(value)){
				
				// Because TCollection is a class, items comes back null whenever the key is
				// missing, nothing was removed, or the key was dropped. A non-null result means a
				// non-empty collection remains.
				if (items.Count == 0){
					items = default(TCollection);
					self.Remove(key);
				}

				return true;
			}

			items = default(TCollection);
			return false;
		}

	}
}
