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
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;

			//Used to move the camera down
			if (inputKeysEnabled)
			if (Input.GetKey (moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;

			//Toggles between views when viewNextWaypoint key is pressed
			if (inputKeysEnabled)
			if (Input.GetKeyUp (viewNextWaypoint))
				if (waypointGroup != null)
					if (waypointGroup.childCount > 0) {
						// Moves to the current waypoint first, then advances the index, wrapping
						// to 0 after the last child.
						JPHCKAKDCBE.position = waypointGroup.GetChild (LKDIJOAOBBB).position;
						LKDIJOAOBBB++;
						if (LKDIJOAOBBB >= waypointGroup.childCount)
							LKDIJOAOBBB = 0;
				}

			//Always keep the Camera locked to the start after it's done rotating
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;


			float inputValueX; // used for x mouse input
			float inputValueY; // used for y mouse input

			if (useAxisInput) {//Invert mouse look

				//get keyboard or controller Axis input
				inputValueX = Input.GetAxis ("Mouse X");
				inputValueY = Input.GetAxis ("Mouse Y");

				//Keep the values in range
				if (KCCIGKCJAOE.y > 180) {
					KCCIGKCJAOE.y -= 360;
					// Shifting the smoothed angle by the same 360 keeps SmoothDamp from spinning
					// the long way round toward the wrapped target.
					FEDOOMLFNHJ.y -= 360;
				}
				if (KCCIGKCJAOE.x > 180) {
					KCCIGKCJAOE.x -= 360;
					FEDOOMLFNHJ.x -= 360;
				}
				if (KCCIGKCJAOE.y < -180) {
					KCCIGKCJAOE.y += 360;
					FEDOOMLFNHJ.y += 360;
				}
				if (KCCIGKCJAOE.x < -180) {
					KCCIGKCJAOE.x += 360;
					FEDOOMLFNHJ.x += 360;
				}

				//Interpolate the rotation angles.
				KCCIGKCJAOE.y += inputValueX * sensitivity;
				KCCIGKCJAOE.x += inputValueY * sensitivity;

				//Limit mouse movement to a rotation range in degrees
				KCCIGKCJAOE.y = Mathf.Clamp (KCCIGKCJAOE.y, -(rotationRange.y * 0.5f), rotationRange.y * 0.5f);
				// Each axis may swing half the range either side of the base rotation, so a range
				// of 90 allows -45 to 45 degrees.
				KCCIGKCJAOE.x = Mathf.Clamp (KCCIGKCJAOE.x, -(rotationRange.x * 0.5f), rotationRange.x * 0.5f);

			}

			else {

				// take mouse input
				inputValueX = Input.mousePosition.x;
				inputValueY = Input.mousePosition.y;


				// Linearly interpolates between the negative and positive half range depending where the cursor is on the screen. 
				KCCIGKCJAOE.y = Mathf.Lerp ( - (rotationRange.y * 0.5f), rotationRange.y * 0.5f, inputValueX / Screen.width);
				// Maps cursor position linearly onto the allowed range: a cursor at 1/4 of screen
				// width with a 60-degree range gives a target of -15 degrees.
				KCCIGKCJAOE.x = Mathf.Lerp ( - (rotationRange.x * 0.5f), rotationRange.x * 0.5f, inputValueY / Screen.height);
			}


			//Smoothly interpolates between the current y, x axis rotation and the target rotation.
			FEDOOMLFNHJ = Vector3.SmoothDamp (FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, smoothTime);


			//Now the camera rotation is set to the base rotation and rotates according to the cursor position. 
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0);


		}

		#endregion
	}
}
