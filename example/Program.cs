// The library's example: builds a graph, reads its start destination, matches a deep link and
// drives a small C# navigator. NavHost (stubs/Host) plays the navigation host's part: it makes
// the objects an app would get from the host; everything else goes through the binding.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using AndroidX.Navigation;
using Host;

// Wraps a local reference from NavHost in a managed peer of type T. TransferLocalRef hands the
// reference to the peer, so the caller must not use or release the handle afterwards.
static T Get<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef)!;

// Destinations 2 (home), 3 (cart) and 4 (item) go into graph 1, and each takes the graph as its
// parent.
var graph = Get<NavGraph> (NavHost.Graph (1, "main"));
var home = Get<NavDestination> (NavHost.Destination (2, "home", "Home"));
graph.AddDestination (home);
graph.AddDestinations (Get<NavDestination> (NavHost.Destination (3, "cart", "Cart")), Get<NavDestination> (NavHost.Destination (4, "item", "Item")));
// FindNode(3) looks a destination up by id and FindNode("home") by route.
Console.WriteLine ($"Graph has {graph.Nodes.Size ()} destinations; FindNode(3) = {graph.FindNode (3)}; FindNode(\"home\") = {graph.FindNode ("home")}");

// The start destination is set by route. FindStartDestination resolves that route to the home
// destination, and it keeps descending while the start is itself a graph.
graph.SetStartDestination ("home");
Console.WriteLine ($"Start route = {graph.StartDestinationRoute}; FindStartDestination = {NavGraph.FindStartDestination (graph)}");

// Graph 5 has its own deep link with a {category} placeholder. MatchDeepLinkExcludingChildren
// checks only the graph's own links and binds category to shoes.
var item = Get<NavGraph> (NavHost.Graph (5, "items", "app://shop/items/{category}"));
var request = Get<NavDeepLinkRequest> (NavHost.DeepLinkRequest ("app://shop/items/shoes"));
Console.WriteLine ($"Deep link app://shop/items/shoes: {item.MatchDeepLinkExcludingChildren (request)}");

var provider = new NavigatorProvider ();
var screens = new ScreenNavigator ();
provider.AddNavigator ("screens", screens);
// Attach the navigator to this state before Navigate or PopBackStack, because both push to and pop
// from it.
var state = Get<NavigatorState> (NavHost.State ());
((Navigator) provider.GetNavigator ("screens")!).OnAttach (state);
var first = state.CreateBackStackEntry (home, null)!;
var second = state.CreateBackStackEntry (graph.FindNode (3), null)!;
// The override returns the destination unchanged, so each entry itself is pushed and the counts
// printed are 1, then 2.
screens.Navigate (new List<NavBackStackEntry?> { first }, null, null);
Console.WriteLine ($"Back stack after first navigate: {BackStackSize (state)}");
screens.Navigate (new List<NavBackStackEntry?> { second }, null, null);
Console.WriteLine ($"Back stack after second navigate: {BackStackSize (state)}");
// Pops second and every entry above it, which leaves first alone: 1.
screens.PopBackStack (second, false);
Console.WriteLine ($"Back stack after pop: {BackStackSize (state)}");

try {
	// A blank route is refused with IllegalArgumentException, which reaches C# as a
	// Java.Lang.Throwable.
	graph.SetStartDestination ("");
} catch (Java.Lang.Throwable e) {
	Console.WriteLine ($"SetStartDestination(\"\") refused: {e.GetType ().Name}: {e.Message}");
}

// DoNotTransfer is used because the handle still belongs to the Value peer and the list wrapper
// must not release it.
static int BackStackSize (NavigatorState state) =>
	JavaList<NavBackStackEntry>.FromJniHandle (state.BackStack!.Value!.Handle, JniHandleOwnership.DoNotTransfer)!.Count;

/// <summary>A small navigator of the app's own screens.</summary>
class ScreenNavigator : Navigator {
	public override Java.Lang.Object? CreateDestination () => null;

	public override NavDestination? Navigate (Java.Lang.Object? destination, Bundle? args, NavOptions? navOptions, IExtras? navigatorExtras)
	{
		Console.WriteLine ($"ScreenNavigator.Navigate to {destination}");
		return base.Navigate (destination, args, navOptions, navigatorExtras);
	}
}
