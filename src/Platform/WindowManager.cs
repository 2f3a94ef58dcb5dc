/*
 * Wraps an android.view.WindowManager to get the default display. A Java exception is logged and
 * gives null, and Device.getDisplayInfo checks for that before it reads any metrics.
 */
using UnityEngine;
using GalvaNor.Common;

namespace GalvaNor.Android.Platform
{
	public class WindowManager : Base.ObjectBase
	{
		public WindowManager (AndroidJavaObject obj) : base (obj)
		{
		}

		public Displayx getDefaultDisplay ()
		{
			try {
				return new Displayx (GetObject ().Call<AndroidJavaObject> ("getDefaultDisplay"));
			} catch (System.Exception ex) {
				MyDebug.LogError ("android.view.WindowManager getDefaultDisplay Exception:" + ex.ToString ());
			}
			return null;
		}
	}
}
