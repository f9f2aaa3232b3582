// Stand-in for the AdMob interstitial-ad service, the app's admob_mannager gateway to it: no ads are
// fetched or shown; ShowInstantiate only logs that an interstitial ad was shown.
using UnityEngine;

public class admob_mannager
{
    public static admob_mannager Instance { get; } = new admob_mannager();

    public void ShowInstantiate()
    {
        Player.Record("ad shown: interstitial");
    }
}
