// Stand-in for Java's java.lang.System on the phone: getProperty gives null for an absent property.
namespace java.lang
{
	public class System
	{
		public static string getProperty (string key)
		{
			return android.DeviceProfile.Get ("System." + key);
		}
	}
}
