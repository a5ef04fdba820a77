/*
 * Steers a 2D rigidbody from the first touch on each physics step. A touch near the body makes it
 * jump, and a touch higher than the body pushes it sideways toward the touch. Any other touch
 * leaves its velocity unchanged.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour
{
    private Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void FixedUpdate()
    {
        if (Input.touchCount > 0)
        {
            var t = Input.GetTouch(0);
            if (t.phase == TouchPhase.Began || t.phase == TouchPhase.Stationary)
            {
                var wp = Camera.main.ScreenToWorldPoint(t.position);
                // Near means within a square, not a circle: a touch offset by (2.5, -2.9) counts,
                // and sets vertical speed 5 while keeping horizontal speed.
                if (System.Math.Abs(wp.x - rb.position.x)<3 && System.Math.Abs(wp.y - rb.position.y) < 3) 
                {
                    rb.velocity = new Vector2(rb.velocity.x, 5);
                }
                else if (wp.y > rb.position.y)
                {
                    // Reached only for touches above the body and outside the square; only
                    // horizontal speed changes.
                    if (wp.x > rb.position.x)
                    {
                        rb.velocity = new Vector2(3, rb.velocity.y);
                    }
                    else
                    {
                        if (wp.x < transform.position.x)
                        {
                            rb.velocity = new Vector2(-3, rb.velocity.y);
                        }
                    }
                }
            }
        }

    }
}
