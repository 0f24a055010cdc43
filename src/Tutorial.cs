using UnityEngine;

public class Tutorial : MonoBehaviour
{
    public GameObject panel;
    // Start is called before the first frame update
    void Start()
    {
        
    }
  
    // Update is called once per frame
    void Update()
    {
        
    }
    public void ActivePanel()
    {
        // Scaled time stays frozen until DeactvePanel sets it back to 1.
        Time.timeScale = 0f;
        panel.SetActive(true);
    }

    public void DeactvePanel()
    {
        Time.timeScale = 1f;
        panel.SetActive(false);
    }
}
