// Plays the Unity engine's part.
using System.Threading;
using UnityEngine;

public static class Scene {
	/// <summary>
	/// Builds a character from the component list, places it at height y, then sends Start; the
	/// position is set first so Start handlers already see it.
	/// </summary>
	public static GameObject Character(string sheet, float y) {
		GameObject character = [new SpriteRenderer(), new ChangeSprite { spriteSheetName = sheet }, new Animator(), new CharacterStateController(), new Rigidbody2D(), new Float()];
		character.transform.position = new(0, y, 0);
		character.SendMessage("Start");
		return character;
	}
	public static CanvasGroup Panel() {
		GameObject panel = [new CanvasGroup(), new InstructionPanelController()];
		panel.SendMessage("Start");
		return panel.GetComponent<CanvasGroup>();
	}
	/// <summary>
	/// Sleeps 1.5 seconds after FixedUpdate so the panel's delayed coroutine has run before its
	/// alpha is logged.
	/// </summary>
	static void Main() {
		GameObject character = Character("Player", -1);
		CanvasGroup panel = Panel();
		character.SendMessage("FixedUpdate");
		Thread.Sleep(1500);
		Vector3 force = character.GetComponent<Rigidbody2D>().totalForce;
		Debug.Log("force " + (force.x, force.y, force.z) + ", alpha " + panel.alpha);
	}
}
