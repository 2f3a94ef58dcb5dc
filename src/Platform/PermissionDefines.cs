namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// The Android permission names that Device checks.
	/// </summary>
	public static class PermissionDefines
	{
		/// <summary>
		/// Checks compare the full names; the short name alone, such as READ_PHONE_STATE, would not
		/// match.
		/// </summary>
		public const string ACCESS_COARSE_LOCATION = "android.permission.ACCESS_COARSE_LOCATION";
		public const string ACCESS_FINE_LOCATION = "android.permission.ACCESS_FINE_LOCATION";
		public const string ACCESS_WIFI_STATE = "android.permission.ACCESS_WIFI_STATE";
		public const string INTERNET = "android.permission.INTERNET";
		public const string READ_PHONE_STATE = "android.permission.READ_PHONE_STATE";
	}
}
