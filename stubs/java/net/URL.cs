// Stand-in for Java's java.net.URL: a malformed address throws.
using System;

namespace java.net
{
	public class URL
	{
		private readonly Uri uri;

		public URL (string spec)
		{
			uri = new Uri (spec);
		}

		public HttpURLConnection openConnection ()
		{
			return new HttpURLConnection (uri);
		}
	}
}
