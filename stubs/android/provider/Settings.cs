// Stand-in for Android's android.provider.Settings.Secure: null for an absent name.
using android.content;

namespace android.provider
{
	public class Settings
	{
		public class Secure
		{
			public static string getString (ContentResolver resolver, string name)
			{
				return DeviceProfile.Get ("Settings.Secure." + name);
			}
		}
	}
}
