// Stand-in for Java's java.io.InputStream over a .NET stream.
using System.IO;

namespace java.io
{
	public class InputStream
	{
		internal readonly Stream stream;

		internal InputStream (Stream stream)
		{
			this.stream = stream;
		}
	}
}
