using UnityEngine;

public class TestBulletBehavior : MonoBehaviour
{
    int framesLived;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves 15 units per second along the facing set at spawn, scaled by smoothed frame time.
        gameObject.transform.position += Time.smoothDeltaTime*15.0f*gameObject.transform.forward;
        framesLived++;
        // Lifetime counts frames, not seconds: at 60 fps about 8.3 seconds.
        if(framesLived>500)
        {
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // Only an object named exactly FPSController counts as a hit; anything else is just logged
        // and the bullet keeps flying.
        if (other.gameObject.name.Equals("FPSController"))
        {
            other.GetComponentInChildren<testCountBullets>().takeBullet();
            Destroy(gameObject);
        }
        else
        {
            print(other.ToString());
        }
    }
}
