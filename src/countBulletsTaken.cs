using UnityEngine;

public class countBulletsTaken : MonoBehaviour
{
    int bulletsTakenCount;
    // Start is called before the first frame update
    void Start()
    {
        // Count starts at zero each time the object starts.
        bulletsTakenCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void takeBullet()
    {
        bulletsTakenCount++;
        // Shows the running count on the first TextMesh found on this object or its children.
        gameObject.GetComponentInChildren<TextMesh>().text = bulletsTakenCount.ToString();
    }
}
