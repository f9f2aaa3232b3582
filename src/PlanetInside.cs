/*
 * Drives a solar-system browser purely by switching Inspector-assigned objects on and off. A
 * planet button (Murcury, Venus, Earth and the rest) hides the overview panel and shows that
 * planet's menu panel and its round model. A topic button then shows one detail panel and swaps
 * the round model for the inside model. Cross returns to the overview, and CrossingPlanetPanels
 * separately hides every detail panel. No state is kept beyond which objects are active, so the
 * order of button calls alone decides what is on screen, and Escape leaves for the main menu
 * scene.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class PlanetInside : MonoBehaviour
{
    /// <summary>
    /// These are the overview panel and the model shown with it. The third object is switched on by
    /// Murcury and off by Cross. All three must be assigned, or the methods that touch them throw
    /// when called.
    /// </summary>
    public GameObject planetPanel, planetModel, lightEnabled;
    /// <summary>
    /// Each planet's menu panel comes first, followed by its detail panels. Group sizes differ:
    /// Jupiter has four detail panels, Neptune six and planet X three. CrossingPlanetPanels hides
    /// every detail panel declared here.
    /// </summary>
    public GameObject mercuryPanel, murcuryInDepthPanel, murcuryFactPanel, mercuryFaqPanel, mercury10ThingPanel, mercuryTriviaPanel, mercuryMoonPanel,
        earthPanel, earthInDepthPanel, earthFactsPanel, earthFaqPanel, earth10ThingsPanel, earthMoonPanel, earthTriviaPanel,
        venusPanel, venusInDepthPanel, venusFactsPanel, venusTenThingPanel, venusTriviaPanel, venusMoonPanel,
        marsPanel, marsInDepthPanel, marsFactsPanel, marsFaqPanel, marsTenThingPanel, marsMoonsPanel,
        jupiterPanel, jupiterInDepthPanel, jupiterFactsPanel, jupiterTenThingPanel, jupiterMoonPanel,
        saturnPanel, saturnInDepthPanel, saturnFactsPanel, saturnTenThingsPanel, saturnRingsPanel, saturnMoonsPanel,
        UranusPanel, UranusInDepthPanel, UranusFactsPanel, uranusTenThingPanel, UranusRingPanel, UranusMoonPanel,
        neptunePanel, neptuneInDepthPanel, neptuneFactsPanel, neptuneFaqPanel, neptuneTenThingsPanel, neptuneMoonPanel, neptuneTriviaPanel,
        planetXPanel, planetxInDepthPanel, planetxOverViewPanel, planetXWhatNextPanel;

    /// <summary>
    /// Holds one exterior model per planet. The planet method shows it, and every topic method of
    /// that planet hides it again.
    /// </summary>
    public GameObject mercuryRound, earthround, venusRound, marsRound, jupiterRound, saturnRound, uranusRound, neptuneRound, planetXRound;
    /// <summary>
    /// Holds one interior model per planet. Each topic method shows the matching one, and only
    /// Cross hides them again.
    /// </summary>
    public GameObject mercuryInside, venusInside, earthInside, marsInside, jupiterInside, saturnInside, uranusInside, neptuneInside, planetXInside;
    /// <summary>
    /// Forces the overview panel visible on load, whatever state the scene saved it in. Every other
    /// object keeps the active state it has in the scene.
    /// </summary>
    void Start()
    {
        planetPanel.SetActive(true);
    }


    void Update()
    {
        // Polled every frame. GetKeyDown is true only on the frame the key goes down, so holding
        // Escape starts one load, not one per frame. The scene name must be in the build's scene
        // list, or the load fails.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("MainMenuFinal");
        }
        }
        /// <summary>
        /// Restores the overview panel and model and switches lightEnabled off. Detail panels are
        /// left as they are, so a topic that is open stays visible unless CrossingPlanetPanels is
        /// also called.
        /// </summary>
        public void Cross()
    {
        planetPanel.SetActive(true);
        planetModel.SetActive(true);
        lightEnabled.SetActive(false);


        // Hiding all nine menu panels, not only the open one, lets Cross work whichever planet was
        // chosen. The round and inside groups below follow the same rule.
        mercuryPanel.SetActive(false);
        earthPanel.SetActive(false);
        venusPanel.SetActive(false);
        marsPanel.SetActive(false);
        jupiterPanel.SetActive(false);
        saturnPanel.SetActive(false);
        UranusPanel.SetActive(false);
        neptunePanel.SetActive(false);
        planetXPanel.SetActive(false);

        mercuryRound.SetActive(false);
        earthround.SetActive(false);
        venusRound.SetActive(false);
        marsRound.SetActive(false);
        jupiterRound.SetActive(false);
        saturnRound.SetActive(false);
        uranusRound.SetActive(false);
        neptuneRound.SetActive(false);
        planetXRound.SetActive(false);

        // This is the only place the inside models are hidden, so after any topic was opened, that
        // planet's inside model stays visible until Cross runs.
        mercuryInside.SetActive(false);
        earthInside.SetActive(false);
        venusInside.SetActive(false);
        marsInside.SetActive(false);
        jupiterInside.SetActive(false);
        saturnInside.SetActive(false);
        uranusInside.SetActive(false);
        neptuneInside.SetActive(false);
        planetXInside.SetActive(false);
    }
    /// <summary>
    /// Hides all 45 detail panels across the nine planets (6+6+5+5+4+5+5+6+3) and touches nothing
    /// else. Any menu panel that was active stays active, the inside model stays showing and the
    /// round model is not brought back.
    /// </summary>
    public void CrossingPlanetPanels()
    {
        //mercury
        murcuryInDepthPanel.SetActive(false);
        murcuryFactPanel.SetActive(false);
        mercuryFaqPanel.SetActive(false);
        mercury10ThingPanel.SetActive(false);
        mercuryTriviaPanel.SetActive(false);
        mercuryMoonPanel.SetActive(false);
        //earth
        earthInDepthPanel.SetActive(false);
        earthFactsPanel.SetActive(false);
        earth10ThingsPanel.SetActive(false);
        earthMoonPanel.SetActive(false);
        earthFaqPanel.SetActive(false);
        earthTriviaPanel.SetActive(false);
        //venus
        venusInDepthPanel.SetActive(false);
        venusFactsPanel.SetActive(false);
        venusTenThingPanel.SetActive(false);
        venusTriviaPanel.SetActive(false);
        venusMoonPanel.SetActive(false);
        //mars
        marsFactsPanel.SetActive(false);
        marsFaqPanel.SetActive(false);
        marsTenThingPanel.SetActive(false);
        marsInDepthPanel.SetActive(false);
        marsMoonsPanel.SetActive(false);
        //jupiter
        jupiterMoonPanel.SetActive(false);
        jupiterFactsPanel.SetActive(false);
        jupiterInDepthPanel.SetActive(false);
        jupiterTenThingPanel.SetActive(false);
        //saturn
        saturnInDepthPanel.SetActive(false);
        saturnFactsPanel.SetActive(false);
        saturnTenThingsPanel.SetActive(false);
        saturnMoonsPanel.SetActive(false);
        saturnRingsPanel.SetActive(false);
        //UranusPanel
        UranusInDepthPanel.SetActive(false);
        uranusTenThingPanel.SetActive(false);
        UranusFactsPanel.SetActive(false);
        UranusMoonPanel.SetActive(false);
        UranusRingPanel.SetActive(false);
        //neptune
        neptuneInDepthPanel.SetActive(false);
        neptuneFactsPanel.SetActive(false);
        neptuneTenThingsPanel.SetActive(false);
        neptuneMoonPanel.SetActive(false);
        neptuneTriviaPanel.SetActive(false);
        neptuneFaqPanel.SetActive(false);
        //planetx
        planetxInDepthPanel.SetActive(false);
        planetxOverViewPanel.SetActive(false);
        planetXWhatNextPanel.SetActive(false);
    }

    /// <summary>
    /// Unlike the other eight planet methods, this one also hides planetModel and turns
    /// lightEnabled on. After Cross, choosing Mercury leaves only mercuryRound visible, while
    /// choosing Venus keeps planetModel showing alongside venusRound.
    /// </summary>
    public void Murcury(){
        mercuryPanel.SetActive(true);
        planetPanel.SetActive(false);

        mercuryRound.SetActive(true);
        planetModel.SetActive(false);
        lightEnabled.SetActive(true);
    }

    /// <summary>
    /// Every Mercury topic method does the same three things: show its detail panel, show
    /// mercuryInside and hide mercuryRound. None of them hides its sibling panels, so opening a
    /// second topic without CrossingPlanetPanels leaves two detail panels active.
    /// </summary>
    public void MurcuryInDepth()
    {
        murcuryInDepthPanel.SetActive(true);
        mercuryInside.SetActive(true);
        mercuryRound.SetActive(false);
    }

    public void MurcuryFacts()
    {
        murcuryFactPanel.SetActive(true);
        mercuryInside.SetActive(true);
        mercuryRound.SetActive(false);
    }

    public void MurcuryFaq()
    {
        mercuryFaqPanel.SetActive(true);
        mercuryInside.SetActive(true);
        mercuryRound.SetActive(false);
    }

    public void MurcuryTenThing()
    {
        mercury10ThingPanel.SetActive(true);
        mercuryInside.SetActive(true);
        mercuryRound.SetActive(false);
    }

    public void MercuryTrivia()
    {
        mercuryTriviaPanel.SetActive(true);
        mercuryInside.SetActive(true);
        mercuryRound.SetActive(false);
    }

    public void mercuryMoon()
    {
        mercuryMoonPanel.SetActive(true);
        mercuryInside.SetActive(true);
        mercuryRound.SetActive(false);
    }

    /// <summary>
    /// Switches only the menu panel, the overview panel and the round model. planetModel and
    /// lightEnabled keep whatever state they were in.
    /// </summary>
    public void Venus()
    {
        venusPanel.SetActive(true);
        planetPanel.SetActive(false);
        venusRound.SetActive(true);

    }

    /// <summary>
    /// Follows the same detail-panel and model-swap pattern as the Mercury topics. The swap order
    /// has no visible effect, because all three changes land before the next frame is drawn.
    /// </summary>
    public void VenusInDepth()
    {
        venusInDepthPanel.SetActive(true);
        venusRound.SetActive(false);
        venusInside.SetActive(true);
    }

    public void VenusFacts()
    {
        venusFactsPanel.SetActive(true);
        venusRound.SetActive(false);
        venusInside.SetActive(true);
    }

    public void VenusTenThing()
    {
        venusTenThingPanel.SetActive(true);
        venusRound.SetActive(false);
        venusInside.SetActive(true);
    }

    public void VenusTrivia()
    {
        venusTriviaPanel.SetActive(true);
        venusRound.SetActive(false);
        venusInside.SetActive(true);
    }

    public void VenusMoon()
    {
        venusMoonPanel.SetActive(true);
        venusRound.SetActive(false);
        venusInside.SetActive(true);
    }

    /// <summary>
    /// The Earth round model field is named earthround, so the Earth methods reference it by that
    /// name.
    /// </summary>
    public void Earth()
    {
        earthPanel.SetActive(true);
        planetPanel.SetActive(false);
        earthround.SetActive(true);
    }

    /// <summary>
    /// The topic methods here show the inside model before hiding the round one. Both are applied
    /// within the same frame.
    /// </summary>
    public void EarthInDepth()
    {
        earthInDepthPanel.SetActive(true);
        earthInside.SetActive(true);
        earthround.SetActive(false);
}

    public void EarthFacts()
    {
        earthFactsPanel.SetActive(true);
        earthInside.SetActive(true);
        earthround.SetActive(false);
    }
   
    public void EarthFaq()
    {
        earthFaqPanel.SetActive(true);
        earthInside.SetActive(true);
        earthround.SetActive(false);
    }

    public void EarthTenThing()
    {
        earth10ThingsPanel.SetActive(true);
        earthInside.SetActive(true);
        earthround.SetActive(false);
    }

    public void EarthTrivia()
    {
        earthTriviaPanel.SetActive(true);
        earthInside.SetActive(true);
        earthround.SetActive(false);
    }
    
    public void EarthMoon()
    {
        earthMoonPanel.SetActive(true);
        earthInside.SetActive(true);
        earthround.SetActive(false);
    }

    /// <summary>
    /// Mars has five topics: InDepth, Facts, Faq, TenThing and marsMoon. It has no trivia panel.
    /// </summary>
    public void Mars()
    {
        marsPanel.SetActive(true);
        planetPanel.SetActive(false);
        marsRound.SetActive(true);
    }

    public void MarsInDepth()
    {
        marsInDepthPanel.SetActive(true);
        marsRound.SetActive(false);
        marsInside.SetActive(true);
    }

    public void MarsFacts()
    {
        marsFactsPanel.SetActive(true);
        marsRound.SetActive(false);
        marsInside.SetActive(true);
    }
  
    public void MarsFaq()
    {
        marsFaqPanel.SetActive(true);
        marsRound.SetActive(false);
        marsInside.SetActive(true);
    }

    public void MarsTenThing()
    {
        marsTenThingPanel.SetActive(true);
        marsRound.SetActive(false);
        marsInside.SetActive(true);
    }
    
    /// <summary>
    /// The lower-case name is the method to bind to the Mars moons button. The panel it shows is
    /// marsMoonsPanel.
    /// </summary>
    public void marsMoon()
    {
        marsMoonsPanel.SetActive(true);
        marsRound.SetActive(false);
        marsInside.SetActive(true);
    }

    /// <summary>
    /// Jupiter has the fewest topics, four, and no Faq or Trivia panel.
    /// </summary>
    public void Jupiter()
    {
        jupiterPanel.SetActive(true);
        planetPanel.SetActive(false);
        jupiterRound.SetActive(true);
    }

    public void JupiterInDepth()
    {
        jupiterInDepthPanel.SetActive(true);
        jupiterRound.SetActive(false);
        jupiterInside.SetActive(true);
    }

    public void JupiterFacts()
    {
        jupiterFactsPanel.SetActive(true);
        jupiterRound.SetActive(false);
        jupiterInside.SetActive(true);
    }

    public void JupiterTenThing()
    {
        jupiterTenThingPanel.SetActive(true);
        jupiterRound.SetActive(false);
        jupiterInside.SetActive(true);
    }

    public void JupiterMoon()
    {
        jupiterMoonPanel.SetActive(true);
        jupiterRound.SetActive(false);
        jupiterInside.SetActive(true);
    }

    /// <summary>
    /// Saturn and Uranus are the only planets with a rings topic. It is handled by SaturnRings and
    /// UranusRings.
    /// </summary>
    public void Saturn()
    {
        saturnPanel.SetActive(true);
        planetPanel.SetActive(false);
        saturnRound.SetActive(true);
    }

    public void SaturnInDepth()
    {
        saturnInDepthPanel.SetActive(true);
        saturnRound.SetActive(false);
        saturnInside.SetActive(true);
    }

    public void SaturnFacts()
    {
        saturnFactsPanel.SetActive(true);
        saturnRound.SetActive(false);
        
        saturnInside.SetActive(true);
    }

    public void SaturnTenThing()
    {
        saturnTenThingsPanel.SetActive(true);
        saturnRound.SetActive(false);
        saturnInside.SetActive(true);
    }

    /// <summary>
    /// The rings panel follows the same swap pattern as the other topics. CrossingPlanetPanels
    /// hides it like any other detail panel.
    /// </summary>
    public void SaturnRings()
    {
        saturnRingsPanel.SetActive(true);
        saturnRound.SetActive(false);
        saturnInside.SetActive(true);
    }

    public void SaturnMoon()
    {
        saturnMoonsPanel.SetActive(true);
        saturnRound.SetActive(false);
        saturnInside.SetActive(true);
    }

    /// <summary>
    /// The Uranus menu panel field is capitalised (UranusPanel), while the round and inside model
    /// fields are not (uranusRound, uranusInside).
    /// </summary>
    public void Uranus()
    {
        UranusPanel.SetActive(true);
        planetPanel.SetActive(false);
        uranusRound.SetActive(true);
    }

    public void UranusInDepth()
    {
        UranusInDepthPanel.SetActive(true);
        uranusRound.SetActive(false);
        uranusInside.SetActive(true);
    }

    public void UranusFacts()
    {
        UranusFactsPanel.SetActive(true);
        uranusRound.SetActive(false);
        uranusInside.SetActive(true);
    }

    public void UranusTenThing()
    {
        uranusTenThingPanel.SetActive(true);
        uranusRound.SetActive(false);
        uranusInside.SetActive(true);
    }

    public void UranusRings()
    {
        UranusRingPanel.SetActive(true);
        uranusRound.SetActive(false);
        uranusInside.SetActive(true);
    }

    public void UranusMoon()
    {
        UranusMoonPanel.SetActive(true);
        uranusRound.SetActive(false);
        uranusInside.SetActive(true);
    }

    /// <summary>
    /// Neptune has the most topics, six. Each one is a separate method that shows its own panel and
    /// swaps neptuneRound for neptuneInside.
    /// </summary>
    public void Neptune()
    {
        neptunePanel.SetActive(true);
        planetPanel.SetActive(false);
        neptuneRound.SetActive(true);
    }

    public void NeptuneInDepth()
    {
        neptuneInDepthPanel.SetActive(true);
        neptuneRound.SetActive(false);
        neptuneInside.SetActive(true);
    }

    public void NeptuneFacts()
    {
        neptuneFactsPanel.SetActive(true);
        neptuneRound.SetActive(false);
        neptuneInside.SetActive(true);
    }

    public void NeptuneFaq()
    {
        neptuneFaqPanel.SetActive(true);
        neptuneRound.SetActive(false);
        neptuneInside.SetActive(true);
    }

    public void NeptuneTenThing()
    {
        neptuneTenThingsPanel.SetActive(true);
        neptuneRound.SetActive(false);
        neptuneInside.SetActive(true);
    }

    public void NeptuneTrivia()
    {
        neptuneTriviaPanel.SetActive(true);
        neptuneRound.SetActive(false);
        neptuneInside.SetActive(true);
    }

    public void NeptuneMoon()
    {
        neptuneMoonPanel.SetActive(true);
        neptuneRound.SetActive(false);
        neptuneInside.SetActive(true);
    }

    /// <summary>
    /// Planet X's topics are InDepth, OverView and WhatNext in place of facts and moons. They use
    /// the same model swap as the other planets.
    /// </summary>
    public void PlanetX()
    {
        planetXPanel.SetActive(true);
        planetPanel.SetActive(false);
        planetXRound.SetActive(true);
    }
  
    public void PlanetXInDepth()
    {
        planetxInDepthPanel.SetActive(true);
        planetXRound.SetActive(false);
        planetXInside.SetActive(true);
    }

    public void PlanetXOverView()
    {
        planetxOverViewPanel.SetActive(true);
        planetXRound.SetActive(false);
        planetXInside.SetActive(true);
    }

    /// <summary>
    /// Returning from any planet X topic to a clean overview takes both Cross and
    /// CrossingPlanetPanels. Cross alone leaves this panel active.
    /// </summary>
    public void PlanetXWhatNext()
    {
        planetXWhatNextPanel.SetActive(true);
        planetXRound.SetActive(false);
        planetXInside.SetActive(true);
    }
}
