/*
 * Checks that Java objects created through NavHost come back as the same C# wrapper on every
 * lookup. It also checks that provider calls made with a Java-side argument still run the C#
 * overrides of a NavigatorProvider subclass.
 */
using System.Collections.Generic;
using Android.Runtime;
using Host;
using Xunit;

namespace AndroidX.Navigation.Tests;

public class CallMechanismTests {
	/// <summary>
	/// Takes ownership of the JNI local reference through TransferLocalRef, so callers must not
	/// release it. The null-forgiving operator assumes the handle is never null.
	/// </summary>
	internal static T Get<T> (System.IntPtr handle) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef)!;

	[Fact]
	public void GraphFromJavaSideHandsBackTheSameWrapper ()
	{
		var graph = Get<NavGraph> (NavHost.Graph (1));
		var home = Get<NavDestination> (NavHost.Destination (2, "home"));

		graph.AddDestination (home);

		// Assert.Same, not Equal: lookup by id 2 and by route "home" must both return the wrapper
		// created above.
		Assert.Same (home, graph.FindNode (2));
		Assert.Same (home, graph.FindNode ("home"));
	}

	class RecordingProvider : NavigatorProvider {
		public readonly List<string> Calls = new ();

		public override Navigator? AddNavigator (string name, Navigator? navigator)
		{
			Calls.Add ("add " + name);
			return base.AddNavigator (name, navigator);
		}

		public override Java.Lang.Object? GetNavigator (string name)
		{
			Calls.Add ("get " + name);
			return base.GetNavigator (name);
		}
	}

	[Fact]
	public void ProviderCallsOnJavaSideReachCSharpOverrides ()
	{
		var provider = new RecordingProvider ();
		var navigator = Get<Navigator> (NavHost.GraphNavigator ());

		provider.AddNavigator (navigator);
		var found = provider.GetNavigator (navigator.Class);

		// The single-argument AddNavigator and the lookup by class both pass through the
		// string-keyed overrides, with the name "navigation".
		Assert.Equal (["add navigation", "get navigation"], provider.Calls);
		Assert.Same (navigator, found);
	}
}
