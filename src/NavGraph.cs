/*
 * Wraps a Java navigation graph object so managed code can build and query it. Each member packs
 * its arguments into a stack-allocated JNI argument buffer and calls the matching Java method
 * through the shared static member table, using a "name.signature" key. It then turns the returned
 * local reference into a managed object or string. Object arguments are passed as raw handles, and
 * GC.KeepAlive holds each managed wrapper until the call returns. Strings, arrays and collections
 * are first copied into temporary Java local references, which are deleted afterwards. No managed
 * state is kept beyond that static table, so every read goes back to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal.Markers;
using System.Collections;
using Java.Lang;
using Java.Util;
using AndroidX.Collection;
namespace AndroidX.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']"
	[global::Android.Runtime.Register ("androidx/navigation/NavGraph", DoNotGenerateAcw=true)]
	public class NavGraph : global::AndroidX.Navigation.NavDestination, global::Java.Lang.IIterable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker {
		/// <summary>
		/// The Java class handle comes from the shared member table. "new" hides the base class's
		/// class_ref, so code that uses the NavGraph type gets the NavGraph class and not the base
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every call below resolves through this table. Returning the static _members ties all
		/// method lookups to the Java NavGraph class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the base binding the class and the managed type
		/// to compare an instance against. Both read the same _members, so they always describe the
		/// same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer tells the base
		/// constructor whether to take over the given reference, copy it or leave it.
		/// </summary>
		protected NavGraph (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='getNodes' and count(parameter)=0]"
		public unsafe global::AndroidX.Collection.SparseArrayCompat Nodes {
			[Register ("getNodes", "()Landroidx/collection/SparseArrayCompat;", "")]
			get {
				const string __id = "getNodes.()Landroidx/collection/SparseArrayCompat;";
				// The key is the Java method name, a dot, then its JNI signature. Here
				// "()Landroidx/collection/SparseArrayCompat;" means no parameters and a
				// SparseArrayCompat result. If the key does not match a Java method, the lookup
				// fails when this getter runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted here. A zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Collection.SparseArrayCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='getStartDestDisplayName' and count(parameter)=0]"
		public unsafe string? StartDestDisplayName {
			[Register ("getStartDestDisplayName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStartDestDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference in
				// the same call, so nothing is left to clean up.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='getStartDestination' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='setStartDestination' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int StartDestination {
			[Register ("getStartDestination", "()I", "")]
			get {
				const string __id = "getStartDestination.()I";
				// "()I" returns a plain Java int, so no reference needs releasing.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setStartDestination", "(I)V", "")]
			set {
				const string __id = "setStartDestination.(I)V";
				// One slot holds the single int, since "(I)V" means one int argument and no
				// result. stackalloc keeps the buffer off the managed heap, and it is valid only
				// until this setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='getStartDestinationId' and count(parameter)=0]"
		public unsafe int StartDestinationId {
			[Register ("getStartDestinationId", "()I", "")]
			get {
				// This property is read-only here. Changing the start destination goes through the
				// StartDestination setter or SetStartDestination(string).
				const string __id = "getStartDestinationId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='getStartDestinationRoute' and count(parameter)=0]"
		public unsafe string? StartDestinationRoute {
			[Register ("getStartDestinationRoute", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStartDestinationRoute.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converted the same way as StartDestDisplayName, so a null Java string becomes a
				// null route.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavGraph']]"
		[Register ("addAll", "(Landroidx/navigation/NavGraph;)V", "")]
		public unsafe void AddAll (global::AndroidX.Navigation.NavGraph? nodes)
		{
			const string __id = "addAll.(Landroidx/navigation/NavGraph;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null graph is passed as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed, without creating a new reference.
				__args [0] = new JniArgumentValue ((nodes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nodes).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The raw handle in __args does not keep the managed wrapper reachable. KeepAlive
				// stops the collector from finalizing nodes, which would release its Java
				// reference, before the Java call has returned.
				global::System.GC.KeepAlive (nodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='addDestination' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavDestination']]"
		[Register ("addDestination", "(Landroidx/navigation/NavDestination;)V", "")]
		public unsafe void AddDestination (global::AndroidX.Navigation.NavDestination node)
		{
			const string __id = "addDestination.(Landroidx/navigation/NavDestination;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is declared non-nullable, yet a null still reaches Java as a zero
				// handle under the same rule as AddAll.
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='addDestinations' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavDestination[]']]"
		[Register ("addDestinations", "([Landroidx/navigation/NavDestination;)V", "")]
		public unsafe void AddDestinations (params global::AndroidX.Navigation.NavDestination[]? nodes)
		{
			const string __id = "addDestinations.([Landroidx/navigation/NavDestination;)V";
			// NewArray builds a new Java array holding the elements' references, so the Java side
			// works on a copy rather than on the managed array.
			var native_nodes = global::Android.Runtime.JNIEnv.NewArray (nodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nodes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only when nodes is non-null are the Java array's elements copied back and its
				// local reference deleted. For example, passing three destinations creates a
				// three-element Java array, and after the call the same three managed slots are
				// refreshed from it.
				if (nodes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_nodes, nodes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nodes);
				}
				global::System.GC.KeepAlive (nodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='addDestinations' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;? extends androidx.navigation.NavDestination&gt;']]"
		[Register ("addDestinations", "(Ljava/util/Collection;)V", "")]
		public unsafe void AddDestinations (global::System.Collections.Generic.ICollection<global::AndroidX.Navigation.NavDestination>? nodes)
		{
			const string __id = "addDestinations.(Ljava/util/Collection;)V";
			// Converts the managed collection into a Java collection local reference. It must be
			// deleted in finally because this method creates it, unlike the borrowed handles the
			// other methods pass.
			IntPtr native_nodes = global::Android.Runtime.JavaCollection<global::AndroidX.Navigation.NavDestination>.ToLocalJniHandle (nodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nodes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nodes);
				global::System.GC.KeepAlive (nodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// A null argument pointer matches "()V", which takes no parameters.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='findNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findNode", "(I)Landroidx/navigation/NavDestination;", "")]
		public unsafe new global::AndroidX.Navigation.NavDestination? FindNode (int resId)
		{
			// "new" hides the NavDestination member of the same name instead of overriding it. A
			// call through a reference typed as NavDestination therefore reaches the base member,
			// not this one.
			const string __id = "findNode.(I)Landroidx/navigation/NavDestination;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='findNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("findNode", "(IZ)Landroidx/navigation/NavDestination;", "")]
		public unsafe new global::AndroidX.Navigation.NavDestination? FindNode (int resId, bool searchParents)
		{
			const string __id = "findNode.(IZ)Landroidx/navigation/NavDestination;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resId);
			// searchParents goes into the second slot as a JNI boolean, matching the Z in "(IZ)".
			// Slot order must follow the signature exactly.
			__args [1] = new JniArgumentValue (searchParents);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='findNode' and count(parameter)=1 and parameter[1][@type='java.lang.String?']]"
		[Register ("findNode", "(Ljava/lang/String;)Landroidx/navigation/NavDestination;", "")]
		public unsafe new global::AndroidX.Navigation.NavDestination? FindNode (string? route)
		{
			const string __id = "findNode.(Ljava/lang/String;)Landroidx/navigation/NavDestination;";
			// The route is copied into a new Java string local reference. The finally block
			// deletes it even when the call or the result conversion throws.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is converted before finally runs, so the route reference stays live
				// for the whole Java call.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='findNode' and count(parameter)=2 and parameter[1][@type='java.lang.String?'] and parameter[2][@type='boolean']]"
		[Register ("findNode", "(Ljava/lang/String;Z)Landroidx/navigation/NavDestination;", "")]
		public unsafe new global::AndroidX.Navigation.NavDestination? FindNode (string? route, bool searchParents)
		{
			const string __id = "findNode.(Ljava/lang/String;Z)Landroidx/navigation/NavDestination;";
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				// Two slots are filled in signature order: the string handle first, then the
				// boolean, as in "(Ljava/lang/String;Z)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (searchParents);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_route);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='findStartDestination' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavGraph']]"
		[Register ("findStartDestination", "(Landroidx/navigation/NavGraph;)Landroidx/navigation/NavDestination;", "")]
		public static unsafe global::AndroidX.Navigation.NavDestination? FindStartDestination (global::AndroidX.Navigation.NavGraph graph)
		{
			const string __id = "findStartDestination.(Landroidx/navigation/NavGraph;)Landroidx/navigation/NavDestination;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((graph == null) ? IntPtr.Zero : ((global::Java.Lang.Object) graph).Handle);
				// This is a static call with no instance, so the graph to search is the only
				// argument. The lookup uses StaticMethods rather than InstanceMethods.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds graph until after the result has been converted, so its handle
				// stays valid during the Java call.
				global::System.GC.KeepAlive (graph);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Ljava/util/Iterator;", "")]
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This satisfies the Java IIterable contract declared on the class. The Java iterator
			// is wrapped as it is, not copied into a managed list, so iteration reads the live
			// Java graph.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='matchDeepLinkExcludingChildren' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavDeepLinkRequest']]"
		[Register ("matchDeepLinkExcludingChildren", "(Landroidx/navigation/NavDeepLinkRequest;)Landroidx/navigation/NavDestination$DeepLinkMatch;", "")]
		public unsafe new global::AndroidX.Navigation.NavDestination.DeepLinkMatch? MatchDeepLinkExcludingChildren (global::AndroidX.Navigation.NavDeepLinkRequest navDeepLinkRequest)
		{
			const string __id = "matchDeepLinkExcludingChildren.(Landroidx/navigation/NavDeepLinkRequest;)Landroidx/navigation/NavDestination$DeepLinkMatch;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((navDeepLinkRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navDeepLinkRequest).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// A zero result handle becomes null, which is why the return type is nullable.
				// Otherwise the caller owns the wrapped DeepLinkMatch.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavDestination.DeepLinkMatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (navDeepLinkRequest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='androidx.navigation.NavDestination']]"
		[Register ("remove", "(Landroidx/navigation/NavDestination;)V", "")]
		public unsafe void Remove (global::AndroidX.Navigation.NavDestination node)
		{
			const string __id = "remove.(Landroidx/navigation/NavDestination;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The node's existing handle is passed, with the same null handling and KeepAlive
				// as AddDestination.
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavGraph']/method[@name='setStartDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String?']]"
		[Register ("setStartDestination", "(Ljava/lang/String;)V", "")]
		public unsafe void SetStartDestination (string startDestRoute)
		{
			const string __id = "setStartDestination.(Ljava/lang/String;)V";
			// Same Java method name as the StartDestination setter but a different JNI signature,
			// "(Ljava/lang/String;)V" instead of "(I)V". The two overloads are looked up
			// separately.
			IntPtr native_startDestRoute = JNIEnv.NewString (startDestRoute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_startDestRoute);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The temporary Java string is deleted whether or not the call throws, so repeated
				// calls do not build up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_startDestRoute);
			}
		}

		/// <summary>
		/// Created once per type from the Java class name and the managed type, before any member
		/// runs. Every "name.signature" key above is resolved and cached through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavGraph", typeof (NavGraph));
	}
}
