/*
 * Gates loading a scene behind saved kill counts. Start reads the best and total kill counts from
 * PlayerPrefs and caches the AdManager and the loading panel, so it must run before
 * levelLockChecking is called. If a limit is met, levelLockChecking shows the panel, shows an
 * interstitial ad and loads the scene; otherwise it tells the player which kill count is needed.
 * On Android that hint appears as a native toast, which is posted to the activity's UI thread.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLockS : MonoBehaviour
{
    string toastString;
    AndroidJavaObject currentActivity;

    public int limitbest;
    public int limitTotal;
    int bestScore,total;
    public string scene;
    AdManager ad;
    GameObject loadingpanel;

    void Start()
    {

        total = PlayerPrefs.GetInt("totalKey", 0);
        bestScore = PlayerPrefs.GetInt("highScoreKey", 0);
        GameObject adManager = GameObject.Find("AdManager");
        ad = (AdManager)adManager.GetComponent(typeof(AdManager));

        loadingpanel = GameObject.Find("Main Menu/MainMenuCanvas/LoadingPanel");
    }

    public void MyShowToastMethod()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            showToastOnUiThread("It Worked!");
        }
    }

    public void levelLockChecking()
    {
        // Meeting either limit is enough: with limitbest 20 and limitTotal 100, a best of 5 and a
        // total of 100 unlocks the scene.
        if ((bestScore >= limitbest) || total >= limitTotal)
        {
            
            if(loadingpanel != null)
            {
                loadingpanel.SetActive(true);
            }
            ad.showInterstitial();
            SceneManager.LoadScene(scene);
        }
        else
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                showToastOnUiThread("Score " + limitbest + " bestKills or " + limitTotal + " Total kills to unlock");
            }
            Debug.Log("Score " + limitbest + " bestKills or " + limitTotal + " Total kills to unlock");
        }

    }

    void showToastOnUiThread(string toastString)
    {
        AndroidJavaClass unityPlayer = new 
        AndroidJavaClass("com.unity3d.player.UnityPlayer");
        currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

        // The message is stored in a field because the runnable passed to runOnUiThread takes no
        // arguments, and showToast reads it from there.
        this.toastString = toastString;
        currentActivity.Call("runOnUiThread", new AndroidJavaRunnable(showToast));

    }

    /// <summary>
    /// Runs on the Android UI thread and builds a short-duration toast from the application context
    /// and the stored message.
    /// </summary>
    void showToast()
    {
        Debug.Log("Running on UI thread");
        AndroidJavaObject context = 
        currentActivity.Call<AndroidJavaObject>("getApplicationContext");
        AndroidJavaClass Toast = 
                    new AndroidJavaClass("android.widget.Toast");
        AndroidJavaObject javaString = new 
                    AndroidJavaObject("java.lang.String", toastString);
        AndroidJavaObject toast = Toast.CallStatic<AndroidJavaObject>
        ("makeText", context, javaString, Toast.GetStatic<int>("LENGTH_SHORT"));
        toast.Call("show");        
    }
}
