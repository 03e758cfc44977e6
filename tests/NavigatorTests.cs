/*
 * Tests Navigator, NavigatorState and NavigatorProvider in both directions. C# subclasses record,
 * in Calls, every override that a Java-side call reaches. Java-only objects come back wrapped as
 * generated invoker types. BackStack and Transitions snapshot a state's current flow values into
 * lists. FromJava calls methods by JNI name and signature on the unwrapped objects, so dispatch
 * starts in Java.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Host;
using Xunit;
using static AndroidX.Navigation.Tests.CallMechanismTests;
using static AndroidX.Navigation.Tests.GraphTests;

namespace AndroidX.Navigation.Tests;

public class NavigatorTests {
	/// <summary>
	/// Builds a back stack entry through the host for this destination and state.
	/// </summary>
	static NavBackStackEntry Entry (NavDestination destination, NavigatorState state) => Get<NavBackStackEntry> (NavHost.Entry (destination, state));

	static List<NavBackStackEntry> BackStack (NavigatorState state) =>
		JavaList<NavBackStackEntry>.FromJniHandle (state.BackStack!.Value!.Handle, JniHandleOwnership.DoNotTransfer)!.ToList ();

	static List<NavBackStackEntry> Transitions (NavigatorState state) =>
		JavaCollection<NavBackStackEntry>.FromJniHandle (state.TransitionsInProgress!.Value!.Handle, JniHandleOwnership.DoNotTransfer)!.ToList ();

	/// <summary>Calls a method of the object's Java side, as the navigation library does.</summary>
	static object? FromJava (IJavaObject self, string name, string signature, params IJavaObject? [] args) =>
		Jvm.Invoke (Jvm.Unwrap (self)!, name, signature, args.Select (Jvm.Unwrap).ToArray ());

	class RecordingNavigator : Navigator {
		public readonly List<string> Calls = new ();
		public readonly List<IExtras?> Extras = new ();
		/// <summary>
		/// Filled only by OnRestoreState, from the "page" key.
		/// </summary>
		public string? Restored;

		public NavigatorState? AttachedState => State;

		public override Java.Lang.Object? CreateDestination ()
		{
			Calls.Add ("create");
			return Destination (9);
		}

		public override NavDestination? Navigate (Java.Lang.Object? destination, Bundle? args, NavOptions? navOptions, IExtras? navigatorExtras)
		{
			Calls.Add ("navigate");
			Extras.Add (navigatorExtras);
			// Extras is logged before base runs, so each navigated entry adds one item to both
			// lists.
			return base.Navigate (destination, args, navOptions, navigatorExtras);
		}

		public override bool PopBackStack ()
		{
			Calls.Add ("pop");
			// Returns true without calling base; the test still expects the popped entry to leave
			// the state's back stack.
			return true;
		}

		public override void OnLaunchSingleTop (NavBackStackEntry? backStackEntry)
		{
			Calls.Add ("singleTop");
			base.OnLaunchSingleTop (backStackEntry);
		}

		public override Bundle? OnSaveState ()
		{
			var saved = new Bundle ();
			saved.PutString ("page", "cart");
			return saved;
		}

		public override void OnRestoreState (Bundle? savedState) => Restored = savedState?.GetString ("page");
	}

	class RecordingState : NavigatorState {
		public readonly List<string> Calls = new ();
		/// <summary>
		/// Created when RecordingState is constructed. CreateBackStackEntry is forwarded to this
		/// separate host state, while Push still runs this object's base.
		/// </summary>
		readonly NavigatorState host = Get<NavigatorState> (NavHost.State ());

		public override NavBackStackEntry? CreateBackStackEntry (NavDestination? destination, Bundle? arguments)
		{
			Calls.Add ("create");
			return host.CreateBackStackEntry (destination, arguments);
		}

		public override void Push (NavBackStackEntry? backStackEntry)
		{
			Calls.Add ("push");
			base.Push (backStackEntry);
		}
	}

	[Fact]
	public void JavaOnlyNavigatorWrapsAsInvokerAndCreatesGraph ()
	{
		var navigator = Get<Navigator> (NavHost.GraphNavigator ());

		// A Java navigator with no C# subclass is wrapped in the generated invoker type.
		Assert.Equal ("NavigatorInvoker", navigator.GetType ().Name);
		Assert.IsType<NavGraph> (navigator.CreateDestination ());
	}

	[Fact]
	public void CSharpNavigatorAttachesNavigatesAndPops ()
	{
		var navigator = new RecordingNavigator ();
		var state = Get<NavigatorState> (NavHost.State ());
		var extras = Get<Navigator.IExtras> (NavHost.Extras ());
		navigator.OnAttach (state);
		var first = Entry (Destination (1), state);
		var second = Entry (Destination (2), state);

		navigator.Navigate ([first, second], null, extras);
		Assert.Equal ([first, second], BackStack (state));
		navigator.PopBackStack (second, false);

		Assert.True (navigator.IsAttached);
		Assert.Same (state, navigator.AttachedState);
		Assert.Equal (["navigate", "navigate", "pop"], navigator.Calls);
		// Extras created in Java reach the override wrapped as IExtrasInvoker.
		Assert.All (navigator.Extras, e => Assert.Equal ("IExtrasInvoker", e!.GetType ().Name));
		Assert.Equal ([first], BackStack (state));
	}

	[Fact]
	public void JavaSideReachesCSharpNavigatorOverrides ()
	{
		var navigator = new RecordingNavigator ();
		var state = Get<NavigatorState> (NavHost.State ());
		navigator.OnAttach (state);
		var home = Destination (1);
		state.Push (Entry (home, state));
		var again = Entry (home, state);

		// Base OnLaunchSingleTop replaces the top entry for the same destination, leaving only
		// again on the back stack.
		FromJava (navigator, "onLaunchSingleTop", "(Landroidx/navigation/NavBackStackEntry;)V", again);
		// Invoked directly because the saved Bundle is passed straight back to onRestoreState.
		var saved = Jvm.Invoke (Jvm.Unwrap (navigator)!, "onSaveState", "()Landroid/os/Bundle;");
		Jvm.Invoke (Jvm.Unwrap (navigator)!, "onRestoreState", "(Landroid/os/Bundle;)V", saved);
		var created = FromJava (navigator, "createDestination", "()Landroidx/navigation/NavDestination;");

		Assert.Equal (["singleTop", "create"], navigator.Calls);
		Assert.Equal ([again], BackStack (state));
		Assert.Equal ("cart", navigator.Restored);
		Assert.IsType<androidx.navigation.NavDestination> (created);
	}

	[Fact]
	public void ProviderAddsAndFindsNavigatorsByNameAndClass ()
	{
		var provider = new NavigatorProvider ();
		var graphs = Get<Navigator> (NavHost.GraphNavigator ());
		var mine = new RecordingNavigator ();

		provider.AddNavigator (graphs);
		provider.AddNavigator ("mine", mine);

		Assert.Same (graphs, provider.GetNavigator ("navigation"));
		Assert.Same (mine, provider.GetNavigator ("mine"));
		Assert.Same (graphs, provider.GetNavigator (graphs.Class));
		Assert.Equal (["navigation", "mine"], provider.Navigators!.Keys);
		Assert.Same (mine, provider.Navigators ["mine"]);
	}

	[Fact]
	public void StateKeepsBackStackTransitionsAndNavigatingFlag ()
	{
		var state = Get<NavigatorState> (NavHost.State ());
		var first = Entry (Destination (1), state);
		var cart = Destination (2);
		var second = Entry (cart, state);

		state.Push (first);
		state.PushWithTransition (second);
		// PushWithTransition and PrepareForTransition each add an entry to transitions, and
		// MarkTransitionComplete removes second, leaving [first].
		state.PrepareForTransition (first);
		state.MarkTransitionComplete (second);
		Assert.Equal ([first, second], BackStack (state));
		Assert.Equal ([first], Transitions (state));

		var single = Entry (cart, state);
		// Single-top launch swaps the top entry for the new one with the same destination, keeping
		// the back stack at two.
		state.OnLaunchSingleTop (single);
		Assert.Equal ([first, single], BackStack (state));
		var transitioned = Entry (cart, state);
		state.OnLaunchSingleTopWithTransition (transitioned);
		Assert.Equal ([first, transitioned], BackStack (state));

		// Popping with a transition removes the entry from the back stack but keeps it in
		// transitions, giving [first, transitioned].
		state.PopWithTransition (transitioned, false);
		Assert.Equal ([first], BackStack (state));
		Assert.Equal ([first, transitioned], Transitions (state));
		state.Pop (first, false);
		Assert.Empty (BackStack (state));

		state.Navigating = true;
		Assert.True (state.Navigating);
	}

	[Fact]
	public void CSharpStateIsCalledBackFromJavaSide ()
	{
		var state = new RecordingState ();
		var entry = Entry (Destination (1), state);

		state.PushWithTransition (entry);

		// Exactly one create and then one push must reach the overrides.
		Assert.Equal (["create", "push"], state.Calls);
		Assert.Equal ([entry], BackStack (state));
		Assert.Equal ([entry], Transitions (state));
	}

	[Fact]
	public void RefusesUnknownNamesUnnamedNavigatorsAndNonExtras ()
	{
		var provider = new NavigatorProvider ();
		var detached = new RecordingNavigator ();

		// Lookup of an unregistered name throws IllegalStateException rather than returning null.
		Assert.Throws<Java.Lang.IllegalStateException> (() => provider.GetNavigator ("missing"));
		// A navigator without a name cannot be added by the single-argument overload.
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => provider.AddNavigator (detached));
		Assert.Throws<Java.Lang.IllegalStateException> (() => detached.AttachedState);
		// A state object does not implement the Java extras interface, so the cast fails.
		Assert.Throws<InvalidCastException> (() => Get<Navigator.IExtras> (NavHost.State ()));
	}
}
