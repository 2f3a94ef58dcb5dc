/*
 * Converts between DateTime values and counts from the Unix epoch, with the epoch shifted into the
 * current local time zone so local wall-clock times line up.
 */
using System;

namespace GalvaNor.Android.Util
{
	public static class TimeHelp
	{
		//C#格式时间转为时间戳
		public static string GetTimeStamp (DateTime time)
		{
			return ConvertDateTimeToInt (time).ToString ();
		}

		//C#格式时间转为Unix时间戳(毫秒)
		public static long ConvertDateTimeToInt (System.DateTime time)
		{
			// The Kind of time is not checked, so the result equals Unix milliseconds only for
			// local wall-clock input; in UTC+8, a local 08:00:01 on the epoch day gives 1000.
			System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime (
					new System.DateTime (1970, 1, 1, 0, 0, 0, 0));    //Unix时间基数
			return (time.Ticks - startTime.Ticks) / TimeSpan.TicksPerMillisecond;   //除10000调整为13位
		}

		//时间戳转为C#格式时间
		public static DateTime ConvertStringToDateTime (string timeStamp)
		{
			DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime (new DateTime (1970, 1, 1));
			// Appending seven zeros multiplies by 10^7 ticks, so the string is read as whole
			// seconds: "60" becomes 600000000 ticks, one minute. Non-digit input makes long.Parse
			// throw.
			long lTime = long.Parse (timeStamp + "0000000");
			TimeSpan toNow = new TimeSpan (lTime);
			return dtStart.Add (toNow);
		}

		public static DateTime GetDateTimeFrom1970Ticks (long curSeconds)
		{
			DateTime timeStamp = new DateTime (1970, 1, 1);  //得到1970年的时间戳

			// Despite the method name, curSeconds is a count of seconds added to the local epoch.
			return TimeZone.CurrentTimeZone.ToLocalTime (timeStamp).AddSeconds (curSeconds);
		}

		public static bool IsTime (long time, double interval)
		{
			DateTime dt = GetDateTimeFrom1970Ticks (time);
			DateTime max_date = DateTime.Now.AddMinutes (interval);
			DateTime min_date = DateTime.Now.AddMinutes (interval * -1);
			// True only when the instant is strictly within interval minutes either side of now,
			// so with 5, exactly five minutes ago fails; a negative interval always gives false.
			if (dt > min_date && dt < max_date) {
				//相差minutes 分钟
				return true;
			} 
			return false;	
		}
	}
}
