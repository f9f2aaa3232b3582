/*
 * Drives a main menu by switching panels and buttons on and off. Escape opens the quit panel and
 * hides objectNamed, and No restores both. Cross closes settings, restores the main buttons, then
 * half a second later swaps explorePanel for explorePanel2. RateUs and share open store pages
 * built from the app identifier, and share goes through an Android send intent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    
    public GameObject settingPanel;
    public GameObject explorePanel,explorePanel2;
    public GameObject QuitPanel;
    public GameObject exploreMainButton;
    public GameObject settingButton;
    public GameObject objectNamed;
    
    // Start is called before the first frame update
    void Start()
    {
        explorePanel.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            
            QuitPanel.SetActive(true);
            objectNamed.SetActive(false);
        }
        
    }
   
    public void Cross()
    {
        // Unity objects test false when unassigned or destroyed, so Cross still works without a
        // settings panel.
        if (settingPanel)
        {
            settingPanel.SetActive(false);
        }
        exploreMainButton.SetActive(true);
        settingButton.SetActive(true);
        objectNamed.SetActive(true);
        // Invoke finds the method by its name string, so renaming CrossInvk silently stops the
        // panel swap.
        Invoke("CrossInvk", 0.5f);

    }

    public void CrossInvk()
    {
        explorePanel.SetActive(false);
        explorePanel2.SetActive(true);
    }
    public void Cross1()
    {
        // Enabling the Animator starts its animation, which gets 0.5 seconds to play before
        // Cross1Invk hides the panel.
        explorePanel2.GetComponent<Animator>().enabled=true;
        Invoke("Cross1Invk", 0.5f);

    }

    public void Cross1Invk()
    {
        explorePanel2.SetActive(false);
    }
    void animOff()
    {
        explorePanel.GetComponent<Animator>().enabled = false;
    }
    public void yes()
    {
        Application.Quit();
    }
        
    public void No()
    {
        Application.CancelQuit();
        QuitPanel.SetActive(false);

        objectNamed.SetActive(true);
    }

    public void SettingButton()
    {
        
        settingPanel.SetActive(true);

         settingButton.SetActive(false);
    }

    public void exploreButton()
    {
        exploreMainButton.SetActive(false);
        explorePanel.SetActive(true);
        explorePanel2.SetActive(false);
        

        objectNamed.SetActive(false);
    }
    public void RateUs()
    {
        // The market scheme opens the device's store app directly, rather than a browser page.
        Application.OpenURL("market://details?id=" + Application.identifier);
    }

    public void share()
    {
        string subject = "Share App";
        string body = "https://play.google.com/store/apps/details?id=" + Application.identifier;

        // Builds an ACTION_SEND intent carrying plain text, with the store link as its text and
        // subject.
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        // The chooser lets the user pick the sharing app, and it is launched from the Unity
        // player's current activity.
        AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", chooser);
    }
    
    
}
