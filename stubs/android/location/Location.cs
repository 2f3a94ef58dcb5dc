// Stand-in for Android's android.location.Location: one fix.
namespace android.location
{
	public class Location
	{
		private readonly double latitude;
		private readonly double longitude;

		/// <summary>
		/// Android's constructor takes a provider name; this one takes the fix.
		/// </summary>
		internal Location (double latitude, double longitude)
		{
			this.latitude = latitude;
			this.longitude = longitude;
		}

		public double getLatitude ()
		{
			return latitude;
		}

		public double getLongitude ()
		{
			return longitude;
		}
	}
}
