/*
 * Wraps javax.crypto.Mac to compute a keyed hash from C#. getInstance picks the algorithm, init
 * supplies the key, update feeds the bytes and doFinal returns the digest, and the calls must come
 * in that order.
 */
using UnityEngine;

using GalvaNor.Android.Platform;
using GalvaNor.Android.Base;
using GalvaNor.Common;
using GalvaNor.Android.io;

namespace GalvaNor.Android.Security
{
	public class Mac : Base.ObjectBase
	{
		public Mac (AndroidJavaObject obj) : base (obj)
		{
		}

		public static Mac getInstance (string type)
		{
			// A new class handle is made on every call; nothing is cached between instances.
			Base.ClassBase clazz = new Base.ClassBase ("javax.crypto.Mac");
			return new Mac (clazz.GetClass ().CallStatic<AndroidJavaObject> ("getInstance", new System.Object[] {
					type
			}));
		}

		/// <summary>
		/// Must run before update and doFinal, since Java's Mac throws IllegalStateException when
		/// it is used uninitialised.
		/// </summary>
		public void init (SecretKeySpec key)
		{
			GetObject ().Call ("init", new System.Object[] {
				key.GetObject ()
			});
		}

		public void update (byte[] data)
		{
			GetObject ().Call ("update", new System.Object[] {
				data
			});
		}

		public byte[] doFinal ()
		{
			return GetObject ().Call<byte[]> ("doFinal");
		}
	}
}
