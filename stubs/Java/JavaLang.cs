/*
 * Stand-in for the Java class library on the Java side: java.lang.Class (one per JNI name) and
 * the java.util.Iterator interface. Java strings and collections are the .NET types that
 * Host.Jvm maps to java/lang and java/util names.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Host;

namespace java.lang {
	[JavaClass ("java/lang/Class")]
	public sealed class Class {
		static readonly ConcurrentDictionary<string, Class> classes = new ();

		Class (string name) { Name = name; }

		/// <summary>The JNI name, e.g. "androidx/navigation/NavGraph".</summary>
		public string Name { get; }

		/// <summary>The Java-side type of this class, or null where this host has none.</summary>
		public Type? Type => Jvm.JavaType (Name);

		public static Class ForName (string name) => classes.GetOrAdd (name, n => new Class (n));

		public static Class Of (object value) => ForName (Jvm.JavaTypes (value.GetType ()).First ());

		public bool isInstance (object? value) =>
			value != null && (Name == "java/lang/Object" || Jvm.JavaTypes (value.GetType ()).Contains (Name));

		public string getName () => Name.Replace ('/', '.');
	}
}

namespace java.util {
	[JavaClass ("java/util/Iterator")]
	public interface Iterator {
		bool hasNext ();
		object? next ();
	}
}
