/*
 * Checks TimeHelp's conversions between local DateTime values and Unix time, and its window test
 * around the current time.
 */
using System;
using GalvaNor.Android.Util;
using Xunit;

namespace GalvaNor.Android.Tests
{
	public class TimeHelpTests
	{
		/// <summary>
		/// The Unix epoch in local time, because the converters take and return local times; for
		/// example, 1.5 s after it converts to 1500.
		/// </summary>
		private static readonly DateTime epoch = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToLocalTime ();

		[Fact]
		public void ConvertsLocalTimeToMillisecondsAndSecondsBack ()
		{
			Assert.Equal (1500, TimeHelp.ConvertDateTimeToInt (epoch.AddMilliseconds (1500)));
			// GetTimeStamp gives milliseconds as a string, while ConvertStringToDateTime and
			// GetDateTimeFrom1970Ticks read seconds.
			Assert.Equal ("90000", TimeHelp.GetTimeStamp (epoch.AddSeconds (90)));
			Assert.Equal (epoch.AddSeconds (90), TimeHelp.ConvertStringToDateTime ("90"));
			Assert.Equal (epoch.AddSeconds (90), TimeHelp.GetDateTimeFrom1970Ticks (90));
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			Assert.InRange (TimeHelp.ConvertDateTimeToInt (DateTime.Now), now - 1000, now + 1000);
		}

		[Fact]
		public void IsTimeHoldsOnlyInsideTheWindow ()
		{
			long now = TimeHelp.ConvertDateTimeToInt (DateTime.Now) / 1000;
			// With a window argument of 5, 60 seconds off on either side is inside and 600 seconds
			// is outside.
			Assert.True (TimeHelp.IsTime (now - 60, 5));
			Assert.True (TimeHelp.IsTime (now + 60, 5));
			Assert.False (TimeHelp.IsTime (now - 600, 5));
			Assert.False (TimeHelp.IsTime (now + 600, 5));
		}
	}
}
