/*
 * Performs one HTTP request on a new Java thread using the HttpURLConnection wrapper. Callers set
 * the timeout, redirects and headers, call execute, then poll keepWaiting until it is false before
 * reading StatusCode and Text. The worker writes code and text and sets the volatile done flag
 * last, so the results are complete once keepWaiting turns false. Any exception ends with
 * StatusCode -1 and the exception text in Text.
 */
using UnityEngine;
using System.Threading;
using System.Text;
using System.Collections.Generic;

using GalvaNor.Android.Platform;
using GalvaNor.Android.Base;
using GalvaNor.Common;
using GalvaNor.Android.io;
using GalvaNor.Android.Threading;
using GalvaNor.Android.Util;
using GalvaNor.Android.Security;

namespace GalvaNor.Android.Web
{
	public class HttpTask
	{
		private string url;
		private string method;
		private string data;
		private Dictionary<string, string> headers;
		private int code;
		private string text;
		private volatile bool done = false;

		/// <summary>
		/// This bounds only the connect phase; no read timeout is ever set here.
		/// </summary>
		private int timeoutMS = 10000;
		private bool redirect = true;



		public HttpTask (string url)
		{
			this.url = url;
			method = "GET";
		}

		public HttpTask (string url, string method, string reqData)
		{
			this.url = url;
			this.method = method;
			this.data = reqData;
		}

		public void setConnectionTimeout (int timeoutMS)
		{
			this.timeoutMS = timeoutMS;
		}

		public void setFollowRedirects (bool redirect)
		{
			this.redirect = redirect;
		}

		public void header (string key, string value)
		{
			if (this.headers == null) {
				this.headers = new Dictionary<string, string> ();
			}
			// Dictionary.Add throws ArgumentException on a repeated key, so each header name may
			// be added once.
			this.headers.Add (key, value);
		}

		public int StatusCode {
			get{ 
				return code;
			}
		}

		public string Text {
			get {
				return text;
			}
		}

		public bool keepWaiting {
			get { 
				return !done;
			}
		}

		public void execute ()
		{
			// Each call starts a fresh thread that writes into this same object's fields.
			done = false;
			Runnable r = new Runnable (doWork);
			(new GalvaNor.Android.Threading.Thread (r)).start ();
		}

		private void doWork ()
		{
			HttpURLConnection http = null;
			try {
				
				http = new URL (url).openConnection ();

				http.setRequestMethod (method);
				http.setConnectTimeout (timeoutMS);
				// Output is enabled only when a non-empty body is present.
				http.setDoOutput (data != null && data.Length != 0);
				http.setDoInput (true);
				http.setUseCaches (false);
				http.setInstanceFollowRedirects (redirect);
				if (this.headers != null) {
					foreach (KeyValuePair<string, string> parameter in headers) {
						http.setRequestProperty (parameter.Key, parameter.Value);
					}
				}
				// The output stream is requested only after connect.
				http.connect ();

				if (data != null && data.Length != 0) {
					OutputStream outputStream = http.getOutputStream ();
					// The body is always sent as UTF-8 bytes.
					outputStream.write (Encoding.UTF8.GetBytes (data));
					outputStream.flush ();
					outputStream.close ();
				}
				code = http.getResponseCode ();

				// Only a 200 reply is read; any other status leaves Text as it was, which is null
				// for a new task.
				if (code == 200) {
					BufferedReader bufferedReader = new BufferedReader (new InputStreamReader (http.getInputStream ()));
					text = string.Empty;
					string oneLine;
					// readLine drops line terminators, so a body with lines "a" and "b" becomes
					// "ab".
					while ((oneLine = bufferedReader.readLine ()) != null) {
						text += oneLine;
					}
					bufferedReader.close ();
				}
				http.disconnect ();

			} catch (System.Exception e) {
				// -1 marks failure, so it can be told apart from any HTTP status.
				code = -1;
				text = e.ToString ();
				if (http != null) {
					http.disconnect ();
				}
			}
			done = true;
		}
	}
}
