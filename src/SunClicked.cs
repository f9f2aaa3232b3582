using UnityEngine;
using UnityEngine.SceneManagement;

public class SunClicked : MonoBehaviour
{
    public StarsScript starscript;
    // Set by a tap; the "stars" scene's SunClicked opens the in-depth panel when it starts.
    static bool tapped;

    void Start()
    {
        if (tapped)
        {
            tapped = false;
            starscript.sunInDethPanel.SetActive(true);
            starscript.sunAllIt.SetActive(false);
            starscript.sunInside.SetActive(true);
        }
    }

    /// <summary>
    /// Fires only if this object has a Collider. The current scene's objects go when "stars"
    /// replaces it at frame end, so the new scene's SunClicked opens its panels again.
    /// </summary>
    public void OnMouseDown()
    {
        SceneManager.LoadScene("stars");
        tapped = true;
        starscript.sunInDethPanel.SetActive(true);
        starscript.sunAllIt.SetActive(false);
        starscript.sunInside.SetActive(true);
    }
}
