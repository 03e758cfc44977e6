/*
 * Stand-in for the Java libraries around the navigation classes, on the Java side:
 * android.os.Bundle, androidx.collection.SparseArrayCompat and kotlinx.coroutines' StateFlow.
 */
using System.Collections.Generic;
using System.Linq;
using Host;

namespace android.os {
	[JavaClass ("android/os/Bundle")]
	public sealed class Bundle {
		readonly Dictionary<string, object?> values = new ();

		public void putString (string? key, string? value) => values [key ?? ""] = value;

		public string? getString (string? key) => values.TryGetValue (key ?? "", out var value) ? value as string : null;

		public override string ToString () => "Bundle[" + string.Join (", ", values.Select (pair => $"{pair.Key}={pair.Value}")) + "]";
	}
}

namespace androidx.collection {
	/// <summary>Values by int key, kept in key order.</summary>
	[JavaClass ("androidx/collection/SparseArrayCompat")]
	public class SparseArrayCompat {
		readonly SortedDictionary<int, object?> values = new ();

		public object? get (int key) => values.TryGetValue (key, out var value) ? value : null;

		public void put (int key, object? value) => values [key] = value;

		public void remove (int key) => values.Remove (key);

		public int size () => values.Count;

		/// <summary>The values in key order, as a walk by index over valueAt reads them.</summary>
		public List<object?> valuesInOrder () => values.Values.ToList ();
	}
}

namespace kotlinx.coroutines.flow {
	[JavaClass ("kotlinx/coroutines/flow/StateFlow")]
	public interface StateFlow {
		object? getValue ();
	}

	[JavaClass ("kotlinx/coroutines/flow/StateFlowImpl")]
	public sealed class StateFlowImpl : StateFlow {
		public StateFlowImpl (object? value) { setValue (value); }

		object? value;

		public object? getValue () => value;

		public void setValue (object? value) => this.value = value;
	}
}
