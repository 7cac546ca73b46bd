/*
 * Gives this object a random sprite from a named sheet under Resources/Characters at start.
 */
using UnityEngine;


public class ChangeSprite : MonoBehaviour {
	public string spriteSheetName;


	// Use this for initialization
	void Start () {
		Sprite[] 	sprites = Resources.LoadAll<Sprite>("Characters/" + spriteSheetName);
		Debug.Log("There are : " + sprites.Length);
		// The integer overload of Random.Range excludes its upper bound, so any non-empty sheet
		// yields a valid index.
		int 		randomSpriteIndex = Random.Range(0, sprites.Length);

		GetComponent<SpriteRenderer>().sprite = sprites[randomSpriteIndex];
	}
}
