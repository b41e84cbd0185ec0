using UnityEngine;

public class colliderscr : MonoBehaviour
{
    public Text_script logic;
    // Start is called before the first frame update
    void Start()
    {
        // Needs an object tagged "logic" carrying Text_script.
        logic =  GameObject.FindGameObjectWithTag("logic").GetComponent<Text_script>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Any trigger entry scores a point.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        logic.AddScore();
    }
}
