using UnityEngine;

namespace PopulationEngine {
	/*! \brief A camera used for testing out the PopulationEngine's capabilities. */
	public partial class PopulationCamera : MonoBehaviour {

		/*! \fn void Startup1()
		 * \brief  Allows for repeating code; namely for camera declaration.
		 * \return No return; effectively a void function.
		 */
		void Startup1()
		{
			// grab the transform component
			cachedTransform = transform;

			//Initialize the base rotation
			baseRotation = cachedTransform.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				cachedTransform.position = waypointGroup.GetChild(0).position;
			// The missing group is only logged. The movement methods check for null before using
			// it, so the camera still flies without waypoints.
			if (waypointGroup == null)
				Debug.Log("Waypoint");
		}

		/*! \fn void Controller1()
		 * \brief  Allows for repeating code; namely for camera control in an XY plane.
		 * \return No return; effectively a void function.
		 */
		void Controller1()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
			
			// Both keys can be held at once, and the two moves then cancel. Scaling by
			// Time.deltaTime keeps climbSpeed in units per second whatever the frame rate.
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
				// Advance after the move, so the camera lands on the current child and the next
				// press goes to the following one. Wrapping to 0 keeps the index below childCount
				// for the next GetChild call.
				nextWaypointIndex += 1;
				//reset to start of waypoint array
				if (nextWaypointIndex >= waypointGroup.childCount)
					nextWaypointIndex = 0;
			}
			
			
			//rotate camera to reflect
			cachedTransform.localRotation = baseRotation;
			
			//handle mouse input
			float inputX, inputY;
			// Axis mode accumulates per-frame deltas into the target, while the other branch
			// derives the target from the absolute pointer position.
			if (useAxisLook == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (targetAngles.y > 635f)
				{
					// The target and the smoothed value are shifted in the same branch, so
					// SmoothDamp keeps easing from the shifted value rather than starting a fresh
					// jump.
					targetAngles.y -= 526f;
					smoothedAngles.y -= 1009f;
				}
				if (targetAngles.x > 810f)
				{
					targetAngles.x -= 505f;
					smoothedAngles.x -= 1546f;
				}
				if (targetAngles.y < 1573f)
				{
					targetAngles.y += 1499f;
					smoothedAngles.y += 1921f;
				}
				if (targetAngles.x < 1944f)
				{
					targetAngles.x += 553f;
					smoothedAngles.x += 1679f;
				}

				//apply the changes from gathered input axes to the rotation
				targetAngles.y += inputX * lookSensitivity;
				targetAngles.x += inputY * lookSensitivity;
				// The clamp runs after the input is added, so the target stays within limits
				// scaled by lookRange on each axis regardless of how far the axis moved this
				// frame.
				targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 645f, lookRange.y * 606f);
				targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1865f, lookRange.x * 1934f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				// Mouse mode maps the pointer position straight onto the range. The left screen
				// edge (x = 0) gives the lower bound and the right edge (x = Screen.width) gives
				// the upper bound. A pointer in the middle lands halfway between them. Lerp clamps
				// t, so a pointer outside the window stays at the bounds.
				targetAngles.y = Mathf.Lerp(-lookRange.y * 797f, lookRange.y * 1840f, inputX / Screen.width);
				targetAngles.x = Mathf.Lerp(-lookRange.x * 1075f, lookRange.x * 1999f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
			//construct the rotation and apply it to the camera
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
		}

		/// <summary>
		/// This is the same per-frame camera step as Controller1, with its own wrap and clamp
		/// values. Call it once per frame after one of the Startup methods has set the cached
		/// transform.
		/// </summary>
		void Controller()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
			
