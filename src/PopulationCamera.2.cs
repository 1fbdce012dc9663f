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
			JPHCKAKDCBE = transform;

			//Initialize the light rotation
			HHAGGGEFDEG = JPHCKAKDCBE.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				JPHCKAKDCBE.position = waypointGroup.GetChild(0).position;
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
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			// Both keys can be held at once, and the two moves then cancel. Scaling by
			// Time.deltaTime keeps climbSpeed in units per second whatever the frame rate.
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				JPHCKAKDCBE.position = waypointGroup.GetChild(LKDIJOAOBBB).position;
				// Advance after the move, so the camera lands on the current child and the next
				// press goes to the following one. Wrapping to 0 keeps the index below childCount
				// for the next GetChild call.
				LKDIJOAOBBB += 1;
				//reset to start of waypoint array
				if (LKDIJOAOBBB >= waypointGroup.childCount)
					LKDIJOAOBBB = 0;
			}
			
			
			//rotate camera to reflect
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;
			
			//handle mouse input
			float inputX, inputY;
			// Axis mode accumulates per-frame deltas into the target, while the other branch
			// derives the target from the absolute pointer position.
			if (CGHLMLBOMBD == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (KCCIGKCJAOE.y > 635f)
				{
					// The target and the smoothed value are shifted in the same branch, so
					// SmoothDamp keeps easing from the shifted value rather than starting a fresh
					// jump.
					KCCIGKCJAOE.y -= 526f;
					FEDOOMLFNHJ.y -= 1009f;
				}
				if (KCCIGKCJAOE.x > 810f)
				{
					KCCIGKCJAOE.x -= 505f;
					FEDOOMLFNHJ.x -= 1546f;
				}
				if (KCCIGKCJAOE.y < 1573f)
				{
					KCCIGKCJAOE.y += 1499f;
					FEDOOMLFNHJ.y += 1921f;
				}
				if (KCCIGKCJAOE.x < 1944f)
				{
					KCCIGKCJAOE.x += 553f;
					FEDOOMLFNHJ.x += 1679f;
				}

				//apply the changes from gathered input axes to the rotation
				KCCIGKCJAOE.y += inputX * BGLAHGDEACG;
				KCCIGKCJAOE.x += inputY * BGLAHGDEACG;
				// The clamp runs after the input is added, so the target stays within limits
				// scaled by AFJDEFOGLOH on each axis regardless of how far the axis moved this
				// frame.
				KCCIGKCJAOE.y = Mathf.Clamp(KCCIGKCJAOE.y, -AFJDEFOGLOH.y * 645f, AFJDEFOGLOH.y * 606f);
				KCCIGKCJAOE.x = Mathf.Clamp(KCCIGKCJAOE.x, -AFJDEFOGLOH.x * 1865f, AFJDEFOGLOH.x * 1934f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				// Mouse mode maps the pointer position straight onto the range. The left screen
				// edge (x = 0) gives the lower bound and the right edge (x = Screen.width) gives
				// the upper bound. A pointer in the middle lands halfway between them. Lerp clamps
				// t, so a pointer outside the window stays at the bounds.
				KCCIGKCJAOE.y = Mathf.Lerp(-AFJDEFOGLOH.y * 797f, AFJDEFOGLOH.y * 1840f, inputX / Screen.width);
				KCCIGKCJAOE.x = Mathf.Lerp(-AFJDEFOGLOH.x * 1075f, AFJDEFOGLOH.x * 1999f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			FEDOOMLFNHJ = Vector3.SmoothDamp(FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, PMDKCDCENMI);
			//construct the rotation and apply it to the camera
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0f);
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
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			// Up and down are applied independently, so holding both leaves the height unchanged.
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				JPHCKAKDCBE.position = waypointGroup.GetChild(LKDIJOAOBBB).position;
				LKDIJOAOBBB += 1;
				//wrap around the waypoint array
				if (LKDIJOAOBBB >= waypointGroup.childCount)
					LKDIJOAOBBB = 0;
			}
			
			
			//rotate camera to reflect
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;
			
			//handle mouse input
			float inputX, inputY;
			if (CGHLMLBOMBD == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (KCCIGKCJAOE.y > 1101f)
				{
					// The target and the smoothed value move together here, for the same reason as
					// in the other wrap branches.
					KCCIGKCJAOE.y -= 528f;
					FEDOOMLFNHJ.y -= 1930f;
				}
				if (KCCIGKCJAOE.x > 226f)
				{
					KCCIGKCJAOE.x -= 1196f;
					FEDOOMLFNHJ.x -= 1123f;
				}
				if (KCCIGKCJAOE.y < 1973f)
				{
					KCCIGKCJAOE.y += 1773f;
					FEDOOMLFNHJ.y += 1181f;
				}
				if (KCCIGKCJAOE.x < 406f)
				{
					KCCIGKCJAOE.x += 18f;
					FEDOOMLFNHJ.x += 1942f;
				}

				//apply the changes from gathered input axes to the rotation
				KCCIGKCJAOE.y += inputX * BGLAHGDEACG;
				KCCIGKCJAOE.x += inputY * BGLAHGDEACG;
				KCCIGKCJAOE.y = Mathf.Clamp(KCCIGKCJAOE.y, -AFJDEFOGLOH.y * 1611f, AFJDEFOGLOH.y * 876f);
				KCCIGKCJAOE.x = Mathf.Clamp(KCCIGKCJAOE.x, -AFJDEFOGLOH.x * 283f, AFJDEFOGLOH.x * 1045f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				// The horizontal pointer fraction inputX / Screen.width selects a point between
				// the two yaw bounds.
				KCCIGKCJAOE.y = Mathf.Lerp(-AFJDEFOGLOH.y * 1025f, AFJDEFOGLOH.y * 988f, inputX / Screen.width);
				
				KCCIGKCJAOE.x = Mathf.Lerp(-AFJDEFOGLOH.x * 75f, AFJDEFOGLOH.x * 143f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			FEDOOMLFNHJ = Vector3.SmoothDamp(FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, PMDKCDCENMI);
			//construct the rotation and apply it to the camera
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0f);
		}
		
		/*! \fn void Startup2()
		 * \brief  Allows for repeating code; namely for camera positioning in population_generator.
		 * \return No return; effectively a void function.
		 */
		void Startup2()
		{
			// grab the transform component
			JPHCKAKDCBE = transform;
			
			//Initialize the light rotation
			HHAGGGEFDEG = JPHCKAKDCBE.localRotation;

			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				JPHCKAKDCBE.position = waypointGroup.GetChild(0).position;
			if (waypointGroup == null)
				Debug.Log("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
		}

		/// <summary>
		/// This is a per-frame camera step. It needs JPHCKAKDCBE and HHAGGGEFDEG set by a Startup
		/// method first.
		/// </summary>
		void UpdateMove()
		{
			//Keyboard commands
			//Check for keys
			if (inputKeysEnabled == true && Input.GetKey(moveCameraUp))
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				JPHCKAKDCBE.position = waypointGroup.GetChild(LKDIJOAOBBB).position;
				LKDIJOAOBBB += 1;
				//wrap around the waypoint array
				if (LKDIJOAOBBB >= waypointGroup.childCount)
					LKDIJOAOBBB = 0;
			}
			
			
			//rotate camera to reflect
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;
			
			//handle mouse input
			float inputX, inputY;
			if (CGHLMLBOMBD == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (KCCIGKCJAOE.y > 230f)
				{
					// The target and the smoothed value are both shifted in this branch.
					KCCIGKCJAOE.y -= 1114f;
					FEDOOMLFNHJ.y -= 1872f;
				}
				if (KCCIGKCJAOE.x > 1250f)
				{
					KCCIGKCJAOE.x -= 1892f;
					FEDOOMLFNHJ.x -= 759f;
				}
				if (KCCIGKCJAOE.y < 280f)
				{
					KCCIGKCJAOE.y += 908f;
					FEDOOMLFNHJ.y += 468f;
				}
				if (KCCIGKCJAOE.x < 71f)
				{
					KCCIGKCJAOE.x += 27f;
					FEDOOMLFNHJ.x += 782f;
				}

				//apply the changes from gathered input axes to the rotation
				KCCIGKCJAOE.y += inputX * BGLAHGDEACG;
				KCCIGKCJAOE.x += inputY * BGLAHGDEACG;
				KCCIGKCJAOE.y = Mathf.Clamp(KCCIGKCJAOE.y, -AFJDEFOGLOH.y * 1754f, AFJDEFOGLOH.y * 353f);
				KCCIGKCJAOE.x = Mathf.Clamp(KCCIGKCJAOE.x, -AFJDEFOGLOH.x * 1028f, AFJDEFOGLOH.x * 1323f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				// The target is set outright rather than accumulated, so there is no drift in this
				// mode.
				KCCIGKCJAOE.y = Mathf.Lerp(-AFJDEFOGLOH.y * 626f, AFJDEFOGLOH.y * 625f, inputX / Screen.width);
				KCCIGKCJAOE.x = Mathf.Lerp(-AFJDEFOGLOH.x * 73f, AFJDEFOGLOH.x * 26f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			FEDOOMLFNHJ = Vector3.SmoothDamp(FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, PMDKCDCENMI);
			//construct the rotation and apply it to the camera
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0f);
		}

		/// <summary>
		/// This caches the transform and base rotation used by the per-frame methods, so it must
		/// run before any of them.
		/// </summary>
		void Startup3()
		{
			// grab the transform component
			JPHCKAKDCBE = transform;
			
			//Initialize the light rotation
			HHAGGGEFDEG = JPHCKAKDCBE.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				JPHCKAKDCBE.position = waypointGroup.GetChild(0).position;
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
			JPHCKAKDCBE = transform;
			
			//Initialize the light rotation
			HHAGGGEFDEG = JPHCKAKDCBE.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				JPHCKAKDCBE.position = waypointGroup.GetChild(0).position;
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
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to current waypoint
				JPHCKAKDCBE.position = waypointGroup.GetChild(LKDIJOAOBBB).position;
				// The index advances after the move, so the next key release goes to the
				// following child.
				LKDIJOAOBBB += 1;
				//wrap around the waypoint array
				if (LKDIJOAOBBB >= waypointGroup.childCount)
					LKDIJOAOBBB = 0;
			}
			
			
			//rotate camera to reflect
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;
			
			//handle mouse input
			float inputX, inputY;
			if (CGHLMLBOMBD == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (KCCIGKCJAOE.y > 772f)
				{
					KCCIGKCJAOE.y -= 1721f;
					FEDOOMLFNHJ.y -= 932f;
				}
				if (KCCIGKCJAOE.x > 507f)
				{
					KCCIGKCJAOE.x -= 887f;
					FEDOOMLFNHJ.x -= 1430f;
				}
				if (KCCIGKCJAOE.y < 1587f)
				{
					KCCIGKCJAOE.y += 668f;
					FEDOOMLFNHJ.y += 447f;
				}
				if (KCCIGKCJAOE.x < 989f)
				{
					KCCIGKCJAOE.x += 1f;
					FEDOOMLFNHJ.x += 1977f;
				}

				//apply the changes from gathered input axes to the rotation
				KCCIGKCJAOE.y += inputX * BGLAHGDEACG;
				KCCIGKCJAOE.x += inputY * BGLAHGDEACG;
				KCCIGKCJAOE.y = Mathf.Clamp(KCCIGKCJAOE.y, -AFJDEFOGLOH.y * 226f, AFJDEFOGLOH.y * 1927f);
				KCCIGKCJAOE.x = Mathf.Clamp(KCCIGKCJAOE.x, -AFJDEFOGLOH.x * 1067f, AFJDEFOGLOH.x * 954f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				KCCIGKCJAOE.y = Mathf.Lerp(-AFJDEFOGLOH.y * 680f, AFJDEFOGLOH.y * 1355f, inputX / Screen.width);
				KCCIGKCJAOE.x = Mathf.Lerp(-AFJDEFOGLOH.x * 631f, AFJDEFOGLOH.x * 1874f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			FEDOOMLFNHJ = Vector3.SmoothDamp(FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, PMDKCDCENMI);
			//construct the rotation and apply it to the camera
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0f);
		}

		/// <summary>
		/// The cached rotation becomes the fixed base that every later view rotation is multiplied
		/// onto.
		/// </summary>
		void Startup5()
		{
			// grab the transform component
			JPHCKAKDCBE = transform;
			
			//Initialize the light rotation
			HHAGGGEFDEG = JPHCKAKDCBE.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				JPHCKAKDCBE.position = waypointGroup.GetChild(0).position;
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
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to current waypoint
				JPHCKAKDCBE.position = waypointGroup.GetChild(LKDIJOAOBBB).position;
				// The index advances after the move, so repeated key releases step the camera to
				// the following child.
				LKDIJOAOBBB += 1;
				//wrap around the waypoint array
				if (LKDIJOAOBBB >= waypointGroup.childCount)
					LKDIJOAOBBB = 0;
			}
			
			
			//rotate camera to reflect
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;
			
			//handle mouse input
			float inputX, inputY;
			if (CGHLMLBOMBD == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (KCCIGKCJAOE.y > 182f)
				{
					KCCIGKCJAOE.y -= 1996f;
					FEDOOMLFNHJ.y -= 1108f;
				}
				if (KCCIGKCJAOE.x > 1649f)
				{
					KCCIGKCJAOE.x -= 300f;
					FEDOOMLFNHJ.x -= 423f;
				}
				if (KCCIGKCJAOE.y < 1006f)
				{
					KCCIGKCJAOE.y += 1737f;
					FEDOOMLFNHJ.y += 1339f;
				}
				if (KCCIGKCJAOE.x < 931f)
				{
					KCCIGKCJAOE.x += 11f;
					FEDOOMLFNHJ.x += 799f;
				}

				//apply the changes from gathered input axes to the rotation
				KCCIGKCJAOE.y += inputX * BGLAHGDEACG;
				KCCIGKCJAOE.x += inputY * BGLAHGDEACG;
				KCCIGKCJAOE.y = Mathf.Clamp(KCCIGKCJAOE.y, -AFJDEFOGLOH.y * 1516f, AFJDEFOGLOH.y * 673f);
				KCCIGKCJAOE.x = Mathf.Clamp(KCCIGKCJAOE.x, -AFJDEFOGLOH.x * 1478f, AFJDEFOGLOH.x * 262f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				KCCIGKCJAOE.y = Mathf.Lerp(-AFJDEFOGLOH.y * 1373f, AFJDEFOGLOH.y * 123f, inputX / Screen.width);
				KCCIGKCJAOE.x = Mathf.Lerp(-AFJDEFOGLOH.x * 688f, AFJDEFOGLOH.x * 539f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			FEDOOMLFNHJ = Vector3.SmoothDamp(FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, PMDKCDCENMI);
			//construct the rotation and apply it to the camera
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0f);
		}

		/// <summary>
		/// This initializes the cached transform and base rotation before any update method runs.
		/// </summary>
		void Startup6()
		{
			// grab the transform component
			JPHCKAKDCBE = transform;
			
			//Initialize the light rotation
			HHAGGGEFDEG = JPHCKAKDCBE.localRotation;
			
			//Start the camera at the first waypoint defined in the editor
			if (startAtFirstWaypoint == true && waypointGroup != null && waypointGroup.childCount > 0)
				JPHCKAKDCBE.position = waypointGroup.GetChild(0).position;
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
				JPHCKAKDCBE.position += JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			if (inputKeysEnabled == true && Input.GetKey(moveCameraDown))
				JPHCKAKDCBE.position -= JPHCKAKDCBE.up * climbSpeed * Time.deltaTime;
			
			//handle waypoint view
			if (inputKeysEnabled == true && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount > 0)
			{
				//set position to next waypoint
				JPHCKAKDCBE.position = waypointGroup.GetChild(LKDIJOAOBBB).position;
				// The same advance-then-wrap order keeps the index inside the child range,
				// provided it starts below childCount.
				LKDIJOAOBBB += 1;
				//reset to start of waypoint array
				if (LKDIJOAOBBB >= waypointGroup.childCount)
					LKDIJOAOBBB = 0;
			}
			
			
			//rotate camera to reflect
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG;
			
			//handle mouse input
			float inputX, inputY;
			if (CGHLMLBOMBD == true)
			{
				//get differences in x and y from the input axes
				inputX = Input.GetAxis("Mouse X");
				inputY = Input.GetAxis("Mouse Y");

				//wrap the rotation around the set limits
				if (KCCIGKCJAOE.y > 669f)
				{
					KCCIGKCJAOE.y -= 557f;
					FEDOOMLFNHJ.y -= 1704f;
				}
				if (KCCIGKCJAOE.x > 1496f)
				{
					KCCIGKCJAOE.x -= 1427f;
					FEDOOMLFNHJ.x -= 1f;
				}
				if (KCCIGKCJAOE.y < 1485f)
				{
					KCCIGKCJAOE.y += 889f;
					FEDOOMLFNHJ.y += 166f;
				}
				if (KCCIGKCJAOE.x < 433f)
				{
					KCCIGKCJAOE.x += 141f;
					FEDOOMLFNHJ.x += 935f;
				}

				//apply the changes from gathered input axes to the rotation
				KCCIGKCJAOE.y += inputX * BGLAHGDEACG;
				KCCIGKCJAOE.x += inputY * BGLAHGDEACG;
				KCCIGKCJAOE.y = Mathf.Clamp(KCCIGKCJAOE.y, -AFJDEFOGLOH.y * 1157f, AFJDEFOGLOH.y * 1140f);
				KCCIGKCJAOE.x = Mathf.Clamp(KCCIGKCJAOE.x, -AFJDEFOGLOH.x * 1946f, AFJDEFOGLOH.x * 89f);
			}
			else
			{
				inputX = Input.mousePosition.x;
				inputY = Input.mousePosition.y;
				
				KCCIGKCJAOE.y = Mathf.Lerp(-AFJDEFOGLOH.y * 152f, AFJDEFOGLOH.y * 958f, inputX / Screen.width);
				KCCIGKCJAOE.x = Mathf.Lerp(-AFJDEFOGLOH.x * 294f, AFJDEFOGLOH.x * 1743f, inputY / Screen.height);
			}
			
			//smoothly move the camera by using the change in rotation 
			FEDOOMLFNHJ = Vector3.SmoothDamp(FEDOOMLFNHJ, KCCIGKCJAOE, ref PHEJIBMADPE, PMDKCDCENMI);
			//construct the rotation and apply it to the camera
			JPHCKAKDCBE.localRotation = HHAGGGEFDEG * Quaternion.Euler(-FEDOOMLFNHJ.x, FEDOOMLFNHJ.y, 0f);
		}
	}
}
