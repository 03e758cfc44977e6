/*
 * Binds the Java androidx.navigation.NavigatorProvider so C# can register and look up Navigator
 * objects. Navigators, the single-argument AddNavigator and GetNavigator with a Class are called
 * nonvirtually and have no connector, so only the Java code runs for them. The name-based
 * AddNavigator and GetNavigator are virtual with n_ callbacks, so a C# subclass can override them
 * and calls from Java reach the override. Names cross as local Java strings released after each
 * call, and each Java result is wrapped by a peer that takes its local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace AndroidX.Navigation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorProvider']"
    [global::Android.Runtime.Register("androidx/navigation/NavigatorProvider", DoNotGenerateAcw=true)]
    public class NavigatorProvider : Java.Lang.Object
    {
        /// <summary>
        /// Member cache for androidx/navigation/NavigatorProvider. Each __id below must match a
        /// Java name and signature exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavigatorProvider", typeof (NavigatorProvider));

        /// <summary>
        /// Class handle shared by all instances.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Threshold values let the runtime tell a plain wrapper from a C# subclass when it chooses
        /// dispatch for the virtual members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Creates the Java provider unless the runtime already attached a handle. It follows the
        /// same order as Navigator: allocate, set the handle, then run the constructor.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe NavigatorProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
        /// Wraps an existing Java provider; transfer decides whether this peer takes the reference.
        /// </summary>
        protected NavigatorProvider (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorProvider']/method[@name='getNavigators' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IDictionary<string, global::AndroidX.Navigation.Navigator?>? Navigators {
            // Wraps the returned Java map as an IDictionary with string keys, taking its local
            // reference. A null map gives null.
            [Register ("getNavigators", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getNavigators.()Ljava/util/Map;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaDictionary<string, global::AndroidX.Navigation.Navigator?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorProvider']/method[@name='addNavigator' and count(parameter)=1 and parameter[1][@type='androidx.navigation.Navigator']]"
        [Register ("addNavigator", "(Landroidx/navigation/Navigator;)Landroidx/navigation/Navigator;", "")]
        public unsafe global::AndroidX.Navigation.Navigator? AddNavigator (global::AndroidX.Navigation.Navigator navigator)
        {
            const string __id = "addNavigator.(Landroidx/navigation/Navigator;)Landroidx/navigation/Navigator;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null navigator is still sent to Java as IntPtr.Zero despite the non-nullable
                // parameter type.
                __args [0] = new JniArgumentValue (navigator == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
                // Nonvirtual, so the Java addNavigator(Navigator) body runs even on a C# subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the navigator peer alive until Java has returned.
                GC.KeepAlive (navigator);
            }
        }

        /// <summary>
        /// Cached callback for Java calls into an overriding two-argument AddNavigator.
        /// </summary>
        static Delegate? cb_addNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_;
#pragma warning disable 0169
        static Delegate GetAddNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_Handler ()
        {
            if (cb_addNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_ == null)
                cb_addNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_);
            return cb_addNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_;
        }

        static IntPtr n_AddNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_navigator)
        {
            global::AndroidX.Navigation.NavigatorProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the Java string into a C# string without taking its reference.
            string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
            global::AndroidX.Navigation.Navigator? navigator = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (native_navigator, JniHandleOwnership.DoNotTransfer);
            // Returns the override's result to Java as a new local reference, or a null handle.
            return JNIEnv.ToLocalJniHandle (__this.AddNavigator (name, navigator));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorProvider']/method[@name='addNavigator' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='androidx.navigation.Navigator&lt;? extends androidx.navigation.NavDestination&gt;']]"
        [Register ("addNavigator", "(Ljava/lang/String;Landroidx/navigation/Navigator;)Landroidx/navigation/Navigator;", "GetAddNavigator_Ljava_lang_String_Landroidx_navigation_Navigator_Handler")]
        public virtual unsafe global::AndroidX.Navigation.Navigator? AddNavigator (string name, global::AndroidX.Navigation.Navigator? navigator)
        {
            const string __id = "addNavigator.(Ljava/lang/String;Landroidx/navigation/Navigator;)Landroidx/navigation/Navigator;";
            // Creates a local Java string for name, which is deleted in finally whether or not the
            // Java call throws.
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (navigator == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
                // Dispatches virtually only for a plain wrapper. A C# subclass that reaches this
                // through base gets the Java implementation.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.Navigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                GC.KeepAlive (navigator);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorProvider']/method[@name='getNavigator' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
        [Register ("getNavigator", "(Ljava/lang/Class;)Landroidx/navigation/Navigator;", "")]
        [global::Java.Interop.JavaTypeParameters (new string[]{"T extends androidx.navigation.Navigator<?>"})]
        public unsafe global::Java.Lang.Object? GetNavigator (global::Java.Lang.Class? ofClass)
        {
            // Returns Java.Lang.Object, so callers must convert the result to the Navigator type
            // they asked for. A null ofClass is passed to Java as null.
            const string __id = "getNavigator.(Ljava/lang/Class;)Landroidx/navigation/Navigator;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (ofClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) ofClass).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (ofClass);
            }
        }

        /// <summary>
        /// Cached callback for Java calls into an overriding name-based GetNavigator.
        /// </summary>
        static Delegate? cb_getNavigator_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetNavigator_Ljava_lang_String_Handler ()
        {
            if (cb_getNavigator_Ljava_lang_String_ == null)
                cb_getNavigator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNavigator_Ljava_lang_String_);
            return cb_getNavigator_Ljava_lang_String_;
        }

        /// <summary>
        /// Unwraps the name and returns whatever the managed override finds as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetNavigator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            global::AndroidX.Navigation.NavigatorProvider __this = global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavigatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetNavigator (name));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavigatorProvider']/method[@name='getNavigator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getNavigator", "(Ljava/lang/String;)Landroidx/navigation/Navigator;", "GetGetNavigator_Ljava_lang_String_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string[]{"T extends androidx.navigation.Navigator<?>"})]
        public virtual unsafe global::Java.Lang.Object? GetNavigator (string name)
        {
            const string __id = "getNavigator.(Ljava/lang/String;)Landroidx/navigation/Navigator;";
            // The local Java string for name is owned here and freed in finally, so repeated
            // lookups do not accumulate references.
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Virtual call under the same wrapper-or-subclass rule as AddNavigator; the result
                // peer takes the returned local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }
    }
}
