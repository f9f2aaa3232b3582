/*
 * Applies the mute setting stored in PlayerPrefs under "Muted". On start and after each toggle, it
 * sets the global AudioListener volume to 1 or 0 and swaps the button sprite to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundButton : MonoBehaviour
{
    private MusicOnOff musicOnOff;
    public Button musicToggleButton;
    public Sprite musicOnSprite;
    public Sprite musicOffSprite;

    void Start()
    {
        musicOnOff = FindObjectOfType<MusicOnOff>();
        UpdateIconAndVolume();
    }

    public void PauseMusic()
    {
        musicOnOff.ToggleSounds();
        UpdateIconAndVolume();
    }

    private void UpdateIconAndVolume()
    {

        // A missing key reads as 0, which means unmuted. Any other stored value counts as muted.
        if (PlayerPrefs.GetInt("Muted", 0) == 0)
        {
            AudioListener.volume = 1;
            musicToggleButton.GetComponent<Image>().sprite = musicOnSprite;

        }
        else
        {
            AudioListener.volume = 0;
            musicToggleButton.GetComponent<Image>().sprite = musicOffSprite;

        }
    }

}
