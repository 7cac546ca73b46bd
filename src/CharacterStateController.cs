/*
 * Feeds the Animator each physics step with the object's height above waterLevel, negative when
 * below it.
 */
using UnityEngine;

public class CharacterStateController : MonoBehaviour {
    public float waterLevel;
    Animator anim;
	// Use this for initialization
	void Start () {
        anim = GetComponent<Animator>();
	}
	
	void FixedUpdate () {
        anim.SetFloat("DistancefromWater",transform.position.y-waterLevel);
	}
}
