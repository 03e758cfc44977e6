/*
 * Stand-in for the Java navigation library (androidx.navigation) on the Java side: destinations,
 * graphs, deep-link requests, back-stack entries, options, navigators, the provider and the
 * navigator state. Calls to methods that a C# subclass may override go through Jvm.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using android.os;
using androidx.collection;
using Host;
using kotlinx.coroutines.flow;

namespace androidx.navigation {
	[JavaClass ("androidx/navigation/NavDestination")]
	public class NavDestination {
		public NavDestination (string navigatorName) { this.navigatorName = navigatorName; }

		readonly string navigatorName;
		readonly List<string> deepLinks = new ();
		int id;

		public string getNavigatorName () => navigatorName;

		/// <summary>The id the host set, else one taken from the route, else 0.</summary>
		public int getId () => id != 0 || route == null ? id : RouteId (route);

		/// <summary>The id a destination with only this route takes.</summary>
		public static int RouteId (string route) => route.Aggregate (0, (hash, c) => unchecked (hash * 31 + c));

		public void setId (int id) => this.id = id;

		/// <summary>
		/// In androidx, setting a route replaces the id with one derived from the route. Here a
		/// route leaves an id that is already set alone, and getId derives one from the route only
		/// while the id is 0.
		/// </summary>
		public string? route { get; set; }

		public string? label { get; set; }

		public NavGraph? parent { get; set; }

		/// <summary>Adds a uri pattern where "{name}" matches one path segment.</summary>
		public void addDeepLink (string uriPattern) => deepLinks.Add (uriPattern);

		public string getDisplayName () => route ?? getId ().ToString ();

		public override string ToString () => $"{GetType ().Name}(id={getId ()}, route={route}, label={label})";

		/// <summary>The first of this destination's own deep links that matches the request's uri.</summary>
		public DeepLinkMatch? matchDeepLink (NavDeepLinkRequest request)
		{
			// This stub matches only the request's uri and returns the first pattern that fits.
			// androidx also matches the action and mime type, and it returns the best of all
			// matching deep links.
			foreach (var pattern in deepLinks) {
				var names = Regex.Matches (pattern, @"\{(\w+)\}").Select (m => m.Groups [1].Value).ToList ();
				var regex = "^" + Regex.Replace (Regex.Escape (pattern), @"\\\{\w+}", "([^/?#]+)") + "$";
				var match = request.uri == null ? null : Regex.Match (request.uri, regex);
				if (match is not { Success: true })
					continue;
				var arguments = new Bundle ();
				for (int i = 0; i < names.Count; i++)
					arguments.putString (names [i], Uri.UnescapeDataString (match.Groups [i + 1].Value));
				return new DeepLinkMatch (this, arguments);
			}
			return null;
		}

		[JavaClass ("androidx/navigation/NavDestination$DeepLinkMatch")]
		public sealed class DeepLinkMatch {
			public DeepLinkMatch (NavDestination destination, Bundle matchingArgs)
			{
				this.destination = destination;
				this.matchingArgs = matchingArgs;
			}

			public readonly NavDestination destination;
			public readonly Bundle matchingArgs;

			public override string ToString () => $"DeepLinkMatch({destination}, {matchingArgs})";
		}
	}

	[JavaClass ("androidx/navigation/NavGraph")]
	public class NavGraph : NavDestination {
		public NavGraph (Navigator navigator) : base (Navigator.NameOf (navigator.GetType ())!) { }

		readonly SparseArrayCompat nodes = new ();
		int startDestId;
		string? startDestinationRoute;

		public SparseArrayCompat getNodes () => nodes;

		public void addDestination (NavDestination node)
		{
			if (node.getId () == 0 && node.route == null)
				throw new Java.Lang.IllegalArgumentException ("A destination needs an id or a route.");
			if (node.route != null && node.route == route)
				throw new Java.Lang.IllegalArgumentException ($"Destination {node.getDisplayName ()} cannot have the same route as graph {getDisplayName ()}.");
			if (node.getId () == getId ())
				throw new Java.Lang.IllegalArgumentException ($"Destination {node.getDisplayName ()} cannot have the same id as graph {getDisplayName ()}.");
			var existing = (NavDestination?) nodes.get (node.getId ());
			if (existing == node)
				return;
			if (node.parent != null)
				throw new Java.Lang.IllegalStateException ($"Destination {node.getDisplayName ()} already belongs to graph {node.parent.getDisplayName ()}.");
			if (existing != null)
				existing.parent = null;
			node.parent = this;
			nodes.put (node.getId (), node);
		}

		public void addDestinations (NavDestination [] nodes)
		{
			foreach (var node in nodes)
				addDestination (node);
		}

		public void addDestinations (ICollection<object?> nodes)
		{
			foreach (NavDestination? node in nodes)
				if (node != null)
					addDestination (node);
		}

		public void addAll (NavGraph other)
		{
			foreach (var node in other.nodes.valuesInOrder ().Cast<NavDestination> ()) {
				other.remove (node);
				addDestination (node);
			}
		}

		public NavDestination? findNode (int resId) => findNode (resId, true);

		public NavDestination? findNode (int resId, bool searchParents) =>
			(NavDestination?) nodes.get (resId) ?? (searchParents ? parent?.findNode (resId) : null);

		public NavDestination? findNode (string? route) => findNode (route, true);

		public NavDestination? findNode (string? route, bool searchParents) =>
			string.IsNullOrEmpty (route) ? null
			: nodes.valuesInOrder ().Cast<NavDestination> ().FirstOrDefault (node => node.route == route) ?? (searchParents ? parent?.findNode (route) : null);

		public int getStartDestination () => startDestId;

		public int getStartDestinationId () => startDestId;

		public void setStartDestination (int startDestId)
		{
			if (startDestId == getId ())
				throw new Java.Lang.IllegalArgumentException ($"Start destination {startDestId} cannot use the same id as the graph {getDisplayName ()}.");
			this.startDestId = startDestId;
			startDestinationRoute = null;
		}

		public void setStartDestination (string startDestRoute)
		{
			// Only a blank route is refused here, while androidx also refuses a start route equal
			// to the graph's own route.
			if (string.IsNullOrWhiteSpace (startDestRoute))
				throw new Java.Lang.IllegalArgumentException ("Cannot have an empty start destination route.");
			startDestinationRoute = startDestRoute;
			startDestId = findNode (startDestRoute, false)?.getId () ?? RouteId (startDestRoute);
		}

		public string? getStartDestinationRoute () => startDestinationRoute;

		public string getStartDestDisplayName () => startDestinationRoute ?? startDestId.ToString ();

		public static NavDestination? findStartDestination (NavGraph graph)
		{
			NavDestination? node = graph;
			while (node is NavGraph nested)
				node = nested.startDestinationRoute != null ? nested.findNode (nested.startDestinationRoute, false) : nested.findNode (nested.startDestId, false);
			return node;
		}

		public java.util.Iterator iterator () => new NodeIterator (this);

		public void remove (NavDestination node)
		{
			if (nodes.get (node.getId ()) != node)
				return;
			node.parent = null;
			nodes.remove (node.getId ());
		}

		public void clear ()
		{
			foreach (var node in nodes.valuesInOrder ().Cast<NavDestination> ())
				remove (node);
		}

		/// <summary>
		/// This is the same as matchDeepLink in this stub, because its NavGraph does not override
		/// that method. androidx's NavGraph override also searches the graph's children, which only
		/// this method skips.
		/// </summary>
		public DeepLinkMatch? matchDeepLinkExcludingChildren (NavDeepLinkRequest request) => matchDeepLink (request);

		[JavaClass ("androidx/navigation/NavGraph$iterator$1")]
		sealed class NodeIterator : java.util.Iterator {
			/// <summary>
			/// This iterator walks a copy of the nodes taken when it is made, has no remove, and
			/// throws InvalidOperationException past the end. androidx's NavGraph iterator supports
			/// remove and throws NoSuchElementException.
			/// </summary>
			public NodeIterator (NavGraph graph) { nodes = graph.nodes.valuesInOrder (); }

			readonly List<object?> nodes;
			int index;

			public bool hasNext () => index < nodes.Count;

			public object? next () => hasNext () ? nodes [index++] : throw new InvalidOperationException ("No more nodes.");
		}
	}

	[JavaClass ("androidx/navigation/NavDeepLinkRequest")]
	public sealed class NavDeepLinkRequest {
		public NavDeepLinkRequest (string? uri, string? action, string? mimeType)
		{
			this.uri = uri;
			this.action = action;
			this.mimeType = mimeType;
		}

		public readonly string? uri;
		public readonly string? action;
		public readonly string? mimeType;
	}

	[JavaClass ("androidx/navigation/NavBackStackEntry")]
	public sealed class NavBackStackEntry {
		public NavBackStackEntry (NavDestination destination, Bundle? arguments, string id)
		{
			this.destination = destination;
			this.arguments = arguments;
			this.id = id;
		}

		public readonly NavDestination destination;
		public readonly Bundle? arguments;
		public readonly string id;
	}

	/// <summary>The settings the host gives; the getters read them.</summary>
	[JavaClass ("androidx/navigation/NavOptions")]
	public sealed class NavOptions {
		public bool singleTop, restoreState, popUpToInclusive, popUpToSaveState;
		public int popUpToId = -1, enterAnim = -1, exitAnim = -1, popEnterAnim = -1, popExitAnim = -1;
		public string? popUpToRoute;

		public bool shouldLaunchSingleTop () => singleTop;
		public bool shouldRestoreState () => restoreState;
		public bool isPopUpToInclusive () => popUpToInclusive;
		public bool shouldPopUpToSaveState () => popUpToSaveState;
		public int getPopUpTo () => popUpToId;
		public int getPopUpToId () => popUpToId;
		public string? getPopUpToRoute () => popUpToRoute;
		public int getEnterAnim () => enterAnim;
		public int getExitAnim () => exitAnim;
		public int getPopEnterAnim () => popEnterAnim;
		public int getPopExitAnim () => popExitAnim;
	}

	[JavaClass ("androidx/navigation/Navigator")]
	public class Navigator {
		const string NavigateOne = "(Landroidx/navigation/NavDestination;Landroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)Landroidx/navigation/NavDestination;";

		NavigatorState? state;
		bool attached;

		/// <summary>The navigator name a navigator class declares, as its Navigator.Name annotation would.</summary>
		[AttributeUsage (AttributeTargets.Class, Inherited = false)]
		public sealed class NameAttribute : Attribute {
			public NameAttribute (string value) { Value = value; }
			public string Value { get; }
		}

		public static string? NameOf (Type? type) => type?.GetCustomAttribute<NameAttribute> (false)?.Value;

		[JavaClass ("androidx/navigation/Navigator$Extras")]
		public interface Extras {
		}

		/// <summary>Abstract in Java: a navigator that does not override it cannot make destinations.</summary>
		public NavDestination createDestination () => throw new NotSupportedException ($"{GetType ().Name} does not create destinations.");

		public NavigatorState getState () => state ?? throw new Java.Lang.IllegalStateException ("The navigator is not attached to a NavigatorState yet.");

		public bool isAttached () => attached;

		public void onAttach (NavigatorState state)
		{
			this.state = state;
			attached = true;
		}

		public void navigate (IList<object?> entries, NavOptions? navOptions, Extras? navigatorExtras)
		{
			foreach (var entry in entries.Cast<NavBackStackEntry> ()) {
				var destination = (NavDestination?) Jvm.Invoke (this, "navigate", NavigateOne, entry.destination, entry.arguments, navOptions, navigatorExtras);
				if (destination == null)
					continue;
				var pushed = destination == entry.destination ? entry
					: (NavBackStackEntry) Jvm.Invoke (getState (), "createBackStackEntry", "(Landroidx/navigation/NavDestination;Landroid/os/Bundle;)Landroidx/navigation/NavBackStackEntry;", destination, entry.arguments)!;
				Jvm.Invoke (getState (), "push", "(Landroidx/navigation/NavBackStackEntry;)V", pushed);
			}
		}

		public NavDestination? navigate (NavDestination destination, Bundle? args, NavOptions? navOptions, Extras? navigatorExtras) => destination;

		/// <summary>
		/// androidx first navigates to the entry's destination with single-top options and then
		/// tells the state, but this stub only tells the state.
		/// </summary>
		public void onLaunchSingleTop (NavBackStackEntry backStackEntry) =>
			Jvm.Invoke (getState (), "onLaunchSingleTop", "(Landroidx/navigation/NavBackStackEntry;)V", backStackEntry);

		public void popBackStack (NavBackStackEntry popUpTo, bool savedState)
		{
			// This stub asks popBackStack() once and then pops to popUpTo without checking that
			// the entry is on the back stack. androidx checks that first, then asks once per entry
			// from the top and stops at the first false.
			if ((bool) Jvm.Invoke (this, "popBackStack", "()Z")!)
				Jvm.Invoke (getState (), "pop", "(Landroidx/navigation/NavBackStackEntry;Z)V", popUpTo, savedState);
		}

		public bool popBackStack () => true;

		public Bundle? onSaveState () => null;

		public void onRestoreState (Bundle savedState) { }
	}

	/// <summary>The navigator of nested graphs: its destinations are NavGraphs.</summary>
	[JavaClass ("androidx/navigation/NavGraphNavigator"), Navigator.Name ("navigation")]
	public class NavGraphNavigator : Navigator {
		public new NavDestination createDestination () => new NavGraph (this);
	}

	[JavaClass ("androidx/navigation/NavigatorProvider")]
	public class NavigatorProvider {
		const string AddNamed = "(Ljava/lang/String;Landroidx/navigation/Navigator;)Landroidx/navigation/Navigator;";

		readonly Dictionary<object, object?> navigators = new ();

		public Dictionary<object, object?> getNavigators () => new (navigators);

		public Navigator? addNavigator (Navigator navigator) =>
			(Navigator?) Jvm.Invoke (this, "addNavigator", AddNamed,
				Navigator.NameOf (navigator.GetType ()) ?? throw new Java.Lang.IllegalArgumentException ($"No @Navigator.Name annotation found for {navigator.GetType ().Name}."),
				navigator);

		public Navigator? addNavigator (string name, Navigator navigator)
		{
			if (string.IsNullOrEmpty (name))
				throw new Java.Lang.IllegalArgumentException ("The navigator name cannot be empty.");
			// androidx refuses, with IllegalStateException, to replace an attached navigator or to
			// add one that is already attached. This stub replaces any previous navigator and
			// returns it.
			navigators.TryGetValue (name, out var previous);
			navigators [name] = navigator;
			return (Navigator?) previous;
		}

		public Navigator getNavigator (java.lang.Class navigatorClass) =>
			(Navigator) Jvm.Invoke (this, "getNavigator", "(Ljava/lang/String;)Landroidx/navigation/Navigator;",
				Navigator.NameOf (navigatorClass.Type) ?? throw new Java.Lang.IllegalArgumentException ($"No @Navigator.Name annotation found for {navigatorClass.getName ()}."))!;

		public Navigator getNavigator (string name)
		{
			if (string.IsNullOrEmpty (name))
				throw new Java.Lang.IllegalArgumentException ("The navigator name cannot be empty.");
			return navigators.TryGetValue (name, out var navigator) ? (Navigator) navigator!
				: throw new Java.Lang.IllegalStateException ($"No navigator named \"{name}\" was added to this provider.");
		}
	}

	[JavaClass ("androidx/navigation/NavigatorState")]
	public class NavigatorState {
		const string Entry = "(Landroidx/navigation/NavBackStackEntry;)V";

		readonly StateFlowImpl backStack = new (new List<object?> ());
		readonly StateFlowImpl transitionsInProgress = new (new HashSet<object?> ());
		bool navigating;

		List<object?> Entries => (List<object?>) backStack.getValue ()!;
		HashSet<object?> Transitions => (HashSet<object?>) transitionsInProgress.getValue ()!;

		/// <summary>Abstract in Java: a state that does not override it cannot make entries.</summary>
		public NavBackStackEntry createBackStackEntry (NavDestination destination, Bundle? arguments) =>
			throw new NotSupportedException ($"{GetType ().Name} does not create back stack entries.");

		public StateFlow getBackStack () => backStack;

		public StateFlow getTransitionsInProgress () => transitionsInProgress;

		public bool isNavigating () => navigating;

		public void setNavigating (bool navigating) => this.navigating = navigating;

		public void push (NavBackStackEntry backStackEntry) => backStack.setValue (new List<object?> (Entries) { backStackEntry });

		public void pushWithTransition (NavBackStackEntry backStackEntry)
		{
			transitionsInProgress.setValue (new HashSet<object?> (Transitions) { backStackEntry });
			Jvm.Invoke (this, "push", Entry, backStackEntry);
		}

		/// <summary>Removes the entry and every entry above it.</summary>
		public void pop (NavBackStackEntry popUpTo, bool saveState) =>
			backStack.setValue (Entries.TakeWhile (entry => entry != popUpTo).ToList ());

		public void popWithTransition (NavBackStackEntry popUpTo, bool saveState)
		{
			transitionsInProgress.setValue (new HashSet<object?> (Transitions) { popUpTo });
			Jvm.Invoke (this, "pop", "(Landroidx/navigation/NavBackStackEntry;Z)V", popUpTo, saveState);
		}

		public void prepareForTransition (NavBackStackEntry entry) =>
			transitionsInProgress.setValue (new HashSet<object?> (Transitions) { entry });

		public void markTransitionComplete (NavBackStackEntry entry) =>
			transitionsInProgress.setValue (new HashSet<object?> (Transitions.Where (e => e != entry)));

		/// <summary>Puts the entry in place of the topmost entry for the same destination.</summary>
		public void onLaunchSingleTop (NavBackStackEntry backStackEntry)
		{
			var entries = new List<object?> (Entries);
			var top = entries.FindLastIndex (e => ((NavBackStackEntry) e!).destination == backStackEntry.destination);
			if (top >= 0)
				entries [top] = backStackEntry;
			backStack.setValue (entries);
		}

		public void onLaunchSingleTopWithTransition (NavBackStackEntry backStackEntry)
		{
			transitionsInProgress.setValue (new HashSet<object?> (Transitions) { backStackEntry });
			Jvm.Invoke (this, "onLaunchSingleTop", Entry, backStackEntry);
		}
	}
}
