// Stand-in for Java's java.io.InputStreamReader: decodes the stream as UTF-8, Android's default.
using System.IO;
using System.Text;

namespace java.io
{
	public class InputStreamReader
	{
		internal readonly StreamReader reader;

		public InputStreamReader (InputStream input)
		{
			reader = new StreamReader (input.stream, Encoding.UTF8);
		}
	}
}