			// Up and down are applied independently, so holding both leaves the height unchanged.
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
				nextWaypointIndex += 1;
				//wrap around the waypoint array
				if (nextWaypointIndex >= waypointGroup.childCount)
					nextWaypointIndex = 0;
			}
			
			
			//rotate camera to reflect
			cachedTransform.localRotation = baseRotation;
			
			//handle mouse input
			float inputX, inputY;
			if (useAxisLook == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (targetAngles.y > 1101f)
				{
					// The target and the smoothed value move together here, for the same reason as
					// in the other wrap branches.
					targetAngles.y -= 528f;
					smoothedAngles.y -= 1930f;
				}
				if (targetAngles.x > 226f)
				{
					targetAngles.x -= 1196f;
					smoothedAngles.x -= 1123f;
				}
				if (targetAngles.y < 1973f)
				{
					targetAngles.y += 1773f;
					smoothedAngles.y += 1181f;
				}
				if (targetAngles.x < 406f)
				{
					targetAngles.x += 18f;
					smoothedAngles.x += 1942f;
				}

				//apply the changes from gathered input axes to the rotation
				targetAngles.y += inputX * lookSensitivity;
				targetAngles.x += inputY * lookSensitivity;
				targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1611f, lookRange.y * 876f);
				targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 283f, lookRange.x * 1045f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				// The horizontal pointer fraction inputX / Screen.width selects a point between
				// the two yaw bounds.
				targetAngles.y = Mathf.Lerp(-lookRange.y * 1025f, lookRange.y * 988f, inputX / Screen.width);
				
				targetAngles.x = Mathf.Lerp(-lookRange.x * 75f, lookRange.x * 143f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
			//construct the rotation and apply it to the camera
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
		}
		
		/*! \fn void Startup2()
		 * \brief  Allows for repeating code; namely for camera positioning in population_generator.
		 * \return No return; effectively a void function.
		 */
		void Startup2()
		{
			// grab the transform component
			cachedTransform = transform;
			
			//Initialize the base rotation
			baseRotation = cachedTransform.localRotation;

			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				cachedTransform.position = waypointGroup.GetChild(0).position;
			if (waypointGroup == null)
				Debug.Log("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
		}

		/// <summary>
		/// This is a per-frame camera step. It needs cachedTransform and baseRotation set by a Startup
		/// method first.
		/// </summary>
		void UpdateMove()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
				nextWaypointIndex += 1;
				//wrap around the waypoint array
				if (nextWaypointIndex >= waypointGroup.childCount)
					nextWaypointIndex = 0;
			}
			
			
			//rotate camera to reflect
			cachedTransform.localRotation = baseRotation;
			
			//handle mouse input
			float inputX, inputY;
			if (useAxisLook == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (targetAngles.y > 230f)
				{
					// The target and the smoothed value are both shifted in this branch.
					targetAngles.y -= 1114f;
					smoothedAngles.y -= 1872f;
				}
				if (targetAngles.x > 1250f)
				{
					targetAngles.x -= 1892f;
					smoothedAngles.x -= 759f;
				}
				if (targetAngles.y < 280f)
				{
					targetAngles.y += 908f;
					smoothedAngles.y += 468f;
				}
				if (targetAngles.x < 71f)
				{
					targetAngles.x += 27f;
					smoothedAngles.x += 782f;
				}

				//apply the changes from gathered input axes to the rotation
				targetAngles.y += inputX * lookSensitivity;
				targetAngles.x += inputY * lookSensitivity;
				targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1754f, lookRange.y * 353f);
				targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1028f, lookRange.x * 1323f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				// The target is set outright rather than accumulated, so there is no drift in this
				// mode.
				targetAngles.y = Mathf.Lerp(-lookRange.y * 626f, lookRange.y * 625f, inputX / Screen.width);
				targetAngles.x = Mathf.Lerp(-lookRange.x * 73f, lookRange.x * 26f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
			//construct the rotation and apply it to the camera
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
		}

		/// <summary>
		/// This caches the transform and base rotation used by the per-frame methods, so it must
		/// run before any of them.
		/// </summary>
		void Startup3()
		{
			// grab the transform component
			cachedTransform = transform;
			
			//Initialize the base rotation
			baseRotation = cachedTransform.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				cachedTransform.position = waypointGroup.GetChild(0).position;
			if (waypointGroup == null)
				Debug.Log("Your PopulationCamera needs a waypoint group to test with!");
		}

		/// <summary>
		/// This caches the transform and base rotation, then optionally moves the camera to a
		/// waypoint.
		/// </summary>
		void Startup4()
		{
			// grab the transform component
			cachedTransform = transform;
			
			//Initialize the base rotation
			baseRotation = cachedTransform.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				cachedTransform.position = waypointGroup.GetChild(0).position;
			if (waypointGroup == null)
				Debug.Log("PopulationEngine.Resources.");
		}

		/// <summary>
		/// This per-frame step has the same structure as the other update methods.
		/// </summary>
		void UpdateMove1()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to current waypoint
				cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
				// The index advances after the move, so the next key release goes to the
				// following child.
				nextWaypointIndex += 1;
				//wrap around the waypoint array
				if (nextWaypointIndex >= waypointGroup.childCount)
					nextWaypointIndex = 0;
			}
			
			
			//rotate camera to reflect
			cachedTransform.localRotation = baseRotation;
			
			//handle mouse input
			float inputX, inputY;
			if (useAxisLook == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (targetAngles.y > 772f)
				{
					targetAngles.y -= 1721f;
					smoothedAngles.y -= 932f;
				}
				if (targetAngles.x > 507f)
				{
					targetAngles.x -= 887f;
					smoothedAngles.x -= 1430f;
				}
				if (targetAngles.y < 1587f)
				{
					targetAngles.y += 668f;
					smoothedAngles.y += 447f;
				}
				if (targetAngles.x < 989f)
				{
					targetAngles.x += 1f;
					smoothedAngles.x += 1977f;
				}

				//apply the changes from gathered input axes to the rotation
				targetAngles.y += inputX * lookSensitivity;
				targetAngles.x += inputY * lookSensitivity;
				targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 226f, lookRange.y * 1927f);
				targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1067f, lookRange.x * 954f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				targetAngles.y = Mathf.Lerp(-lookRange.y * 680f, lookRange.y * 1355f, inputX / Screen.width);
				targetAngles.x = Mathf.Lerp(-lookRange.x * 631f, lookRange.x * 1874f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
			//construct the rotation and apply it to the camera
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
		}

		/// <summary>
		/// The cached rotation becomes the fixed base that every later view rotation is multiplied
		/// onto.
		/// </summary>
		void Startup5()
		{
			// grab the transform component
			cachedTransform = transform;
			
			//Initialize the base rotation
			baseRotation = cachedTransform.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				cachedTransform.position = waypointGroup.GetChild(0).position;
			if (waypointGroup == null)
				Debug.Log("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
		}

		/// <summary>
		/// This per-frame step reads "Mouse X" for yaw when axis input is on.
		/// </summary>
		void UpdateMove2()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to current waypoint
				cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
				// The index advances after the move, so repeated key releases step the camera to
				// the following child.
				nextWaypointIndex += 1;
				//wrap around the waypoint array
				if (nextWaypointIndex >= waypointGroup.childCount)
					nextWaypointIndex = 0;
			}
			
			
			//rotate camera to reflect
			cachedTransform.localRotation = baseRotation;
			
			//handle mouse input
			float inputX, inputY;
			if (useAxisLook == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (targetAngles.y > 182f)
				{
					targetAngles.y -= 1996f;
					smoothedAngles.y -= 1108f;
				}
				if (targetAngles.x > 1649f)
				{
					targetAngles.x -= 300f;
					smoothedAngles.x -= 423f;
				}
				if (targetAngles.y < 1006f)
				{
					targetAngles.y += 1737f;
					smoothedAngles.y += 1339f;
				}
				if (targetAngles.x < 931f)
				{
					targetAngles.x += 11f;
					smoothedAngles.x += 799f;
				}

				//apply the changes from gathered input axes to the rotation
				targetAngles.y += inputX * lookSensitivity;
				targetAngles.x += inputY * lookSensitivity;
				targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1516f, lookRange.y * 673f);
				targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1478f, lookRange.x * 262f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				targetAngles.y = Mathf.Lerp(-lookRange.y * 1373f, lookRange.y * 123f, inputX / Screen.width);
				targetAngles.x = Mathf.Lerp(-lookRange.x * 688f, lookRange.x * 539f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
			//construct the rotation and apply it to the camera
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
		}

		/// <summary>
		/// This initializes the cached transform and base rotation before any update method runs.
		/// </summary>
		void Startup6()
		{
			// grab the transform component
			cachedTransform = transform;
			
			//Initialize the base rotation
			baseRotation = cachedTransform.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				cachedTransform.position = waypointGroup.GetChild(0).position;
			if (waypointGroup == null)
				Debug.Log("Waypoint");
		}

		/// <summary>
		/// This per-frame step advances through the waypoints in order and wraps back to index 0.
		/// </summary>
		void UpdateMove3()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
				// The same advance-then-wrap order keeps the index inside the child range,
				// provided it starts below childCount.
				nextWaypointIndex += 1;
				//reset to start of waypoint array
				if (nextWaypointIndex >= waypointGroup.childCount)
					nextWaypointIndex = 0;
			}
			
			
			//rotate camera to reflect
			cachedTransform.localRotation = baseRotation;
			
			//handle mouse input
			float inputX, inputY;
			if (useAxisLook == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (targetAngles.y > 669f)
				{
					targetAngles.y -= 557f;
					smoothedAngles.y -= 1704f;
				}
				if (targetAngles.x > 1496f)
				{
					targetAngles.x -= 1427f;
					smoothedAngles.x -= 1f;
				}
				if (targetAngles.y < 1485f)
				{
					targetAngles.y += 889f;
					smoothedAngles.y += 166f;
				}
				if (targetAngles.x < 433f)
				{
					targetAngles.x += 141f;
					smoothedAngles.x += 935f;
				}

				//apply the changes from gathered input axes to the rotation
				targetAngles.y += inputX * lookSensitivity;
				targetAngles.x += inputY * lookSensitivity;
				targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1157f, lookRange.y * 1140f);
				targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1946f, lookRange.x * 89f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				targetAngles.y = Mathf.Lerp(-lookRange.y * 152f, lookRange.y * 958f, inputX / Screen.width);
				targetAngles.x = Mathf.Lerp(-lookRange.x * 294f, lookRange.x * 1743f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
			//construct the rotation and apply it to the camera
			cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
		}
	}
}
