namespace GalvaNor.Android.io
{
	/// <summary>
	/// A new java.io.BufferedReader over the given reader.
	/// </summary>
	public class BufferedReader : Base.ObjectBase
	{
		public BufferedReader (InputStreamReader reader) : base (
			"java.io.BufferedReader",
			reader.GetObject ()
		)
		{
		}

		/// <summary>
		/// Gives the next line without its line break, or null at the end of the stream.
		/// </summary>
		public string readLine ()
		{
			return GetObject ().Call<string> ("readLine");
		}

		public void close ()
		{
			GetObject ().Call ("close");
		}
	}
}
