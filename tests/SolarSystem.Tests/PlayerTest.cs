using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The player's world is one static scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a new run of the player: a scene holding only its MainCamera.</summary>
public abstract class PlayerTest
{
    protected const string Ad = "ad shown: interstitial";

    protected PlayerTest()
    {
        Player.Reset();
    }

    protected static bool Active(string name) => Player.Find(name).activeSelf;

    /// <summary>Asserts the state of the named objects; "-" stands for none.</summary>
    protected static void AssertActive(bool expected, params string[] names)
    {
        foreach (string name in names.Where(n => n != "-"))
        {
            Assert.True(expected == Active(name), name + (expected ? " should be active" : " should be inactive"));
        }
    }

    protected static void Click(object script, string method) => script.GetType().GetMethod(method).Invoke(script, null);

    /// <summary>A body of a scene: its entry button, main panel, Round and Inside models, close button and
    /// sections, read from "Entry panel round inside cross Section:panel ...", with "-" for none.</summary>
    protected record Body(string Entry, string Panel, string Round, string Inside, string Cross, (string Method, string Panel)[] Sections);

    protected static IEnumerable<Body> Bodies(params string[] rows) => rows.Select(row => row.Split(' ')).Select(w =>
        new Body(w[0], w[1], w[2], w[3], w[4], w.Skip(5).Select(s => s.Split(':')).Select(s => (s[0], s[1])).ToArray()));

    protected static void SetActive(bool value, params string[] names)
    {
        names.Where(n => n != "-").ToList().ForEach(n => Player.Find(n).SetActive(value));
    }

    /// <summary>Clicks each section, with the body's close button and Round model shown and its Inside
    /// model hidden first, and where sections close each other, every section panel open first. Checks
    /// that its panel opens (the only one where sections close each other), the close button hides and
    /// the Inside model, where the body has one, takes the Round one's place.</summary>
    protected static void OpenEachSection(object script, Body body, bool closesOthers = true)
    {
        foreach (var (method, panel) in body.Sections)
        {
            SetActive(closesOthers, body.Sections.Select(s => s.Panel).ToArray());
            SetActive(true, body.Cross, body.Round);
            SetActive(false, body.Inside);
            Click(script, method);
            Assert.All(body.Sections, s => Assert.True(s.Panel == panel ? Active(s.Panel) : !closesOthers || !Active(s.Panel), s.Panel + " after " + method));
            AssertActive(false, body.Cross);
            AssertActive(true, body.Inside);
            AssertActive(body.Inside == "-", body.Round);
        }
    }
}
