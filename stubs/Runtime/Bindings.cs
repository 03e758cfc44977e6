/*
 * Stand-in for the binding packages of the Java libraries that src/ names: Android.OS.Bundle,
 * AndroidX.Collection.SparseArrayCompat, Kotlin's KMappedMarker and kotlinx.coroutines' StateFlow,
 * with only the members that src/, the example and the tests call, in the generated binding shape.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Unlike a generated Mono.Android constructor, this one does not first return when Handle
		/// is already set, so it always allocates and constructs a new Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void PutString (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("putString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetString (string? key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}

namespace AndroidX.Collection {
	[Register ("androidx/collection/SparseArrayCompat", DoNotGenerateAcw = true)]
	public class SparseArrayCompat : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/collection/SparseArrayCompat", typeof (SparseArrayCompat));

		protected SparseArrayCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		[Register ("get", "(I)Ljava/lang/Object;", "")]
		public unsafe Java.Lang.Object? Get (int key)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (key);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/Object;", this, __args);
			return GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("size", "()I", "")]
		public unsafe int Size () => _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
	}
}

namespace Kotlin.Jvm.Internal.Markers {
	public interface IKMappedMarker : IJavaObject {
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow {
	[Register ("kotlinx/coroutines/flow/StateFlow", "", "Xamarin.KotlinX.Coroutines.Flow.IStateFlowInvoker")]
	public interface IStateFlow : IJavaObject, IJavaPeerable {
		Java.Lang.Object? Value { get; }
	}

	[Register ("kotlinx/coroutines/flow/StateFlow", DoNotGenerateAcw = true)]
	internal sealed class IStateFlowInvoker : Java.Lang.Object, IStateFlow {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/coroutines/flow/StateFlow", typeof (IStateFlowInvoker));

		public IStateFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe Java.Lang.Object? Value =>
			GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
