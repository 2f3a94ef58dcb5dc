/*
 * Each property reads its static field again, through the class looked up once at construction.
 */
namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Static ABI fields of android.os.Build.
	/// </summary>
	public class Build : Base.ClassBase
	{
		public Build () : base ("android.os.Build")
		{
		}

		public string CPU_ABI {
			get { return GetClass ().GetStatic<string> ("CPU_ABI"); }
		}

		public string CPU_ABI2 {
			get { return GetClass ().GetStatic<string> ("CPU_ABI2"); }
		}
	}
}
