using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InstructionPanelController : MonoBehaviour {

	// Use this for initialization
	void Start () {
        StartCoroutine(setVisible());
	}

    IEnumerator setVisible()
    {
        yield return new WaitForSeconds(1f);
        // Only the alpha changes, so the panel object stays active.
        GetComponent<CanvasGroup>().alpha = 0;

    }

}
