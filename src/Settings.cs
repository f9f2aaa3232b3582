using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Settings panel toggle plus the rate and share actions, which use Android only APIs.
/// </summary>
public class Settings : MonoBehaviour
{
    public GameObject settingPanel;
    public GameObject settingButton;



    // Use this for initialization
    void Start()
    {
        soundbutton = FindObjectOfType<SoundButton>();
    }



    /// <summary>
    /// Hides the panel and brings back the button that reopens it; SettingButton is the exact
    /// inverse.
    /// </summary>
    public void Cross()
    {
        settingPanel.SetActive(false);
        settingButton.SetActive(true);
    }
    public void SettingButton()
    {
        settingPanel.SetActive(true);
        settingButton.SetActive(false);
    }


    /// <summary>
    /// Music Work
    /// </summary>

    public void MusicToAllScenes()
    {
        soundbutton.PauseMusic();
    }
    private SoundButton soundbutton;



    public void RateUs()
    {
        // The market: scheme opens the Play Store app on this app's own page, using the package
        // identifier of the running build.
        Application.OpenURL("market://details?id=" + Application.identifier);
    }
    /// <summary>
    /// Sends a store link for this app through the Android share chooser as a plain text
    /// ACTION_SEND intent.
    /// </summary>
    public void share()
    {
        string subject = "Share App";
        string body = "https://play.google.com/store/apps/details?id=" + Application.identifier;

        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject shareObject = new AndroidJavaObject("android.content.Intent");

        // setType and putExtra return the Intent itself, so these calls are typed as returning
        // AndroidJavaObject.
        shareObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        shareObject.Call<AndroidJavaObject>("setType", "text/plain");

        shareObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        shareObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

        // startActivity needs a Context, so the current Unity activity is fetched from
        // UnityPlayer.
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

        // createChooser wraps the intent so the user always picks the target app, even if a
        // default is set.
        AndroidJavaObject chosenShared = intentClass.CallStatic<AndroidJavaObject>("createChooser", shareObject, "Share Via");
        currentActivity.Call("startActivity", chosenShared);
    }

}
