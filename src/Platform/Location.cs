/*
 * Each call reads a coordinate of the fix in degrees from the Java object. A wrapper made from a
 * null fix throws on either call.
 */
using UnityEngine;

namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Wrapper over an android.location.Location fix.
	/// </summary>
	public class Location : Base.ObjectBase
	{
		public Location (AndroidJavaObject obj) : base (obj)
		{
		}

		public double getLatitude ()
		{
			return GetObject ().Call<double> ("getLatitude");
		}

		public double getLongitude ()
		{
			return GetObject ().Call<double> ("getLongitude");
		}
	}
}
