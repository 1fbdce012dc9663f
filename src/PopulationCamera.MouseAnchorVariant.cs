using UnityEngine;
namespace PopulationEngine {
	public partial class PopulationCamera : MonoBehaviour {
		Transform cameraTransform;
		int curWaypointDebugView = 0;

		private Quaternion cameraOrigRot;
		private Vector2 rotRange = new Vector2 (1, 1);
		private Vector3 mouseAnchor;
		private float mouseSensitivity = 5f;
		private float dampingTime = 0.2f;
		private Vector3 smoothedAnchor = Vector3.zero;
		private Vector3 smoothVelocity = Vector3.zero;
		private bool mouseFollowEnabled = true;

		void Startup7 () {
			//setup the cameras starting position and original rotation so that we can reset it later
			cameraTransform = transform;
			cameraOrigRot = cameraTransform.localRotation;

			if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount > 0) {
				cameraTransform.position = waypointGroup.GetChild (0).position;
			}

			if (waypointGroup == null) {
				Debug.Log ("Your PopulationCamera needs a waypoint group to test with!");
			}
		}

		void UpdateMove4 () {
			//move the camera up and down
			if (inputKeysEnabled && Input.GetKey (moveCameraUp)) {
				cameraTransform.position += cameraTransform.up * climbSpeed * Time.deltaTime;
			}
			if (inputKeysEnabled && Input.GetKey (moveCameraDown)) {
				cameraTransform.position -= cameraTransform.up * climbSpeed * Time.deltaTime;
			}
			//set the camera position to the current waypoint specified
			if (inputKeysEnabled && Input.GetKeyUp (viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0) {
				// The index moves on after the jump and wraps to 0, so the first press goes to
				// child 0.
				cameraTransform.position = waypointGroup.GetChild (curWaypointDebugView).position;
				curWaypointDebugView += 1;
				if (curWaypointDebugView >= waypointGroup.childCount) {
					curWaypointDebugView = 0;
				}
			}

			//This code is found from a unity script: https://docs.unity3d.com/ScriptReference/Transform-localRotation.html
			//set the original rotation and move the camera
			cameraTransform.localRotation = cameraOrigRot;

			//only use this when the toggle is set to true
			//other wise we are using the mouse to move the rotation of the camera

			float xDelta, yDelta;
			if (mouseFollowEnabled) {
				xDelta = Input.GetAxis ("Mouse X");
				yDelta = Input.GetAxis ("Mouse Y");

				// Wrap instead of stopping at the edge: when the anchor passes +/-1000 (rotRange
				// 1), shift both anchor and smoothed value by 2000 so the damped angle keeps its
				// offset and does not swing back across the whole range.
				if (mouseAnchor.x > rotRange.y * 1000) {
					mouseAnchor.x -= 2f * rotRange.y * 1000;
					smoothedAnchor.x -= 2f * rotRange.y * 1000;
				}
				if (mouseAnchor.y > rotRange.x * 1000) {
					mouseAnchor.y -= 2f * rotRange.x * 1000;
					smoothedAnchor.y -= 2f * rotRange.x * 1000;
				}
				if (mouseAnchor.x < -rotRange.y * 1000) {
					mouseAnchor.x += 2f * rotRange.y * 1000;
					smoothedAnchor.x += 2f * rotRange.y * 1000;
				}
				if (mouseAnchor.y < -rotRange.x * 1000) {
					mouseAnchor.y += 2f * rotRange.x * 1000;
					smoothedAnchor.y += 2f * rotRange.x * 1000;
				}

				// Vertical mouse motion drives anchor.x (pitch) and horizontal motion drives
				// anchor.y (yaw), so the axes are crossed on purpose.
				mouseAnchor.x += yDelta * mouseSensitivity;
				mouseAnchor.y += xDelta * mouseSensitivity;

				// The wrap runs before the new delta is added, so the clamp keeps a single frame's
				// overshoot inside +/-1000 until the next frame wraps it.
				mouseAnchor.x = Mathf.Clamp (mouseAnchor.x, -rotRange.y * 1000, rotRange.y * 1000);
				mouseAnchor.y = Mathf.Clamp (mouseAnchor.y, -rotRange.x * 1000, rotRange.x * 1000);
			} else {
				xDelta = Input.mousePosition.x;
				yDelta = Input.mousePosition.y;

				// Cursor position maps linearly to +/-500: the bottom edge gives -500, mid-screen
				// 0, the top edge +500.
				mouseAnchor.x = Mathf.Lerp (-rotRange.x * 500, rotRange.x * 500, yDelta / Screen.height);
				mouseAnchor.y = Mathf.Lerp (-rotRange.y * 500, rotRange.y * 500, xDelta / Screen.width);

			}
			//smooth dampening for mouse movement with a slight lag
			smoothedAnchor = Vector3.SmoothDamp (smoothedAnchor, mouseAnchor, ref smoothVelocity, dampingTime);

			//rotate the transform by the smoothed anchor (mouse movement)

			cameraTransform.localRotation = cameraOrigRot * Quaternion.Euler (-smoothedAnchor.x, smoothedAnchor.y, 0);

		}
	}
}
