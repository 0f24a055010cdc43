/*
 * Reads the saved best and total kill counts from PlayerPrefs once at start, defaulting each to
 * zero, and writes them into the two assigned text labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuSCoreboard : MonoBehaviour
{


    public int totalKills,bestKill;
    public Text Besttxt, Totaltxt;
    void Start()
    {
        totalKills = PlayerPrefs.GetInt("totalKey", 0);
        bestKill = PlayerPrefs.GetInt("highScoreKey", 0);
        Besttxt.text = "Best Kill : " + bestKill.ToString();
        Totaltxt.text = "Total Kill : " + totalKills.ToString();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
