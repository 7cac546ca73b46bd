/*
 * Builds scene objects through Scene and reads component state straight from the stubs after Start
 * and FixedUpdate messages.
 */
using System.Threading;
using UnityEngine;
using Xunit;

public class SceneTests {
	/// <summary>
	/// Row one's lift, 9.81, matches the size of the stub's gravity; position and velocity stay as
	/// set because stub bodies never move.
	/// </summary>
	[Theory]
	[InlineData(-1f, 10f, 9.81f)]
	[InlineData(2f, 0f, 0f)]
	public void CharacterTakesASpriteAndFloats(float y, float rise, float lift) {
		GameObject character = Scene.Character("Player", y);
		Rigidbody2D body = character.GetComponent<Rigidbody2D>();
		body.velocity = new(0, rise);
		character.SendMessage("FixedUpdate");
		Assert.StartsWith("Player_", character.GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal(y, character.GetComponent<Animator>().parameters["DistancefromWater"]);
		Assert.Equal(lift, body.totalForce.y);
		Assert.Equal(y, character.transform.position.y);
		Assert.Equal(rise, body.velocity.y);
	}
	[Fact]
	public void MissingSheetFailsInStart() {
		// Reflection's Invoke wraps the exception thrown in Start in a TargetInvocationException,
		// so the test checks InnerException.
		Assert.IsType<System.IndexOutOfRangeException>(Record.Exception(() => Scene.Character("Missing", 0)).InnerException);
	}
	[Fact]
	public void PanelHidesASecondAfterStart() {
		CanvasGroup panel = Scene.Panel();
		Assert.Equal(1, panel.alpha);
		Thread.Sleep(1500);
		Assert.Equal(0, panel.alpha);
	}
}
