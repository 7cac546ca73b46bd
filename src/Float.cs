/*
 * Pushes a Rigidbody2D upward each physics step while its offset buoyancy point is below
 * waterLevel plus floatHeight, pushing harder the deeper it sits.
 */
using UnityEngine;

public class Float : MonoBehaviour {

    public float waterLevel;
    public float floatHeight = 2.0f;
    public float bounceDamp = 0.05f;
    public Vector3 buoyangcyCenterOffset;
    float forceFactor;
    Vector2 actionPoint;
    Vector3 upLift;
    Rigidbody2D rb2d;
	// Use this for initialization
	void Start () {
        rb2d = gameObject.GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    void FixedUpdate()
    {
        Vector3 posWithOffset = transform.position + transform.TransformDirection(buoyangcyCenterOffset);
        actionPoint = new Vector2(posWithOffset.x, posWithOffset.y);
        // For example, a point 1 above waterLevel with floatHeight 2 gives 0.5; at or above
        // floatHeight the factor is not positive.
        forceFactor = 1.0f-(actionPoint.y - waterLevel)/floatHeight;
        if(forceFactor > 0)
        {
            // Rising speed lowers the lift through bounceDamp, which damps bobbing.
            upLift = -Physics2D.gravity * (forceFactor - rb2d.velocity.y * bounceDamp);
            upLift.x = 0;
            rb2d.AddForce(upLift);

        }
    }
    
}
