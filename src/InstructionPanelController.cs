/*
 * Hides this panel one second after start by setting its CanvasGroup fully transparent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InstructionPanelController : MonoBehaviour {

	// Use this for initialization
	void Start () {
        StartCoroutine(hidePanel());
	}

    IEnumerator hidePanel()
    {
        yield return new WaitForSeconds(1f);
        GetComponent<CanvasGroup>().alpha = 0;

    }

}
