// Stand-in for Java's java.io.OutputStream over a .NET stream.
using System.IO;

namespace java.io
{
	public class OutputStream
	{
		private readonly Stream stream;

		internal OutputStream (Stream stream)
		{
			this.stream = stream;
		}

		public void write (byte[] data)
		{
			stream.Write (data, 0, data.Length);
		}

		public void flush ()
		{
			stream.Flush ();
		}

		public void close ()
		{
			stream.Dispose ();
		}
	}
}
