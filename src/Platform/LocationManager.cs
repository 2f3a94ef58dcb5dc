/*
 * Wraps the Android location service, fetched from a Context by its "location" name, to look up
 * the last known fix for a provider and whether a provider is enabled. getLastKnownLocation logs
 * any Java exception and returns null, while isProviderEnabled lets exceptions reach the caller.
 */
using System;
using UnityEngine;
using GalvaNor.Common;

namespace GalvaNor.Android.Platform
{
	public class LocationManager : Base.ObjectBase
	{
		public LocationManager (Android.Platform.Context context) : base (
			context.getSystemService ("location")
		)
		{
		}

		public Android.Platform.Location getLastKnownLocation (String provider)
		{
			try {
				AndroidJavaObject location = GetObject ().Call<AndroidJavaObject> ("getLastKnownLocation", new System.Object[] {
					provider
				});
				if (location != null) {
					return new Android.Platform.Location (location);
				}
			} catch (System.Exception e) {
				MyDebug.LogError ("getLastKnownLocation Exception:" + e.ToString ());
			}

			// Null covers both a provider with no cached fix and a failed call, so callers cannot
			// tell the two apart.
			return null;
		}


		public bool isProviderEnabled (String provider)
		{
			return GetObject ().Call<bool> ("isProviderEnabled", new System.Object[] {
				provider
			});
		}
	}
}
