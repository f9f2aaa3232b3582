/*
 * Drives the small-bodies scene by switching GameObjects on and off. A start button opens a
 * chooser panel. Picking comets, asteroids, Ceres, dwarfs, meteors or Pluto hides the chooser and
 * the shared scene objects and opens that body's main panel with its Round object. Topic buttons
 * on a main panel show one detail panel at a time and hide that body's cross object.
 * CrossingSmallBodiesPanels closes all detail panels, Cross closes the main panels and goes back
 * to the chooser, CrosingMainPanel closes the chooser back to the start button, and Escape loads
 * the main menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class SmallBodiesScript : MonoBehaviour
{
    /// <summary>
    /// Chooser panel, hidden by each of the six body methods and opened by ApearBtns and Cross.
    /// </summary>
    public GameObject smallBodiesPanel;

    /// <summary>
    /// One main panel plus its detail panels per body. Every group follows the same rule: each
    /// topic method hides all its siblings, so at most one detail panel per body is visible.
    /// </summary>
    public GameObject cometMainPanel;
    public GameObject cometInDepthPanel;
    public GameObject cometBasicPanel;
    public GameObject cometFaqPanel;
    public GameObject comet10ThingsPanel;
    public GameObject cometTriviaPanel;


    public GameObject asteroidMainPanel;
    public GameObject asteroidInDepthPanel;
    public GameObject asteroidFactsPanel;
    public GameObject asteroidFaqPanel;
    public GameObject asteroidClasificationPanel;
    public GameObject asteroidTriviaPanel;
    public GameObject asteroid10ThingPanel;

    public GameObject ceresMainPanel;
    public GameObject ceresInDepthPanel;
    public GameObject ceresOverviewPanel;
    public GameObject ceresFactsPanel;


    public GameObject dwarfMainPanel;
    public GameObject dwarfInDepthPanel;
    public GameObject dwarfFactsPanel;
    public GameObject dwarfFaqPanel;
    public GameObject dwarfTriviaPanel;
    public GameObject dwarf10ThingPanel;


    public GameObject meteorsMainPanel;
    public GameObject meteorsInDepthPanel;
    public GameObject meteorsFaqPanel;
    public GameObject meteors10ThingsPanel;

    public GameObject plutoMainPanel;
    public GameObject plutoInDepthPanel;
    public GameObject plutoFactsPanel;
    public GameObject plutoFaqPanel;
    public GameObject pluto10ThingsPanel;
    public GameObject plutoMooonPanel;
    public GameObject plutoTriviaPanel;
    public GameObject plutoBasicFactsPanel;
    

    /// <summary>
    /// Objects shown with each body's main panel. The Ceres and Pluto topic methods hide theirs and
    /// show the Inside object instead, and Cross hides all six.
    /// </summary>
    public GameObject cometsRound;
    public GameObject asteroidsRound;
    public GameObject ceresRound;
    public GameObject dwarfRound;
    public GameObject plutoRound;
    public GameObject meteorsRound;

    /// <summary>
    /// Shown only by the Ceres and Pluto topic methods and hidden only by Cross.
    /// </summary>
    public GameObject plutoInside;
    public GameObject ceresInside;

    public GameObject apearBtn;

    /// <summary>
    /// Each body's object, hidden by that body's topic methods and shown again by
    /// CrossingSmallBodiesPanels.
    /// </summary>
    public GameObject cometCross;
    public GameObject asteroidCross;
    public GameObject ceresCross;
    public GameObject dwarfCross;
    public GameObject meteorCross;
    public GameObject plutoCross;

    /// <summary>
    /// nameSmallBodies is hidden by SceneChangerButton and ApearBtns and shown again only by
    /// CrosingMainPanel. smallBodiesObjects is hidden by every body and topic method and shown
    /// again only by Cross.
    /// </summary>
    public GameObject nameSmallBodies;
    public GameObject smallBodiesObjects;

    /// <summary>
    /// Scene-change panel and its opener; each method that touches them leaves exactly one of the
    /// two active.
    /// </summary>
    public GameObject sceneChangerPanel;
    public GameObject sceneChangeBtn;






    /// <summary>
    /// Only the start button is forced on; every other object keeps the active state saved in the
    /// scene until a handler changes it.
    /// </summary>
    void Start()
    {
        apearBtn.SetActive(true);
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




    /// <summary>
    /// Opens the scene-change panel over the current view; CrosingMainPanel, ApearBtns or Cross
    /// close it again.
    /// </summary>
    public void SceneChangerButton()
    {
        sceneChangerPanel.SetActive(true);
        nameSmallBodies.SetActive(false);
        sceneChangeBtn.SetActive(false);
    }
    /// <summary>
    /// Steps back from any body to the chooser by hiding all six main panels and all Round and
    /// Inside objects and bringing back smallBodiesObjects. Detail panels and cross objects are not
    /// reset here; only CrossingSmallBodiesPanels does that. The admob_mannager call runs after the
    /// reset.
    /// </summary>
    public void Cross()
    {
        smallBodiesPanel.SetActive(true);
        cometMainPanel.SetActive(false);
        asteroidMainPanel.SetActive(false);
        ceresMainPanel.SetActive(false);
        dwarfMainPanel.SetActive(false);
        meteorsMainPanel.SetActive(false);
        plutoMainPanel.SetActive(false);

        asteroidsRound.SetActive(false);
        meteorsRound.SetActive(false);
        plutoRound.SetActive(false);
        ceresRound.SetActive(false);
        dwarfRound.SetActive(false);
        cometsRound.SetActive(false);

        plutoInside.SetActive(false);
        ceresInside.SetActive(false);



        smallBodiesObjects.SetActive(true);

        sceneChangeBtn.SetActive(true);
        sceneChangerPanel.SetActive(false);
        admob_mannager.Instance.ShowInstantiate();


    }
    ////////////////////////////////// Crosing Panels//////////////////
    public void CrossingSmallBodiesPanels()
    {
        //Comets
        
        cometInDepthPanel.SetActive(false);
        // Closes the detail panels of all six bodies at once instead of tracking which one is
        // open. The current main panel and Round or Inside object are left unchanged, so the view
        // returns to that body's main panel.
        cometBasicPanel.SetActive(false);
        cometFaqPanel.SetActive(false);
        comet10ThingsPanel.SetActive(false);
        cometTriviaPanel.SetActive(false);

        ///  Asteroids
           asteroidInDepthPanel.SetActive(false);
        asteroidFactsPanel.SetActive(false);
        asteroidFaqPanel.SetActive(false);
        asteroidClasificationPanel.SetActive(false);
        asteroidTriviaPanel.SetActive(false);
        asteroid10ThingPanel.SetActive(false);

        //Ceres
        ceresInDepthPanel.SetActive(false);
        ceresOverviewPanel.SetActive(false);
        ceresFactsPanel.SetActive(false);

        //Dwarfs

        dwarfInDepthPanel.SetActive(false);
        dwarfFactsPanel.SetActive(false);
        dwarfFaqPanel.SetActive(false);
        dwarfTriviaPanel.SetActive(false);
        dwarf10ThingPanel.SetActive(false);

        meteorsInDepthPanel.SetActive(false);
        meteorsFaqPanel.SetActive(false);
        meteors10ThingsPanel.SetActive(false);

        plutoInDepthPanel.SetActive(false);
        plutoFactsPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        // Shows each body's cross object again, since that body's topic methods hid it, and turns
        // apearBtn off.
        cometCross.SetActive(true);
        ceresCross.SetActive(true);
        asteroidCross.SetActive(true);
        meteorCross.SetActive(true);
        plutoCross.SetActive(true);
        meteorCross.SetActive(true);
        dwarfCross.SetActive(true);
        apearBtn.SetActive(false);

        admob_mannager.Instance.ShowInstantiate();





    } 


    




    public void ApearBtns()
    {

        // Opens the chooser from the start button and hides the names. It also resets the
        // scene-change pair to button shown and panel hidden.
        apearBtn.SetActive(false);
        smallBodiesPanel.SetActive(true);
        nameSmallBodies.SetActive(false);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);
    }


    public void CrosingMainPanel()
    {
        // Reverse of ApearBtns: closes the chooser, brings back the start button and names, then
        // calls admob_mannager.
        smallBodiesPanel.SetActive(false);
        apearBtn.SetActive(true);
        nameSmallBodies.SetActive(true);
        sceneChangerPanel.SetActive(false);
        sceneChangeBtn.SetActive(true);

        admob_mannager.Instance.ShowInstantiate();

    }

    public void Comets()
    {
        // Each body method opens its main panel and Round object and hides the chooser and
        // smallBodiesObjects. It does not clear detail panels, which CrossingSmallBodiesPanels is
        // expected to have closed.
        cometMainPanel.SetActive(true);
        smallBodiesPanel.SetActive(false);
        cometsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);



    }





    //////////////////////////////////////  comets Panels////////////

    public void CometsInDepth()
    {
        // Each comet topic shows one of five panels, hides the other four and cometCross, and
        // keeps cometsRound on. A new comet panel needs a hide line in every comet topic and in
        // CrossingSmallBodiesPanels.
        cometInDepthPanel.SetActive(true);

        cometBasicPanel.SetActive(false);
        cometFaqPanel.SetActive(false);
        comet10ThingsPanel.SetActive(false);
        cometTriviaPanel.SetActive(false);

        cometCross.SetActive(false);
        cometsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }
    public void CometsFacts()
    {
        cometBasicPanel.SetActive(true);

        cometInDepthPanel.SetActive(false);
        cometFaqPanel.SetActive(false);
        comet10ThingsPanel.SetActive(false);
        cometTriviaPanel.SetActive(false);

        cometCross.SetActive(false);
        cometsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }
    public void CometsFaqs()
    {
        cometFaqPanel.SetActive(true);

        cometInDepthPanel.SetActive(false);
        cometBasicPanel.SetActive(false);
        comet10ThingsPanel.SetActive(false);
        cometTriviaPanel.SetActive(false);

        cometCross.SetActive(false);
        cometsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }
    public void CometsTenThings()
    {
        comet10ThingsPanel.SetActive(true);

        cometInDepthPanel.SetActive(false);
        cometBasicPanel.SetActive(false);
        cometFaqPanel.SetActive(false);
        cometTriviaPanel.SetActive(false);

        cometCross.SetActive(false);
        cometsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }
    public void CometsTrivia()
    {
        cometTriviaPanel.SetActive(true);

        cometInDepthPanel.SetActive(false);
        cometBasicPanel.SetActive(false);
        cometFaqPanel.SetActive(false);
        comet10ThingsPanel.SetActive(false);

        cometCross.SetActive(false);
        cometsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }






    ///////////// asteroids      /////////////////////////////////


    public void Asteroids()
    {
        asteroidMainPanel.SetActive(true);
        smallBodiesPanel.SetActive(false);
        asteroidsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }




    public void AsteroidsInDepth()
    {
        // Each asteroid topic hides its five sibling panels and asteroidCross. InDepth,
        // Clasification and Faqs also switch asteroidsRound on, while Facts, Trivia and TenThings
        // leave it as Asteroids set it.
        asteroidInDepthPanel.SetActive(true);

        asteroidClasificationPanel.SetActive(false);
        asteroidFaqPanel.SetActive(false);
        asteroidFactsPanel.SetActive(false);
        asteroidTriviaPanel.SetActive(false);
        asteroid10ThingPanel.SetActive(false);

        asteroidsRound.SetActive(true);
        asteroidCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void AsteroidsClasification()
    {

        asteroidClasificationPanel.SetActive(true);

        asteroidInDepthPanel.SetActive(false);
        asteroidFaqPanel.SetActive(false);
        asteroidFactsPanel.SetActive(false);
        asteroidTriviaPanel.SetActive(false);
        asteroid10ThingPanel.SetActive(false);

        asteroidsRound.SetActive(true);
        asteroidCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void AsteroidFaqs()
    {

        asteroidFaqPanel.SetActive(true);

        asteroidInDepthPanel.SetActive(false);
        asteroidClasificationPanel.SetActive(false);
        asteroidFactsPanel.SetActive(false);
        asteroidTriviaPanel.SetActive(false);
        asteroid10ThingPanel.SetActive(false);

        asteroidsRound.SetActive(true);
        asteroidCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void AsteroidsFacts()
    {
        // asteroidsRound is not touched here, so it stays on from Asteroids unless Cross has run
        // since.
        asteroidFactsPanel.SetActive(true);

        asteroidInDepthPanel.SetActive(false);
        asteroidClasificationPanel.SetActive(false);
        asteroidFaqPanel.SetActive(false);
        asteroidTriviaPanel.SetActive(false);
        asteroid10ThingPanel.SetActive(false);

        asteroidCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void AsteroidsTrivia()
    {
        asteroidTriviaPanel.SetActive(true);

        asteroidInDepthPanel.SetActive(false);
        asteroidClasificationPanel.SetActive(false);
        asteroidFaqPanel.SetActive(false);
        asteroidFactsPanel.SetActive(false);
        asteroid10ThingPanel.SetActive(false);

        asteroidCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void AsteroidsTenThings()
    {
        asteroid10ThingPanel.SetActive(true);

        asteroidInDepthPanel.SetActive(false);
        asteroidClasificationPanel.SetActive(false);
        asteroidFaqPanel.SetActive(false);
        asteroidFactsPanel.SetActive(false);
        asteroidTriviaPanel.SetActive(false);

        asteroidCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }




    //////// Ceres


    public void Ceres()
    {
        // The Ceres main panel opens with ceresRound visible; the Ceres topics below swap it for
        // ceresInside.
        ceresMainPanel.SetActive(true);
        smallBodiesPanel.SetActive(false);
        ceresRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }
    ////////// Ceres  In Depth

    public void CeresInDepth()
    {
        // Each Ceres topic shows one of three panels, hides the other two, swaps ceresRound for
        // ceresInside and hides ceresCross. Only Cross undoes the swap, so after
        // CrossingSmallBodiesPanels the main panel still shows ceresInside.
        ceresInDepthPanel.SetActive(true);
        ceresOverviewPanel.SetActive(false);
        ceresFactsPanel.SetActive(false);
        ceresRound.SetActive(false);
        ceresInside.SetActive(true);
        ceresCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void CeresOverView()
    {
        ceresOverviewPanel.SetActive(true);

        ceresInDepthPanel.SetActive(false);
        ceresFactsPanel.SetActive(false);
        ceresRound.SetActive(false);
        ceresInside.SetActive(true);
        ceresCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void CeresFacts()
    {
        ceresFactsPanel.SetActive(true);

        ceresInDepthPanel.SetActive(false);
        ceresOverviewPanel.SetActive(false);
        ceresRound.SetActive(false);
        ceresInside.SetActive(true);
        ceresCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }





    /// Dwarfs                                              

    public void Dwarfs()
    {
        dwarfMainPanel.SetActive(true);
        smallBodiesPanel.SetActive(false);
        dwarfRound.SetActive(true);


        smallBodiesObjects.SetActive(false);
    }



    public void DwarfsInDepth()
    {
        // Each dwarf topic hides its four siblings and dwarfCross. Only DwarfsInDepth also
        // switches dwarfRound on; the others leave it as Dwarfs set it.
        dwarfInDepthPanel.SetActive(true);

        dwarfFactsPanel.SetActive(false);
        dwarfFaqPanel.SetActive(false);
        dwarf10ThingPanel.SetActive(false);
        dwarfTriviaPanel.SetActive(false);
        dwarfRound.SetActive(true);
        dwarfCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void DwarfsFacts()
    {
        dwarfFactsPanel.SetActive(true);

        dwarfInDepthPanel.SetActive(false);
        dwarfFaqPanel.SetActive(false);
        dwarf10ThingPanel.SetActive(false);
        dwarfTriviaPanel.SetActive(false);
        dwarfCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void DwarfsFaqs()
    {
        dwarfFaqPanel.SetActive(true);

        dwarfInDepthPanel.SetActive(false);
        dwarfFactsPanel.SetActive(false);
        dwarf10ThingPanel.SetActive(false);
        dwarfTriviaPanel.SetActive(false);
        dwarfCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void DwarfsTenThings()
    {
        dwarf10ThingPanel.SetActive(true);

        dwarfInDepthPanel.SetActive(false);
        dwarfFactsPanel.SetActive(false);
        dwarfFaqPanel.SetActive(false);
        dwarfTriviaPanel.SetActive(false);
        dwarfCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void DwarfsTrivia()
    {
        dwarfTriviaPanel.SetActive(true);

        dwarfInDepthPanel.SetActive(false);
        dwarfFactsPanel.SetActive(false);
        dwarfFaqPanel.SetActive(false);
        dwarf10ThingPanel.SetActive(false);
        dwarfCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }




    ///  Meteors  

    public void Meteors()
    {
        meteorsMainPanel.SetActive(true);
        smallBodiesPanel.SetActive(false);
        meteorsRound.SetActive(true);

        smallBodiesObjects.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }



    public void MeteorsInDepth()
    {
        // Meteors have three topic panels. Each topic hides the other two and meteorCross and
        // keeps meteorsRound on.
        meteorsInDepthPanel.SetActive(true);

        meteorsFaqPanel.SetActive(false);
        meteors10ThingsPanel.SetActive(false);

        meteorsRound.SetActive(true);

        meteorCross.SetActive(false);

        smallBodiesObjects.SetActive(false);

    }
    public void MeteorsFaqs()
    {
        meteorsFaqPanel.SetActive(true);

        meteorsInDepthPanel.SetActive(false);
        meteors10ThingsPanel.SetActive(false);

        meteorsRound.SetActive(true);

        meteorCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }
    public void MeteorsTenThings()
    {
        meteors10ThingsPanel.SetActive(true);

        meteorsInDepthPanel.SetActive(false);
        meteorsFaqPanel.SetActive(false);

        meteorsRound.SetActive(true);

        meteorCross.SetActive(false);

        smallBodiesObjects.SetActive(false);
    }




    /// <summary>
    ///  Pluto
    /// </summary>

    public void Pluto()
    {
        // The Pluto main panel opens with plutoRound; each of its seven topics swaps that for
        // plutoInside.
        plutoMainPanel.SetActive(true);
        smallBodiesPanel.SetActive(false);
        plutoRound.SetActive(true);

        smallBodiesObjects.SetActive(false);
    }


    public void PlutoInDepth()
    {
        // Each Pluto topic shows one of seven panels, hides the other six, swaps plutoRound for
        // plutoInside and hides plutoCross. A new Pluto panel needs a hide line in every topic
        // here and in CrossingSmallBodiesPanels.
        plutoInDepthPanel.SetActive(true);

        plutoFactsPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }
    public void PlutoFacts()
    {
        plutoFactsPanel.SetActive(true);

        plutoInDepthPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }
    public void PlutoFaqs()
    {
        plutoFaqPanel.SetActive(true);

        plutoInDepthPanel.SetActive(false);
        plutoFactsPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }
    public void PlutoTrivia()
    {
        plutoTriviaPanel.SetActive(true);

        plutoInDepthPanel.SetActive(false);
        plutoFactsPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }
    public void PlutoTenThings()
    {
        pluto10ThingsPanel.SetActive(true);

        plutoInDepthPanel.SetActive(false);
        plutoFactsPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }
    public void PlutoMoons()
    {
        plutoMooonPanel.SetActive(true);

        plutoInDepthPanel.SetActive(false);
        plutoFactsPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoBasicFactsPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }

    public void PlutoBasicFacts()
    {
        // The last Pluto topic follows the same swap, and plutoInside stays on until Cross hides
        // it.
        plutoBasicFactsPanel.SetActive(true);

        plutoInDepthPanel.SetActive(false);
        plutoFactsPanel.SetActive(false);
        plutoFaqPanel.SetActive(false);
        plutoTriviaPanel.SetActive(false);
        pluto10ThingsPanel.SetActive(false);
        plutoMooonPanel.SetActive(false);

        plutoRound.SetActive(false);
        plutoInside.SetActive(true);

        plutoCross.SetActive(false);
        smallBodiesObjects.SetActive(false);
    }





}
