namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// A new android.util.DisplayMetrics; its fields are read from the Java object on each access.
	/// </summary>
	public class DisplayMetrics : Base.ObjectBase
	{
		public DisplayMetrics () : base ("android.util.DisplayMetrics")
		{
		}

		public int widthPixels {
			get { return GetObject ().Get<int> ("widthPixels"); }
		}

		public int heightPixels {
			get { return GetObject ().Get<int> ("heightPixels"); }
		}

		public float density {
			get { return GetObject ().Get<float> ("density"); }
		}
	}
}
