using System;
using UnityEngine;
using GalvaNor.Common;

namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Static access to java.net.NetworkInterface lookups.
	/// </summary>
	public class NetworkInterfaceClass : Base.ClassBase
	{	
		public NetworkInterfaceClass () : base ("java.net.NetworkInterface")
		{
		}

		/// <summary>
		/// Gives null for an interface the phone lacks, and logs any Java exception and gives null, so
		/// callers can try another interface name in sequence.
		/// </summary>
		public NetworkInterface getByName (String name)
		{
			try {
				AndroidJavaObject obj = GetClass ().CallStatic<AndroidJavaObject> ("getByName", new System.Object[] {
					name
				});
				if (obj != null) {
					return new NetworkInterface (obj);
				}
			} catch (System.Exception ex) {
				MyDebug.LogError ("java.net.NetworkInterface getByName Exception:" + ex.ToString ());

			}
			return null;
		}
	}
}
