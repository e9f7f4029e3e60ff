// The library's one short example. It plays the host's part, as an Android app's activity would
// (it creates the Activity), then uses the library the way its users do.
// Usage: dotnet run --project example/ZenneTec.Example.csproj [api-key] [placement]
using System;

namespace ZenneTec.Example {

	static class Program {
		static void Main (string [] args)
		{
			string key = args.Length > 0 ? args [0] : "example-key";
			string placement = args.Length > 1 ? args [1] : "main-menu";
			var activity = new global::Android.App.Activity ();

			var tracker = new global::ZenneTec.AppTracker ();
			tracker.ModuleLoaded += (sender, e) => Console.WriteLine ($"event: module '{placement}' loaded");
			tracker.ModuleCached += (sender, e) => Console.WriteLine ($"event: module '{placement}' cached");
			tracker.ModuleFailed += (sender, e) => Console.WriteLine ($"event: module '{placement}' failed");
			tracker.ModuleClosed += (sender, e) => Console.WriteLine ($"event: module '{placement}' closed");

			global::ZenneTec.AppTracker.StartSession (activity, key);
			global::ZenneTec.AppTracker.Event (activity, "level_start");
			global::ZenneTec.AppTracker.Event (activity, "score", 120);
			global::ZenneTec.AppTracker.Transaction (activity, "coins", 4.99f, "EUR");

			global::ZenneTec.AppTracker.LoadModule (activity, placement);
			global::ZenneTec.AppTracker.DestroyModule ();

			Console.WriteLine ("records: " + global::ZenneTec.AppTracker.ReadData ());
			global::ZenneTec.AppTracker.Sync (activity);
			Console.WriteLine ("records after sync: " + global::ZenneTec.AppTracker.ReadData ().Length ());
		}
	}
}
