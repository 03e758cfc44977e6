/*
 * Stand-in for the JVM and the Android runtime's JNI bridge, in process. Java-side objects are
 * plain C# objects (the classes under stubs/Java, tagged with their JNI names; Java strings are
 * .NET strings; lists, sets and maps are List<object?>, HashSet<object?> and
 * Dictionary<object, object?>). This class holds the handle table, names the Java class of an
 * object, resolves "name.signature" keys against the Java-side classes, keeps one managed peer
 * per Java object, and routes calls from Java-side code to C# overrides through their connectors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Host {
	/// <summary>Tags a Java-side class or interface with its JNI name.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	public static class Jvm {
		const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, object> refs = new ();
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ();
		static long next;

		// The .NET types that stand for java.util classes, with the interfaces each implements.
		static readonly Dictionary<Type, (string name, string [] interfaces)> builtins = new () {
			[typeof (object)] = ("java/lang/Object", []),
			[typeof (string)] = ("java/lang/String", []),
			[typeof (List<object?>)] = ("java/util/ArrayList", ["java/util/List", "java/util/Collection"]),
			[typeof (HashSet<object?>)] = ("java/util/LinkedHashSet", ["java/util/Set", "java/util/Collection"]),
			[typeof (Dictionary<object, object?>)] = ("java/util/LinkedHashMap", ["java/util/Map"]),
			[typeof (IList<object?>)] = ("java/util/List", []),
			[typeof (ICollection<object?>)] = ("java/util/Collection", []),
			[typeof (IDictionary<object, object?>)] = ("java/util/Map", []),
		};

		static readonly Lazy<Dictionary<string, Type>> javaTypes = new (() => {
			var types = typeof (Jvm).Assembly.GetTypes ().Where (t => t.IsDefined (typeof (JavaClassAttribute), false)).ToDictionary (t => ClassName (t)!);
			foreach (var (type, (name, _)) in builtins)
				types.TryAdd (name, type);
			return types;
		});

		static Dictionary<string, List<Type>>? bound;
		static int boundAssemblies;

		// Handles: local and global references are both entries of one table.

		public static IntPtr NewRef (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (++next * 8);
				refs [handle] = value;
				return handle;
			}
		}

		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"Invalid JNI handle 0x{handle:x}.");
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		/// <summary>Releases a reference that was handed over with <paramref name="transfer"/>.</summary>
		public static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
		}

		// Classes

		public static string? ClassName (Type type) =>
			type.GetCustomAttribute<JavaClassAttribute> (false)?.Name ?? (builtins.TryGetValue (type, out var b) ? b.name : null);

		/// <summary>The JNI names an object of this type answers to: its class chain, then its interfaces.</summary>
		public static IEnumerable<string> JavaTypes (Type type)
		{
			var interfaces = new List<string> ();
			for (var t = type; t != null; t = t.BaseType) {
				if (ClassName (t) is string name)
					yield return name;
				if (builtins.TryGetValue (t, out var b))
					interfaces.AddRange (b.interfaces);
			}
			interfaces.AddRange (type.GetInterfaces ().Select (ClassName).OfType<string> ());
			foreach (var name in interfaces)
				yield return name;
		}

		/// <summary>The Java-side class of a JNI name, or null where this host has none.</summary>
		public static Type? JavaType (string name) => javaTypes.Value.TryGetValue (name, out var type) ? type : null;

		static Type RequireJavaType (string name) => JavaType (name) ?? throw new TypeLoadException ($"No Java class {name}.");

		public static string Descriptor (Type type) =>
			type == typeof (int) ? "I" : type == typeof (bool) ? "Z" : type == typeof (void) ? "V" :
			type.IsArray ? "[" + Descriptor (type.GetElementType ()!) : $"L{ClassName (type) ?? "java/lang/Object"};";

		/// <summary>Splits "(ILjava/lang/String;)V" into its parameter descriptors and its return descriptor.</summary>
		public static (List<string> parameters, string result) Parse (string signature)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				parameters.Add (signature [start..i]);
			}
			return (parameters, signature [(i + 1)..]);
		}

		// Managed peers

		/// <summary>A binding type: one that carries its own class-level [Register], unlike a C# user subclass.</summary>
		public static bool IsBinding (Type type) => type.IsDefined (typeof (RegisterAttribute), false);

		static List<Type> Bound (string name)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			var stubs = typeof (Jvm).Assembly;
			lock (gate) {
				if (bound == null || boundAssemblies != assemblies.Length) {
					bound = new ();
					foreach (var assembly in assemblies.Where (a => a == stubs || a.GetReferencedAssemblies ().Any (r => r.Name == stubs.GetName ().Name)))
						foreach (var type in assembly.GetTypes ())
							if (type.GetCustomAttribute<RegisterAttribute> (false) is { } r && !type.IsGenericTypeDefinition && !type.Name.EndsWith ("Invoker"))
								(bound.TryGetValue (r.Name, out var list) ? list : bound [r.Name] = new ()).Add (type);
					boundAssemblies = assemblies.Length;
				}
				return bound.TryGetValue (name, out var types) ? types : new ();
			}
		}

		internal static void Link (object javaObject, Java.Lang.Object peer) => peers.TryAdd (javaObject, peer);

		internal static void Unlink (object javaObject, Java.Lang.Object peer)
		{
			if (peers.TryGetValue (javaObject, out var current) && current == peer)
				peers.Remove (javaObject);
		}

		/// <summary>
		/// The managed peer of the Java object behind <paramref name="handle"/>: the existing one, else a new
		/// one of the first [Register]ed type on its class chain or interfaces that fits <paramref name="type"/>,
		/// through the ...Invoker of an abstract class or an interface.
		/// </summary>
		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var javaObject = Deref (handle);
			if (javaObject == null)
				return null;
			if (peers.TryGetValue (javaObject, out var peer) && type.IsInstanceOfType (peer)) {
				Release (handle, transfer);
				return peer;
			}
			var peerType = JavaTypes (javaObject.GetType ()).SelectMany (Bound).FirstOrDefault (type.IsAssignableFrom) ?? type;
			if (peerType.IsAbstract || peerType.IsInterface)
				peerType = peerType.Assembly.GetType (peerType.FullName + "Invoker") ?? throw new TypeLoadException ($"No invoker for {peerType}.");
			var constructor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, [typeof (IntPtr), typeof (JniHandleOwnership)])
				?? throw new MissingMethodException (peerType.FullName, ".ctor(IntPtr, JniHandleOwnership)");
			return constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, [handle, transfer], null);
		}

		/// <summary>The Java-side object behind a managed peer.</summary>
		public static object? Unwrap (IJavaObject? peer) => peer == null ? null : Deref (peer.Handle);

		/// <summary>A managed value as the Java side holds it.</summary>
		public static object? ToJava (object? value) => value switch {
			null => null,
			string text => text,
			IJavaObject peer => Deref (peer.Handle),
			_ => throw new ArgumentException ($"{value.GetType ()} has no Java form."),
		};

		/// <summary>A Java-side value as managed code sees it.</summary>
		public static T? ToManaged<T> (object? value) =>
			value is null or string ? (T?) value : (T?) GetObject (NewRef (value), JniHandleOwnership.TransferLocalRef, typeof (T));

		// Calls from managed code into the Java side

		internal static unsafe object? [] Read (string signature, JniArgumentValue* args)
		{
			var parameters = Parse (signature).parameters;
			var values = new object? [parameters.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = parameters [i] switch { "I" => args [i].i, "Z" => args [i].z, _ => Deref (args [i].l) };
			return values;
		}

		static MethodInfo Find (Type type, string name, string signature, BindingFlags kind)
		{
			var parameters = Parse (signature).parameters;
			for (var t = type; t != null; t = t.BaseType)
				foreach (var method in t.GetMethods (Declared | kind))
					if (method.Name == name && method.GetParameters ().Select (p => Descriptor (p.ParameterType)).SequenceEqual (parameters))
						return method;
			throw new MissingMethodException ($"No Java method {ClassName (type)}.{name}{signature}.");
		}

		static object? Run (MethodBase method, object? target, object? [] args) =>
			method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);

		/// <summary>
		/// Calls "name.signature" on the Java object of <paramref name="self"/>: the body found from
		/// <paramref name="jniClass"/> when <paramref name="dispatch"/> is false, else from the object's runtime class.
		/// </summary>
		public static unsafe object? CallMethod (string jniClass, string id, IJavaPeerable self, JniArgumentValue* args, bool dispatch)
		{
			var dot = id.IndexOf ('.');
			var target = Deref (self.PeerReference.Handle)!;
			var method = Find (dispatch ? target.GetType () : RequireJavaType (jniClass), id [..dot], id [(dot + 1)..], BindingFlags.Instance);
			return Run (method, target, Read (id [(dot + 1)..], args));
		}

		public static unsafe object? CallStatic (string jniClass, string id, JniArgumentValue* args)
		{
			var dot = id.IndexOf ('.');
			return Run (Find (RequireJavaType (jniClass), id [..dot], id [(dot + 1)..], BindingFlags.Static), null, Read (id [(dot + 1)..], args));
		}

		/// <summary>Allocates an object of the Java class; its constructor runs in <see cref="Construct"/>.</summary>
		public static IntPtr Allocate (string jniClass) => NewRef (RuntimeHelpers.GetUninitializedObject (RequireJavaType (jniClass)));

		public static unsafe void Construct (string jniClass, string signature, IJavaPeerable self, JniArgumentValue* args)
		{
			var parameters = Parse (signature).parameters;
			var constructor = RequireJavaType (jniClass).GetConstructors ()
				.First (c => c.GetParameters ().Select (p => Descriptor (p.ParameterType)).SequenceEqual (parameters));
			Run (constructor, Deref (self.PeerReference.Handle), Read (signature, args));
		}

		// Calls from Java-side code

		/// <summary>
		/// A virtual call made by Java-side code. When the object's managed peer is a C# user subclass that
		/// overrides the binding member registered under this name and signature, the member's connector
		/// gives the delegate that runs it; otherwise the Java body found from the object's runtime class runs.
		/// </summary>
		public static object? Invoke (object self, string name, string signature, params object? [] args)
		{
			if (!peers.TryGetValue (self, out var peer) || IsBinding (peer.GetType ()) || Override (peer.GetType (), name, signature) is not MethodInfo connector)
				return Run (Find (self.GetType (), name, signature, BindingFlags.Instance), self, args);
			var handler = (Delegate) connector.Invoke (null, null)!;
			var (parameters, result) = Parse (signature);
			var locals = new List<IntPtr> { NewRef (self) };
			var values = new List<object?> { IntPtr.Zero, locals [0] };
			for (int i = 0; i < args.Length; i++) {
				if (parameters [i] is "I" or "Z") {
					values.Add (args [i]);
					continue;
				}
				locals.Add (NewRef (args [i]));
				values.Add (locals [^1]);
			}
			try {
				var value = Run (handler.Method, handler.Target, values.ToArray ());
				if (result is "V" or "I" or "Z")
					return value;
				var handle = (IntPtr) value!;
				var returned = Deref (handle);
				DeleteRef (handle);
				return returned;
			} finally {
				locals.ForEach (DeleteRef);
			}
		}

		/// <summary>The connector of the binding member for name and signature, when <paramref name="type"/> overrides it.</summary>
		static MethodInfo? Override (Type type, string name, string signature)
		{
			for (var binding = type; binding != null; binding = binding.BaseType) {
				if (!IsBinding (binding))
					continue;
				foreach (var member in binding.GetMethods (Declared | BindingFlags.Instance)) {
					var register = member.GetCustomAttribute<RegisterAttribute> ();
					if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
						continue;
					for (var user = type; user != binding; user = user!.BaseType)
						if (user!.GetMethods (Declared | BindingFlags.Instance).Any (m => m.GetBaseDefinition ().HasSameMetadataDefinitionAs (member.GetBaseDefinition ())))
							return Connector (binding, register.Connector);
					return null;
				}
			}
			return null;
		}

		static MethodInfo Connector (Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetMethod (name, Declared | BindingFlags.Static, Type.EmptyTypes) is { } connector)
					return connector;
			throw new MissingMethodException (type.FullName, name);
		}
	}
}
