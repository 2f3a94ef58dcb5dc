/*
 * Starts an HttpListener on a free loopback port, serves it from a background task, then runs
 * HttpTask against it and waits for keepWaiting to clear. The server answers by path: /echo
 * returns the method, the X-Game header and the body, /missing gives 404, /moved redirects to the
 * root, and any other path returns two lines. Dispose closes the listener, and the exception this
 * raises in GetContext ends the serving loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GalvaNor.Android.Web;
using Xunit;

namespace GalvaNor.Android.Tests
{
	/// <summary>
	/// Runs HttpTask against a listener on 127.0.0.1 that answers by path.
	/// </summary>
	public class HttpTaskTests : IDisposable
	{
		private readonly HttpListener listener = new HttpListener ();
		private readonly string url;

		public HttpTaskTests ()
		{
			url = "http://127.0.0.1:" + FreePort () + "/";
			listener.Prefixes.Add (url);
			listener.Start ();
			Task.Run (Serve);
		}

		public void Dispose ()
		{
			listener.Close ();
		}

		/// <summary>
		/// Binding port 0 lets the system pick a free port. The probe is then stopped, so nothing
		/// listens there afterward, which AClosedPortGivesMinusOneAndTheError relies on.
		/// </summary>
		private static int FreePort ()
		{
			TcpListener probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop ();
			return port;
		}

		private void Serve ()
		{
			try {
				while (true) {
					HttpListenerContext context = listener.GetContext ();
					HttpListenerRequest request = context.Request;
					string reply = "first\nsecond";
					if (request.Url.AbsolutePath == "/echo") {
						reply = request.HttpMethod + " " + request.Headers ["X-Game"] + " " + new StreamReader (request.InputStream).ReadToEnd ();
					} else if (request.Url.AbsolutePath == "/missing") {
						context.Response.StatusCode = 404;
					} else if (request.Url.AbsolutePath == "/moved") {
						context.Response.Redirect (url);
					}
					byte[] bytes = Encoding.UTF8.GetBytes (reply);
					context.Response.OutputStream.Write (bytes, 0, bytes.Length);
					context.Response.Close ();
				}
			} catch (Exception) {
				// the listener was closed
			}
		}

		private static HttpTask Run (HttpTask task)
		{
			task.execute ();
			// Polls for up to ten seconds, so a task that never finishes fails here instead of
			// hanging.
			Assert.True (SpinWait.SpinUntil (() => !task.keepWaiting, 10000));
			return task;
		}

		[Fact]
		public void GetReadsTheBodyWithItsLinesJoined ()
		{
			HttpTask task = Run (new HttpTask (url));
			Assert.Equal (200, task.StatusCode);
			// The reply is first\nsecond, and HttpTask joins the lines without the newline.
			Assert.Equal ("firstsecond", task.Text);
			// With no X-Game header and no body, the echo is GET followed by two spaces.
			Assert.Equal ("GET  ", Run (new HttpTask (url + "echo")).Text);
			Assert.Equal (200, Run (new HttpTask (url, "HEAD", null)).StatusCode);
		}

		[Fact]
		public void PostSendsItsBodyAndHeaders ()
		{
			HttpTask task = new HttpTask (url + "echo", "POST", "{\"score\":7}");
			task.header ("X-Game", "level-3");
			Assert.Equal ("POST level-3 {\"score\":7}", Run (task).Text);
		}

		[Fact]
		public void OtherStatusesReadNoBodyAndRedirectsFollowTheSetting ()
		{
			HttpTask task = Run (new HttpTask (url + "missing"));
			Assert.Equal (404, task.StatusCode);
			// A 404 leaves Text null.
			Assert.Null (task.Text);
			// Redirects are followed by default, so /moved ends at the root's two-line reply.
			Assert.Equal ("firstsecond", Run (new HttpTask (url + "moved")).Text);
			task = new HttpTask (url + "moved");
			task.setFollowRedirects (false);
			Assert.Equal (302, Run (task).StatusCode);
		}

		[Fact]
		public void AClosedPortGivesMinusOneAndTheError ()
		{
			// A freshly probed port has no listener, so the connection is refused, StatusCode is
			// -1 and Text holds the error message.
			HttpTask task = Run (new HttpTask ("http://127.0.0.1:" + FreePort () + "/"));
			Assert.Equal (-1, task.StatusCode);
			Assert.Contains ("refused", task.Text);
		}
	}
}
