using UnityEngine;

public class RateUS : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// Public so a UI event can call it; opens the store listing.
    /// </summary>
    public void openURL()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.obvinia.robot2.game3d");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
