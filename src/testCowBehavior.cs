using UnityEngine;

public class testCowBehavior : MonoBehaviour
{
    int frameCount;
    public GameObject testBulletPrefab;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
        // Looks up the player by name every frame; the name must match FPSController exactly.
        GameObject fpsplayer = GameObject.Find("FPSController");
        gameObject.transform.LookAt(fpsplayer.transform);
        // Walks toward the player at one unit per second after turning to face them.
        gameObject.transform.position += Time.smoothDeltaTime*1.0f*gameObject.transform.forward;
        frameCount++;
        // Fires every 100 frames, about 1.7 seconds at 60 fps, spawning along the cow's facing.
        if (frameCount >= 100)
        {
            Instantiate(testBulletPrefab, transform.position, transform.rotation);
            frameCount=0;
        }
    }
}
