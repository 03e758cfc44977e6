/*
 * Stand-in for Mono.Android's JavaCollection<T>, JavaList<T> and JavaDictionary<K,V>: live managed
 * views of Java-side collections (ICollection<object?>, IList<object?>, IDictionary<object, object?>),
 * converting each element between its Java object and its managed peer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Host;

namespace Android.Runtime {
	public class JavaCollection<T> : Java.Lang.Object, ICollection<T> {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		ICollection<object?> Items => (ICollection<object?>) Jvm.Deref (Handle)!;

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaCollection<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) =>
			Jvm.NewRef (items is JavaCollection<T> collection ? collection.Items : items?.Select (item => Jvm.ToJava (item)).ToList ());

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (Jvm.ToJava (item));
		public bool Remove (T item) => Items.Remove (Jvm.ToJava (item));

		public void CopyTo (T[] array, int arrayIndex)
		{
			foreach (var item in this)
				array [arrayIndex++] = item;
		}

		/// <summary>
		/// Enumerates a copy taken when enumeration starts, so changes made during the loop are not
		/// seen, unlike Mono.Android, which walks the Java collection's own iterator.
		/// </summary>
		public IEnumerator<T> GetEnumerator () => Items.ToList ().Select (item => Jvm.ToManaged<T> (item)!).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaList<T> : JavaCollection<T>, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList<object?> List => (IList<object?>) Jvm.Deref (Handle)!;

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaCollection<T>.ToLocalJniHandle (items);

		public T this [int index] {
			get => Jvm.ToManaged<T> (List [index])!;
			set => List [index] = Jvm.ToJava (value);
		}

		public int IndexOf (T item) => List.IndexOf (Jvm.ToJava (item));
		public void Insert (int index, T item) => List.Insert (index, Jvm.ToJava (item));
		public void RemoveAt (int index) => List.RemoveAt (index);
	}

	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IDictionary<object, object?> Map => (IDictionary<object, object?>) Jvm.Deref (Handle)!;

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		static object Key (K key) => Jvm.ToJava (key)!;

		public V this [K key] {
			get => Map.TryGetValue (Key (key), out var value) ? Jvm.ToManaged<V> (value)! : throw new KeyNotFoundException (key?.ToString ());
			set => Map [Key (key)] = Jvm.ToJava (value);
		}

		public ICollection<K> Keys => this.Select (pair => pair.Key).ToList ();
		public ICollection<V> Values => this.Select (pair => pair.Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Key (key), Jvm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (Key (key));
		public bool Remove (K key) => Map.Remove (Key (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (Key (key), out var java);
			value = found ? Jvm.ToManaged<V> (java)! : default!;
			return found;
		}

		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex)
		{
			foreach (var pair in this)
				array [arrayIndex++] = pair;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () =>
			Map.ToList ().Select (pair => new KeyValuePair<K, V> (Jvm.ToManaged<K> (pair.Key)!, Jvm.ToManaged<V> (pair.Value)!)).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
