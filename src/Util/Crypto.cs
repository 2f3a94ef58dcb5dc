/*
 * Computes HMAC-SHA256 through the Java Mac wrapper and turns the 32-byte result into 64 lowercase
 * hex characters. encodeToHexString simply chains encode and bytesToHexString.
 */
using UnityEngine;
using System.Text;

using GalvaNor.Android.Platform;
using GalvaNor.Android.Base;
using GalvaNor.Common;
using GalvaNor.Android.io;
using GalvaNor.Android.Security;


namespace GalvaNor.Android.Util
{
	public class Crypto
	{
		public Crypto ()
		{
		}

		public static byte[] encode (string key, string data)
		{
			// Key and data are converted with Encoding.Default, so the bytes, and therefore the
			// digest, follow the runtime's default encoding.
			SecretKeySpec signingKey = new SecretKeySpec (System.Text.Encoding.Default.GetBytes (key), "HmacSHA256");
			Mac mac = Mac.getInstance ("HmacSHA256");
			mac.init (signingKey);
			mac.update (System.Text.Encoding.Default.GetBytes (data));
			return mac.doFinal ();
		}

		public static string bytesToHexString (byte[] bytes)
		{
			StringBuilder builder = new StringBuilder (); 
			foreach (byte b in bytes) {
				// Writes two lowercase digits per byte, so {0x0A, 0xFF} gives "0aff"; an empty
				// array gives an empty string and a null array throws.
				builder.AppendFormat ("{0:x2}", b);
			}
			return builder.ToString ();
		}

		public static string encodeToHexString (string key, string data)
		{
			return bytesToHexString (encode (key, data));
		}
	}
}
