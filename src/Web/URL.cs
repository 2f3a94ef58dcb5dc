using UnityEngine;

namespace GalvaNor.Android.Web
{
	/// <summary>
	/// A new java.net.URL; a malformed address throws.
	/// </summary>
	public class URL : Base.ObjectBase
	{
		public URL (string url) : base ("java.net.URL", url)
		{
		}

		public HttpURLConnection openConnection ()
		{
			return new HttpURLConnection (GetObject ().Call<AndroidJavaObject> ("openConnection"));
		}
	}
}
