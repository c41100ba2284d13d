/*
 * A free camera that, while the player is not rotating, locks its yaw to the pivot's heading, and
 * whose Reset also tilts it to 20 degrees.
 */
using UnityEngine;

public class BoatCameraController : FreeCameraController
{
	protected override void CalculateInput()
	{
		if (!IsRotating)
		{
			if (cameraPivot != null) mouseX = cameraPivot.eulerAngles.y;
			else mouseX = 0;
		}
		else
		{
			base.CalculateInput();
		}
	}

	public override void Reset()
	{
		base.Reset();
		if (cameraPivot != null) mouseX = cameraPivot.eulerAngles.y;
		else mouseX = 0;
		mouseY = 20;
	}
}
