/*
 * Runs a single-scene planet browser by switching scene objects on and off with SetActive. Each
 * public method is meant to be wired to a UI control. Navigation has three levels. AppearButtons
 * opens the planet chooser (planetPanel). A planet method such as Earth swaps the chooser for that
 * planet's panel and Round object. A topic method such as EarthFacts shows one topic panel, swaps
 * Round for Inside and hides a close control. CrossingPlanetPanels steps back out of the topic
 * level, and Cross returns to the starting view. All state lives in the active flags of
 * inspector-assigned objects, so a field left unassigned throws as soon as a method touches it.
 */
using UnityEngine;

/// <summary>
/// Keeps no counters or current-planet variable, so every method sets each flag it depends on
/// explicitly instead of reading where the user is.
/// </summary>
public class PlanetScript : MonoBehaviour {

	/// <summary>
	/// The planet chooser. AppearButtons shows it, each planet method hides it, and it ends hidden
	/// after Cross.
	/// </summary>
	public GameObject planetPanel;
	/// <summary>
	/// Active while no planet is open. Each planet method turns it off and Cross turns it back on.
	/// </summary>
	public GameObject planetModel;
	/// <summary>
	/// Turned on by every planet method and every InDepth method, and turned off only by Cross, so
	/// it stays on from opening a planet until the next reset.
	/// </summary>
	public GameObject lightEnabled;


	//********* Mercury Panels
	public GameObject mercuryPanel;
	/// <summary>
	/// Each planet has a top-level panel (shown by its planet method, hidden only by Cross) and a
	/// set of topic panels. Each topic method leaves exactly one of those topic panels active,
	/// whatever order they are called in.
	/// </summary>
	public GameObject murcuryInDepthPanel;
	public GameObject murcuryFactPanel;
	public GameObject mercuryFaqPanel;
	public GameObject mercury10ThingPanel;
	public GameObject mercuryTriviaPanel;
	public GameObject mercuryMoonPanel;
	//******** Mercury Panels


	//********* Earth Panels
	public GameObject earthPanel;
	/// <summary>
	/// Earth has six topic panels. Every Earth topic method turns five of them off by name, so a
	/// new panel needs an off line in each sibling method and in CrossingPlanetPanels.
	/// </summary>
	public GameObject earthInDepthPanel;
	public GameObject earthFactsPanel;
	public GameObject earthFaqPanel;
	public GameObject earth10ThingsPanel;
	public GameObject earthMoonPanel;
	public GameObject earthTriviaPanel;
	//********* Earth Panels

	//********** Venus Panels
	public GameObject venusPanel; 
	/// <summary>
	/// Venus has five topic panels, without FAQ; its topic methods cover exactly these five.
	/// </summary>
	public GameObject venusInDepthPanel;
	public GameObject venusFactsPanel;
	public GameObject venusTenThingPanel;
	public GameObject venusTriviaPanel;
	public GameObject venusMoonPanel;
	//********** Venus Panels

	//********** Mars Panels
	public GameObject marsPanel; 
	/// <summary>
	/// Mars has five topic panels, without trivia.
	/// </summary>
	public GameObject marsInDepthPanel;
	public GameObject marsFactsPanel;
	public GameObject marsFaqPanel;
	public GameObject marsTenThingPanel;
	public GameObject marsMoonsPanel;
	//********** Mars Panels


	//***********Jupiter Panels
	public GameObject jupiterPanel;
	/// <summary>
	/// Jupiter has only four topic panels, so its topic methods each touch four.
	/// </summary>
	public GameObject jupiterInDepthPanel;
	public GameObject jupiterFactsPanel;
	public GameObject jupiterTenThingPanel;
	public GameObject jupiterMoonPanel;
	//***********Jupiter Panels

	//**********Saturn Panels
	public GameObject saturnPanel;
	/// <summary>
	/// Saturn's five topic panels include a rings panel, which SaturnRings shows.
	/// </summary>
	public GameObject saturnInDepthPanel;
	public GameObject saturnFactsPanel;
	public GameObject saturnTenThingsPanel;
	public GameObject saturnRingsPanel;
	public GameObject saturnMoonsPanel;
	//**********Saturn Panels

	//*********Uranus Panels
	public GameObject UranusPanel;
	/// <summary>
	/// Uranus fields mix capital and lowercase starts, for example UranusPanel beside
	/// uranusTenThingPanel and uranusRound; each must be referenced exactly as declared.
	/// </summary>
	public GameObject UranusInDepthPanel;
	public GameObject UranusFactsPanel;
	public GameObject uranusTenThingPanel;
	public GameObject UranusRingPanel;
	public GameObject UranusMoonPanel;
	//*********Uranus Panels

