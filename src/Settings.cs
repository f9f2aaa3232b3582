/*
 * Toggles a settings panel and forwards a music call to a SoundButton found in the scene. It also
 * opens Android rating and share actions, both keyed on Application.identifier.
 */
using UnityEngine;
using UnityEngine.UI;



public class Settings : MonoBehaviour
{
    public GameObject settingPanel;
    public GameObject settingButton;



    // Use this for initialization
    void Start()
    {
        // FindObjectOfType returns null when no SoundButton exists, so MusicToAllScenes needs one
        // in the scene when Start runs.
        soundButton = FindObjectOfType<SoundButton>();
    }



    /// <summary>
    /// Cross and SettingButton each leave exactly one of the panel and its button active.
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
        soundButton.PauseMusic();
    }
    private SoundButton soundButton;



    public void RateUs()
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
    }
    public void share()
    {
        string subject = "Share App";
        string body = "https://play.google.com/store/apps/details?id=" + Application.identifier;

        // Builds a plain-text ACTION_SEND intent carrying a subject and the store page address,
        // wraps it in a chooser and starts it from Unity's current activity. AndroidJavaClass
        // works only in an Android player.
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");

        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");

        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

        AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", chooser);
    }

}
