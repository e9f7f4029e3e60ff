/*
 * Exercises the static AppTracker record store through an Activity. Each tracking call appends a
 * JSON record with a generated "id". ReadData returns all pending records as a JSON array.
 * RemoveData and Sync take records out of the store. Because the store is static, every test first
 * clears it and then compares records through Records and Text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Xunit;

namespace ZenneTec.Tests {

	public class AppTrackerTests {
		/// <summary>
		/// Passed to Sync at the end of the removal test; Synced then holds the ids that were still
		/// pending, in the order Sync reported them.
		/// </summary>
		class SyncActivity : Activity, IAppListener {
			public List<string> Synced;

			public void OnServerSync (IList<string> ids)
			{
				// ToList copies the ids, so the assertion compares the values as they were
				// delivered.
				Synced = ids.ToList ();
			}
		}

		readonly Activity activity = new Activity ();

		/// <summary>
		/// xUnit builds a new instance for every Fact, so this Sync runs before each test.
		/// </summary>
		public AppTrackerTests ()
		{
			// Each test starts with no pending records.
			AppTracker.Sync (activity);
		}

		/// <summary>
		/// Parses ReadData's text as a JSON array of objects; assertions depend on it keeping the
		/// order the records were added in.
		/// </summary>
		static List<JsonObject> Records ()
		{
			return JsonNode.Parse (AppTracker.ReadData ().ToString ()).AsArray ().Select (r => r.AsObject ()).ToList ();
		}

		static string Text (JsonObject record)
		{
			// Drops "id" because its value differs on each run, then joins the other keys in
			// stored order as key=JSON text; e.g. {"type":"event","name":"e","value":3} gives
			// type="event",name="e",value=3, with strings quoted and numbers and booleans bare.
			return string.Join (",", record.Where (p => p.Key != "id").Select (p => p.Key + "=" + p.Value?.ToJsonString ()));
		}

		[Fact]
		public void ApiKeySetAndReadAndSetByStartSession ()
		{
			AppTracker.ApiKey = "key-1";
			Assert.Equal ("key-1", AppTracker.ApiKey);

			// StartSession with a key overwrites the key set through the property.
			AppTracker.StartSession (activity, "key-2");
			Assert.Equal ("key-2", AppTracker.ApiKey);
		}

		[Fact]
		public void SessionLifecycleLeavesRecordsWithTheirArguments ()
		{
			// Typing the variable as Context makes the next three calls bind to the Context
			// overloads and the last two to the Activity overloads; both kinds must give the same
			// record shape.
			Android.Content.Context context = activity;
			AppTracker.StartSession (context);
			AppTracker.StartSession (context, "c");
			AppTracker.StartSession (context, "ci", 5);
			AppTracker.StartSession (activity, "a");
			AppTracker.StartSession (activity, "ai", 6);
			AppTracker.Pause (activity);
			AppTracker.Resume (activity);
			AppTracker.CloseSession (activity, true);
			AppTracker.CloseSession (activity, false, true);

			// A record holds only the arguments that were passed: an omitted key leaves no apiKey,
			// the int goes under "value", and the booleans go under flag and flag2.
			Assert.Equal (new [] {
				"type=\"startSession\"",
				"type=\"startSession\",apiKey=\"c\"",
				"type=\"startSession\",apiKey=\"ci\",value=5",
				"type=\"startSession\",apiKey=\"a\"",
				"type=\"startSession\",apiKey=\"ai\",value=6",
				"type=\"pause\"",
				"type=\"resume\"",
				"type=\"closeSession\",flag=true",
				"type=\"closeSession\",flag=false,flag2=true",
			}, Records ().Select (Text));
		}

		[Fact]
		public void TrackingRecordsHoldTheValuesGiven ()
		{
			AppTracker.Event (activity, "e");
			AppTracker.Event (activity, "e", true);
			AppTracker.Event (activity, "e", 3);
			AppTracker.Event (activity, "e", 3, true);
			AppTracker.Event (activity, "e", 3, "x");
			AppTracker.Event (activity, "e", 3, "x", true);
			AppTracker.Event (activity, "e", 2.5f);
			AppTracker.Event (activity, "e", 2.5f, true);
			AppTracker.Event (activity, "e", 2.5f, "x");
			AppTracker.Event (activity, "e", 2.5f, "x", true);
			AppTracker.Event (activity, "e", "s");
			AppTracker.Event (activity, "e", "s", true);
			AppTracker.Event (activity, "e", "s", "x");
			AppTracker.Event (activity, "e", "s", "x", true);
			AppTracker.Transaction (activity, "t", 9.5f, "EUR");
			AppTracker.Transaction (activity, "t", 9.5f, "EUR", true);
			AppTracker.Transaction (activity, "t", 9.5f, "EUR", "y");
			AppTracker.Transaction (activity, "t", 9.5f, "EUR", "y", true);
			AppTracker.CrashReport (activity, "crash", "trace");
			AppTracker.SyncModuleAction (activity, "action", true);

			// The float 2.5 is stored as 2.5; a transaction keeps its currency under "extra" and
			// the optional string under "extra2".
			Assert.Equal (new [] {
				"type=\"event\",name=\"e\"",
				"type=\"event\",name=\"e\",flag=true",
				"type=\"event\",name=\"e\",value=3",
				"type=\"event\",name=\"e\",value=3,flag=true",
				"type=\"event\",name=\"e\",value=3,extra=\"x\"",
				"type=\"event\",name=\"e\",value=3,extra=\"x\",flag=true",
				"type=\"event\",name=\"e\",value=2.5",
				"type=\"event\",name=\"e\",value=2.5,flag=true",
				"type=\"event\",name=\"e\",value=2.5,extra=\"x\"",
				"type=\"event\",name=\"e\",value=2.5,extra=\"x\",flag=true",
				"type=\"event\",name=\"e\",value=\"s\"",
				"type=\"event\",name=\"e\",value=\"s\",flag=true",
				"type=\"event\",name=\"e\",value=\"s\",extra=\"x\"",
				"type=\"event\",name=\"e\",value=\"s\",extra=\"x\",flag=true",
				"type=\"transaction\",name=\"t\",value=9.5,extra=\"EUR\"",
				"type=\"transaction\",name=\"t\",value=9.5,extra=\"EUR\",flag=true",
				"type=\"transaction\",name=\"t\",value=9.5,extra=\"EUR\",extra2=\"y\"",
				"type=\"transaction\",name=\"t\",value=9.5,extra=\"EUR\",extra2=\"y\",flag=true",
				"type=\"crashReport\",name=\"crash\",value=\"trace\"",
				"type=\"syncModuleAction\",name=\"action\",flag=true",
			}, Records ().Select (Text));
			// Length counts records, and the 20 calls above leave 20.
			Assert.Equal (20, AppTracker.ReadData ().Length ());
		}

		[Fact]
		public void RemoveDataAndSyncToAListeningActivity ()
		{
			AppTracker.Event (activity, "a");
			AppTracker.Event (activity, "b");
			AppTracker.Event (activity, "c");
			// Ids come back in call order, so ids[1] belongs to "b".
			List<string> ids = Records ().Select (r => (string) r ["id"]).ToList ();

			// The first removal of an id answers true, and a second removal of the same id answers
			// false.
			Assert.True (AppTracker.RemoveData (ids [1]));
			Assert.False (AppTracker.RemoveData (ids [1]));
			Assert.Equal (new [] { "a", "c" }, Records ().Select (r => (string) r ["name"]));

			var listener = new SyncActivity ();
			// Sync empties the store and hands the listening Activity the ids of the records it
			// cleared.
			AppTracker.Sync (listener);

			Assert.Equal (0, AppTracker.ReadData ().Length ());
			Assert.Equal (new [] { ids [0], ids [2] }, listener.Synced);
		}

		[Fact]
		public void SaveFileWithContentWritesTheFileOrAnswersFalse ()
		{
			// A unique folder that does not exist yet, so the first save must create it.
			string folder = Path.Combine (Path.GetTempPath (), "zennetec-" + Guid.NewGuid ());
			try {
				Assert.True (AppTracker.SaveFileWithContent (folder, "data.txt", "content"));
				Assert.Equal ("content", File.ReadAllText (Path.Combine (folder, "data.txt")));
				// A folder that is a file cannot hold one.
				Assert.False (AppTracker.SaveFileWithContent (Path.Combine (folder, "data.txt"), "other.txt", "content"));
			} finally {
				// Recursive delete so the folder goes even when its file remains.
				Directory.Delete (folder, true);
			}
		}

		[Fact]
		public void StoreActionsCountsAllStoredAndReadActionDataKeepsTheirOrder ()
		{
			// Counts are taken relative to what is already stored, so the test holds whatever
			// earlier tests left behind.
			int before = AppTracker.ReadActionData ().Count;

			// StoreActions answers the total stored after appending: before+2 here, then before+3.
			Assert.Equal (before + 2, AppTracker.StoreActions (new List<string> { "open", "view" }, 2));
			Assert.Equal (before + 3, AppTracker.StoreActions (new List<string> { "close" }, 1));
			Assert.Equal (new [] { "open", "view", "close" }, AppTracker.ReadActionData ().Skip (before));
		}

		[Fact]
		public void IsInternetAvailableFollowsTheDevice ()
		{
			try {
				// A static switch stands for the device's connectivity; the finally block sets it
				// back to connected for later tests.
				android.content.Context.NetworkConnected = false;
				Assert.False (AppTracker.IsInternetAvailable (activity));
				android.content.Context.NetworkConnected = true;
				Assert.True (AppTracker.IsInternetAvailable (activity));
			} finally {
				android.content.Context.NetworkConnected = true;
			}
		}
	}
}
