/*
 * Binds androidx/navigation/NavDestination and its nested class NavDestination$DeepLinkMatch as
 * managed peers without members of their own. Each class keeps its own _members, built from its
 * own JNI name, and its class reference, ThresholdClass and ThresholdType read from it. Both
 * classes are unsealed and have protected wrapping constructors, so the runtime reaches them by
 * reflection and subclasses can chain to them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDestination']"
	[global::Android.Runtime.Register ("androidx/navigation/NavDestination", DoNotGenerateAcw=true)]
	public class NavDestination : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDestination.DeepLinkMatch']"
		[global::Android.Runtime.Register ("androidx/navigation/NavDestination$DeepLinkMatch", DoNotGenerateAcw=true)]
		public class DeepLinkMatch : global::Java.Lang.Object {
			/// <summary>
			/// The nested class needs its own peer data under the $-joined JNI name; reusing the
			/// outer class's data would report NavDestination as its Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavDestination$DeepLinkMatch", typeof (DeepLinkMatch));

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

			protected DeepLinkMatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Kept apart from the nested class's field of the same name, so it names the outer class
		/// only.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavDestination", typeof (NavDestination));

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
		/// The runtime finds this constructor by its (IntPtr, JniHandleOwnership) shape when it
		/// wraps a destination.
		/// </summary>
		protected NavDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
