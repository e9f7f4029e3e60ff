// Stand-in for the SDK's Java class com.ralbedor.android.module.AppAd (the jar is not to be had):
// Java code written in C# for the in-process Java VM, from its callers in src/AppAd.cs. A bean.
using System.Text.Json.Nodes;

namespace com.ralbedor.android.module {

	public class AppAd : global::java.lang.Object {
		long cacheExpiry;
		global::java.util.HashMap clickTrackUrls = new global::java.util.HashMap ();
		string closeTrackingUrl;
		bool fullScreen;
		int height;
		string html;
		float maskAlpha;
		int positionX;
		int positionY;
		bool realTimeClickTracking;
		bool realTimeCloseTracking;
		bool shouldClickTrack;
		long timeStamp;
		int width;

		public AppAd ()
		{
		}

		public long getCacheExpiry () => cacheExpiry;
		public void setCacheExpirye (long value) => cacheExpiry = value;
		public global::java.util.HashMap getClickTrackUrls () => clickTrackUrls;
		public void setClickTrackUrls (global::java.util.HashMap value) => clickTrackUrls = value;
		public string getCloseTrackingUrl () => closeTrackingUrl;
		public void setCloseTrackingUrl (string value) => closeTrackingUrl = value;
		public bool isFullScreen () => fullScreen;
		public void setFullScreen (bool value) => fullScreen = value;
		public int getHeight () => height;
		public void setHeight (int value) => height = value;
		public string getHtml () => html;
		public void setHtml (string value) => html = value;
		public float getMaskAlpha () => maskAlpha;
		public void setMaskAlpha (float value) => maskAlpha = value;
		public int getPositionX () => positionX;
		public void setPositionX (int value) => positionX = value;
		public int getPositionY () => positionY;
		public void setPositionY (int value) => positionY = value;
		public bool isRealTimeClickTracking () => realTimeClickTracking;
		public void setRealTimeClickTracking (bool value) => realTimeClickTracking = value;
		public bool isRealTimeCloseTracking () => realTimeCloseTracking;
		public void setRealTimeCloseTracking (bool value) => realTimeCloseTracking = value;
		public bool isShouldClickTrack () => shouldClickTrack;
		public void setShouldClickTrack (bool value) => shouldClickTrack = value;
		public long getTimeStamp () => timeStamp;
		public void setTimeStamp (long value) => timeStamp = value;
		public int getWidth () => width;
		public void setWidth (int value) => width = value;

		/// <summary>
		/// A new ad filled from the keys of the JSON object that are named like its properties.
		/// </summary>
		public static AppAd createWithJsonData (global::org.json.JSONObject data)
		{
			JsonObject json = data.json;
			var ad = new AppAd {
				cacheExpiry = Get (json, "cacheExpiry", 0L),
				closeTrackingUrl = Get<string> (json, "closeTrackingUrl", null),
				fullScreen = Get (json, "fullScreen", false),
				height = Get (json, "height", 0),
				html = Get<string> (json, "html", null),
				maskAlpha = Get (json, "maskAlpha", 0f),
				positionX = Get (json, "positionX", 0),
				positionY = Get (json, "positionY", 0),
				realTimeClickTracking = Get (json, "realTimeClickTracking", false),
				realTimeCloseTracking = Get (json, "realTimeCloseTracking", false),
				shouldClickTrack = Get (json, "shouldClickTrack", false),
				timeStamp = Get (json, "timeStamp", 0L),
				width = Get (json, "width", 0),
			};
			if (json ["clickTrackUrls"] is JsonObject urls)
				foreach (var url in urls)
					ad.clickTrackUrls.map [url.Key] = url.Value?.GetValue<string> ();
			return ad;
		}

		static T Get<T> (JsonObject json, string key, T fallback)
		{
			JsonNode node = json [key];
			return node == null ? fallback : node.GetValue<T> ();
		}
	}
}
