/*
 * Reads Android system properties through the static android.os.SystemProperties.get, one property
 * name per call, and returns each value as a string.
 */
using System;

namespace GalvaNor.Android.Platform
{
	public class SystemProperties : Base.ClassBase
	{
		public SystemProperties () : base ("android.os.SystemProperties")
		{
		}

		public string get (String prop)
		{
			return GetClass ().CallStatic<string> ("get", new System.Object[] {
					prop
			});
		}
	}
}
