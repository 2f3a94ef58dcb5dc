// Stand-in for Java's java.net.NetworkInterface on the phone: the profile's NetworkInterface.<name>,
// "aa:bb:cc:dd:ee:ff", is the interface's hardware address, empty for none (getHardwareAddress gives
// null); getByName gives null for a name it lacks.
using System;
using System.Linq;

namespace java.net
{
	public class NetworkInterface
	{
		private readonly byte[] address;

		private NetworkInterface (byte[] address)
		{
			this.address = address;
		}

		public static NetworkInterface getByName (string name)
		{
			string mac = android.DeviceProfile.Get ("NetworkInterface." + name);
			if (mac == null) {
				return null;
			}
			return new NetworkInterface (mac.Length == 0 ? null : mac.Split (':').Select (b => Convert.ToByte (b, 16)).ToArray ());
		}

		public byte[] getHardwareAddress ()
		{
			return address;
		}
	}
}
