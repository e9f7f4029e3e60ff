/*
 * Checks the AppAd binding against the Java ad class that runs in the in-process VM. Values
 * written through its C# properties are read back through the Java getters. CreateWithJsonData
 * fills an ad from a JSON object and gives missing keys their defaults. A managed subclass gets a
 * Java peer class of its own, and Java's virtual calls reach its overrides. Null strings come back
 * as null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Xunit;

namespace ZenneTec.Tests {

	public class AppAdTests {
		/// <summary>
		/// The getter wraps the Java value in brackets, while the setter stores the value unchanged
		/// through the base property; with Html set to "x", reading it gives "[x]".
		/// </summary>
		class BracketAd : AppAd {
			public override string Html {
				get { return "[" + base.Html + "]"; }
				set { base.Html = value; }
			}
		}

		[Fact]
		public void PropertiesSetFromCSharpReadBackFromJava ()
		{
			// The numbers differ from one another and the booleans are all true, unlike their
			// defaults, so a getter bound to the wrong Java field or a setter that drops its value
			// fails an assert below.
			var ad = new AppAd {
				Html = "<b>ad</b>",
				Width = 320,
				Height = 50,
				PositionX = 4,
				PositionY = 8,
				FullScreen = true,
				MaskAlpha = 0.75f,
				CloseTrackingUrl = "http://close",
				ClickTrackUrls = new Dictionary<string, string> { ["a"] = "http://a", ["b"] = "http://b" },
				TimeStamp = 1234567890123L,
				RealTimeClickTracking = true,
				RealTimeCloseTracking = true,
				ShouldClickTrack = true,
			};
			// The cache expiry is set through the method SetCacheExpirye and read back below
			// through the property CacheExpiry.
			ad.SetCacheExpirye (86400000L);

			Assert.Equal ("<b>ad</b>", ad.Html);
			Assert.Equal (320, ad.Width);
			Assert.Equal (50, ad.Height);
			Assert.Equal (4, ad.PositionX);
			Assert.Equal (8, ad.PositionY);
			Assert.True (ad.FullScreen);
			Assert.Equal (0.75f, ad.MaskAlpha);
			Assert.Equal ("http://close", ad.CloseTrackingUrl);
			Assert.Equal (new Dictionary<string, string> { ["a"] = "http://a", ["b"] = "http://b" }, ad.ClickTrackUrls);
			Assert.Equal (1234567890123L, ad.TimeStamp);
			Assert.True (ad.RealTimeClickTracking);
			Assert.True (ad.RealTimeCloseTracking);
			Assert.True (ad.ShouldClickTrack);
			Assert.Equal (86400000L, ad.CacheExpiry);
		}

		[Fact]
		public void CreateWithJsonDataFillsTheAd ()
		{
			// The JSON leaves out realTimeCloseTracking, so that field keeps its default and the
			// test expects false. Each number is read as its field's type, so maskAlpha 0.5
			// becomes 0.5f and timeStamp 99 becomes 99L.
			var json = new Org.Json.JSONObject ("{\"html\":\"<i>x</i>\",\"width\":300,\"height\":250,\"positionX\":1,\"positionY\":2,"
				+ "\"fullScreen\":true,\"maskAlpha\":0.5,\"closeTrackingUrl\":\"http://c\",\"clickTrackUrls\":{\"k\":\"http://k\"},"
				+ "\"timeStamp\":99,\"realTimeClickTracking\":true,\"shouldClickTrack\":true,\"cacheExpiry\":60}");

			AppAd ad = AppAd.CreateWithJsonData (json);

			Assert.Equal ("<i>x</i>", ad.Html);
			Assert.Equal (300, ad.Width);
			Assert.Equal (250, ad.Height);
			Assert.Equal (1, ad.PositionX);
			Assert.Equal (2, ad.PositionY);
			Assert.True (ad.FullScreen);
			Assert.Equal (0.5f, ad.MaskAlpha);
			Assert.Equal ("http://c", ad.CloseTrackingUrl);
			Assert.Equal ("http://k", ad.ClickTrackUrls ["k"]);
			Assert.Equal (99L, ad.TimeStamp);
			Assert.True (ad.RealTimeClickTracking);
			Assert.False (ad.RealTimeCloseTracking);
			Assert.True (ad.ShouldClickTrack);
			Assert.Equal (60L, ad.CacheExpiry);
		}

		[Fact]
		public void SubclassGetsItsOwnJavaPeerAndBaseCallsReachJava ()
		{
			// Constructing the subclass creates its Java peer, of a class of its own derived from
			// AppAd, so the class name differs from AppAd's while IsInstanceOf AppAd still holds.
			var ad = new BracketAd { Html = "x", Width = 7 };
			IntPtr appAd = JNIEnv.FindClass ("com/ralbedor/android/module/AppAd");

			Assert.NotEqual ("com.ralbedor.android.module.AppAd", JNIEnv.GetClassNameFromInstance (ad.Handle));
			Assert.True (JNIEnv.IsInstanceOf (ad.Handle, appAd));
			Assert.Equal ("[x]", ad.Html);
			Assert.Equal (7, ad.Width);
			// Java's virtual call reaches the managed override through its connector.
			IntPtr getHtml = JNIEnv.GetMethodID (appAd, "getHtml", "()Ljava/lang/String;");
			// CallObjectMethod returns a new local reference, which GetString releases because
			// TransferLocalRef is passed.
			Assert.Equal ("[x]", JNIEnv.GetString (JNIEnv.CallObjectMethod (ad.Handle, getHtml), JniHandleOwnership.TransferLocalRef));
		}

		[Fact]
		public void NullStringsCrossAsNull ()
		{
			// Both strings start non-null, so reading null back shows that setting null reached
			// the Java field.
			var ad = new AppAd { Html = "h", CloseTrackingUrl = "c" };

			ad.Html = null;
			ad.CloseTrackingUrl = null;

			Assert.Null (ad.Html);
			Assert.Null (ad.CloseTrackingUrl);
		}
	}
}
