using UnityEngine;
using UnityEngine.SceneManagement;

public class SunClicked : MonoBehaviour
{
    public StarsScript starscript;
    /// <summary>
    /// Fires only if this object has a Collider. The panel changes run on the current scene's
    /// objects before "stars" replaces it at frame end.
    /// </summary>
    public void OnMouseDown()
    {
        SceneManager.LoadScene("stars");
        starscript.sunInDethPanel.SetActive(true);
        starscript.sunAllIt.SetActive(false);
        starscript.sunInside.SetActive(true);
    }
}
