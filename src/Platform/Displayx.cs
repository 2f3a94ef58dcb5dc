using UnityEngine;

namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Wrapper over android.view.Display, named to avoid clashing with UnityEngine.Display.
	/// </summary>
	public class Displayx : Base.ObjectBase
	{
		public Displayx (AndroidJavaObject obj) : base (obj)
		{
		}

		/// <summary>
		/// Fills the Java object behind metrics with the full size, system decorations included.
		/// </summary>
		public void getRealMetrics (ref DisplayMetrics metrics)
		{
			GetObject ().Call ("getRealMetrics", new System.Object[] {
				metrics.GetObject ()
			});
		}

		public int getRotation ()
		{
			return GetObject ().Call<int> ("getRotation");
		}
	}
}
