using UnityEngine;

namespace PopulationEngine
{
	public partial class PopulationCamera : MonoBehaviour
	{

		#region Update

		/// <summary>
		/// Resets to the base rotation each frame so the look offset is applied fresh rather than
		/// accumulated onto the previous frame.
		/// </summary>
		void Update ()
		{
			//Used to move the camera up
			if (inputKeysEnabled)
			if (Input.GetKey (moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;

			//Used to move the camera down
			if (inputKeysEnabled)
			if (Input.GetKey (moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;

			//Toggles between views when viewNextWaypoint key is pressed
			if (inputKeysEnabled)
			if (Input.GetKeyUp (viewNextWaypoint))
				if (waypointGroup != null)
					if (waypointGroup.childCount > 0) {
						// Moves to the current waypoint first, then advances the index, wrapping
						// to 0 after the last child.
						cachedTransform.position = waypointGroup.GetChild (nextWaypointIndex).position;
						nextWaypointIndex++;
						if (nextWaypointIndex >= waypointGroup.childCount)
							nextWaypointIndex = 0;
				}

			//Always keep the Camera locked to the start after it's done rotating
			cachedTransform.localRotation = baseRotation;


			float inputValueX; // used for x mouse input
			float inputValueY; // used for y mouse input

			if (useAxisInput) {//Invert mouse look

				//get keyboard or controller Axis input
				inputValueX = Input.GetAxis ("Mouse X");
				inputValueY = Input.GetAxis ("Mouse Y");

				//Keep the values in range
				if (targetAngles.y > 180) {
					targetAngles.y -= 360;
					// Shifting the smoothed angle by the same 360 keeps SmoothDamp from spinning
					// the long way round toward the wrapped target.
					smoothedAngles.y -= 360;
				}
				if (targetAngles.x > 180) {
					targetAngles.x -= 360;
					smoothedAngles.x -= 360;
				}
				if (targetAngles.y < -180) {
					targetAngles.y += 360;
					smoothedAngles.y += 360;
				}
				if (targetAngles.x < -180) {
					targetAngles.x += 360;
					smoothedAngles.x += 360;
				}

				//Interpolate the rotation angles.
				targetAngles.y += inputValueX * sensitivity;
				targetAngles.x += inputValueY * sensitivity;

				//Limit mouse movement to a rotation range in degrees
				targetAngles.y = Mathf.Clamp (targetAngles.y, -(rotationRange.y * 0.5f), rotationRange.y * 0.5f);
				// Each axis may swing half the range either side of the base rotation, so a range
				// of 90 allows -45 to 45 degrees.
				targetAngles.x = Mathf.Clamp (targetAngles.x, -(rotationRange.x * 0.5f), rotationRange.x * 0.5f);

			}

			else {

				// take mouse input
				inputValueX = Input.mousePosition.x;
				inputValueY = Input.mousePosition.y;


				// Linearly interpolates between the negative and positive half range depending where the cursor is on the screen. 
				targetAngles.y = Mathf.Lerp ( - (rotationRange.y * 0.5f), rotationRange.y * 0.5f, inputValueX / Screen.width);
				// Maps cursor position linearly onto the allowed range: a cursor at 1/4 of screen
				// width with a 60-degree range gives a target of -15 degrees.
				targetAngles.x = Mathf.Lerp ( - (rotationRange.x * 0.5f), rotationRange.x * 0.5f, inputValueY / Screen.height);
			}


			//Smoothly interpolates between the current y, x axis rotation and the target rotation.
			smoothedAngles = Vector3.SmoothDamp (smoothedAngles, targetAngles, ref angleVelocity, smoothTime);


			//Now the camera rotation is set to the base rotation and rotates according to the cursor position. 
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0);


		}

		#endregion
	}
}
