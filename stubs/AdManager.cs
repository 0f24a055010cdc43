// Stand-in for the ad service, not rebuilt here: asking for an ad only prints it.
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public void showInterstitial()
    {
        Debug.Log("Interstitial ad asked for");
    }
}
