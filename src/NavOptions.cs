/*
 * Reads the settings of a Java navigation-options object. Each property or method makes one JNI
 * call with no managed caching, so every read reflects the Java object at that moment. Instances
 * come only from existing Java handles, because the one constructor is internal and takes a
 * handle. Every member makes a non-virtual call through the shared _members table. Java ints and
 * booleans are returned as they are, and Java strings are converted with JNIEnv.GetString.
 */
using System;
using AndroidX.Collection;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']"
	[global::Android.Runtime.Register ("androidx/navigation/NavOptions", DoNotGenerateAcw=true)]
	public sealed class NavOptions : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle from _members, for code in this assembly that needs the Java class
		/// itself.
		/// </summary>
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
		/// Internal, so code outside this assembly cannot construct one; a wrapper is only built
		/// around an existing Java handle and its ownership mode.
		/// </summary>
		internal NavOptions (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getEnterAnim' and count(parameter)=0]"
		public unsafe int EnterAnim {
			[Register ("getEnterAnim", "()I", "")]
			get {
				const string __id = "getEnterAnim.()I";
				try {
					// A non-virtual call is enough because the class is sealed, so no managed
					// subclass can override it. The int is returned exactly as Java gives it, with
					// no translation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getExitAnim' and count(parameter)=0]"
		public unsafe int ExitAnim {
			[Register ("getExitAnim", "()I", "")]
			get {
				const string __id = "getExitAnim.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='isPopUpToInclusive' and count(parameter)=0]"
		public unsafe bool IsPopUpToInclusive {
			[Register ("isPopUpToInclusive", "()Z", "")]
			get {
				const string __id = "isPopUpToInclusive.()Z";
				try {
					// "()Z" gives a Java boolean that is returned directly as bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getPopEnterAnim' and count(parameter)=0]"
		public unsafe int PopEnterAnim {
			[Register ("getPopEnterAnim", "()I", "")]
			get {
				const string __id = "getPopEnterAnim.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getPopExitAnim' and count(parameter)=0]"
		public unsafe int PopExitAnim {
			[Register ("getPopExitAnim", "()I", "")]
			get {
				const string __id = "getPopExitAnim.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getPopUpTo' and count(parameter)=0]"
		public unsafe int PopUpTo {
			[Register ("getPopUpTo", "()I", "")]
			get {
				const string __id = "getPopUpTo.()I";
				try {
					// A separate Java getter from getPopUpToId; both return a raw int, and this
					// wrapper does not relate the two.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getPopUpToId' and count(parameter)=0]"
		public unsafe int PopUpToId {
			[Register ("getPopUpToId", "()I", "")]
			get {
				const string __id = "getPopUpToId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='getPopUpToRoute' and count(parameter)=0]"
		public unsafe string? PopUpToRoute {
			[Register ("getPopUpToRoute", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPopUpToRoute.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString converts the Java string into a .NET string and frees the local
					// reference; a null Java value gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='shouldLaunchSingleTop' and count(parameter)=0]"
		[Register ("shouldLaunchSingleTop", "()Z", "")]
		public unsafe bool ShouldLaunchSingleTop ()
		{
			const string __id = "shouldLaunchSingleTop.()Z";
			try {
				// Exposed as a method rather than a property, but it is the same plain boolean
				// read as IsPopUpToInclusive.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='shouldPopUpToSaveState' and count(parameter)=0]"
		[Register ("shouldPopUpToSaveState", "()Z", "")]
		public unsafe bool ShouldPopUpToSaveState ()
		{
			const string __id = "shouldPopUpToSaveState.()Z";
			try {
				// Like the other should... members, a fresh JNI call on each use with no stored
				// result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavOptions']/method[@name='shouldRestoreState' and count(parameter)=0]"
		[Register ("shouldRestoreState", "()Z", "")]
		public unsafe bool ShouldRestoreState ()
		{
			const string __id = "shouldRestoreState.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Shared table that binds the Java class name to this sealed type and caches the method
		/// IDs named by the __id strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavOptions", typeof (NavOptions));
	}
}
