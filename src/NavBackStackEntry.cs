/*
 * Binds the Java class androidx/navigation/NavBackStackEntry as a sealed managed peer with no
 * members of its own beyond the runtime plumbing. The JNI peer data in _members is built once for
 * the type and serves every instance's class reference and type lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavBackStackEntry']"
	[global::Android.Runtime.Register ("androidx/navigation/NavBackStackEntry", DoNotGenerateAcw=true)]
	public sealed class NavBackStackEntry : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavBackStackEntry", typeof (NavBackStackEntry));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime makes these peers, by wrapping an existing Java reference; transfer
		/// tells the base whether it takes over that reference or must leave it to the caller.
		/// </summary>
		internal NavBackStackEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
