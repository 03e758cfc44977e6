/*
 * Stand-in for the navigation host an app runs in: the objects an app gets from it (destinations
 * with ids, routes, labels and deep links, graphs from the "navigation" navigator, options,
 * deep-link requests, the host's NavigatorState and navigator extras), made on the Java side and
 * handed to managed code wrapped as the runtime wraps a returned reference.
 */
using System;
using Android.Runtime;
using androidx.navigation;

namespace Host {
	/// <summary>The host's NavigatorState: it creates back-stack entries with a unique id.</summary>
	[JavaClass ("host/HostNavigatorState")]
	public sealed class HostNavigatorState : NavigatorState {
		public new NavBackStackEntry createBackStackEntry (NavDestination destination, android.os.Bundle? arguments) =>
			new (destination, arguments, Guid.NewGuid ().ToString ());
	}

	[JavaClass ("host/HostExtras")]
	public sealed class HostExtras : Navigator.Extras {
	}

	/// <summary>Each method returns a new local reference that the caller wraps with GetObject&lt;T&gt;.</summary>
	public static class NavHost {
		public static IntPtr Destination (int id, string? route = null, string? label = null, params string [] deepLinks) =>
			Jvm.NewRef (Make (new NavDestination ("test"), id, route, label, deepLinks));

		/// <summary>A graph made by the "navigation" navigator.</summary>
		public static IntPtr Graph (int id, string? route = null, params string [] deepLinks) =>
			Jvm.NewRef (Make (new NavGraphNavigator ().createDestination (), id, route, null, deepLinks));

		public static IntPtr GraphNavigator () => Jvm.NewRef (new NavGraphNavigator ());

		public static IntPtr Options (NavOptions options) => Jvm.NewRef (options);

		public static IntPtr DeepLinkRequest (string uri, string? action = null, string? mimeType = null) =>
			Jvm.NewRef (new NavDeepLinkRequest (uri, action, mimeType));

		public static IntPtr State () => Jvm.NewRef (new HostNavigatorState ());

		public static IntPtr Extras () => Jvm.NewRef (new HostExtras ());

		/// <summary>An entry for the destination, made through the state's createBackStackEntry.</summary>
		public static IntPtr Entry (IJavaObject destination, IJavaObject state) =>
			Jvm.NewRef (Jvm.Invoke (Jvm.Unwrap (state)!, "createBackStackEntry",
				"(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;", Jvm.Unwrap (destination), null));

		static NavDestination Make (NavDestination destination, int id, string? route, string? label, string [] deepLinks)
		{
			destination.setId (id);
			destination.route = route;
			destination.label = label;
			foreach (var deepLink in deepLinks)
				destination.addDeepLink (deepLink);
			return destination;
		}
	}
}
