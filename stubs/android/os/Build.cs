// Stand-in for Android's android.os.Build and Build.VERSION: static fields read from the profile.
namespace android.os
{
	public class Build
	{
		public static string CPU_ABI {
			get { return DeviceProfile.Get ("Build.CPU_ABI"); }
		}

		public static string CPU_ABI2 {
			get { return DeviceProfile.Get ("Build.CPU_ABI2"); }
		}

		public class VERSION
		{
			public static int SDK_INT {
				get { return DeviceProfile.GetInt ("Build.VERSION.SDK_INT"); }
			}

			public static string RELEASE {
				get { return DeviceProfile.Get ("Build.VERSION.RELEASE"); }
			}

			public static string INCREMENTAL {
				get { return DeviceProfile.Get ("Build.VERSION.INCREMENTAL"); }
			}

			public static string CODENAME {
				get { return DeviceProfile.Get ("Build.VERSION.CODENAME"); }
			}

			/// <summary>
			/// Present at every SDK_INT here; Android lacks this field below level 23.
			/// </summary>
			public static string BASE_OS {
				get { return DeviceProfile.Get ("Build.VERSION.BASE_OS"); }
			}

			public static string SECURITY_PATCH {
				get { return DeviceProfile.Get ("Build.VERSION.SECURITY_PATCH"); }
			}
		}
	}
}
