/*
 * Runs the solar system screen: its public methods are button handlers that show and hide objects
 * assigned in the Inspector, and Update returns to the main menu on Escape. The nine information
 * panels are kept mutually exclusive: DoYouKnow and each To* method turn one on and hide the rest,
 * along with crossButton and SolarSystemModel, and cross brings the button and model back. Another
 * group swaps mainSolarPanel with mainSolarPanel1 and toggles the labels and scene-changer
 * controls. Scene loads and cross also call admob_mannager.Instance.ShowInstantiate.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SolarSystemScript : MonoBehaviour
{
    /// <summary>
    /// Every reference is set in the Inspector. A handler that reaches an unassigned one throws at
    /// that call, and the changes it made before that call stay in place.
    /// </summary>
    public GameObject SolarSystemModel;
    public GameObject doYouKnowPanel;
    public GameObject planetPanel;
    public GameObject inDepthPanel;
    public GameObject tenThingsPanel;
    public GameObject byNumberPanel;
    public GameObject asteroidPanel;
    public GameObject moonPanel;
    public GameObject cometPanel;
    public GameObject starPanel;
    public GameObject mainSolarPanel;
    public GameObject mainSolarPanel1;
    public GameObject appearButton;
    public GameObject crossButton;
    public GameObject namedGameObjects;
    public GameObject sceneChangerPanel;
    public GameObject sceneChangeBtn;



    /// <summary>
    /// Only appearButton is forced on here. Every other object keeps the active state it was saved
    /// with in the scene.
    /// </summary>
    void Start()
    {
        appearButton.SetActive(true);
    }

    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding Escape loads the menu
        // once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // LoadScene switches scenes later in the frame, so the call below still runs while
            // this scene is loaded.
            SceneManager.LoadScene("MainMenuFinal");
            admob_mannager.Instance.ShowInstantiate();
        }
    }

    /// <summary>
    /// MainCross restores all three of these objects. ToMainSolarPanel closes the panel and shows
    /// the button again, but it leaves namedGameObjects hidden.
    /// </summary>
    public void SceneChangerButton()
    {
        sceneChangerPanel.SetActive(true);
        sceneChangeBtn.SetActive(false);
        namedGameObjects.SetActive(false);
    }
    /// <summary>
    /// Turns off all nine panels so that whichever one is open gets closed, then restores the two
    /// objects that the To* methods hid.
    /// </summary>
    public void cross()
    {
        doYouKnowPanel.SetActive(false);

        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(true);
        SolarSystemModel.SetActive(true);
        admob_mannager.Instance.ShowInstantiate();
    }
    /// <summary>
    /// Swaps the two main panels the same way MainCross does, but hides namedGameObjects instead of
    /// showing it and leaves appearButton and the scene-changer controls untouched.
    /// </summary>
    public void CrossInvk()
    {
        namedGameObjects.SetActive(false);
        mainSolarPanel.SetActive(false);
        mainSolarPanel1.SetActive(true);
    }
    /// <summary>
    /// Inverts ToMainSolarPanel for the two main panels, appearButton and namedGameObjects. Both
    /// methods close sceneChangerPanel and show sceneChangeBtn.
    /// </summary>
    public void MainCross()
    {
        mainSolarPanel.SetActive(false);
        mainSolarPanel1.SetActive(true);
        appearButton.SetActive(true);
        namedGameObjects.SetActive(true);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
    }

    /// <summary>
    /// The scene name must match a scene in the build settings exactly, or LoadScene logs an error
    /// and this scene stays.
    /// </summary>
    public void ExplorePlanets()
    {
        SceneManager.LoadScene("PlanetsFull");
        admob_mannager.Instance.ShowInstantiate();
    }
    public void ExploreAsteroids()
    {
        SceneManager.LoadScene("smallBodiesF");
        admob_mannager.Instance.ShowInstantiate();
    }
    public void ExploreMoons()
    {
        SceneManager.LoadScene("MoonsAll");
        admob_mannager.Instance.ShowInstantiate();
    }
    public void ExploreStar()
    {
        SceneManager.LoadScene("StarScene");
        admob_mannager.Instance.ShowInstantiate();
    }

    /// <summary>
    /// Sets the pattern for every To* method: the target panel goes on first, then the other eight
    /// go off, so after any sequence of calls only the last chosen panel of the nine is showing.
    /// </summary>
    public void DoYouKnow()
    {
        doYouKnowPanel.SetActive(true);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);

    }
    public void ToPlanetPanel()
    {
        planetPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }

    public void ToInDepthPlanet()
    {
        inDepthPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }
    public void To10ThingsPanel()
    {
        tenThingsPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }

    public void TobyNumberPanel()
    {
        byNumberPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }

    /// <summary>
    /// A panel added to this set must also be switched off in every other To* method and in cross,
    /// or two panels can show at once.
    /// </summary>
    public void ToAsteroidPanel()
    {
        asteroidPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }
    public void ToMoonPanel()
    {
        moonPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        cometPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }

    public void ToCometPanel()
    {
        cometPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        starPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }
    public void ToStar()
    {
        starPanel.SetActive(true);
        doYouKnowPanel.SetActive(false);
        planetPanel.SetActive(false);
        inDepthPanel.SetActive(false);
        tenThingsPanel.SetActive(false);
        byNumberPanel.SetActive(false);
        asteroidPanel.SetActive(false);
        moonPanel.SetActive(false);
        cometPanel.SetActive(false);
        crossButton.SetActive(false);
        SolarSystemModel.SetActive(false);
    }
    /// <summary>
    /// Opens mainSolarPanel in place of mainSolarPanel1 and hides appearButton and the labels. It
    /// also closes the scene changer and shows its button.
    /// </summary>
    public void ToMainSolarPanel()
    {
        mainSolarPanel.SetActive(true);
        mainSolarPanel1.SetActive(false);
        appearButton.SetActive(false);
        namedGameObjects.SetActive(false);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
    }



}
