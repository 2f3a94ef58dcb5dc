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
		/// Any Java exception is logged and turned into null, so callers can try another interface
		/// name in sequence.
		/// </summary>
		public NetworkInterface getByName (String name)
		{
			try {
				return new NetworkInterface (GetClass ().CallStatic<AndroidJavaObject> ("getByName", new System.Object[] {
					name
				}));
			} catch (System.Exception ex) {
				MyDebug.LogError ("java.net.NetworkInterface getByName Exception:" + ex.ToString ());

			}
			return null;
		}
	}
}
