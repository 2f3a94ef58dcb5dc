/*
 * Reads one string from Android's Settings.Secure table through the static getString, taking the
 * content resolver from the given Context on every call.
 */
using UnityEngine;

namespace GalvaNor.Android.Platform
{
	public class SettingsSecure : Base.ClassBase
	{
		public SettingsSecure () : base ("android.provider.Settings$Secure")
		{
		}

		public string getString (Context context, string key)
		{
			return GetClass ().CallStatic<string> ("getString", new System.Object[] {
				context.getContentResolver (),
				key
			});
		}
	}
}
