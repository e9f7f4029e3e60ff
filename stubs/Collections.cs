// Stand-in for Mono.Android's Android.Runtime.JavaList<T> and JavaDictionary<K,V>: live managed
// wrappers of a java.util.ArrayList and a java.util.HashMap of the in-process Java VM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	public class JavaList<T> : Java.Lang.Object, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Each access resolves the handle in the in-process VM and works on that ArrayList's
		/// managed list directly, where Mono.Android makes JNI calls to the Java list's methods.
		/// </summary>
		List<object> Items {
			get { return ((java.util.ArrayList) JavaVM.Resolve (Handle)).items; }
		}

		/// <summary>
		/// This stub always makes a new wrapper, unlike Mono.Android, which returns the handle's
		/// existing peer when there is one.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new JavaList<T> (handle, JniHandleOwnership.DoNotTransfer);
			JNIEnv.Release (handle, transfer);
			return list;
		}

		/// <summary>
		/// A new local reference to the Java list: the wrapped one, or a new java.util.ArrayList
		/// holding the items.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList<T> list)
				return JNIEnv.ToLocalJniHandle (list);
			return JavaVM.NewRef (new java.util.ArrayList (items.Cast<object> ()), false);
		}

		public T this [int index] {
			get { return (T) Items [index]; }
			set { Items [index] = value; }
		}

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (item);
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => Items.Cast<T> ().ToList ().CopyTo (array, arrayIndex);
		public int IndexOf (T item) => Items.IndexOf (item);
		public void Insert (int index, T item) => Items.Insert (index, item);
		public bool Remove (T item) => Items.Remove (item);
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator () => Items.Cast<T> ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// As with the list, the HashMap's managed dictionary is used directly in place of JNI
		/// calls.
		/// </summary>
		Dictionary<object, object> Map {
			get { return ((java.util.HashMap) JavaVM.Resolve (Handle)).map; }
		}

		/// <summary>
		/// Likewise always a new wrapper here, never an existing peer.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var dictionary = new JavaDictionary<K, V> (handle, JniHandleOwnership.DoNotTransfer);
			JNIEnv.Release (handle, transfer);
			return dictionary;
		}

		/// <summary>
		/// A new local reference to the Java map: the wrapped one, or a new java.util.HashMap
		/// holding the entries.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> map)
				return JNIEnv.ToLocalJniHandle (map);
			var hashMap = new java.util.HashMap ();
			foreach (KeyValuePair<K, V> entry in dictionary)
				hashMap.map [entry.Key] = entry.Value;
			return JavaVM.NewRef (hashMap, false);
		}

		public V this [K key] {
			get { return Map.TryGetValue (key, out object value) ? (V) value : throw new KeyNotFoundException (key?.ToString ()); }
			set { Map [key] = value; }
		}

		IEnumerable<KeyValuePair<K, V>> Entries => Map.Select (e => new KeyValuePair<K, V> ((K) e.Key, (V) e.Value));
		public ICollection<K> Keys => Map.Keys.Cast<K> ().ToList ();
		public ICollection<V> Values => Map.Values.Cast<V> ().ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => Map.TryGetValue (item.Key, out object value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => Entries.ToList ().CopyTo (array, arrayIndex);
		public bool Remove (K key) => Map.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Map.Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			bool found = Map.TryGetValue (key, out object v);
			value = found ? (V) v : default (V);
			return found;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Entries.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
