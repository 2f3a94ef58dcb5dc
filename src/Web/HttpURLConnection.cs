/*
 * Forwards request setup and I/O calls to a java.net.HttpURLConnection object, one Java call per
 * method, and wraps the returned streams in the io wrappers. No method catches Java exceptions, so
 * failures reach the caller, and HttpTask turns them into status -1. Setters must be called before
 * connect, and any body must be written through getOutputStream before getResponseCode.
 */
using UnityEngine;

namespace GalvaNor.Android.Web
{
	public class HttpURLConnection : Base.ObjectBase
	{
		public HttpURLConnection (AndroidJavaObject obj) : base (obj)
		{
		}

		public void setRequestMethod (string method)
		{
			GetObject ().Call ("setRequestMethod", new System.Object[] { 
				method
			});
		}

		public void setConnectTimeout (int timeoutMS)
		{
			GetObject ().Call ("setConnectTimeout", new System.Object[] { 
				timeoutMS
			});
		}

		public void setDoOutput (bool value)
		{
			GetObject ().Call ("setDoOutput", new System.Object[] { 
				value
			});
		}

		public void setDoInput (bool value)
		{
			GetObject ().Call ("setDoInput", new System.Object[] { 
				value
			});
		}

		public void setUseCaches (bool value)
		{
			GetObject ().Call ("setUseCaches", new System.Object[] { 
				value
			});
		}

		public void setInstanceFollowRedirects (bool value)
		{
			GetObject ().Call ("setInstanceFollowRedirects", new System.Object[] { 
				value
			});
		}

		public void setRequestProperty (string key, string value)
		{
			GetObject ().Call ("setRequestProperty", new System.Object[] { 
				key,
				value
			});
		}

		/// <summary>
		/// Once connected, Java rejects further request setters with IllegalStateException.
		/// </summary>
		public void connect ()
		{
			GetObject ().Call ("connect");
		}

		public GalvaNor.Android.io.OutputStream getOutputStream ()
		{
			return new GalvaNor.Android.io.OutputStream (GetObject ().Call<AndroidJavaObject> ("getOutputStream"));
		}

		public int getResponseCode ()
		{
			return GetObject ().Call<int> ("getResponseCode");
		}

		public void disconnect ()
		{
			GetObject ().Call ("disconnect");
		}

		public GalvaNor.Android.io.InputStream getInputStream ()
		{
			return  new GalvaNor.Android.io.InputStream (GetObject ().Call<AndroidJavaObject> ("getInputStream"));
		}
	}
}
