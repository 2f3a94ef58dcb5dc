// Stand-in for Java's java.io.BufferedReader: readLine gives a line without its break, null at the end.
namespace java.io
{
	public class BufferedReader
	{
		private readonly InputStreamReader input;

		public BufferedReader (InputStreamReader input)
		{
			this.input = input;
		}

		public string readLine ()
		{
			return input.reader.ReadLine ();
		}

		public void close ()
		{
			input.reader.Dispose ();
		}
	}
}
