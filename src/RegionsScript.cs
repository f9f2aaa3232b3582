/*
 * Drives the regions scene by switching GameObjects on and off: the start button opens a region
 * chooser, a region choice opens that region's main panel, and topic buttons there show one detail
 * panel at a time. CrossingRegionsPanels closes the detail panels, Cross returns to the starting
 * view, and Escape loads the main menu scene. All state is the active flags of inspector-assigned
 * objects, so each field a handler touches must be set in the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RegionsScript : MonoBehaviour
{
    public GameObject regionPanel;


    ///////////// Beyond Pnaels
    public GameObject beyondMainPanel;
    public GameObject beyondInDepthPanel;
    public GameObject beyond10ThingPanel;
    public GameObject beyondTriviaPanel;
    public GameObject beyondFactsPanel;

    ///////////// Kuiper Panels

    public GameObject kuiperMainPanel;
    public GameObject kuiperInDepthPanel;
    public GameObject kuiperOverViewPanel;
    public GameObject kuiper10ThingPanel;

    //////// Oort PAnels

    public GameObject OortMainPanel;
    public GameObject OortOverViewPanel;
    public GameObject OortInDepthPanel;
    public GameObject Oort10ThingPanel;


    ///////////// Apear button


    public GameObject apearButon;



    /////// Crosings 

    public GameObject beyondCross;
    public GameObject kuiperCross;
    public GameObject oortCross;

    public GameObject belt;
    public GameObject regionSolarSystem;
    public GameObject objectNames;

    /// <summary>
    /// Scene-change panel and its opener; SceneChangerButton, Cross and ApearClicked each leave
    /// exactly one of the two active.
    /// </summary>
    public GameObject sceneChangerPanel;
    public GameObject sceneChangeBtn;


    void Start()
    {
        apearButon.SetActive(true);
    }

    void Update()
    {

        // LoadScene switches scenes on the next frame, so the admob_mannager call below still runs
        // in this one.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("MainMenuFinal");
            admob_mannager.Instance.ShowInstantiate();
        }
    }



    public void SceneChangerButton()
    {
        sceneChangerPanel.SetActive(true);
        objectNames.SetActive(false);
        sceneChangeBtn.SetActive(false);
    }
    /// <summary>
    /// Returns to the starting view by hiding all three main panels and the chooser and showing the
    /// start button, names and regionSolarSystem. Detail panels and per-region objects are not
    /// reset here; CrossingRegionsPanels does that.
    /// </summary>
    public void Cross()
    {
        OortMainPanel.SetActive(false);

        kuiperMainPanel.SetActive(false);

        beyondMainPanel.SetActive(false);
        regionPanel.SetActive(false);
        apearButon.SetActive(true);
        objectNames.SetActive(true);
        regionSolarSystem.SetActive(true);
        belt.SetActive(false);

        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
    }

    /// <summary>
    /// Closes every detail panel of all three regions instead of tracking the open one, then shows
    /// the three per-region objects again. The main panels stay open, and admob_mannager is called
    /// after the UI is reset.
    /// </summary>
    public void CrossingRegionsPanels()
    {
        // BEyond
        beyondInDepthPanel.SetActive(false);
        beyondFactsPanel.SetActive(false);
        beyond10ThingPanel.SetActive(false);
        beyondTriviaPanel.SetActive(false);

        // Kuiper

         kuiperInDepthPanel.SetActive(false);
        kuiperOverViewPanel.SetActive(false);
        kuiper10ThingPanel.SetActive(false);

        // Oort

       OortInDepthPanel.SetActive(false);
        OortOverViewPanel.SetActive(false);
        Oort10ThingPanel.SetActive(false);

        kuiperCross.SetActive(true);
        oortCross.SetActive(true);
        beyondCross.SetActive(true);

        admob_mannager.Instance.ShowInstantiate();

    }


    /// <summary>
    /// Unlike KuiperBelt, this also hides regionSolarSystem and objectNames, so only the panel
    /// stays in view until Cross restores them.
    /// </summary>
    public void BeyondSS()
    {
        beyondMainPanel.SetActive(true);
      
        regionPanel.SetActive(false);
        belt.SetActive(false);
        regionSolarSystem.SetActive(false);
        objectNames.SetActive(false);

  
    }

    ////////////// Menu Panels


    public void BeyondInDepth()
    {
        // Each Beyond topic shows its panel and hides its three siblings, so at most one Beyond
        // detail panel is visible. It also hides beyondCross until CrossingRegionsPanels brings it
        // back.
        beyondInDepthPanel.SetActive(true);

        beyondFactsPanel.SetActive(false);
        beyond10ThingPanel.SetActive(false);
        beyondTriviaPanel.SetActive(false);
        beyondCross.SetActive(false);
    }
    public void BeyondFact()
    {
        beyondFactsPanel.SetActive(true);

        beyondInDepthPanel.SetActive(false);
        beyond10ThingPanel.SetActive(false);
        beyondTriviaPanel.SetActive(false);
        beyondCross.SetActive(false);
    }
    public void BeyondTenThing()
    {
        beyond10ThingPanel.SetActive(true);

        beyondInDepthPanel.SetActive(false);
        beyondFactsPanel.SetActive(false);
        beyondTriviaPanel.SetActive(false);
        beyondCross.SetActive(false);
    }
    public void BeyondTrivia()
    {
        beyondTriviaPanel.SetActive(true);

        beyondInDepthPanel.SetActive(false);
        beyondFactsPanel.SetActive(false);
        beyond10ThingPanel.SetActive(false);
        beyondCross.SetActive(false);
    }





    /// <summary>
    /// Keeps regionSolarSystem active and leaves objectNames as it is.
    /// </summary>
    public void KuiperBelt()
    {
        
        kuiperMainPanel.SetActive(true);
     
        regionPanel.SetActive(false);
        belt.SetActive(false);
        regionSolarSystem.SetActive(true);
    }




    ///////////////////////////////////////////////////////////// Menu


    public void KuiperInDepth()
    {
        kuiperInDepthPanel.SetActive(true);

        kuiperOverViewPanel.SetActive(false);
        kuiper10ThingPanel.SetActive(false);
        kuiperCross.SetActive(false);
    }

    public void KuiperOverView()
    {
        kuiperOverViewPanel.SetActive(true);

        kuiperInDepthPanel.SetActive(false);
        kuiper10ThingPanel.SetActive(false);
        kuiperCross.SetActive(false);
    }

    public void KuiperTenThing()
    {
        kuiper10ThingPanel.SetActive(true);

        kuiperInDepthPanel.SetActive(false);
        kuiperOverViewPanel.SetActive(false);

        kuiperCross.SetActive(false);
    }



    /// <summary>
    /// Hides regionSolarSystem but does not change belt or objectNames.
    /// </summary>
    public void OortCloud()
    {
        
        OortMainPanel.SetActive(true);
        regionPanel.SetActive(false);
        regionSolarSystem.SetActive(false);

    }



    public void OortInDepth()
    {
        OortInDepthPanel.SetActive(true);

        OortOverViewPanel.SetActive(false);
        Oort10ThingPanel.SetActive(false);
        oortCross.SetActive(false);
    }

    public void OortOverView()
    {
        OortOverViewPanel.SetActive(true);

        OortInDepthPanel.SetActive(false);
        Oort10ThingPanel.SetActive(false);
        oortCross.SetActive(false);
    }

    public void OortTenThing()
    {
        Oort10ThingPanel.SetActive(true);

        OortInDepthPanel.SetActive(false);
        OortOverViewPanel.SetActive(false);
        oortCross.SetActive(false);
    }

    /// <summary>
    /// Swaps the start button for the region chooser and hides the names. It also resets the
    /// scene-change pair to button shown and panel hidden.
    /// </summary>
    public void ApearClicked()
    {

        apearButon.SetActive(false);
        regionPanel.SetActive(true);
        objectNames.SetActive(false);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
    }

}
