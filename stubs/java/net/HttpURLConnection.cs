// Stand-in for Java's java.net.HttpURLConnection, making real requests with .NET's HttpClient.
// connect opens a TCP connection within the connect timeout, as Java's does, so a refused or
// unreachable host throws there; getResponseCode sends the request with any body written to
// getOutputStream; with output enabled, as on Android, GET is sent as POST and HEAD throws. A non-2xx
// status is returned, not thrown; reads have no time limit, as in Java.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace java.net
{
	public class HttpURLConnection
	{
		private readonly Uri uri;
		private string method = "GET";
		private int connectTimeout;
		private bool doOutput;
		private bool followRedirects = true;
		private readonly Dictionary<string, string> properties = new Dictionary<string, string> ();
		private MemoryStream body;
		private HttpClient client;
		private HttpResponseMessage response;

		internal HttpURLConnection (Uri uri)
		{
			this.uri = uri;
		}

		public void setRequestMethod (string method)
		{
			this.method = method;
		}

		public void setConnectTimeout (int timeout)
		{
			connectTimeout = timeout;
		}

		public void setDoOutput (bool value)
		{
			doOutput = value;
		}

		public void setDoInput (bool value)
		{
		}

		public void setUseCaches (bool value)
		{
		}

		public void setInstanceFollowRedirects (bool follow)
		{
			followRedirects = follow;
		}

		public void setRequestProperty (string key, string value)
		{
			properties [key] = value;
		}

		public void connect ()
		{
			using (TcpClient socket = new TcpClient ()) {
				if (!socket.ConnectAsync (uri.Host, uri.Port).Wait (connectTimeout > 0 ? connectTimeout : Timeout.Infinite)) {
					throw new Exception ("java.net.SocketTimeoutException: connect timed out");
				}
			}
		}

		public java.io.OutputStream getOutputStream ()
		{
			body = new MemoryStream ();
			return new java.io.OutputStream (body);
		}

		public int getResponseCode ()
		{
			if (response == null) {
				if (doOutput && method == "GET") {
					method = "POST";
				} else if (doOutput && method == "HEAD") {
					throw new Exception ("java.net.ProtocolException: HEAD does not support writing");
				}
				HttpRequestMessage request = new HttpRequestMessage (new HttpMethod (method), uri);
				if (body != null) {
					request.Content = new ByteArrayContent (body.ToArray ());
				}
				foreach (KeyValuePair<string, string> property in properties) {
					if (!request.Headers.TryAddWithoutValidation (property.Key, property.Value) && request.Content != null) {
						request.Content.Headers.TryAddWithoutValidation (property.Key, property.Value);
					}
				}
				client = new HttpClient (new HttpClientHandler { AllowAutoRedirect = followRedirects });
				client.Timeout = Timeout.InfiniteTimeSpan;
				response = client.SendAsync (request, HttpCompletionOption.ResponseHeadersRead).Result;
			}
			return (int)response.StatusCode;
		}

		public java.io.InputStream getInputStream ()
		{
			getResponseCode ();
			return new java.io.InputStream (response.Content.ReadAsStreamAsync ().Result);
		}

		public void disconnect ()
		{
			if (client != null) {
				client.Dispose ();
			}
		}
	}
}
