/*
 * Flies the player sprite: Space sets an upward velocity until the bird has died, and leaving the
 * band between -5.6 and 5.6 or any 2D collision calls GameOver on the object tagged logic and
 * marks it dead.
 */
using UnityEngine;

public class Birdy : MonoBehaviour
{
    public Rigidbody2D Body;
    public float strenght;
    public Text_script logic;
    public Sprite[] sprites;
    private int index;
    private bool died;
    private SpriteRenderer sprite_r;

    private void Awake()
    {
        sprite_r = GetComponent<SpriteRenderer>();
    }
    // Start is called before the first frame update
    void Start()
    {
        logic = GameObject.FindGameObjectWithTag("logic").GetComponent<Text_script>();
        // Advances the sprite frame every 0.1 seconds, the first time after 0.1 seconds.
        InvokeRepeating(nameof(Animation), 0.1f, 0.1f);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space) && !died)
        {
            Body.velocity = Vector2.up * strenght;
        }

        // Checked every frame, so GameOver repeats while the bird stays outside.
        if (transform.position.y > 5.6 || transform.position.y < -5.6)
        {
            logic.GameOver();
            died = true;
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        logic.GameOver();
        died = true;
    }

    private void Animation()
    {
        index++;
        if (index >= sprites.Length)
        {
            index = 0;
        }
        sprite_r.sprite  = sprites[index];
    }

}
