/*
 * Keeps one copy of this object alive across scene loads and flips a saved 0/1 "Muted" preference
 * each time it is toggled.
 */
using UnityEngine;

public class MusicOnOff : MonoBehaviour
{
    static MusicOnOff instance;

    void Awake()
    {
        if (instance != null)
        {
            Destroy(this.gameObject);
        }
        else
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
    }

    public void ToggleSounds()
    {
        // An unset key reads as 0, so the first toggle writes 1.
        if (PlayerPrefs.GetInt("Muted", 0) == 0)
        {
            PlayerPrefs.SetInt("Muted", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Muted", 0);
        }
    }
}
