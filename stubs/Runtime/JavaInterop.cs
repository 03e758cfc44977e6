/*
 * Stand-in for Java.Interop (the JNI bridge's member tables and value types). A JniPeerMembers
 * table resolves the "name.signature" keys of one Java class through Host.Jvm; arguments are read
 * from the JniArgumentValue slots as the signature lays them out.
 */
using System;
using System.Runtime.InteropServices;
using Host;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// Holds only a handle, unlike Java.Interop's JniObjectReference, which also carries the
	/// reference type (local, global or weak global) and an IsValid check.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Only bool, int and object-handle slots exist here, whereas Java.Interop's JniArgumentValue
	/// also has constructors for byte, char, short, long, float, double and JniObjectReference.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (Jvm.NewRef (java.lang.Class.ForName (name)));
		}
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		static JniObjectReference Reference (object? value) => new (Jvm.NewRef (value));

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			object? Nonvirtual (string id, IJavaPeerable self, JniArgumentValue* args) => Jvm.CallMethod (members.JniPeerTypeName, id, self, args, false);
			// A C# user subclass reaches a Virtual call only through base.X (), so the declaring class's body runs.
			object? Virtual (string id, IJavaPeerable self, JniArgumentValue* args) => Jvm.CallMethod (members.JniPeerTypeName, id, self, args, Jvm.IsBinding (self.GetType ()));
			object? Abstract (string id, IJavaPeerable self, JniArgumentValue* args) => Jvm.CallMethod (members.JniPeerTypeName, id, self, args, true);

			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Nonvirtual (encodedMember, self, parameters));
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Nonvirtual (encodedMember, self, parameters)!;
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Nonvirtual (encodedMember, self, parameters)!;
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Nonvirtual (encodedMember, self, parameters);

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Virtual (encodedMember, self, parameters));
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Virtual (encodedMember, self, parameters)!;
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Virtual (encodedMember, self, parameters)!;
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (encodedMember, self, parameters);

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Abstract (encodedMember, self, parameters));
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Abstract (encodedMember, self, parameters)!;
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Abstract (encodedMember, self, parameters)!;
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Abstract (encodedMember, self, parameters);

			/// <summary>Allocates the Java-side object of this table's class for a new managed peer.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new (Jvm.Allocate (members.JniPeerTypeName));

			/// <summary>Runs the Java constructor on the object that the peer now holds.</summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
				Jvm.Construct (members.JniPeerTypeName, constructorSignature, self, parameters);
		}

		/// <summary>
		/// Only object-returning static calls are offered, unlike Java.Interop's JniStaticMethods,
		/// which has an Invoke method for each return type.
		/// </summary>
		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				Reference (Jvm.CallStatic (members.JniPeerTypeName, encodedMember, parameters));
		}
	}
}
