/*
 * Lets .NET code read and drive the Java navigator-state class, and lets a managed subclass take
 * its place when Java calls back. Calls from .NET pack their arguments into a stack-allocated JNI
 * argument array. They then invoke the Java method through the shared _members table, which finds
 * the method by a name-plus-descriptor string. Calls from Java arrive at the static n_ methods,
 * reached through delegates that the Get...Handler connectors create once and cache. Those methods
 * look up the managed peers for the raw handles and call the matching virtual member.
 * NavigatorStateInvoker is the concrete wrapper for Java instances that have no managed subclass,
 * and it supplies the one abstract member by calling into Java.
 */
using System;
using AndroidX.Collection;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']"
	[global::Android.Runtime.Register ("androidx/navigation/NavigatorState", DoNotGenerateAcw=true)]
	public abstract class NavigatorState : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='createBackStackEntry' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavDestination'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("createBackStackEntry", "(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;", "GetCreateBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler")]
		public abstract global::AndroidX.Navigation.NavBackStackEntry? CreateBackStackEntry (global::AndroidX.Navigation.NavDestination? p0, global::Android.OS.Bundle? p1);

		/// <summary>
		/// Raw JNI class handle, taken from _members, for code in this assembly that needs the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the one static table means every instance resolves Java methods against the
		/// same class reference and the same cached method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells Java.Lang.Object which Java class and managed
		/// type this binding layer stands for, so the runtime can tell a plain wrapper apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register (".ctor", "()V", "")]
		public unsafe NavigatorState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or makes its own.
		/// </summary>
		protected NavigatorState (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='getBackStack' and count(parameter)=0]"
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? BackStack {
			[Register ("getBackStack", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
			get {
				// The ID is the Java method name, a dot, then the JNI descriptor:
				// "()Lkotlinx/coroutines/flow/StateFlow;" means no arguments and an object result
				// of that class.
				const string __id = "getBackStack.()Lkotlinx/coroutines/flow/StateFlow;";
				try {
					// A non-virtual call: this getter has an empty connector, so a managed
					// subclass cannot replace it, and the Java implementation in NavigatorState
					// itself runs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// releases it. A null Java result comes back as null rather than as an
					// exception.
					return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='isNavigating' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='setNavigating' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool Navigating {
			[Register ("isNavigating", "()Z", "")]
			get {
				// "()Z" means no arguments and a Java boolean result, which is marshaled straight
				// to bool with no object wrapping.
				const string __id = "isNavigating.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setNavigating", "(Z)V", "")]
			set {
				const string __id = "setNavigating.(Z)V";
				// One slot, matching the single Z parameter in "(Z)V". Stack memory avoids a heap
				// array on each set, and it lasts until the setter returns, which is after the
				// Java call has finished with it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='getTransitionsInProgress' and count(parameter)=0]"
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? TransitionsInProgress {
			[Register ("getTransitionsInProgress", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
			get {
				// Same pattern as BackStack: the result is the peer registered for the returned
				// Java object, or a new wrapper for it, and the local reference is handed over.
				const string __id = "getTransitionsInProgress.()Lkotlinx/coroutines/flow/StateFlow;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of createBackStackEntry; it stays null until
		/// the connector first runs.
		/// </summary>
		static Delegate? cb_createBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;
		/// <summary>
		/// Connector named in the Register attribute on CreateBackStackEntry. A later call reuses
		/// the stored delegate instead of building another. The cast picks a delegate type whose
		/// parameters match the n_ method. CreateDelegate wraps it so that a managed exception is
		/// handed to Java instead of crossing the JNI boundary unhandled.
		/// </summary>
		static Delegate GetCreateBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler ()
		{
			if (cb_createBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ is null)
				cb_createBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_);
			return cb_createBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point Java reaches when createBackStackEntry runs on a managed subclass. It takes
		/// the environment, the receiver and two argument handles, and it returns a local
		/// reference.
		/// </summary>
		static IntPtr n_CreateBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_destination, IntPtr native_arguments)
		{
			// DoNotTransfer is used because these references belong to the JNI call frame and must
			// not be released here; the ! marks that a receiver peer is expected.
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument becomes a null managed argument, which the nullable parameters
			// of CreateBackStackEntry accept.
			global::AndroidX.Navigation.NavDestination? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (native_destination, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_arguments, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Navigation.NavBackStackEntry? __ret = __this.CreateBackStackEntry (p0, p1);
			// ToLocalJniHandle hands Java a new local reference to the result; a null result
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_markTransitionComplete_Landroidx_navigation_NavBackStackEntry_;
		/// <summary>
		/// Same lazy create-then-reuse caching as the createBackStackEntry connector, here for
		/// markTransitionComplete.
		/// </summary>
		static Delegate GetMarkTransitionComplete_Landroidx_navigation_NavBackStackEntry_Handler ()
		{
			if (cb_markTransitionComplete_Landroidx_navigation_NavBackStackEntry_ is null)
				cb_markTransitionComplete_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MarkTransitionComplete_Landroidx_navigation_NavBackStackEntry_);
			return cb_markTransitionComplete_Landroidx_navigation_NavBackStackEntry_;
		}

		/// <summary>
		/// Called from Java; it routes to the virtual MarkTransitionComplete so that a managed
		/// override runs, and it returns nothing to Java.
		/// </summary>
		static void n_MarkTransitionComplete_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? entry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_entry, JniHandleOwnership.DoNotTransfer);
			__this.MarkTransitionComplete (entry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='markTransitionComplete' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
		[Register ("markTransitionComplete", "(Landroidx/navigation/NavBackStackEntry;)V", "GetMarkTransitionComplete_Landroidx_navigation_NavBackStackEntry_Handler")]
		public virtual unsafe void MarkTransitionComplete (global::AndroidX.Navigation.NavBackStackEntry? entry)
		{
			const string __id = "markTransitionComplete.(Landroidx/navigation/NavBackStackEntry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entry is sent as a zero handle, which Java receives as null; the cast to
				// Java.Lang.Object is only there to reach Handle.
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				// InvokeVirtualVoidMethod lets Java.Interop choose virtual or non-virtual dispatch
				// from the managed runtime type. This way a managed override that calls base
				// reaches the Java implementation instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed wrapper until the Java call returns, so finalization
				// cannot release the handle stored in __args while Java is still using it.
				GC.KeepAlive (entry);
			}
		}

		static Delegate? cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_;
		static Delegate GetOnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_Handler ()
		{
			if (cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_ is null)
				cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_);
			return cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_;
		}

		/// <summary>
		/// Java-side entry for onLaunchSingleTop: it resolves the receiver and the entry peer, then
		/// runs the virtual OnLaunchSingleTop.
		/// </summary>
		static void n_OnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backStackEntry)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? backStackEntry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_backStackEntry, JniHandleOwnership.DoNotTransfer);
			__this.OnLaunchSingleTop (backStackEntry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='onLaunchSingleTop' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
		[Register ("onLaunchSingleTop", "(Landroidx/navigation/NavBackStackEntry;)V", "GetOnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_Handler")]
		public virtual unsafe void OnLaunchSingleTop (global::AndroidX.Navigation.NavBackStackEntry? backStackEntry)
		{
			const string __id = "onLaunchSingleTop.(Landroidx/navigation/NavBackStackEntry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((backStackEntry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backStackEntry).Handle);
				// Same null handling, dispatch choice and KeepAlive lifetime rule as
				// MarkTransitionComplete, under the onLaunchSingleTop descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (backStackEntry);
			}
		}

		static Delegate? cb_onLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_;
		static Delegate GetOnLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_Handler ()
		{
			if (cb_onLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_ is null)
				cb_onLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_);
			return cb_onLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_;
		}

		/// <summary>
		/// Java-side entry for onLaunchSingleTopWithTransition, built like the one for
		/// onLaunchSingleTop.
		/// </summary>
		static void n_OnLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backStackEntry)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? backStackEntry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_backStackEntry, JniHandleOwnership.DoNotTransfer);
			__this.OnLaunchSingleTopWithTransition (backStackEntry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='onLaunchSingleTopWithTransition' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
		[Register ("onLaunchSingleTopWithTransition", "(Landroidx/navigation/NavBackStackEntry;)V", "GetOnLaunchSingleTopWithTransition_Landroidx_navigation_NavBackStackEntry_Handler")]
		public virtual unsafe void OnLaunchSingleTopWithTransition (global::AndroidX.Navigation.NavBackStackEntry? backStackEntry)
		{
			const string __id = "onLaunchSingleTopWithTransition.(Landroidx/navigation/NavBackStackEntry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((backStackEntry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backStackEntry).Handle);
				// Uses virtual dispatch, like the other overridable members, so a managed subclass
				// override gets the call when one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (backStackEntry);
			}
		}

		static Delegate? cb_pop_Landroidx_navigation_NavBackStackEntry_Z;
		static Delegate GetPop_Landroidx_navigation_NavBackStackEntry_ZHandler ()
		{
			if (cb_pop_Landroidx_navigation_NavBackStackEntry_Z is null)
				cb_pop_Landroidx_navigation_NavBackStackEntry_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Pop_Landroidx_navigation_NavBackStackEntry_Z);
			return cb_pop_Landroidx_navigation_NavBackStackEntry_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool and needs no peer lookup, unlike popUpTo.
		/// </summary>
		static void n_Pop_Landroidx_navigation_NavBackStackEntry_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_popUpTo, bool saveState)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? popUpTo = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_popUpTo, JniHandleOwnership.DoNotTransfer);
			__this.Pop (popUpTo, saveState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='pop' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavBackStackEntry'] and parameter[2][@type='boolean']]"
		[Register ("pop", "(Landroidx/navigation/NavBackStackEntry;Z)V", "GetPop_Landroidx_navigation_NavBackStackEntry_ZHandler")]
		public virtual unsafe void Pop (global::AndroidX.Navigation.NavBackStackEntry? popUpTo, bool saveState)
		{
			const string __id = "pop.(Landroidx/navigation/NavBackStackEntry;Z)V";
			try {
				// Two slots, in descriptor order: the entry reference first, then the Z boolean.
				// For example, Pop(entry, true) sends the handle of entry and true.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((popUpTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) popUpTo).Handle);
				__args [1] = new JniArgumentValue (saveState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only popUpTo needs KeepAlive; saveState is a value copied into the argument
				// array.
				GC.KeepAlive (popUpTo);
			}
		}

		static Delegate? cb_popWithTransition_Landroidx_navigation_NavBackStackEntry_Z;
		static Delegate GetPopWithTransition_Landroidx_navigation_NavBackStackEntry_ZHandler ()
		{
			if (cb_popWithTransition_Landroidx_navigation_NavBackStackEntry_Z is null)
				cb_popWithTransition_Landroidx_navigation_NavBackStackEntry_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_PopWithTransition_Landroidx_navigation_NavBackStackEntry_Z);
			return cb_popWithTransition_Landroidx_navigation_NavBackStackEntry_Z;
		}

		/// <summary>
		/// Java-side entry for popWithTransition, with the same argument handling as the one for
		/// pop.
		/// </summary>
		static void n_PopWithTransition_Landroidx_navigation_NavBackStackEntry_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_popUpTo, bool saveState)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? popUpTo = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_popUpTo, JniHandleOwnership.DoNotTransfer);
			__this.PopWithTransition (popUpTo, saveState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='popWithTransition' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavBackStackEntry'] and parameter[2][@type='boolean']]"
		[Register ("popWithTransition", "(Landroidx/navigation/NavBackStackEntry;Z)V", "GetPopWithTransition_Landroidx_navigation_NavBackStackEntry_ZHandler")]
		public virtual unsafe void PopWithTransition (global::AndroidX.Navigation.NavBackStackEntry? popUpTo, bool saveState)
		{
			const string __id = "popWithTransition.(Landroidx/navigation/NavBackStackEntry;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same two-slot layout as Pop, with a null popUpTo sent as a zero handle.
				__args [0] = new JniArgumentValue ((popUpTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) popUpTo).Handle);
				__args [1] = new JniArgumentValue (saveState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (popUpTo);
			}
		}

		static Delegate? cb_prepareForTransition_Landroidx_navigation_NavBackStackEntry_;
		static Delegate GetPrepareForTransition_Landroidx_navigation_NavBackStackEntry_Handler ()
		{
			if (cb_prepareForTransition_Landroidx_navigation_NavBackStackEntry_ is null)
				cb_prepareForTransition_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrepareForTransition_Landroidx_navigation_NavBackStackEntry_);
			return cb_prepareForTransition_Landroidx_navigation_NavBackStackEntry_;
		}

		/// <summary>
		/// Java-side entry for prepareForTransition; a null entry from Java reaches the override as
		/// null.
		/// </summary>
		static void n_PrepareForTransition_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? entry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_entry, JniHandleOwnership.DoNotTransfer);
			__this.PrepareForTransition (entry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='prepareForTransition' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
		[Register ("prepareForTransition", "(Landroidx/navigation/NavBackStackEntry;)V", "GetPrepareForTransition_Landroidx_navigation_NavBackStackEntry_Handler")]
		public virtual unsafe void PrepareForTransition (global::AndroidX.Navigation.NavBackStackEntry? entry)
		{
			const string __id = "prepareForTransition.(Landroidx/navigation/NavBackStackEntry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				// Virtual dispatch, as in MarkTransitionComplete, which takes the same single
				// entry argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (entry);
			}
		}

		static Delegate? cb_push_Landroidx_navigation_NavBackStackEntry_;
		static Delegate GetPush_Landroidx_navigation_NavBackStackEntry_Handler ()
		{
			if (cb_push_Landroidx_navigation_NavBackStackEntry_ is null)
				cb_push_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Push_Landroidx_navigation_NavBackStackEntry_);
			return cb_push_Landroidx_navigation_NavBackStackEntry_;
		}

		/// <summary>
		/// Java-side entry for push; it resolves the entry peer and runs the virtual Push.
		/// </summary>
		static void n_Push_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backStackEntry)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? backStackEntry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_backStackEntry, JniHandleOwnership.DoNotTransfer);
			__this.Push (backStackEntry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='push' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
		[Register ("push", "(Landroidx/navigation/NavBackStackEntry;)V", "GetPush_Landroidx_navigation_NavBackStackEntry_Handler")]
		public virtual unsafe void Push (global::AndroidX.Navigation.NavBackStackEntry? backStackEntry)
		{
			const string __id = "push.(Landroidx/navigation/NavBackStackEntry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((backStackEntry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backStackEntry).Handle);
				// The entry handle goes in the single slot, and KeepAlive below keeps it valid for
				// the whole call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (backStackEntry);
			}
		}

		static Delegate? cb_pushWithTransition_Landroidx_navigation_NavBackStackEntry_;
		static Delegate GetPushWithTransition_Landroidx_navigation_NavBackStackEntry_Handler ()
		{
			if (cb_pushWithTransition_Landroidx_navigation_NavBackStackEntry_ is null)
				cb_pushWithTransition_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushWithTransition_Landroidx_navigation_NavBackStackEntry_);
			return cb_pushWithTransition_Landroidx_navigation_NavBackStackEntry_;
		}

		/// <summary>
		/// Java-side entry for pushWithTransition, built like the one for push.
		/// </summary>
		static void n_PushWithTransition_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backStackEntry)
		{
			global::AndroidX.Navigation.NavigatorState __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Navigation.NavBackStackEntry? backStackEntry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_backStackEntry, JniHandleOwnership.DoNotTransfer);
			__this.PushWithTransition (backStackEntry);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='pushWithTransition' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
		[Register ("pushWithTransition", "(Landroidx/navigation/NavBackStackEntry;)V", "GetPushWithTransition_Landroidx_navigation_NavBackStackEntry_Handler")]
		public virtual unsafe void PushWithTransition (global::AndroidX.Navigation.NavBackStackEntry? backStackEntry)
		{
			const string __id = "pushWithTransition.(Landroidx/navigation/NavBackStackEntry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((backStackEntry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backStackEntry).Handle);
				// Same one-argument call pattern as Push, under the pushWithTransition descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (backStackEntry);
			}
		}

		/// <summary>
		/// One table per class. It binds the Java class name to this managed type and caches the
		/// class reference and the method IDs found from the __id strings, and every instance
		/// shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavigatorState", typeof (NavigatorState));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']"
	[global::Android.Runtime.Register ("androidx/navigation/NavigatorState", DoNotGenerateAcw=true)]
	internal class NavigatorStateInvoker : global::AndroidX.Navigation.NavigatorState {

		/// <summary>
		/// Concrete wrapper that lets the runtime represent a Java instance with no managed
		/// subclass, because the abstract base cannot be instantiated.
		/// </summary>
		public NavigatorStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker has its own table keyed to the invoker type, so calls made through it
		/// resolve against that table rather than the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type as the threshold, which matches the table returned above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorState']/method[@name='createBackStackEntry' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavDestination'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("createBackStackEntry", "(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;", "GetCreateBackStackEntry_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler")]
		public override unsafe global::AndroidX.Navigation.NavBackStackEntry? CreateBackStackEntry (global::AndroidX.Navigation.NavDestination? p0, global::Android.OS.Bundle? p1)
		{
			// Provides the abstract member by calling the Java object's own createBackStackEntry,
			// because a plain wrapper has no managed implementation of it.
			const string __id = "createBackStackEntry.(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeAbstractObjectMethod always dispatches virtually, since a non-virtual call
				// to an abstract Java method would have no body to run.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null Java result comes back as null; otherwise the wrapper owns the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the call returns, because their handles sit
				// in __args for the duration.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Separate table keyed to the invoker type; the Java class name is the same one the base
		/// uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavigatorState", typeof (NavigatorStateInvoker));
	}
}
