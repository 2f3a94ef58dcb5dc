/*
 * Asks a Java helper class whether the app holds a permission. A result of 0, Android's
 * PERMISSION_GRANTED value, counts as granted and anything else as denied.
 */
using System;
using UnityEngine;
namespace GalvaNor.Android.Platform
{
	public class PermissionUtils : Base.ClassBase
	{
		public PermissionUtils () : base ("ValletorAndroidPlatform.PermissionUtils")
		{
		}

		public bool checkPermission (Context context, string permission)
		{
			return GetClass ().CallStatic<int> ("PermissionCheck", new System.Object[] {
				context.GetObject (),
				permission
			}) == 0;
		}
	}
}
