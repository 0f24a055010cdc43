/*
 * Loads the scene named in the inspector when sceneChnage is called, first showing the main menu
 * loading panel if Start was able to find it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scenemanager : MonoBehaviour
{
    public string scene;
    GameObject loadingpanel;
    void Start()
    {
        loadingpanel = GameObject.Find("Main Menu/MainMenuCanvas/LoadingPanel");
    }

    public void sceneChnage()
    {
        if (loadingpanel != null)
        {
            loadingpanel.SetActive(true);
        }
        SceneManager.LoadScene(scene);
    }

    // Update is called once per frame
    void Update()
    {
     
    }
}
