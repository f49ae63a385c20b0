/*
 * Checks rotate with scripted touches: Step puts one touch at y 0 into the static Input.touches
 * and calls Update once, so each call is one frame. One test checks that a drag begun at x 400
 * leaves localRotation at lastRot, while one begun at x 0 turns it and the next Began stores the
 * turned value in startQuat; the other checks what ShootRay returns.
 */
using UnityEngine;
using Xunit;

public class RotateTests {
	rotate rotator = new rotate ();

	void Step (TouchPhase phase, float x) {
		Input.touches = new[] { new Touch { phase = phase, position = new Vector3 { x = x } } };
		rotator.Update ();
	}

	[Fact]
	public void DragTurnsFromTheObjectOnly () {
		rotator.Start ();
		Step (TouchPhase.Began, 400);
		Step (TouchPhase.Moved, 0);
		Assert.Equal (rotator.lastRot, rotator.transform.localRotation);
		Step (TouchPhase.Ended, 0);
		Step (TouchPhase.Began, 0);
		Step (TouchPhase.Moved, 60);
		var turned = rotator.transform.localRotation;
		Assert.NotEqual (rotator.lastRot, turned);
		Step (TouchPhase.Ended, 60);
		Step (TouchPhase.Began, 0);
		Assert.Equal (turned, rotator.startQuat);
	}

	[Fact]
	public void ShootRayGivesThePointOnceHit () {
		Assert.Equal (new Quaternion (), rotator.ShootRay (new Vector3 { x = 400 }));
		Assert.Equal (new Quaternion { z = 10 }, rotator.ShootRay (new Vector3 ()));
		Assert.Equal (6.247, rotator.ShootRay (new Vector3 { x = 400 }).x, 3);
	}
}
