using UnityEngine;

public class Pipescrict : MonoBehaviour
{
    public GameObject pipe;
    public float time_resp;
    public float offset = 3f;
    float time;

    // Start is called before the first frame update
    void Start()
    {
        // The first pipe appears immediately rather than after time_resp.
        SpawnPipe();
    }

    // Update is called once per frame
    void Update()
    {
        // Timer counts up to time_resp, then spawns and restarts from zero.
        if (time < time_resp)
        {
            time += Time.deltaTime;
        } else
        {
            SpawnPipe();
            time = 0;
        }
    }

    void SpawnPipe()
    {
         // Height is random within offset of the spawner, e.g. y 0, offset 3 gives -3 to 3.
         float y_min = transform.position.y - offset;
         float y_max = transform.position.y + offset;
        Instantiate(pipe, new Vector3(transform.position.x, Random.Range(y_min, y_max)), transform.rotation);
    }
}
