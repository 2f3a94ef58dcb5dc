/*
 * Wraps a java.net.NetworkInterface object so its hardware address can be read as raw bytes, which
 * may be null.
 */
using UnityEngine;

namespace GalvaNor.Android.Platform
{
	public class NetworkInterface : Base.ObjectBase
	{
		public NetworkInterface (AndroidJavaObject obj) : base (obj)
		{
		}

		public byte[] getHardwareAddress ()
		{
			return GetObject ().Call<byte[]> ("getHardwareAddress");
		}
	}
}
