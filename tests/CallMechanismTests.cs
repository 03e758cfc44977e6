using System.Collections.Generic;
using Android.Runtime;
using Host;
using Xunit;

namespace AndroidX.Navigation.Tests;

public class CallMechanismTests {
	internal static T Get<T> (System.IntPtr handle) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef)!;

	[Fact]
	public void GraphFromJavaSideHandsBackTheSameWrapper ()
	{
		var graph = Get<NavGraph> (NavHost.Graph (1));
		var home = Get<NavDestination> (NavHost.Destination (2, "home"));

		graph.AddDestination (home);

		Assert.Same (home, graph.FindNode (2));
		Assert.Same (home, graph.FindNode ("home"));
	}

	class RecordingProvider : NavigatorProvider {
		public readonly List<string> Names = new ();

		public override Navigator? AddNavigator (string name, Navigator? navigator)
		{
			Names.Add (name);
			return base.AddNavigator (name, navigator);
		}
	}

	[Fact]
	public void AddNavigatorOnJavaSideReachesCSharpOverride ()
	{
		var provider = new RecordingProvider ();
		var navigator = Get<Navigator> (NavHost.GraphNavigator ());

		provider.AddNavigator (navigator);

		Assert.Equal (["navigation"], provider.Names);
		Assert.Same (navigator, provider.GetNavigator ("navigation"));
	}
}
