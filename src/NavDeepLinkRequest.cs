/*
 * Wraps the Java class androidx/navigation/NavDeepLinkRequest in a sealed managed peer that
 * exposes no members here. One static _members per type names the JNI class, and the class
 * reference, ThresholdClass and ThresholdType all read it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavDeepLinkRequest']"
	[global::Android.Runtime.Register ("androidx/navigation/NavDeepLinkRequest", DoNotGenerateAcw=true)]
	public sealed class NavDeepLinkRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavDeepLinkRequest", typeof (NavDeepLinkRequest));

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
		/// Internal, so C# code gets requests by wrapping references handed out elsewhere, not by
		/// calling new; transfer decides who releases that reference.
		/// </summary>
		internal NavDeepLinkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
