// Stand-in for Java's java.util.UUID: a random (version 4) UUID from .NET's Guid.
using System;

namespace java.util
{
	public class UUID
	{
		private readonly Guid value;

		private UUID (Guid value)
		{
			this.value = value;
		}

		public static UUID randomUUID ()
		{
			return new UUID (Guid.NewGuid ());
		}

		public string toString ()
		{
			return value.ToString ();
		}
	}
}
