/*
 * Gets a random version-4 UUID from java.util.UUID and returns its hyphenated string form.
 */
namespace GalvaNor.Android.Util
{
	public class UUID : Android.Base.ClassBase
	{
		public UUID () : base ("java.util.UUID")
		{
		}

		public string randomUUID ()
		{
			return GetClass ().CallStatic<UnityEngine.AndroidJavaObject> ("randomUUID").Call<string> ("toString");
		}
	}
}