	//********** neptune Panels
	public GameObject neptunePanel;
	/// <summary>
	/// Neptune has six topic panels, the same set as Earth.
	/// </summary>
	public GameObject neptuneInDepthPanel;
	public GameObject neptuneFactsPanel;
	public GameObject neptuneFaqPanel;
	public GameObject neptuneTenThingsPanel;
	public GameObject neptuneMoonPanel;
	public GameObject neptuneTriviaPanel;
	//********** neptune Panels

	//********* PlanetX Panels
	public GameObject planetXPanel;
	/// <summary>
	/// PlanetX has three topic panels, none shared with the other planets' topic kinds.
	/// </summary>
	public GameObject planetxInDepthPanel;
	public GameObject planetxOverViewPanel;
	public GameObject planetXWhatNextPanel;
	//********* Planetx Panels

	public GameObject mercuryRound;
	public GameObject earthround;
	public GameObject venusRound;
	public GameObject marsRound;
	public GameObject jupiterRound;
	public GameObject saturnRound;
	public GameObject uranusRound;
	public GameObject neptuneRound;
	public GameObject planetXRound;

	/// <summary>
	/// One per planet. Shown by every topic method of that planet and hidden only by Cross, so it
	/// stays visible after CrossingPlanetPanels.
	/// </summary>
	public GameObject mercuryInside;
	public GameObject venusInside;
	public GameObject earthInside;
	public GameObject marsInside;
	public GameObject jupiterInside;
	public GameObject saturnInside;
	public GameObject uranusInside;
	public GameObject neptuneInside;
	public GameObject planetXInside;

	/// <summary>
	/// Entry control of the starting view. Start and Cross turn it on and AppearButtons turns it
	/// off.
	/// </summary>
	public GameObject apearButton;
	/// <summary>
	/// Close control hidden by the Mercury topic methods and by crossButtonVanished.
	/// CrossingPlanetPanels is the only place it is shown again.
	/// </summary>
	public GameObject crossVanished;

	/// <summary>
	/// One close control per planet except Mercury. That planet's topic methods hide it, and
	/// CrossingPlanetPanels shows all eight at once.
	/// </summary>
	public GameObject earthcorss;
	public GameObject venusCross;
	public GameObject marsCross;
	public GameObject jupiterCross;
	public GameObject saturnCross;
	public GameObject uranusCross;
	public GameObject planetxCross;
	public GameObject neptuneCross;
	/// <summary>
	/// Shown in the starting view, hidden by AppearButtons and SceneChangerButton, and shown again
	/// only by Cross.
	/// </summary>
	public GameObject planetsNamed;

	/// <summary>
	/// The panel and its button alternate: SceneChangerButton shows the panel and hides the button,
	/// while AppearButtons and Cross do the reverse.
	/// </summary>
	public GameObject sceneChangerPanel;
	public GameObject sceneChangeBtn;


	void Start () 
	{
		// Only apearButton is forced on at startup; every other object keeps the active state
		// saved in the scene.
		apearButton.SetActive (true);
	}

