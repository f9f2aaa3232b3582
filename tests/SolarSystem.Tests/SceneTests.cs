/*
 * Walks each scene script's buttons and checks which named objects end up active. It uses Body
 * rows parsed by PlayerTest.Bodies, and OpenEachSection for the per-topic panels. Before a click,
 * tests often switch objects on or off directly, so that a check shows what the click itself
 * changed. Ads and scene loads are checked through Player.Log, often as a count of the Ad line
 * over a whole test. Scene replacement is checked by a named object no longer being found.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The solar-system, planet, small-body, region and Sun scenes (jobs 9 to 14 and 19).</summary>
public class SceneTests : PlayerTest
{
    /// <summary>
    /// Nine planet rows, each in the order Bodies reads: entry, panel, Round, Inside, close button,
    /// then Method:panel pairs. The Murcury row's close button is crossVanished, the object
    /// crossButtonVanished hides at the end. ToArray fixes the parsed rows so both planet tests
    /// walk the same list.
    /// </summary>
    static readonly Body[] Planets = Bodies(
        "Murcury mercuryPanel mercuryRound mercuryInside crossVanished MurcuryInDepth:murcuryInDepthPanel MurcuryFacts:murcuryFactPanel MurcuryFaq:mercuryFaqPanel MurcuryTenThing:mercury10ThingPanel MercuryTrivia:mercuryTriviaPanel mercuryMoon:mercuryMoonPanel",
        "Venus venusPanel venusRound venusInside venusCross VenusInDepth:venusInDepthPanel VenusFacts:venusFactsPanel VenusTenThing:venusTenThingPanel VenusTrivia:venusTriviaPanel VenusMoon:venusMoonPanel",
        "Earth earthPanel earthround earthInside earthcorss EarthInDepth:earthInDepthPanel EarthFacts:earthFactsPanel EarthFaq:earthFaqPanel EarthTenThing:earth10ThingsPanel EarthTrivia:earthTriviaPanel EarthMoon:earthMoonPanel",
        "Mars marsPanel marsRound marsInside marsCross MarsInDepth:marsInDepthPanel MarsFacts:marsFactsPanel MarsFaq:marsFaqPanel MarsTenThing:marsTenThingPanel marsMoon:marsMoonsPanel",
        "Jupiter jupiterPanel jupiterRound jupiterInside jupiterCross JupiterInDepth:jupiterInDepthPanel JupiterFacts:jupiterFactsPanel JupiterTenThing:jupiterTenThingPanel JupiterMoon:jupiterMoonPanel",
        "Saturn saturnPanel saturnRound saturnInside saturnCross SaturnInDepth:saturnInDepthPanel SaturnFacts:saturnFactsPanel SaturnTenThing:saturnTenThingsPanel SaturnRings:saturnRingsPanel SaturnMoon:saturnMoonsPanel",
        "Uranus UranusPanel uranusRound uranusInside uranusCross UranusInDepth:UranusInDepthPanel UranusFacts:UranusFactsPanel UranusTenThing:uranusTenThingPanel UranusRings:UranusRingPanel UranusMoon:UranusMoonPanel",
        "Neptune neptunePanel neptuneRound neptuneInside neptuneCross NeptuneInDepth:neptuneInDepthPanel NeptuneFacts:neptuneFactsPanel NeptuneFaq:neptuneFaqPanel NeptuneTenThing:neptuneTenThingsPanel NeptuneTrivia:neptuneTriviaPanel NeptuneMoon:neptuneMoonPanel",
        "PlanetX planetXPanel planetXRound planetXInside planetxCross PlanetXInDepth:planetxInDepthPanel PlanetXOverView:planetxOverViewPanel PlanetXWhatNext:planetXWhatNextPanel").ToArray();

    [Fact]
    public void SolarSystemInfoPanelsOpenOneAtATimeAndCrossClosesThem()
    {
        string[] panels = { "doYouKnowPanel", "planetPanel", "inDepthPanel", "tenThingsPanel", "byNumberPanel", "asteroidPanel", "moonPanel", "cometPanel", "starPanel" };
        string[] buttons = { "DoYouKnow", "ToPlanetPanel", "ToInDepthPlanet", "To10ThingsPanel", "TobyNumberPanel", "ToAsteroidPanel", "ToMoonPanel", "ToCometPanel", "ToStar" };
        var solar = Player.Add<SolarSystemScript>();
        Player.Frame();

        for (int i = 0; i < panels.Length; i++)
        {
            // All nine panels are switched on before every click, so each check proves that the
            // click hides the other eight rather than finding them already hidden.
            panels.ToList().ForEach(p => Player.Find(p).SetActive(true));
            Click(solar, buttons[i]);
            Assert.All(panels, p => Assert.True(p == panels[i] == Active(p), p + " after " + buttons[i]));
            AssertActive(false, "crossButton", "SolarSystemModel");
        }

        solar.cross();
        AssertActive(false, panels);
        AssertActive(true, "crossButton", "SolarSystemModel");
        // Only one Ad line is logged in the whole test, so the nine panel buttons show no ad and
        // cross shows one.
        Assert.Equal(new[] { Ad }, Player.Log);
    }

    [Fact]
    public void SolarSystemMainPanelsSwap()
    {
        var solar = Player.Add<SolarSystemScript>();
        // appearButton is hidden before the first frame, so finding it active afterwards shows
        // that start-up turns it on.
        solar.appearButton.SetActive(false);
        Player.Frame();
        AssertActive(true, "appearButton");
        // The scene changer panel is opened first, so ToMainSolarPanel's closing of it is really
        // exercised.
        solar.SceneChangerButton();

        solar.ToMainSolarPanel();
        AssertActive(true, "mainSolarPanel", "sceneChangeBtn");
        AssertActive(false, "mainSolarPanel1", "appearButton", "namedGameObjects", "sceneChangerPanel");

        solar.MainCross();
        AssertActive(true, "mainSolarPanel1", "appearButton", "namedGameObjects", "sceneChangeBtn");
        AssertActive(false, "mainSolarPanel", "sceneChangerPanel");

        // With the main panel forced open, CrossInvk restores mainSolarPanel1 and appearButton the
        // way MainCross does, but leaves namedGameObjects hidden.
        solar.mainSolarPanel.SetActive(true);
        solar.CrossInvk();
        AssertActive(true, "mainSolarPanel1", "appearButton");
        AssertActive(false, "mainSolarPanel", "namedGameObjects");
    }

    [Fact]
    public void SolarSystemExploreButtonsLoadScenesWithAnAd()
    {
        var solar = Player.Add<SolarSystemScript>();

        solar.ExplorePlanets();
        solar.ExploreAsteroids();
        solar.ExploreMoons();
        solar.ExploreStar();

        string[] scenes = { "PlanetsFull", "smallBodiesF", "MoonsAll", "StarScene" };
        // Each explore button logs its scene load followed by an ad, in button order.
        Assert.Equal(scenes.SelectMany(s => new[] { "scene load: " + s, Ad }), Player.Log);
    }

    /// <summary>
    /// StarsScript has no label object to hide, so its row passes "-", which AssertActive skips.
    /// </summary>
    [Theory]
    [InlineData(typeof(SolarSystemScript), "namedGameObjects")]
    [InlineData(typeof(PlanetScript), "planetsNamed")]
    [InlineData(typeof(SmallBodiesScript), "nameSmallBodies")]
    [InlineData(typeof(RegionsScript), "objectNames")]
    [InlineData(typeof(StarsScript), "-")]
    public void SceneChangerOpensAndBackKeyReturnsToTheMenuWithAnAd(Type script, string labels)
    {
        Player.Add(script);
        Player.Frame();

        Click(Player.Find(script), "SceneChangerButton");
        AssertActive(true, "sceneChangerPanel");
        AssertActive(false, "sceneChangeBtn", labels);

        // Escape from the scene-changer view logs a load of the main menu and one ad. Afterwards
        // no object named sceneChangerPanel can be found.
        Player.Key(KeyCode.Escape);
        Assert.Equal(new[] { "scene load: MainMenuFinal", Ad }, Player.Log);
        Assert.Null(Player.Find("sceneChangerPanel"));
    }

    [Fact]
    public void PlanetEntriesSectionsAndCrosses()
    {
        var planets = Player.Add<PlanetScript>();
        Player.Frame();

        foreach (Body planet in Planets)
        {
            // Opening the scene changer and then pressing the appear button resets the view before
            // each planet. It also checks that AppearButtons closes the scene-changer panel.
            planets.SceneChangerButton();
            planets.AppearButtons();
            AssertActive(true, "planetPanel", "sceneChangeBtn");
            AssertActive(false, "apearButton", "planetsNamed", "sceneChangerPanel");

            Click(planets, planet.Entry);
            AssertActive(true, planet.Panel, planet.Round, "lightEnabled");
            AssertActive(false, "planetPanel", "planetModel");

            // Sections close each other here. Each click must leave only its own panel open, hide
            // the close button and show the Inside model in place of the Round one.
            OpenEachSection(planets, planet);

            // CrossingPlanetPanels closes every section and brings the close button back while the
            // Inside model stays shown. Cross then hides the planet's objects and returns to the
            // planet list.
            planets.CrossingPlanetPanels();
            AssertActive(false, planet.Sections.Select(s => s.Panel).ToArray());
            AssertActive(true, planet.Cross, planet.Inside);

            planets.Cross();
            AssertActive(false, planet.Panel, planet.Round, planet.Inside, "planetPanel", "lightEnabled", "sceneChangerPanel");
            AssertActive(true, "planetModel", "apearButton", "planetsNamed", "sceneChangeBtn");
        }
        // Eighteen Ad lines across the nine planets, twice the number of planets walked.
        Assert.Equal(18, Player.Log.Count(l => l == Ad));

        planets.crossButtonVanished();
        AssertActive(false, "crossVanished");
    }

    [Fact]
    public void PlanetInsidePickerEntriesAndSections()
    {
        var inside = Player.Add<PlanetInside>();
        // planetPanel is hidden before the first frame, so the check shows that start-up opens it.
        inside.planetPanel.SetActive(false);
        Player.Frame();
        AssertActive(true, "planetPanel");

        foreach (Body planet in Planets)
        {
            Click(inside, planet.Entry);
            AssertActive(true, planet.Panel, planet.Round);
            AssertActive(false, "planetPanel");
            // Only Mercury's entry hides the planet model and turns the light on.
            Assert.Equal(planet.Entry == "Murcury", Active("lightEnabled"));
            Assert.Equal(planet.Entry != "Murcury", Active("planetModel"));

            // In this script the sections do not close each other and the close button is not part
            // of the check. Cross is therefore blanked with "-" and closesOthers is false.
            OpenEachSection(inside, planet with { Cross = "-" }, false);
            inside.CrossingPlanetPanels();
            AssertActive(false, planet.Sections.Select(s => s.Panel).ToArray());

            inside.Cross();
            AssertActive(true, "planetPanel", "planetModel");
            AssertActive(false, "lightEnabled", planet.Panel, planet.Round, planet.Inside);
        }

        // The log holds only the menu load: neither the planet walk nor the back key shows an ad
        // in this script.
        Player.Key(KeyCode.Escape);
        Assert.Equal(new[] { "scene load: MainMenuFinal" }, Player.Log);
    }

    [Fact]
    public void SmallBodiesListTopicsAndCrosses()
    {
        var small = Player.Add<SmallBodiesScript>();
        Player.Frame();
        // SceneChangerButton followed by ApearBtns opens the list with the changer panel closed;
        // CrosingMainPanel then hides the list again.
        small.SceneChangerButton();
        small.ApearBtns();
        AssertActive(true, "smallBodiesPanel", "sceneChangeBtn");
        AssertActive(false, "apearBtn", "nameSmallBodies", "sceneChangerPanel");
        small.CrosingMainPanel();
        AssertActive(false, "smallBodiesPanel");
        AssertActive(true, "apearBtn", "nameSmallBodies");

        foreach (Body body in Bodies(
            "Comets cometMainPanel cometsRound - cometCross CometsInDepth:cometInDepthPanel CometsFacts:cometBasicPanel CometsFaqs:cometFaqPanel CometsTenThings:comet10ThingsPanel CometsTrivia:cometTriviaPanel",
            "Asteroids asteroidMainPanel asteroidsRound - asteroidCross AsteroidsInDepth:asteroidInDepthPanel AsteroidsClasification:asteroidClasificationPanel AsteroidFaqs:asteroidFaqPanel AsteroidsFacts:asteroidFactsPanel AsteroidsTrivia:asteroidTriviaPanel AsteroidsTenThings:asteroid10ThingPanel",
            "Ceres ceresMainPanel ceresRound ceresInside ceresCross CeresInDepth:ceresInDepthPanel CeresOverView:ceresOverviewPanel CeresFacts:ceresFactsPanel",
            "Dwarfs dwarfMainPanel dwarfRound - dwarfCross DwarfsInDepth:dwarfInDepthPanel DwarfsFacts:dwarfFactsPanel DwarfsFaqs:dwarfFaqPanel DwarfsTenThings:dwarf10ThingPanel DwarfsTrivia:dwarfTriviaPanel",
            "Meteors meteorsMainPanel meteorsRound - meteorCross MeteorsInDepth:meteorsInDepthPanel MeteorsFaqs:meteorsFaqPanel MeteorsTenThings:meteors10ThingsPanel",
            "Pluto plutoMainPanel plutoRound plutoInside plutoCross PlutoInDepth:plutoInDepthPanel PlutoFacts:plutoFactsPanel PlutoFaqs:plutoFaqPanel PlutoTrivia:plutoTriviaPanel PlutoTenThings:pluto10ThingsPanel PlutoMoons:plutoMooonPanel PlutoBasicFacts:plutoBasicFactsPanel"))
        {
            // ApearBtns reopens the list before each body's entry is clicked.
            small.ApearBtns();
            Click(small, body.Entry);
            AssertActive(true, body.Panel, body.Round);
            AssertActive(false, "smallBodiesPanel", "smallBodiesObjects");

            // Ceres and Pluto swap to their Inside model; the others keep the Round one.
            OpenEachSection(small, body);
            AssertActive(false, "smallBodiesObjects");

            small.CrossingSmallBodiesPanels();
            AssertActive(false, body.Sections.Select(s => s.Panel).ToArray());
            AssertActive(true, body.Cross);
            AssertActive(false, "apearBtn");

            small.Cross();
            AssertActive(true, "smallBodiesPanel", "smallBodiesObjects", "sceneChangeBtn");
            AssertActive(false, body.Panel, body.Round, body.Inside, "sceneChangerPanel");
        }
        // Thirteen Ad lines in all. CrosingMainPanel logs one, as the last test also checks, which
        // leaves twelve for the six bodies.
        Assert.Equal(13, Player.Log.Count(l => l == Ad));
    }

    [Fact]
    public void RegionsListTopicsAndCrosses()
    {
        var regions = Player.Add<RegionsScript>();
        Player.Frame();

        foreach (Body region in Bodies(
            "BeyondSS beyondMainPanel - - beyondCross BeyondInDepth:beyondInDepthPanel BeyondFact:beyondFactsPanel BeyondTenThing:beyond10ThingPanel BeyondTrivia:beyondTriviaPanel",
            "KuiperBelt kuiperMainPanel - - kuiperCross KuiperInDepth:kuiperInDepthPanel KuiperOverView:kuiperOverViewPanel KuiperTenThing:kuiper10ThingPanel",
            "OortCloud OortMainPanel - - oortCross OortInDepth:OortInDepthPanel OortOverView:OortOverViewPanel OortTenThing:Oort10ThingPanel"))
        {
            regions.SceneChangerButton();
            // The same reset as the planet walk: open the changer, then ApearClicked to show the
            // region list and close the changer panel.
            regions.ApearClicked();
            AssertActive(true, "regionPanel", "sceneChangeBtn");
            AssertActive(false, "apearButon", "objectNames", "sceneChangerPanel");

            Click(regions, region.Entry);
            AssertActive(true, region.Panel);
            AssertActive(false, "regionPanel", "belt");
            // Only the Kuiper belt keeps the solar-system model in view.
            Assert.Equal(region.Entry == "KuiperBelt", Active("regionSolarSystem"));

            // Region rows have no Round or Inside model, so OpenEachSection only checks the panels
            // and the close button.
            OpenEachSection(regions, region);

            regions.CrossingRegionsPanels();
            AssertActive(false, region.Sections.Select(s => s.Panel).ToArray());
            AssertActive(true, region.Cross);

            regions.Cross();
            AssertActive(false, region.Panel, "regionPanel", "belt", "sceneChangerPanel");
            AssertActive(true, "apearButon", "objectNames", "regionSolarSystem", "sceneChangeBtn");
        }
        // Exactly three Ad lines, one for each region walked.
        Assert.Equal(new[] { Ad, Ad, Ad }, Player.Log);
    }

    [Fact]
    public void SunPanelsAndMainPanel()
    {
        var stars = Player.Add<StarsScript>();
        Player.Frame();

        // Each Sun button shows its panel and the sunInside model over the main view, and Cross
        // alone takes it back.
        foreach (var (button, panel) in new[] { ("SunOverView", "sunOverViewPanel"), ("SunInDepth", "sunInDethPanel"), ("SunFacts", "sunFactsPanel"), ("SunTenThings", "sun10ThingsPanel") })
        {
            Click(stars, button);
            AssertActive(true, panel, "sunInside");
            AssertActive(false, "sunAllIt", "sunMainPanel", "sunNamed");
            stars.Cross();
            AssertActive(false, panel, "sunInside");
            AssertActive(true, "sunAllIt", "sunMainPanel", "sunNamed");
        }

        // The scene changer is opened before each main-panel switch, so both calls are seen to
        // close it.
        stars.SceneChangerButton();
        stars.mainCross();
        AssertActive(false, "sunMainPanel", "apearButtonMain", "sceneChangerPanel");
        AssertActive(true, "apearbtns", "sceneChangeBtn");
        stars.SceneChangerButton();
        stars.mainApearButton();
        AssertActive(true, "sunMainPanel", "apearButtonMain", "sceneChangeBtn");
        AssertActive(false, "apearbtns", "sceneChangerPanel");
        // Five Ad lines in all, over the four panel closes and the two main-panel switches.
        Assert.Equal(Enumerable.Repeat(Ad, 5), Player.Log);
    }

    [Fact]
    public void TappingTheSunOpensItsInDepthPanelAndLoadsTheStars()
    {
        var stars = Player.Add<StarsScript>();
        GameObject sun = Player.Add(typeof(SunClicked));
        Player.Frame();
        // SunClicked holds the StarsScript added before it by the end of its first frame.
        Assert.Same(stars, sun.GetComponent<SunClicked>().starscript);
        // Both panels are hidden first, so the tap has something to show.
        stars.sunInDethPanel.SetActive(false);
        stars.sunInside.SetActive(false);

        Player.Tap(sun);

        // The tap logs a load of the stars scene with no ad. The held references still report both
        // panels opened and sunAllIt hidden, though no object named sunInDethPanel is found any
        // more.
        Assert.Equal(new[] { "scene load: stars" }, Player.Log);
        Assert.True(stars.sunInDethPanel.activeSelf && stars.sunInside.activeSelf);
        Assert.False(stars.sunAllIt.activeSelf);
        Assert.Null(Player.Find("sunInDethPanel"));

        // The "stars" scene that replaces it opens the same panels when it starts.
        Player.Add<StarsScript>();
        Player.Add(typeof(SunClicked));
        Player.Frame();
        AssertActive(true, "sunInDethPanel", "sunInside");
        AssertActive(false, "sunAllIt");
    }

    [Theory]
    [InlineData(typeof(SceneChanger), "moons")]
    [InlineData(typeof(SolarSystemScript), "cross")]
    [InlineData(typeof(PlanetScript), "CrossingPlanetPanels")]
    [InlineData(typeof(SmallBodiesScript), "CrosingMainPanel")]
    [InlineData(typeof(RegionsScript), "CrossingRegionsPanels")]
    [InlineData(typeof(StarsScript), "mainCross")]
    public void EachAdCallReachesTheAdService(Type script, string button)
    {
        // One click of an ad-bearing button. The log must hold exactly one Ad line, and it must be
        // the last entry, after any scene load the click logs.
        Player.Add(script);

        Click(Player.Find(script), button);

        Assert.Equal(Ad, Player.Log.Last());
        Assert.Single(Player.Log, Ad);
    }
}
