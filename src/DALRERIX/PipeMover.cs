using UnityEngine;

public class PipeMover : MonoBehaviour
{
    public float lft;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scaled by deltaTime, so lft is units per second.
        transform.position = transform.position + Vector3.left * lft * Time.deltaTime;
        // Removes pipes past x = -25.
        if (transform.position.x < -25)
        {
            Debug.Log("Destroy");
            Destroy(gameObject);
        }
    }
}
