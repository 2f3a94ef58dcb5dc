// Stand-in for Android's android.content.ContentResolver: only handed to Settings.Secure.
namespace android.content
{
	public class ContentResolver
	{
	}
}
