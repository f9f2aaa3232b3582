/*
 * Handles the Sun scene's buttons by toggling objects assigned in the Inspector, and returns to
 * the main menu on Escape. SunOverView, SunInDepth, SunFacts and SunTenThings each open one panel,
 * swap sunAllIt for sunInside, and hide sunMainPanel and sunNamed; Cross closes all four panels
 * and puts those objects back. mainApearButton and mainCross show or hide sunMainPanel together
 * with apearButtonMain and flip apearbtns the opposite way, and both leave the scene changer
 * closed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StarsScript : MonoBehaviour
{
    public GameObject sunOverViewPanel;
    public GameObject sunInDethPanel;
    public GameObject sunFactsPanel;
    public GameObject sun10ThingsPanel;
    public GameObject sunAllIt;
    public GameObject sunInside;
    public GameObject sunMainPanel;
    public GameObject sunNamed;
    public GameObject apearButtonMain;
    public GameObject apearbtns;
    public GameObject sceneChangerPanel;
    public GameObject sceneChangeBtn;

    void Start()
    {

    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("MainMenuFinal");
            admob_mannager.Instance.ShowInstantiate();
        }
    }

    /// <summary>
    /// Only opens the changer. mainCross and mainApearButton are the methods that close it again.
    /// </summary>
    public void SceneChangerButton()
    {
        sceneChangerPanel.SetActive(true);
        sceneChangeBtn.SetActive(false);
    }
    /// <summary>
    /// Brings back sunAllIt, sunMainPanel and sunNamed, which the four info methods hid.
    /// </summary>
    public void Cross()
    {
        sunOverViewPanel.SetActive(false);
        sunInDethPanel.SetActive(false);
        sunFactsPanel.SetActive(false);
        sun10ThingsPanel.SetActive(false);
        sunInside.SetActive(false);
        sunAllIt.SetActive(true);
        sunMainPanel.SetActive(true);
        sunNamed.SetActive(true);
        admob_mannager.Instance.ShowInstantiate();
    }

    public void mainCross()
    {
        sunMainPanel.SetActive(false);
        apearButtonMain.SetActive(false);
        apearbtns.SetActive(true);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
        admob_mannager.Instance.ShowInstantiate();
    }
    /// <summary>
    /// None of the four info methods turns off the other three panels. Only Cross clears them all.
    /// </summary>
    public void SunOverView()
    {

        sunOverViewPanel.SetActive(true);
        sunAllIt.SetActive(false);
        sunInside.SetActive(true);
        sunMainPanel.SetActive(false);
        sunNamed.SetActive(false);
    }

    public void SunInDepth()
    {

        sunInDethPanel.SetActive(true);
        sunAllIt.SetActive(false);
        sunInside.SetActive(true);
        sunMainPanel.SetActive(false);
        sunNamed.SetActive(false);
    }

    public void SunFacts()
    {

        sunFactsPanel.SetActive(true);
        sunAllIt.SetActive(false);
        sunInside.SetActive(true);
        sunMainPanel.SetActive(false);
        sunNamed.SetActive(false);
    }

    public void SunTenThings()
    {

        sun10ThingsPanel.SetActive(true);
        sunAllIt.SetActive(false);
        sunInside.SetActive(true);
        sunMainPanel.SetActive(false);
        sunNamed.SetActive(false);
    }

    public void mainApearButton()
    {

        sunMainPanel.SetActive(true);
        apearButtonMain.SetActive(true);
        apearbtns.SetActive(false);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
    }

}
