using UnityEngine;

/// <summary>
/// Carries no fields or logic; Start and Update are both empty.
/// </summary>
public class ScoreBoardSystem : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
