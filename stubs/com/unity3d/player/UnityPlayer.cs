// Stand-in for Unity's com.unity3d.player.UnityPlayer: currentActivity is the stand-in phone's activity.
namespace com.unity3d.player
{
	public class UnityPlayer
	{
		public static readonly android.content.Context currentActivity = new android.content.Context ();
	}
}
