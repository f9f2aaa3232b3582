/*
 * Drives the menu scripts through the shared Player fake. Each test adds components to a fresh
 * scene, then calls their button methods or feeds a key press. It then checks which named objects
 * are active, what PlayerPrefs and AudioListener hold, and what Player.Log recorded. Delays are
 * checked by advancing Player.Frame in steps on either side of half a second, and scene changes by
 * the log lines written for scene loads, opened URLs, started activities and shown ads.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>The main menu, settings, music and scene-changer scripts (jobs 1 to 8).</summary>
public class MenuTests : PlayerTest
{
    [Fact]
    public void ExplorePanelsOpenAndCloseHalfASecondLater()
    {
        var menu = Player.Add<MainMenu>();
        // The animator starts disabled, so the later check shows that Cross1 is what turns it on.
        Animator animator = menu.explorePanel2.AddComponent<Animator>();
        animator.enabled = false;
        // One frame lets the menu's start-up run first; explorePanel is expected hidden after it.
        Player.Frame();
        AssertActive(false, "explorePanel");

        menu.exploreButton();
        AssertActive(true, "explorePanel");
        AssertActive(false, "explorePanel2", "exploreMainButton", "objectNamed");

        menu.Cross();
        AssertActive(false, "settingPanel");
        AssertActive(true, "exploreMainButton", "settingButton", "objectNamed", "explorePanel");
        // At 0.4 s after Cross the explore panel is still up. The next 0.1 s brings the total to
        // 0.5 s, when it hides and explorePanel2 takes its place.
        Player.Frame(0.4f);
        AssertActive(true, "explorePanel");
        AssertActive(false, "explorePanel2");
        Player.Frame(0.1f);
        AssertActive(false, "explorePanel");
        AssertActive(true, "explorePanel2");

        // Cross1 enables the animator at once and hides explorePanel2 after the same half-second
        // wait.
        menu.Cross1();
        Assert.True(animator.enabled);
        Player.Frame(0.4f);
        AssertActive(true, "explorePanel2");
        Player.Frame(0.1f);
        AssertActive(false, "explorePanel2");
    }

    [Fact]
    public void CrossWithoutASettingPanelStillRestoresTheMenu()
    {
        var menu = Player.Add<MainMenu>();
        // With no settings panel assigned, Cross must still show the three menu objects that
        // exploreButton hid.
        menu.settingPanel = null;
        menu.exploreButton();

        menu.Cross();

        AssertActive(true, "exploreMainButton", "settingButton", "objectNamed");
    }

    [Fact]
    public void SettingButtonsOpenThePanelAndCrossesCloseIt()
    {
        // Both scripts sit on one object and act on the same named panel and button, so each pair
        // of calls is checked against the same state.
        GameObject scene = Player.Add(typeof(MainMenu), typeof(Settings));
        var menu = scene.GetComponent<MainMenu>();
        var settings = scene.GetComponent<Settings>();

        settings.SettingButton();
        AssertActive(true, "settingPanel");
        AssertActive(false, "settingButton");
        settings.Cross();
        AssertActive(false, "settingPanel");
        AssertActive(true, "settingButton");

        menu.SettingButton();
        AssertActive(true, "settingPanel");
        AssertActive(false, "settingButton");
        menu.Cross();
        AssertActive(false, "settingPanel");
        AssertActive(true, "settingButton");
    }

    [Fact]
    public void BackKeyAsksBeforeQuitting()
    {
        var menu = Player.Add<MainMenu>();
        Player.Frame();

        // Escape shows the quit prompt and hides the menu labels; No undoes both without quitting.
        Player.Key(KeyCode.Escape);
        AssertActive(true, "QuitPanel");
        AssertActive(false, "objectNamed");

        menu.No();
        AssertActive(false, "QuitPanel");
        AssertActive(true, "objectNamed");
        Assert.False(Player.Quit);

        // The log keeps both entries in order, the cancel line from No before the quit line from
        // yes, and Player.Quit turns true only after yes.
        menu.yes();
        Assert.Equal(new[] { "quit cancelled", "quit" }, Player.Log);
        Assert.True(Player.Quit);
    }

    [Fact]
    public void RateUsOpensTheStorePage()
    {
        GameObject scene = Player.Add(typeof(MainMenu), typeof(Settings));

        scene.GetComponent<MainMenu>().RateUs();
        scene.GetComponent<Settings>().RateUs();

        // Both RateUs methods open the same store address, built from the app identifier, so the
        // log holds it twice.
        string url = "URL opened: market://details?id=" + Application.identifier;
        Assert.Equal(new[] { url, url }, Player.Log);
    }

    [Fact]
    public void ShareStartsTheChooserOverATextIntent()
    {
        GameObject scene = Player.Add(typeof(MainMenu), typeof(Settings));

        scene.GetComponent<MainMenu>().share();
        scene.GetComponent<Settings>().share();

        Assert.Equal(2, Player.Log.Count);
        // Each logged line is one started chooser activity. It is checked piece by piece for the
        // send action, the plain-text type, the subject, the store link and the chooser title at
        // its end.
        Assert.All(Player.Log, line =>
        {
            Assert.StartsWith("activity started: android.content.Intent.createChooser(android.content.Intent [", line);
            Assert.Contains("setAction(\"android.content.Intent.ACTION_SEND\")", line);
            Assert.Contains("setType(\"text/plain\")", line);
            Assert.Contains("putExtra(\"android.content.Intent.EXTRA_SUBJECT\", \"Share App\")", line);
            Assert.Contains("putExtra(\"android.content.Intent.EXTRA_TEXT\", \"https://play.google.com/store/apps/details?id=" + Application.identifier + "\")", line);
            Assert.EndsWith(", \"Share Via\")", line);
        });
    }

    [Fact]
    public void SettingsMusicButtonFlipsTheSoundAndItsIcon()
    {
        Player.Add<MusicOnOff>();
        var sound = Player.Add<SoundButton>();
        var settings = Player.Add<Settings>();
        Player.Frame();
        Image icon = sound.musicToggleButton.GetComponent<Image>();
        Assert.Equal(sound.musicOnSprite, icon.sprite);

        // Each call flips the stored Muted flag and sets the listener volume to 0 or 1 to match.
        // It also swaps the icon on the SoundButton, which lives on a different object.
        settings.MusicToAllScenes();
        Assert.Equal(1, PlayerPrefs.GetInt("Muted", 0));
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(sound.musicOffSprite, icon.sprite);

        settings.MusicToAllScenes();
        Assert.Equal(0, PlayerPrefs.GetInt("Muted", 0));
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal(sound.musicOnSprite, icon.sprite);
    }

    [Fact]
    public void SoundButtonThatStartsLaterShowsTheStoredState()
    {
        // Muting is stored before any SoundButton exists, so the button has to read the Muted key
        // and apply it on its first frame.
        Player.Add<MusicOnOff>().ToggleSounds();
        Assert.Equal(1, PlayerPrefs.GetInt("Muted", 0));

        var sound = Player.Add<SoundButton>();
        Player.Frame();

        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(sound.musicOffSprite, sound.musicToggleButton.GetComponent<Image>().sprite);
    }

    [Fact]
    public void OnlyTheFirstMusicObjectLivesOnAcrossScenes()
    {
        var first = Player.Add<MusicOnOff>();
        var second = Player.Add<MusicOnOff>();
        // A destroyed Unity object compares as false, so the second MusicOnOff has been removed.
        // The scene holds just the camera and the first music object.
        Assert.False(second);
        Assert.Equal(new[] { "MainCamera", "MusicOnOff" }, Player.Objects.Select(o => o.name));

        // The first music object must come through the scene load and stay findable by name.
        SceneManager.LoadScene("PlanetsFull");
        Player.Frame();

        Assert.True(first);
        Assert.Same(first.gameObject, Player.Find("MusicOnOff"));
        Assert.Equal(2, Player.Objects.Count);
    }

    [Fact]
    public void SceneChangerLoadsEachSceneWithAnAd()
    {
        var changer = Player.Add<SceneChanger>();

        changer.SolarSystem();
        changer.Planets();
        changer.SmallBodies();
        changer.moons();
        changer.Regions();
        changer.Stars();

        string[] scenes = { "SolarSystem", "PlanetsFull", "smallBodiesF", "MoonsAll", "RegionMainLanratro", "StarScene" };
        // Each button logs its scene load followed by one ad, in button order; SelectMany builds
        // those pairs for the six scenes.
        Assert.Equal(scenes.SelectMany(s => new[] { "scene load: " + s, Ad }), Player.Log);
    }
}
