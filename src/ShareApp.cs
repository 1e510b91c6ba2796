/*
 * Opens the Android share sheet with a fixed subject and message.
 */
using UnityEngine;

public class ShareApp : MonoBehaviour {

	private string subject = "Survival Forest 2";
	private string body = "Check Out This Game. https://play.google.com/store/apps/details?id=com.example.forestgame";




	/// <summary>
	/// Builds an ACTION_SEND intent of type text/plain with subject and text extras, then starts it
	/// from Unity's current activity. AndroidJavaClass works only in an Android player.
	/// </summary>
	public void shareText()
	{
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		// These calls use AndroidJavaObject as the return type because the Intent setters return
		// the intent itself.
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
	}
}
