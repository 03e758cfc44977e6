/*
 * Exposes the Java androidx.navigation.Navigator class to C# through JNI, and calls pass both
 * ways. Calls from C# pack their arguments into JniArgumentValue arrays and invoke the Java method
 * through the shared _members cache, which is keyed by name-and-signature strings. Calls from Java
 * into a C# subclass arrive at the static n_ methods. The runtime binds these through the
 * Get...Handler connectors named in each Register attribute, and they turn raw handles back into
 * managed peers before calling the virtual member. NavigatorInvoker and IExtrasInvoker wrap Java
 * objects whose concrete class has no managed type, so the abstract class and the Extras interface
 * can still be used from C#.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace AndroidX.Navigation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']"
    [global::Android.Runtime.Register("androidx/navigation/Navigator", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string[]{"D extends androidx.navigation.NavDestination"})]
    public abstract partial class Navigator : Java.Lang.Object
    {
        // Caches the JNI class and method IDs for androidx/navigation/Navigator. Every __id string
        // below is looked up here as a Java name plus a JNI signature, so both parts must match
        // the Java method exactly or the lookup fails.
        static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/Navigator", typeof (Navigator));

        // Delegate for Java-to-C# calls to createDestination. It stays null until the handler
        // below first runs and is then reused for every later request.
        static Delegate? cb_createDestination;
#pragma warning disable 0169
        // Connector named in the Register attribute of CreateDestination. The runtime asks it for
        // a native callback when a C# subclass registers its override with Java.
        static Delegate GetCreateDestinationHandler ()
        {
            // The null check takes no lock, so two threads may each build a delegate; both wrap
            // the same n_CreateDestination.
            if (cb_createDestination == null)
                cb_createDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDestination);
            return cb_createDestination;
        }

        // Entry point when Java calls createDestination on an object whose class is a C# subclass.
        static IntPtr n_CreateDestination (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java caller owns this reference for the length of
            // the call, so the peer lookup must neither take it over nor free it.
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed result becomes a new local reference that Java receives as the return
            // value. A null result becomes a null handle.
            return JNIEnv.ToLocalJniHandle (__this.CreateDestination ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='createDestination' and count(parameter)=0]"
        [Register ("createDestination", "()Landroidx/navigation/NavDestination;", "GetCreateDestinationHandler")]
        public abstract unsafe global::Java.Lang.Object? CreateDestination ();

        // Handle of the Java class object, read from the peer members and shared by every
        // instance.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Hands the runtime this class's member cache, so instance calls resolve against
        // androidx/navigation/Navigator.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType name the Java class and managed type this binding
        // stands for. The runtime compares them with the object's actual type to decide between
        // virtual and nonvirtual calls into Java.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // When GetType() of an instance differs from this type, the object is a C# subclass rather
        // than a plain wrapper.
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Creates a new Java object, either a plain Navigator or the Java class registered for a
        // C# subclass, and binds it to this instance.
        [Register (".ctor", "()V", "")]
        public unsafe Navigator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the no-argument Java constructor.
            const string __id = "()V";

            // A non-zero handle here means the runtime is building this object for an instance
            // Java already made. Creating a second Java object must be skipped in that case.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for the runtime type of this instance, so a subclass
                // gets its own registered Java class rather than the bare Navigator class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // TransferLocalRef hands the local reference to this object, which keeps its own
                // reference in place of the local one.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Invokes the ()V constructor on the object allocated above; both steps must use
                // the same __id.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Used by the runtime to wrap an existing Java object. The transfer value says whether
        // this peer takes over the given reference.
        protected Navigator (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='isAttached' and count(parameter)=0]"
        public unsafe bool IsAttached {
            // Calls isAttached nonvirtually and has no connector. A C# subclass therefore cannot
            // override it, and the Java Navigator implementation is the one that runs.
            [Register ("isAttached", "()Z", "")]
            get {
                // Lookup key made of the Java name, a dot, then the JNI signature; ()Z means no
                // arguments and a boolean result.
                const string __id = "isAttached.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Protected, so only subclasses can read the NavigatorState. The getter calls Java
        // nonvirtually.
        protected unsafe global::AndroidX.Navigation.NavigatorState? State {
            [Register ("getState", "()Landroidx/navigation/NavigatorState;", "")]
            get {
                const string __id = "getState.()Landroidx/navigation/NavigatorState;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // The peer takes ownership of the returned local reference. A null Java result
                    // gives a null handle and so a null State.
                    return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Cached callback for Java calls into an overriding four-argument Navigate, built on
        // demand by the handler below.
        static Delegate? cb_navigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
#pragma warning disable 0169
        static Delegate GetNavigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
        {
            if (cb_navigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
                cb_navigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Navigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_);
            return cb_navigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
        }

        // Unwraps the destination, arguments, options and extras handles without taking them over.
        // It returns the managed override's chosen destination as a new local reference, or a null
        // handle.
        static IntPtr n_Navigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_destination, IntPtr native_args, IntPtr native_navOptions, IntPtr native_navigatorExtras)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Lang.Object? destination = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_destination, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
            global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
            // GetObject for the Extras interface yields an existing managed peer, or an
            // IExtrasInvoker when the Java object implements Extras without a managed class.
            global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Navigate (destination, args, navOptions, navigatorExtras));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='navigate' and count(parameter)=4 and parameter[1][@type='androidx.navigation.NavDestination'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='androidx.navigation.NavOptions'] and parameter[4][@type='androidx.navigation.Navigator.Extras']]"
        [Register ("navigate", "(Landroidx/navigation/NavDestination;Landroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)Landroidx/navigation/NavDestination;", "GetNavigate_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
        public virtual unsafe global::AndroidX.Navigation.NavDestination? Navigate (global::Java.Lang.Object? destination, global::Android.OS.Bundle? args, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
        {
            // The signature fixes the Java parameter and return types, even though destination is
            // typed only as Java.Lang.Object on the C# side.
            const string __id = "navigate.(Landroidx/navigation/NavDestination;Landroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)Landroidx/navigation/NavDestination;";
            // destination is turned into a fresh local reference that this method owns and deletes
            // in the finally block. The other arguments reuse their peers' existing handles.
            var native_destination = JNIEnv.ToLocalJniHandle (destination);
            try {
                // Four argument slots on the stack, filled in Java parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_destination);
                // A null argument becomes IntPtr.Zero, which Java receives as null.
                __args [1] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
                __args [2] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) navOptions).Handle);
                __args [3] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
                // Dispatches virtually only when this object is a plain wrapper. For a C# subclass
                // it calls the Java base implementation directly, so base.Navigate inside an
                // override reaches Java instead of recursing through n_Navigate.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is handed to the result peer; a null result gives
                // null.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the local reference in finally keeps it from leaking when the Java call
                // throws or when this method runs many times on one thread.
                JNIEnv.DeleteLocalRef (native_destination);
                // KeepAlive holds each managed argument until the Java call returns, so its handle
                // cannot be released while Java may still use it.
                GC.KeepAlive (destination);
                GC.KeepAlive (args);
                GC.KeepAlive (navOptions);
                GC.KeepAlive (navigatorExtras);
            }
        }

        // Cached callback for Java calls into an overriding list-based Navigate.
        static Delegate? cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
#pragma warning disable 0169
        static Delegate GetNavigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
        {
            if (cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
                cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_);
            return cb_navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
        }

        // Entry point for the void Navigate overload, so there is no result to send back to Java.
        static void n_Navigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries, IntPtr native_navOptions, IntPtr native_navigatorExtras)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java list as an IList of back stack entries without taking over
            // its reference.
            global::System.Collections.Generic.IList<global::AndroidX.Navigation.NavBackStackEntry?> entries = global::Android.Runtime.JavaList<global::AndroidX.Navigation.NavBackStackEntry?>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer)!;
            global::AndroidX.Navigation.NavOptions? navOptions = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
            global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
            __this.Navigate (entries, navOptions, navigatorExtras);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;androidx.navigation.NavBackStackEntry&gt;'] and parameter[2][@type='androidx.navigation.NavOptions'] and parameter[3][@type='androidx.navigation.Navigator.Extras']]"
        [Register ("navigate", "(Ljava/util/List;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Ljava_util_List_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
        public virtual unsafe void Navigate (global::System.Collections.Generic.IList<global::AndroidX.Navigation.NavBackStackEntry?> entries, global::AndroidX.Navigation.NavOptions? navOptions, global::AndroidX.Navigation.Navigator.IExtras? navigatorExtras)
        {
            const string __id = "navigate.(Ljava/util/List;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V";
            // Produces a local reference to a Java list for entries; this method owns it and
            // deletes it in finally.
            var native_entries = global::Android.Runtime.JavaList<global::AndroidX.Navigation.NavBackStackEntry?>.ToLocalJniHandle (entries);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_entries);
                // navOptions is read through Handle directly, with the same null-to-IntPtr.Zero
                // rule as the other arguments.
                __args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
                __args [2] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorExtras).Handle);
                // Makes the same virtual-or-nonvirtual choice as the four-argument Navigate, so
                // base calls from an override reach Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_entries);
                // Keeps entries and the other arguments alive until Java has returned.
                GC.KeepAlive (entries);
                GC.KeepAlive (navOptions);
                GC.KeepAlive (navigatorExtras);
            }
        }

        // Cached callback for Java calls into an overriding OnAttach.
        static Delegate? cb_onAttach_Landroidx_navigation_NavigatorState_;
#pragma warning disable 0169
        static Delegate GetOnAttach_Landroidx_navigation_NavigatorState_Handler ()
        {
            if (cb_onAttach_Landroidx_navigation_NavigatorState_ == null)
                cb_onAttach_Landroidx_navigation_NavigatorState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAttach_Landroidx_navigation_NavigatorState_);
            return cb_onAttach_Landroidx_navigation_NavigatorState_;
        }

        // Java passes the NavigatorState here when it calls onAttach on a C# subclass; a null
        // handle arrives as a null state.
        static void n_OnAttach_Landroidx_navigation_NavigatorState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::AndroidX.Navigation.NavigatorState? state = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorState> (native_state, JniHandleOwnership.DoNotTransfer);
            __this.OnAttach (state);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavigatorState']]"
        [Register ("onAttach", "(Landroidx/navigation/NavigatorState;)V", "GetOnAttach_Landroidx_navigation_NavigatorState_Handler")]
        public virtual unsafe void OnAttach (global::AndroidX.Navigation.NavigatorState? state)
        {
            // Forwards the state to Java's onAttach. This is the body an override reaches when it
            // calls the base method.
            const string __id = "onAttach.(Landroidx/navigation/NavigatorState;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds the state peer until the Java call has finished.
                GC.KeepAlive (state);
            }
        }

        // Cached callback for Java calls into an overriding OnLaunchSingleTop.
        static Delegate? cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_;
#pragma warning disable 0169
        static Delegate GetOnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_Handler ()
        {
            if (cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_ == null)
                cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_);
            return cb_onLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_;
        }

        // Unwraps the back stack entry from Java without taking its reference and passes it to the
        // managed override.
        static void n_OnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backStackEntry)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::AndroidX.Navigation.NavBackStackEntry? backStackEntry = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_backStackEntry, JniHandleOwnership.DoNotTransfer);
            __this.OnLaunchSingleTop (backStackEntry);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='onLaunchSingleTop' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavBackStackEntry']]"
        [Register ("onLaunchSingleTop", "(Landroidx/navigation/NavBackStackEntry;)V", "GetOnLaunchSingleTop_Landroidx_navigation_NavBackStackEntry_Handler")]
        public virtual unsafe void OnLaunchSingleTop (global::AndroidX.Navigation.NavBackStackEntry? backStackEntry)
        {
            const string __id = "onLaunchSingleTop.(Landroidx/navigation/NavBackStackEntry;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Only one reference argument is needed; null is sent to Java as IntPtr.Zero.
                __args [0] = new JniArgumentValue (backStackEntry == null ? IntPtr.Zero : ((global::Java.Lang.Object) backStackEntry).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (backStackEntry);
            }
        }

        // Cached callback for Java calls into an overriding OnRestoreState.
        static Delegate? cb_onRestoreState_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetOnRestoreState_Landroid_os_Bundle_Handler ()
        {
            if (cb_onRestoreState_Landroid_os_Bundle_ == null)
                cb_onRestoreState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRestoreState_Landroid_os_Bundle_);
            return cb_onRestoreState_Landroid_os_Bundle_;
        }

        // Turns the saved Bundle handle into a managed Bundle, or null, for the override.
        static void n_OnRestoreState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedState)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? savedState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedState, JniHandleOwnership.DoNotTransfer);
            __this.OnRestoreState (savedState);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='onRestoreState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("onRestoreState", "(Landroid/os/Bundle;)V", "GetOnRestoreState_Landroid_os_Bundle_Handler")]
        public virtual unsafe void OnRestoreState (global::Android.OS.Bundle? savedState)
        {
            const string __id = "onRestoreState.(Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The Bundle's own handle is passed, so KeepAlive in finally must hold the Bundle
                // until Java returns.
                __args [0] = new JniArgumentValue (savedState == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedState).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (savedState);
            }
        }

        // Cached callback for Java calls into an overriding OnSaveState.
        static Delegate? cb_onSaveState;
#pragma warning disable 0169
        static Delegate GetOnSaveStateHandler ()
        {
            if (cb_onSaveState == null)
                cb_onSaveState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnSaveState);
            return cb_onSaveState;
        }

        // Returns the override's Bundle to Java as a new local reference, or a null handle when
        // the override returns null.
        static IntPtr n_OnSaveState (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.OnSaveState ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='onSaveState' and count(parameter)=0]"
        [Register ("onSaveState", "()Landroid/os/Bundle;", "GetOnSaveStateHandler")]
        public virtual unsafe global::Android.OS.Bundle? OnSaveState ()
        {
            const string __id = "onSaveState.()Landroid/os/Bundle;";
            try {
                // Passes null in place of an argument array because onSaveState takes no
                // arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The result peer takes the returned local reference; a null Java Bundle gives
                // null.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Cached callback for Java calls into an overriding parameterless PopBackStack.
        static Delegate? cb_popBackStack;
#pragma warning disable 0169
        static Delegate GetPopBackStackHandler ()
        {
            if (cb_popBackStack == null)
                cb_popBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PopBackStack);
            return cb_popBackStack;
        }

        // The bool result crosses JNI directly, with no handle conversion.
        static bool n_PopBackStack (IntPtr jnienv, IntPtr native__this)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PopBackStack ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='popBackStack' and count(parameter)=0]"
        [Register ("popBackStack", "()Z", "GetPopBackStackHandler")]
        public virtual unsafe bool PopBackStack ()
        {
            const string __id = "popBackStack.()Z";
            try {
                // The virtual dispatch rule here matches Navigate, so an override calling base
                // gets the Java result.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Cached callback for Java calls into an overriding PopBackStack that takes an entry and a
        // flag.
        static Delegate? cb_popBackStack_Landroidx_navigation_NavBackStackEntry_Z;
#pragma warning disable 0169
        static Delegate GetPopBackStack_Landroidx_navigation_NavBackStackEntry_ZHandler ()
        {
            if (cb_popBackStack_Landroidx_navigation_NavBackStackEntry_Z == null)
                cb_popBackStack_Landroidx_navigation_NavBackStackEntry_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_PopBackStack_Landroidx_navigation_NavBackStackEntry_Z);
            return cb_popBackStack_Landroidx_navigation_NavBackStackEntry_Z;
        }

        // savedState arrives as a plain bool and needs no conversion; only popUpTo is unwrapped.
        static void n_PopBackStack_Landroidx_navigation_NavBackStackEntry_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_popUpTo, bool savedState)
        {
            global::AndroidX.Navigation.Navigator __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::AndroidX.Navigation.NavBackStackEntry? popUpTo = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavBackStackEntry> (native_popUpTo, JniHandleOwnership.DoNotTransfer);
            __this.PopBackStack (popUpTo, savedState);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='popBackStack' and count(parameter)=2 and parameter[1][@type='androidx.navigation.NavBackStackEntry'] and parameter[2][@type='boolean']]"
        [Register ("popBackStack", "(Landroidx/navigation/NavBackStackEntry;Z)V", "GetPopBackStack_Landroidx_navigation_NavBackStackEntry_ZHandler")]
        public virtual unsafe void PopBackStack (global::AndroidX.Navigation.NavBackStackEntry? popUpTo, bool savedState)
        {
            const string __id = "popBackStack.(Landroidx/navigation/NavBackStackEntry;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (popUpTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) popUpTo).Handle);
                // The bool is stored in its slot by value, so only popUpTo needs KeepAlive
                // afterwards.
                __args [1] = new JniArgumentValue (savedState);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (popUpTo);
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/interface[@name='Navigator.Extras']"
        [Register ("androidx/navigation/Navigator$Extras", "", "AndroidX.Navigation.Navigator/IExtrasInvoker")]
        public partial interface IExtras : IJavaObject, IJavaPeerable {
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/interface[@name='Navigator.Extras']"
        [Register ("androidx/navigation/Navigator$Extras", DoNotGenerateAcw=true)]
        internal class IExtrasInvoker : global::Java.Lang.Object, IExtras {

            /// <summary>
            /// Member cache for the Navigator$Extras interface. IExtrasInvoker uses it to wrap Java
            /// objects that implement Extras but have no managed class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/Navigator$Extras", typeof (IExtrasInvoker));

            /// <summary>
            /// Global reference to the wrapped object's actual Java class, owned by this instance
            /// and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The Extras interface class itself, which Validate checks handles against.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike Navigator, the threshold class here is the wrapped object's own class, not
            /// the interface.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Resolves a handle to an IExtras, reusing an existing peer when there is one.
            /// </summary>
            public static new IExtras? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Navigator.IExtras>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor. A handle whose object is not an Extras fails here
            /// with InvalidCastException naming its real Java class, before any peer exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "androidx.navigation.Navigator.Extras"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference and zeroes the field, so a second Dispose only repeats
            /// the base call.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates the handle first, then records the object's runtime class as a global
            /// reference. The local reference from GetObjectClass is freed at once, since only the
            /// global one is kept.
            /// </summary>
            public IExtrasInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']"
    [global::Android.Runtime.Register ("androidx/navigation/Navigator", DoNotGenerateAcw=true)]
    internal class NavigatorInvoker : Navigator {
        /// <summary>
        /// Member cache keyed to NavigatorInvoker. This type wraps Java Navigator objects that have
        /// no managed subclass, because the abstract Navigator cannot itself be instantiated in C#.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/Navigator", typeof (NavigatorInvoker));

        /// <summary>
        /// The only constructor wraps an existing Java object and never creates one.
        /// </summary>
        public NavigatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdType is the invoker type, while ThresholdClass is inherited from Navigator.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='Navigator']/method[@name='createDestination' and count(parameter)=0]"
        [Register ("createDestination", "()Landroidx/navigation/NavDestination;", "GetCreateDestinationHandler")]
        public override unsafe global::Java.Lang.Object? CreateDestination ()
        {
            const string __id = "createDestination.()Landroidx/navigation/NavDestination;";
            try {
                // Abstract dispatch always calls the Java object's own createDestination. The
                // result is typed only as Java.Lang.Object, so callers must convert it to the
                // destination type they expect.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
