/*
 * Button handlers that each load one scene by name and then call
 * admob_mannager.Instance.ShowInstantiate(). Each name must be in the build's scene list for
 * LoadScene to find it.
 */
using UnityEngine;

public class SceneChanger : MonoBehaviour
{
    public void SolarSystem()
    {
        // The call after LoadScene still runs, because the scene switch completes on the next
        // frame.
        UnityEngine.SceneManagement.SceneManager.LoadScene("SolarSystem");
        admob_mannager.Instance.ShowInstantiate();

    }

    public void Planets()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("PlanetsFull");
        admob_mannager.Instance.ShowInstantiate();
    }


    public void SmallBodies()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("smallBodiesF");
        admob_mannager.Instance.ShowInstantiate();
    }

    public void moons()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("MoonsAll");
        admob_mannager.Instance.ShowInstantiate();

    }

    public void Regions()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("RegionMainLanratro");
        admob_mannager.Instance.ShowInstantiate();
    }

    public void Stars()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("StarScene");
        admob_mannager.Instance.ShowInstantiate();
    }
}
