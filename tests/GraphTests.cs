/*
 * Drives NavGraph through wrappers of Java objects built by NavHost, using Get from
 * CallMechanismTests. Each test builds small graphs with the Graph and Destination helpers. It
 * then checks membership, lookup, start destinations, deep links and options by what the Java side
 * reports. Destination is internal so NavigatorTests can reuse it.
 */
using System.Collections.Generic;
using Host;
using Xunit;
using static AndroidX.Navigation.Tests.CallMechanismTests;

namespace AndroidX.Navigation.Tests;

public class GraphTests {
	/// <summary>
	/// A call with no deep links passes an empty array through params.
	/// </summary>
	static NavGraph Graph (int id, string? route = null, params string [] deepLinks) => Get<NavGraph> (NavHost.Graph (id, route, deepLinks));

	internal static NavDestination Destination (int id, string? route = null, params string [] deepLinks) =>
		Get<NavDestination> (NavHost.Destination (id, route, null, deepLinks));

	[Fact]
	public void BuildsGraphFromSingleArrayCollectionAndOtherGraph ()
	{
		var graph = Graph (1);
		var other = Graph (10);
		var moved = Destination (11);
		other.AddDestination (moved);

		graph.AddDestination (Destination (2));
		graph.AddDestinations (Destination (3), Destination (4));
		// Id 0 is accepted here only because a route is given; Destination (0) with no route is
		// refused in the last test.
		graph.AddDestinations (new List<NavDestination> { Destination (0, "five") });
		graph.AddAll (other);

		// Five nodes: ids 2, 3, 4, 0 ("five") and 11.
		Assert.Equal (5, graph.Nodes.Size ());
		Assert.Same (moved, graph.FindNode (11));
		Assert.NotNull (graph.FindNode ("five"));
		Assert.Equal (0, other.Nodes.Size ());
	}

	[Fact]
	public void FindNodeSearchesParentsOnlyWhenAsked ()
	{
		var root = Graph (1);
		var home = Destination (2, "home");
		var nested = Graph (3);
		var inner = Destination (4, "inner");
		root.AddDestinations (home, nested);
		nested.AddDestination (inner);

		// By default FindNode falls back to the parent graph, so nested finds home in root;
		// passing false restricts the search to nested's own nodes.
		Assert.Same (home, nested.FindNode (2));
		Assert.Same (home, nested.FindNode ("home"));
		Assert.Null (nested.FindNode (2, false));
		Assert.Null (nested.FindNode ("home", false));
		Assert.Same (inner, nested.FindNode (4, false));
	}

	[Fact]
	public void StartDestinationByIdAndRouteAndThroughNestedGraphs ()
	{
		var root = Graph (1);
		var nested = Graph (2, "nested");
		var inner = Destination (3, "inner");
		nested.AddDestination (inner);
		root.AddDestination (nested);

		// Setting the start by id updates both StartDestination and StartDestinationId to 3.
		nested.StartDestination = 3;
		Assert.Equal (3, nested.StartDestination);
		Assert.Equal (3, nested.StartDestinationId);
		root.SetStartDestination ("nested");

		Assert.Equal ("nested", root.StartDestinationRoute);
		Assert.Equal (2, root.StartDestinationId);
		Assert.Equal ("nested", root.StartDestDisplayName);
		// FindStartDestination descends through nested's own start (3) to reach inner, not the
		// nested graph itself.
		Assert.Same (inner, NavGraph.FindStartDestination (root));
	}

	[Fact]
	public void IteratorVisitsEveryNodeAndNodesHoldThemById ()
	{
		var graph = Graph (1);
		var a = Destination (2);
		var b = Destination (3);
		graph.AddDestinations (a, b);

		var visited = new List<Java.Lang.Object?> ();
		for (var nodes = graph.Iterator (); nodes.HasNext ();)
			visited.Add (nodes.Next ());

		// Iteration yields the nodes in the order they were added; Nodes is keyed by id, so Get
		// (3) returns b.
		Assert.Equal (new Java.Lang.Object [] { a, b }, visited);
		Assert.Same (b, graph.Nodes.Get (3));
	}

