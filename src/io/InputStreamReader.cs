namespace GalvaNor.Android.io
{
	/// <summary>
	/// A new java.io.InputStreamReader over the given stream.
	/// </summary>
	public class InputStreamReader : Base.ObjectBase
	{
		public InputStreamReader (InputStream stream) : base (
			"java.io.InputStreamReader",
			stream.GetObject ()
		)
		{
		}
	}
}
