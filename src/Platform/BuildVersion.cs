/*
 * Each property reads its static field of Build.VERSION afresh on every access; the '$' is Java's
 * form for naming the nested VERSION class. Callers should compare SDK_INT with 23 before reading
 * BASE_OS or SECURITY_PATCH.
 */
namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Static fields of android.os.Build.VERSION; BASE_OS and SECURITY_PATCH exist from SDK level 23.
	/// </summary>
	public class BuildVersion : Base.ClassBase
	{
		public BuildVersion () : base ("android.os.Build$VERSION")
		{
		}

		public int SDK_INT {
			get { return GetClass ().GetStatic<int> ("SDK_INT"); }
		}

		public string INCREMENTAL {
			get { return GetClass ().GetStatic<string> ("INCREMENTAL"); }
		}

		public string RELEASE {
			get { return GetClass ().GetStatic<string> ("RELEASE"); }
		}

		public string CODENAME {
			get { return GetClass ().GetStatic<string> ("CODENAME"); }
		}

		public string BASE_OS {
			get { return GetClass ().GetStatic<string> ("BASE_OS"); }
		}

		public string SECURITY_PATCH {
			get { return GetClass ().GetStatic<string> ("SECURITY_PATCH"); }
		}
	}
}
