/*
 * Stand-in for Mono.Android's Java.Lang and Java.Util bindings that src/ uses: Java.Lang.Object
 * (the managed peer of a Java-side object, holding one handle of Host.Jvm's table), Class,
 * IIterable, Throwable with the two exceptions the Java side throws, and Java.Util.IIterator.
 */
using System;
using Android.Runtime;
using Host;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public Class Class => GetObject<Class> (JNIEnv.GetObjectClass (Handle), JniHandleOwnership.TransferLocalRef)!;

		/// <summary>Takes the Java object behind <paramref name="value"/> as this peer's own reference.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			var javaObject = Jvm.Deref (value)!;
			Handle = Jvm.NewRef (javaObject);
			Jvm.Release (value, transfer);
			Jvm.Link (javaObject, this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) Jvm.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			if (Jvm.Deref (Handle) is { } javaObject)
				Jvm.Unlink (javaObject, this);
			Jvm.DeleteRef (Handle);
			Handle = IntPtr.Zero;
		}

		public override string? ToString () => Jvm.Deref (Handle)?.ToString () ?? base.ToString ();
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public string Name => ((java.lang.Class) Jvm.Deref (Handle)!).getName ();
	}

	public interface IIterable : IJavaObject {
		Java.Util.IIterator Iterator ();
	}

	/// <summary>
	/// Carries no Java handle here, unlike Mono.Android's Throwable, which also implements
	/// IJavaObject; the two exceptions below skip Java's RuntimeException level.
	/// </summary>
	public class Throwable : Exception {
		public Throwable (string? message) : base (message)
		{
		}
	}

	public class IllegalArgumentException : Throwable {
		public IllegalArgumentException (string? message) : base (message)
		{
		}
	}

	public class IllegalStateException : Throwable {
		public IllegalStateException (string? message) : base (message)
		{
		}
	}
}

namespace Java.Util {
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject, IJavaPeerable {
		bool HasNext ();
		Java.Lang.Object? Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Iterator", typeof (IIteratorInvoker));

		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe bool HasNext () => _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasNext.()Z", this, null);

		public unsafe Java.Lang.Object? Next () =>
			GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("next.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
