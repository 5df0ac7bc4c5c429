using UnityEngine;

public class testCountBullets : MonoBehaviour
{
    int bulletsTaken;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void takeBullet()
    {
        bulletsTaken++;
        // Displays the new count in the first child TextMesh after each hit.
        gameObject.GetComponentInChildren<TextMesh>().text = bulletsTaken.ToString();
    }
}