	// Update is called once per frame
	void Update () 
	{
		// In Unity the Android back key also reports as KeyCode.Escape, so this covers back
		// navigation on phones.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// LoadScene completes after the current frame, so the following call still runs in
			// this frame.
			UnityEngine.SceneManagement.SceneManager.LoadScene ("MainMenuFinal");
			// The same call that Cross and CrossingPlanetPanels make when stepping back.
			admob_mannager.Instance.ShowInstantiate ();
		}
	}



	/// <summary>
	/// Opens the scene-changer panel and hides the planet names and the button itself. A later
	/// AppearButtons or Cross turns the panel off and the button on again.
	/// </summary>
	public void SceneChangerButton()
	{
		sceneChangerPanel.SetActive (true);
		planetsNamed.SetActive (false);
		sceneChangeBtn.SetActive (false);

	}

	/// <summary>
	/// Resets to the starting view from any depth. It hides the panel, Round and Inside object of
	/// all nine planets, whichever was open, so it needs no record of the current planet. Topic
	/// panels are left as they are, so they stay visible again if their parent panel reappears
	/// without a CrossingPlanetPanels call.
	/// </summary>
	public void Cross()
	{
		// planetPanel is set on here and off again at the end of this method, so after the call it
		// is inactive. planetModel stays on and lightEnabled off.
		planetPanel.SetActive (true);
		planetModel.SetActive (true);
		lightEnabled.SetActive (false);

		mercuryPanel.SetActive (false);
		earthPanel.SetActive (false);	
		venusPanel.SetActive (false); 
		marsPanel.SetActive (false);
		jupiterPanel.SetActive (false);
		saturnPanel.SetActive (false);
		UranusPanel.SetActive (false);
		neptunePanel.SetActive (false);
		planetXPanel.SetActive (false);

		// Round objects of planets that were never opened are already off; setting them again
		// changes nothing.
		mercuryRound.SetActive (false);
		earthround.SetActive (false);
		venusRound.SetActive (false);
		marsRound.SetActive (false);
		jupiterRound.SetActive (false);
		saturnRound.SetActive (false);
		uranusRound.SetActive (false);
		neptuneRound.SetActive (false);
		planetXRound.SetActive (false);

		// Inside objects are cleared only here, so leaving a planet any other way leaves its
		// Inside object showing.
		mercuryInside.SetActive (false);
		earthInside.SetActive (false);
		venusInside.SetActive (false);
		marsInside.SetActive (false);
		jupiterInside.SetActive (false);
		saturnInside.SetActive (false);
		uranusInside.SetActive (false);
		neptuneInside.SetActive (false);
		planetXInside.SetActive (false);

		// This later call decides planetPanel's final state: after a reset the user sees
		// apearButton, not the chooser.
		planetPanel.SetActive (false);

		// Restores the starting controls so that AppearButtons can reopen the chooser.
		apearButton.SetActive (true);
		planetsNamed.SetActive (true);
		sceneChangerPanel.SetActive (false);
		sceneChangeBtn.SetActive (true);

		admob_mannager.Instance.ShowInstantiate ();
	}

	/// <summary>
	/// Closes whichever topic is open by hiding every topic panel of every planet instead of
	/// tracking the current one. It then shows all close controls again. Top-level planet panels,
	/// Round and Inside objects are not touched, so the user stays on the same planet with its
	/// Inside object still visible.
	/// </summary>
	public void CrossingPlanetPanels()
	{
		murcuryInDepthPanel.SetActive (false);
		murcuryFactPanel.SetActive (false);
		mercuryFaqPanel.SetActive (false);
		mercury10ThingPanel.SetActive (false);
		mercuryTriviaPanel.SetActive (false);
		mercuryMoonPanel.SetActive (false);

		earthInDepthPanel.SetActive (false);
		earthFactsPanel.SetActive (false);
		earth10ThingsPanel.SetActive (false);
		earthMoonPanel.SetActive (false);
		earthFaqPanel.SetActive (false);
		earthTriviaPanel.SetActive (false);

		venusInDepthPanel.SetActive (false);
		venusFactsPanel.SetActive (false);
		venusTenThingPanel.SetActive (false);
		venusTriviaPanel.SetActive (false);
		venusMoonPanel.SetActive (false);

		marsFactsPanel.SetActive (false);
		marsFaqPanel.SetActive (false);
		marsTenThingPanel.SetActive (false);
		marsInDepthPanel.SetActive (false);
		marsMoonsPanel.SetActive (false);

		jupiterMoonPanel.SetActive (false);
		jupiterFactsPanel.SetActive (false);
		jupiterInDepthPanel.SetActive (false);
		jupiterTenThingPanel.SetActive (false);

		saturnInDepthPanel.SetActive (false);
		saturnFactsPanel.SetActive (false);
		saturnTenThingsPanel.SetActive (false);
		saturnMoonsPanel.SetActive (false);
		saturnRingsPanel.SetActive (false);

		UranusInDepthPanel.SetActive (false);
		uranusTenThingPanel.SetActive (false);
		UranusFactsPanel.SetActive (false);
		UranusMoonPanel.SetActive (false);
		UranusRingPanel.SetActive (false);

		neptuneInDepthPanel.SetActive (false);
		neptuneFactsPanel.SetActive (false);
		neptuneTenThingsPanel.SetActive (false);
		neptuneMoonPanel.SetActive (false);
		neptuneTriviaPanel.SetActive (false);
		neptuneFaqPanel.SetActive (false);

		planetxInDepthPanel.SetActive (false);
		planetxOverViewPanel.SetActive (false);
		planetXWhatNextPanel.SetActive (false);

		// crossVanished and the eight per-planet crosses are the only close controls the topic
		// methods hide, and this is the only method that shows them again.
		crossVanished.SetActive (true);

		earthcorss.SetActive (true);
		venusCross.SetActive (true);
		marsCross.SetActive (true);
		jupiterCross.SetActive (true);
		saturnCross.SetActive (true);
		uranusCross.SetActive (true);
		planetxCross.SetActive (true);
		neptuneCross.SetActive (true);

		// The ad call runs on every topic close, even when no topic panel was open.
		admob_mannager.Instance.ShowInstantiate ();

	
	}

	//************** Mercury Planet Functions
	public void Murcury()
	{
		// Opens Mercury from the chooser: mercuryPanel replaces planetPanel, mercuryRound replaces
		// planetModel, and lightEnabled comes on. Each planet method repeats these five steps with
		// its own panel and Round object, and none of them hides another planet's panel.
		mercuryPanel.SetActive (true);
		planetPanel.SetActive (false);
		mercuryRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}







	public void MurcuryInDepth()
	{
		// The chosen panel is turned on first and its siblings off, so repeated or out-of-order
		// topic clicks still leave one Mercury topic panel active.
		murcuryInDepthPanel.SetActive (true);
		murcuryFactPanel.SetActive (false);
		mercuryFaqPanel.SetActive (false);
		mercuryFaqPanel.SetActive (false);
		mercury10ThingPanel.SetActive (false);
		mercuryTriviaPanel.SetActive (false);
		mercuryMoonPanel.SetActive (false);

		// Swaps Round for Inside. Round comes back only when the Murcury method runs again, not
		// after CrossingPlanetPanels.
		mercuryInside.SetActive (true);
		mercuryRound.SetActive (false);
		// Already on if Murcury ran first; the InDepth methods set it again so this path also
		// works when reached without the planet method.
		lightEnabled.SetActive (true);

		// Mercury topics hide the shared crossVanished control, which crossButtonVanished also
		// hides.
		crossVanished.SetActive (false);
	}

	public void MurcuryFacts()
	{
		// Same steps as MurcuryInDepth except that lightEnabled is not touched; the end state is
		// one Mercury topic panel on and five off.
		murcuryFactPanel.SetActive (true);
		mercuryFaqPanel.SetActive (false);
		mercury10ThingPanel.SetActive (false);
		mercuryTriviaPanel.SetActive (false);
		mercuryMoonPanel.SetActive (false);
		murcuryInDepthPanel.SetActive (false);


		mercuryInside.SetActive (true);
		mercuryRound.SetActive (false);

		crossVanished.SetActive (false);
	}

	public void MurcuryFaq()
	{
		// Mercury FAQ topic; the other five Mercury topic panels are turned off before Inside
		// replaces Round.
		mercuryFaqPanel.SetActive (true);
		mercury10ThingPanel.SetActive (false);
		mercuryTriviaPanel.SetActive (false);
		mercuryMoonPanel.SetActive (false);
		murcuryInDepthPanel.SetActive (false);
		murcuryFactPanel.SetActive (false);


		mercuryInside.SetActive (true);
		mercuryRound.SetActive (false);

		crossVanished.SetActive (false);
	
	}

	public void MurcuryTenThing()
	{
		// Mercury ten-things topic, with the same Round-to-Inside swap and close-control hiding as
		// its siblings.
		mercury10ThingPanel.SetActive (true);
		mercuryFaqPanel.SetActive (false);
		mercuryTriviaPanel.SetActive (false);
		mercuryMoonPanel.SetActive (false);
		murcuryInDepthPanel.SetActive (false);
		murcuryFactPanel.SetActive (false);


		mercuryInside.SetActive (true);
		mercuryRound.SetActive (false);
		crossVanished.SetActive (false);
	}

	public void MercuryTrivia()
	{
		// Mercury trivia topic; it turns off the same five siblings the other Mercury topics do.
		mercuryTriviaPanel.SetActive (true);
		mercuryFaqPanel.SetActive (false);
		mercury10ThingPanel.SetActive (false);
		mercuryMoonPanel.SetActive (false);
		murcuryInDepthPanel.SetActive (false);
		murcuryFactPanel.SetActive (false);


		mercuryInside.SetActive (true);
		mercuryRound.SetActive (false);

		crossVanished.SetActive (false);
	}

	public void mercuryMoon()
	{
		// The lowercase method name must be matched exactly by any UnityEvent listener that
		// targets it by name.
		mercuryMoonPanel.SetActive (true);
		mercuryFaqPanel.SetActive (false);
		mercury10ThingPanel.SetActive (false);
		mercuryTriviaPanel.SetActive (false);
		murcuryInDepthPanel.SetActive (false);
		murcuryFactPanel.SetActive (false);


		mercuryInside.SetActive (true);
		mercuryRound.SetActive (false);

		crossVanished.SetActive (false);

	}
	//************** Mercury Planet Functions

	//************** Venus Planet Functions
	public void Venus()
	{
		// Opens Venus in the same way Murcury opens Mercury.
		venusPanel.SetActive (true);
		planetPanel.SetActive (false);
		venusRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void VenusInDepth()
	{
		// Besides its five Venus panels, the Venus InDepth method turns planetModel off and
		// lightEnabled on, repeating what Venus did if it ran first.
		venusInDepthPanel.SetActive (true);
		venusFactsPanel.SetActive (false);
		venusTenThingPanel.SetActive (false);
		venusTriviaPanel.SetActive (false);
		venusMoonPanel.SetActive (false);
		venusRound.SetActive (false);
		venusInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);

		// Venus topics hide venusCross; CrossingPlanetPanels is what shows it again.
		venusCross.SetActive (false);
	}

	public void VenusFacts()
	{
		// Venus facts topic: one of five Venus panels on, the rest off, then venusInside replaces
		// venusRound.
		venusFactsPanel.SetActive (true);
		venusInDepthPanel.SetActive (false);
		venusTenThingPanel.SetActive (false);
		venusTriviaPanel.SetActive (false);
		venusMoonPanel.SetActive (false);
		venusRound.SetActive (false);
		venusInside.SetActive (true);

		venusCross.SetActive (false);

	}

	public void VenusTenThing()
	{
		venusTenThingPanel.SetActive (true);
		venusInDepthPanel.SetActive (false);
		venusFactsPanel.SetActive (false);
		venusTriviaPanel.SetActive (false);
		venusMoonPanel.SetActive (false);
		venusRound.SetActive (false);
		venusInside.SetActive (true);

		venusCross.SetActive (false);
	}

	public void VenusTrivia()
	{
		venusTriviaPanel.SetActive (true);
		venusInDepthPanel.SetActive (false);
		venusFactsPanel.SetActive (false);
		venusTenThingPanel.SetActive (false);
		venusMoonPanel.SetActive (false);
		venusRound.SetActive (false);
		venusInside.SetActive (true);

		venusCross.SetActive (false);
	}

	public void VenusMoon()
	{
		// Venus moon topic; it follows the same steps as the other Venus topics without touching
		// planetModel or lightEnabled.
		venusMoonPanel.SetActive (true);
		venusInDepthPanel.SetActive (false);
		venusFactsPanel.SetActive (false);
		venusTenThingPanel.SetActive (false);
		venusTriviaPanel.SetActive (false);
		venusRound.SetActive (false);
		venusInside.SetActive (true);

		venusCross.SetActive (false);

	}
	//************** Venus Planet Functions


	//************** Earth Planet Functions

	public void Earth()
	{
		// Opens Earth in the same way Murcury opens Mercury, with earthround as its Round object.
		earthPanel.SetActive (true);
		planetPanel.SetActive (false);
		earthround.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void EarthInDepth()
	{
		// Turns on one of Earth's six topic panels and the other five off, then swaps earthround
		// for earthInside.
		earthInDepthPanel.SetActive (true);
		earthFactsPanel.SetActive (false);
		earthFaqPanel.SetActive (false);
		earth10ThingsPanel.SetActive (false);
		earthTriviaPanel.SetActive (false);
		earthMoonPanel.SetActive (false);
		earthInside.SetActive (true);
		earthround.SetActive (false);

		// Earth topics hide earthcorss, which only CrossingPlanetPanels shows again.
		earthcorss.SetActive (false);

	}

	public void EarthFacts()
	{
		earthFactsPanel.SetActive (true);
		earthInDepthPanel.SetActive (false);
		earthFaqPanel.SetActive (false);
		earth10ThingsPanel.SetActive (false);
		earthTriviaPanel.SetActive (false);
		earthMoonPanel.SetActive (false);
		earthInside.SetActive (true);
		earthround.SetActive (false);

		earthcorss.SetActive (false);
	}
	public void EarthFaq()
	{
		earthFaqPanel.SetActive (true);
		earthInDepthPanel.SetActive (false);
		earthFactsPanel.SetActive (false);
		earth10ThingsPanel.SetActive (false);
		earthTriviaPanel.SetActive (false);
		earthMoonPanel.SetActive (false);
		earthInside.SetActive (true);
		earthround.SetActive (false);

		earthcorss.SetActive (false);
	}
	public void EarthTenThing()
	{
		earth10ThingsPanel.SetActive (true);
		earthInDepthPanel.SetActive (false);
		earthFactsPanel.SetActive (false);
		earthFaqPanel.SetActive (false);
		earthTriviaPanel.SetActive (false);
		earthMoonPanel.SetActive (false);
		earthInside.SetActive (true);
		earthround.SetActive (false);

		earthcorss.SetActive (false);
	}

	public void EarthTrivia()
	{
		earthTriviaPanel.SetActive (true);
		earthInDepthPanel.SetActive (false);
		earthFactsPanel.SetActive (false);
		earthFaqPanel.SetActive (false);
		earth10ThingsPanel.SetActive (false);
		earthMoonPanel.SetActive (false);
		earthInside.SetActive (true);
		earthround.SetActive (false);

		earthcorss.SetActive (false);
	}

	public void EarthMoon()
	{
		// Earth moon topic; the same steps as the other Earth topics.
		earthMoonPanel.SetActive (true);
		earthInDepthPanel.SetActive (false);
		earthFactsPanel.SetActive (false);
		earthFaqPanel.SetActive (false);
		earth10ThingsPanel.SetActive (false);
		earthTriviaPanel.SetActive (false);
		earthInside.SetActive (true);
		earthround.SetActive (false);

		earthcorss.SetActive (false);
	}


	//************** Earth Planet Functions


	//************** Mars Planet Functions
	public void Mars()
	{
		// Opens Mars in the same way Murcury opens Mercury.
		marsPanel.SetActive (true);
		planetPanel.SetActive (false);
		marsRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void MarsInDepth()
	{
		// Like the other InDepth methods, also turns planetModel off and lightEnabled on.
		marsInDepthPanel.SetActive (true);
		marsFactsPanel.SetActive (false);
		marsFaqPanel.SetActive (false);
		marsTenThingPanel.SetActive (false);
		marsMoonsPanel.SetActive (false);
		marsRound.SetActive (false);
		marsInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);

		// Mars topics hide marsCross until CrossingPlanetPanels runs.
		marsCross.SetActive (false);
	}

	public void MarsFacts()
	{
		marsFactsPanel.SetActive (true);
		marsInDepthPanel.SetActive (false);
		marsFaqPanel.SetActive (false);
		marsTenThingPanel.SetActive (false);
		marsMoonsPanel.SetActive (false);
		marsRound.SetActive (false);
		marsInside.SetActive (true);

		marsCross.SetActive (false);

	}

	public void MarsFaq()
	{
		marsFaqPanel.SetActive (true);
		marsInDepthPanel.SetActive (false);
		marsFactsPanel.SetActive (false);
		marsTenThingPanel.SetActive (false);
		marsMoonsPanel.SetActive (false);
		marsRound.SetActive (false);
		marsInside.SetActive (true);

		marsCross.SetActive (false);
	}

	public void MarsTenThing()
	{
		marsTenThingPanel.SetActive (true);
		marsInDepthPanel.SetActive (false);
		marsFactsPanel.SetActive (false);
		marsFaqPanel.SetActive (false);
		marsMoonsPanel.SetActive (false);
		marsRound.SetActive (false);
		marsInside.SetActive (true);

		marsCross.SetActive (false);
	}

	public void marsMoon()
	{
		// Shows marsMoonsPanel. The lowercase method name must be matched exactly by any
		// UnityEvent listener that targets it by name.
		marsMoonsPanel.SetActive (true);
		marsInDepthPanel.SetActive (false);
		marsFactsPanel.SetActive (false);
		marsFaqPanel.SetActive (false);
		marsTenThingPanel.SetActive (false);
		marsRound.SetActive (false);
		marsInside.SetActive (true);

		marsCross.SetActive (false);
	}
	//************** Mars Planet Functions

	//************** Jupiter Planet Functions
	public void Jupiter()
	{
		// Opens Jupiter in the same way Murcury opens Mercury.
		jupiterPanel.SetActive (true);
		planetPanel.SetActive (false);
		jupiterRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void JupiterInDepth()
	{
		// Only four Jupiter panels exist, so each Jupiter topic turns one on and three off.
		jupiterInDepthPanel.SetActive (true);
		jupiterFactsPanel.SetActive (false);
		jupiterTenThingPanel.SetActive (false);
		jupiterMoonPanel.SetActive (false);
		jupiterRound.SetActive (false);
		jupiterInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);

		jupiterCross.SetActive (false);
	}

	public void JupiterFacts()
	{
		jupiterFactsPanel.SetActive (true);
		jupiterInDepthPanel.SetActive (false);
		jupiterTenThingPanel.SetActive (false);
		jupiterMoonPanel.SetActive (false);
		jupiterRound.SetActive (false);
		jupiterInside.SetActive (true);

		jupiterCross.SetActive (false);

	}

	public void JupiterTenThing()
	{
		jupiterTenThingPanel.SetActive (true);
		jupiterInDepthPanel.SetActive (false);
		jupiterFactsPanel.SetActive (false);
		jupiterMoonPanel.SetActive (false);
		jupiterRound.SetActive (false);
		jupiterInside.SetActive (true);

		jupiterCross.SetActive (false);
	}

	public void JupiterMoon()
	{
		// Jupiter moon topic; it hides jupiterCross like the other Jupiter topics.
		jupiterMoonPanel.SetActive (true);
		jupiterInDepthPanel.SetActive (false);
		jupiterFactsPanel.SetActive (false);
		jupiterTenThingPanel.SetActive (false);
		jupiterRound.SetActive (false);
		jupiterInside.SetActive (true);

		jupiterCross.SetActive (false);

	}
	//************** Jupiter Planet Functions


	//************** saturn Planet Functions
	public void Saturn()
	{
		// Opens Saturn in the same way Murcury opens Mercury.
		saturnPanel.SetActive (true);
		planetPanel.SetActive (false);
		saturnRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void SaturnInDepth()
	{
		// Turns on one of five Saturn panels, including the rings panel, and swaps saturnRound for
		// saturnInside.
		saturnInDepthPanel.SetActive (true);
		saturnFactsPanel.SetActive (false);
		saturnTenThingsPanel.SetActive (false);
		saturnRingsPanel.SetActive (false);
		saturnMoonsPanel.SetActive (false);
		saturnRound.SetActive (false);
		saturnInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);

		saturnCross.SetActive (false);
	}

	public void SaturnFacts()
	{
		saturnFactsPanel.SetActive (true);
		saturnTenThingsPanel.SetActive (false);
		saturnRingsPanel.SetActive (false);
		saturnMoonsPanel.SetActive (false);
		saturnInDepthPanel.SetActive (false);
		saturnRound.SetActive (false);
		saturnInside.SetActive (true);

		saturnCross.SetActive (false);

	}

	public void SaturnTenThing()
	{
		saturnTenThingsPanel.SetActive (true);
		saturnInDepthPanel.SetActive (false);
		saturnFactsPanel.SetActive (false);
		saturnRingsPanel.SetActive (false);
		saturnMoonsPanel.SetActive (false);
		saturnRound.SetActive (false);
		saturnInside.SetActive (true);

		saturnCross.SetActive (false);
	}

	public void SaturnRings()
	{
		// Saturn rings topic; it follows the same one-on, four-off rule as the other Saturn
		// topics.
		saturnRingsPanel.SetActive (true);
		saturnInDepthPanel.SetActive (false);
		saturnFactsPanel.SetActive (false);
		saturnTenThingsPanel.SetActive (false);
		saturnMoonsPanel.SetActive (false);
		saturnRound.SetActive (false);
		saturnInside.SetActive (true);

		saturnCross.SetActive (false);
	}

	public void SaturnMoon()
	{
		saturnMoonsPanel.SetActive (true);
		saturnInDepthPanel.SetActive (false);
		saturnFactsPanel.SetActive (false);
		saturnTenThingsPanel.SetActive (false);
		saturnRingsPanel.SetActive (false);
		saturnRound.SetActive (false);
		saturnInside.SetActive (true);

		saturnCross.SetActive (false);

	}
	//************** saturn Planet Functions


	//************** Uranus Planet Functions
	public void Uranus()
	{
		// Opens Uranus; the panel field is UranusPanel but the Round field is uranusRound.
		UranusPanel.SetActive (true);
		planetPanel.SetActive (false);
		uranusRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void UranusInDepth()
	{
		// Five Uranus panels, including UranusRingPanel; this InDepth method also forces
		// planetModel off and lightEnabled on.
		UranusInDepthPanel.SetActive (true);
		UranusFactsPanel.SetActive (false);
		uranusTenThingPanel.SetActive (false);
		UranusRingPanel.SetActive (false);
		UranusMoonPanel.SetActive (false);
		uranusRound.SetActive (false);
		uranusInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
		uranusCross.SetActive (false);
	}

	public void UranusFacts()
	{
		UranusFactsPanel.SetActive (true);
		UranusInDepthPanel.SetActive (false);
		uranusTenThingPanel.SetActive (false);
		UranusRingPanel.SetActive (false);
		UranusMoonPanel.SetActive (false);
		uranusRound.SetActive (false);
		uranusInside.SetActive (true);

		uranusCross.SetActive (false);

	}

	public void UranusTenThing()
	{
		uranusTenThingPanel.SetActive (true);
		UranusInDepthPanel.SetActive (false);
		UranusFactsPanel.SetActive (false);
		UranusRingPanel.SetActive (false);
		UranusMoonPanel.SetActive (false);
		uranusRound.SetActive (false);
		uranusInside.SetActive (true);

		uranusCross.SetActive (false);
	}

	public void UranusRings()
	{
		// Uranus rings topic; the same steps as the other Uranus topics.
		UranusRingPanel.SetActive (true);
		UranusInDepthPanel.SetActive (false);
		UranusFactsPanel.SetActive (false);
		uranusTenThingPanel.SetActive (false);
		UranusMoonPanel.SetActive (false);
		uranusRound.SetActive (false);
		uranusInside.SetActive (true);

		uranusCross.SetActive (false);
	}

	public void UranusMoon()
	{
		UranusMoonPanel.SetActive (true);
		UranusInDepthPanel.SetActive (false);
		UranusFactsPanel.SetActive (false);
		uranusTenThingPanel.SetActive (false);
		UranusRingPanel.SetActive (false);
		uranusRound.SetActive (false);
		uranusInside.SetActive (true);

		uranusCross.SetActive (false);
	}
	//************** Uranus Planet Functions

	//************** Neptune Planet Functions
	public void Neptune()
	{
		// Opens Neptune in the same way Murcury opens Mercury.
		neptunePanel.SetActive (true);
		planetPanel.SetActive (false);
		neptuneRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void NeptuneInDepth()
	{
		// Neptune has six topic panels, so each Neptune topic turns one on and five off before
		// swapping Round for Inside.
		neptuneInDepthPanel.SetActive (true);
		neptuneFactsPanel.SetActive (false);
		neptuneFaqPanel.SetActive (false);
		neptuneTenThingsPanel.SetActive (false);
		neptuneTriviaPanel.SetActive (false);
		neptuneMoonPanel.SetActive (false);
		neptuneRound.SetActive (false);
		neptuneInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
		neptuneCross.SetActive (false);
	}

	public void NeptuneFacts()
	{
		neptuneFactsPanel.SetActive (true);
		neptuneInDepthPanel.SetActive (false);
		neptuneFaqPanel.SetActive (false);
		neptuneTenThingsPanel.SetActive (false);
		neptuneTriviaPanel.SetActive (false);
		neptuneMoonPanel.SetActive (false);
		neptuneRound.SetActive (false);
		neptuneInside.SetActive (true);

		neptuneCross.SetActive (false);

	}

	public void NeptuneFaq()
	{
		neptuneFaqPanel.SetActive (true);
		neptuneInDepthPanel.SetActive (false);
		neptuneFactsPanel.SetActive (false);
		neptuneTenThingsPanel.SetActive (false);
		neptuneTriviaPanel.SetActive (false);
		neptuneMoonPanel.SetActive (false);
		neptuneRound.SetActive (false);
		neptuneInside.SetActive (true);

		neptuneCross.SetActive (false);
	}

	public void NeptuneTenThing()
	{
		neptuneTenThingsPanel.SetActive (true);
		neptuneInDepthPanel.SetActive (false);
		neptuneFactsPanel.SetActive (false);
		neptuneFaqPanel.SetActive (false);
		neptuneTriviaPanel.SetActive (false);
		neptuneMoonPanel.SetActive (false);
		neptuneRound.SetActive (false);
		neptuneInside.SetActive (true);

		neptuneCross.SetActive (false);
	}

	public void NeptuneTrivia()
	{
		neptuneTriviaPanel.SetActive (true);
		neptuneInDepthPanel.SetActive (false);
		neptuneFactsPanel.SetActive (false);
		neptuneFaqPanel.SetActive (false);
		neptuneTenThingsPanel.SetActive (false);
		neptuneMoonPanel.SetActive (false);
		neptuneRound.SetActive (false);
		neptuneInside.SetActive (true);

		neptuneCross.SetActive (false);
	}

	public void NeptuneMoon()
	{
		// Neptune moon topic; it hides neptuneCross like the other Neptune topics.
		neptuneMoonPanel.SetActive (true);
		neptuneInDepthPanel.SetActive (false);
		neptuneFactsPanel.SetActive (false);
		neptuneFaqPanel.SetActive (false);
		neptuneTenThingsPanel.SetActive (false);
		neptuneTriviaPanel.SetActive (false);
		neptuneRound.SetActive (false);
		neptuneInside.SetActive (true);

		neptuneCross.SetActive (false);
	}
	//************** Neptune Planet Functions





	//************** PlanetX Planet Functions
	public void PlanetX()
	{
		// Opens PlanetX in the same way Murcury opens Mercury.
		planetXPanel.SetActive (true);
		planetPanel.SetActive (false);
		planetXRound.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);
	}

	public void PlanetXInDepth()
	{
		// PlanetX has three topic panels; each PlanetX topic turns one on and two off.
		planetxInDepthPanel.SetActive (true);
		planetxOverViewPanel.SetActive (false);
		planetXWhatNextPanel.SetActive (false);
		planetXRound.SetActive (false);
		planetXInside.SetActive (true);
		planetModel.SetActive (false);
		lightEnabled.SetActive (true);

		planetxCross.SetActive (false);
	}

	public void PlanetXOverView()
	{
		planetxOverViewPanel.SetActive (true);
		planetxInDepthPanel.SetActive (false);
		planetXWhatNextPanel.SetActive (false);
		planetXRound.SetActive (false);
		planetXInside.SetActive (true);

		planetxCross.SetActive (false);
	}

	public void PlanetXWhatNext()
	{
		// Last PlanetX topic; it hides planetxCross, which CrossingPlanetPanels shows again.
		planetXWhatNextPanel.SetActive (true);
		planetxInDepthPanel.SetActive (false);
		planetxOverViewPanel.SetActive (false);
		planetXRound.SetActive (false);
		planetXInside.SetActive (true);

		planetxCross.SetActive (false);
	}
	//************** PlanetX Planet Functions

	public void AppearButtons()
	{
		// Leaves the starting view for the chooser: apearButton and planetsNamed go off and
		// planetPanel comes on. The scene-changer pair is reset to button on, panel off, so the
		// panel cannot stay open behind the chooser.
		apearButton.SetActive (false);
		planetPanel.SetActive (true);
		planetsNamed.SetActive (false);
		sceneChangerPanel.SetActive (false);
		sceneChangeBtn.SetActive (true);
	}

	public void crossButtonVanished()
	{
		// Hides only crossVanished, the same object the Mercury topics hide; the per-planet
		// crosses are not affected.
		crossVanished.SetActive (false);
	}
		
}