	[Fact]
	public void RemovedAndClearedNodesCanJoinAnotherGraph ()
	{
		var graph = Graph (1);
		var other = Graph (10);
		var a = Destination (2);
		var b = Destination (3);
		graph.AddDestinations (a, b);

		graph.Remove (a);
		Assert.Null (graph.FindNode (2));
		graph.Clear ();
		Assert.Equal (0, graph.Nodes.Size ());
		other.AddDestinations (a, b);

		Assert.Equal (2, other.Nodes.Size ());
	}

	[Fact]
	public void DeepLinkMatchesOnlyTheGraphsOwnLinks ()
	{
		var graph = Graph (1, null, "app://shop/item/{id}");
		graph.AddDestination (Destination (2, null, "app://shop/cart"));

		Assert.NotNull (graph.MatchDeepLinkExcludingChildren (Get<NavDeepLinkRequest> (NavHost.DeepLinkRequest ("app://shop/item/7"))));
		// The child's cart link is not considered, because matching excludes children.
		Assert.Null (graph.MatchDeepLinkExcludingChildren (Get<NavDeepLinkRequest> (NavHost.DeepLinkRequest ("app://shop/cart"))));
		Assert.Null (graph.MatchDeepLinkExcludingChildren (Get<NavDeepLinkRequest> (NavHost.DeepLinkRequest ("app://other"))));
	}

	[Fact]
	public void NavOptionsReturnWhatTheHostSet ()
	{
		// Each option is set on the Java-side object; every assertion below expects the binding's
		// getter to return exactly that value.
		var options = Get<NavOptions> (NavHost.Options (new androidx.navigation.NavOptions {
			singleTop = true, restoreState = true, popUpToInclusive = true, popUpToSaveState = true,
			popUpToId = 5, popUpToRoute = "home", enterAnim = 1, exitAnim = 2, popEnterAnim = 3, popExitAnim = 4,
		}));

		Assert.Equal ((1, 2, 3, 4), (options.EnterAnim, options.ExitAnim, options.PopEnterAnim, options.PopExitAnim));
		// PopUpTo and PopUpToId both report 5.
		Assert.Equal ((5, 5, "home"), (options.PopUpTo, options.PopUpToId, options.PopUpToRoute));
		Assert.True (options.IsPopUpToInclusive);
		Assert.True (options.ShouldLaunchSingleTop ());
		Assert.True (options.ShouldPopUpToSaveState ());
		Assert.True (options.ShouldRestoreState ());
	}

	[Fact]
	public void SameIdReplacesTheOldNodeAndAddingTwiceKeepsOne ()
	{
		var graph = Graph (1);
		var old = Destination (2);
		var replacement = Destination (2);
		graph.AddDestination (old);

		// A second node with id 2 replaces old, and adding the same node twice leaves a single
		// entry.
		graph.AddDestinations (replacement, replacement);
		// This add succeeds only because the replacement released old from graph.
		Graph (10).AddDestination (old);

		Assert.Same (replacement, graph.FindNode (2));
		Assert.Equal (1, graph.Nodes.Size ());
	}

	[Fact]
	public void RefusesBadDestinationsAndStartDestinations ()
	{
		var graph = Graph (1, "main");
		var owned = Destination (2);
		Graph (10).AddDestination (owned);

		// Cases: id 0 with no route; the graph's own id 1; the graph's own route "main"; a node
		// already in another graph (IllegalStateException); an empty start route; a start id equal
		// to the graph's id.
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => graph.AddDestination (Destination (0)));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => graph.AddDestination (Destination (1)));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => graph.AddDestination (Destination (3, "main")));
		Assert.Throws<Java.Lang.IllegalStateException> (() => graph.AddDestination (owned));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => graph.SetStartDestination (""));
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => graph.StartDestination = 1);
	}
}
