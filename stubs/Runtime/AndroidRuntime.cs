/*
 * Stand-in for Mono.Android's Android.Runtime namespace (the JNI bridge's managed surface): the
 * [Register] attribute, handle ownership, JNIEnv and the delegate wrapper, over the in-process
 * JVM of Host.Jvm.
 */
using System;
using System.Reflection;
using Host;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		// The real wrapper turns a managed exception into a pending Java one; in process the
		// exception simply travels back to the Java-side caller, so the delegate is used as it is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) Jvm.Deref (value);
			Jvm.Release (value, transfer);
			return text;
		}

		public static IntPtr NewString (string? text) => Jvm.NewRef (text);

		public static IntPtr NewGlobalRef (IntPtr jobject) => Jvm.NewRef (Jvm.Deref (jobject));

		public static void DeleteLocalRef (IntPtr jobject) => Jvm.DeleteRef (jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => Jvm.DeleteRef (jobject);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Jvm.NewRef (Jvm.Deref (value.Handle));

		/// <summary>A new Java array of the elements' Java class holding the elements' Java objects.</summary>
		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var element = typeof (T) == typeof (string) ? typeof (string)
				: typeof (T).GetCustomAttribute<RegisterAttribute> (false) is { } register ? Jvm.JavaType (register.Name) ?? typeof (object) : typeof (object);
			var result = Array.CreateInstance (element, array.Length);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (Jvm.ToJava (array [i]), i);
			return Jvm.NewRef (result);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var source = (Array) Jvm.Deref (src)!;
			for (int i = 0; i < dest.Length; i++)
				dest [i] = Jvm.ToManaged<T> (source.GetValue (i))!;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((java.lang.Class) Jvm.Deref (clazz)!).isInstance (Jvm.Deref (obj));

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.NewRef (java.lang.Class.Of (Jvm.Deref (jobject)!));

		public static string GetClassNameFromInstance (IntPtr jobject) => java.lang.Class.Of (Jvm.Deref (jobject)!).getName ();
	}
}
