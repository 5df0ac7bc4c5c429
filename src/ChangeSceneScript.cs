using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads TestScene2 once more than 500 frames have run, so the delay depends on frame rate.
/// </summary>
public class ChangeSceneScript : MonoBehaviour
{
    int frameCount;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        frameCount++;
        if (frameCount>500)
        {
            SceneManager.LoadScene("TestScene2");
        }
    }
}
