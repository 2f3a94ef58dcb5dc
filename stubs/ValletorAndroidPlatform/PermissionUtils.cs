// Stand-in for the game's own Java helper ValletorAndroidPlatform.PermissionUtils: 0 (granted) for a
// permission that the profile's Context.permissions lists, -1 for others.
namespace ValletorAndroidPlatform
{
	public class PermissionUtils
	{
		public static int PermissionCheck (android.content.Context context, string permission)
		{
			return android.DeviceProfile.Lists ("Context.permissions", permission) ? 0 : -1;
		}
	}
}
