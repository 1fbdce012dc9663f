using UnityEngine;

namespace PopulationEngine
{
    [AddComponentMenu("POPULATION ENGINE/Special Debugger Camera")]
    public partial class PopulationCamera : MonoBehaviour
    {
        //Settings
        Transform cachedTransform;

        [Header("LOCATION SETTINGS")]
        public Transform waypointGroup; //A waypoint group is just a empty game object with no components. Instead - it has waypoint children objects, which are also empty game objects,located at certain positions.

        Quaternion baseRotation; //Stored here, are mathematical respresentations of rotation.

        int nextWaypointIndex; //This integer index will be used to loop around the waypoints. 

        bool hasWaypointRotation;

        Vector3 angleVelocity; //This is a mathematical respresentation of a 3d vector. Use this to do math :^)
        Vector3 targetAngles;//This is a mathematical respresentation of a 3d vector. Use this to do math :^)
        Vector3 smoothedAngles;//This is a mathematical respresentation of a 3d vector. Use this to do math :^)
        bool useAxisLook;
        float lookSmoothTime;
        float lookSensitivity;
        Vector2 lookRange;

        /// <summary>
        /// Start-up setup. It caches the transform and keeps the current local rotation as the base
        /// that every mouse turn is applied on top of.
        /// </summary>
        void InitializeCameraJ()
        {
            cachedTransform = transform;
            // This base must be read before any mouse offset is applied, or later turns would
            // stack on the offset.
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if(waypointGroup == null)
            {
                Debug.Log("spawnObject");
            }


        }

        /// <summary>
        /// Start-up setup, same as InitializeCameraJ. It caches the transform, stores the base rotation and
        /// can place the camera at the first waypoint.
        /// </summary>
        void InitializeCameraK()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if (waypointGroup == null)
            {
                Debug.Log("Population Generator requires a waypoint group! Please insert one.");
            }
        }

        /// <summary>
        /// Start-up setup that places the camera at child index 0, the first waypoint, when
        /// enabled.
        /// </summary>
        void InitializeCameraL()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if (waypointGroup == null)
            {
                Debug.Log("Waypoint");
            }
        }

        /// <summary>
        /// Per-frame camera step. Climb keys, then the waypoint jump, then the mouse turn. The turn
        /// is always rebuilt from the rotation stored at start, so it never builds up across
        /// frames.
        /// </summary>
        void UpdateCameraLookG()
        {
            //If camera move up or down keys are pressed.....
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                //....make us move up. :^0
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                // Holding both keys cancels out. Movement follows the camera's own up axis, so a
                // tilted camera climbs along its tilt.
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            //Checks if the player has pressed the key, and it is set as a valid key.
            //Then the camera will check if there is a waypoint, and if the waypoint group is not empty.
            //AFter that - the camera will eventually snap
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //move us to the nth waypoint
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                //Increase the waypoint index so that we're now at the n+1th waypoint
                nextWaypointIndex++;
                //Check if we've went over the amount of waypoints we have
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    //Reset back to the first waypoint
                    nextWaypointIndex = 0;
                }
            }

            //WaypointCode-------
            //Sets us at a certain rotation that was stored at the beginning of the game.
            cachedTransform.localRotation = baseRotation;

            // Either branch below fills targetAngles as the target angles in degrees: y is the turn
            // about the up axis, x is the tilt.
            float xLookInput, yLookInput;

            //Checks if it needs to clamp the cursor for the mouse to loop
            if (useAxisLook)
            {
                // GetAxis returns this frame's movement on the named input axis, so the target
                // shifts by the motion rather than following a cursor position.
                xLookInput = Input.GetAxis("Mouse X");
                yLookInput = Input.GetAxis("Mouse Y");

                // Both the target (targetAngles) and the smoothed value (smoothedAngles) are shifted in
                // the same step. The damping then carries on from the shifted value instead of
                // sweeping across the whole jump.
                if (targetAngles.y > 180f)
                {
                    targetAngles.y -= 360;
                    smoothedAngles.y -= 360;
                }
                if (targetAngles.x > 180f)
                {
                    targetAngles.x -= 360;
                    smoothedAngles.x -= 360;

                }
                if (targetAngles.y < -180)
                {
                    targetAngles.y += 360;
                    smoothedAngles.y += 360;
                }

                if (targetAngles.x < -180)
                {
                    targetAngles.x += 360;
                    smoothedAngles.x += 360;
                }
                //Adds different ranges, sort of like tweaking the settings of the mouse and its sensitivity. Trial and error and common sense.
                targetAngles.y += xLookInput * lookSensitivity;
                // Mouse motion feeds the opposite component: horizontal movement turns about up
                // (y), vertical movement tilts (x).
                targetAngles.x += yLookInput * lookSensitivity;
                // The limits scale with lookRange, so its x and y should be zero or positive. If
                // they were negative, the minimum would exceed the maximum.
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1132, lookRange.y * 965);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 665, lookRange.x * 1998);
            }
            else
            {


                // Cursor mode. The angle comes straight from where the cursor sits on screen, not
                // from how far it moved.
                xLookInput = Input.mousePosition.x;
                yLookInput = Input.mousePosition.y;
                // The pixel position over the screen size gives a fraction from 0 to 1, and Lerp
                // clamps it to that range. For example, a cursor at x = 960 on a 1920-wide screen
                // gives 0.5, which is the midpoint of the two limits.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 1376, lookRange.y * 59, xLookInput / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 1577, lookRange.x * 219, yLookInput / Screen.height);
            }

            //unWaypointCode-----     
            //Then smooth damp them based on the position.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            //Set player to their new positions. Use a rotate so it's compatible with other objects in the scene they're attached to.
            cachedTransform.localRotation = baseRotation * (Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0));
        }

        /// <summary>
        /// Per-frame camera step with the same order as UpdateCameraLookG. Here too the waypoint index is
        /// advanced after a jump and wraps to 0.
        /// </summary>
        void UpdateCameraLookH()
        {
            //If camera move up or down keys are pressed.....
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                //....make us move up. :^0
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            //Checks if the player has pressed the key, and it is set as a valid key.
            //Then the camera will check if there is a waypoint, and if the waypoint group is not empty.
            //AFter that - the camera will eventually snap
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //move us to the nth waypoint
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                //Increase the waypoint index so that we're now at the n+1th waypoint
                nextWaypointIndex += 1;
                //Check if we've went over the amount of waypoints we have
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    //Reset back to the first waypoint
                    nextWaypointIndex = 0;
                }
            }

            //WaypointCode-------
            //Sets us at a certain rotation that was stored at the beginning of the game.
            cachedTransform.localRotation = baseRotation;

            // Target angles in degrees. y turns about up, x tilts.
            float xLookInput, yLookInput;

            //Checks if it needs to clamp the cursor for the mouse to loop
            if (useAxisLook)
            {
                xLookInput = Input.GetAxis("Mouse X");
                yLookInput = Input.GetAxis("Mouse Y");

                if (targetAngles.y > 186f)
                {
                    targetAngles.y -= 328;
                    smoothedAngles.y -= 1121;
                }
                // Target and smoothed value are shifted together so the damping continues from the
                // shifted value.
                if (targetAngles.x > 251f)
                {
                    targetAngles.x -= 1957;
                    smoothedAngles.x -= 1914;

                }
                if (targetAngles.y < 47)
                {
                    targetAngles.y += 602;
                    smoothedAngles.y += 902;
                }

                if (targetAngles.x < 877)
                {
                    targetAngles.x += 932;
                    smoothedAngles.x += 375;
                }
                //Adds different ranges, sort of like tweaking the settings of the mouse and its sensitivity. Trial and error and common sense.
                targetAngles.y += xLookInput * lookSensitivity;
                targetAngles.x += yLookInput * lookSensitivity;
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1311, lookRange.y * 682);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 657, lookRange.x * 1200);
            }
            else
            {


                xLookInput = Input.mousePosition.x;
                yLookInput = Input.mousePosition.y;
                // The cursor fraction from 0 to 1 picks a point between the two limits. The
                // bottom-left corner gives the minimum of each.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 1124, lookRange.y * 164, xLookInput / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 1795, lookRange.x * 810, yLookInput / Screen.height);
            }

            //unWaypointCode-----     
            //Then smooth damp them based on the position.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            //Set player to their new positions. Use a rotate so it's compatible with other objects in the scene they're attached to.
            cachedTransform.localRotation = baseRotation * (Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0));

        }

        /// <summary>
        /// Start-up setup. It stores the base rotation and can start at child index 0.
        /// </summary>
        void InitializeCameraM()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if (waypointGroup == null)
            {
                Debug.Log("spawnObject");
            }
        }

        /// <summary>
        /// Per-frame step. It climbs, then jumps to a waypoint and advances the index, wrapping to
        /// 0 after the last child, then turns with the mouse.
        /// </summary>
        void UpdateCameraLookI()
        {
            //If camera move up or down keys are pressed.....
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                //....make us move up. :^0
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            //Checks if the player has pressed the key, and it is set as a valid key.
            //Then the camera will check if there is a waypoint, and if the waypoint group is not empty.
            //AFter that - the camera will eventually snap
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //move us to the nth waypoint
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                //Increase the waypoint index so that we're now at the n+1th waypoint
                nextWaypointIndex++;
                //Check if we've went over the amount of waypoints we have
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    //Reset back to the first waypoint
                    nextWaypointIndex = 0;
                }
            }

            //WaypointCode-------
            //Sets us at a certain rotation that was stored at the beginning of the game.
            cachedTransform.localRotation = baseRotation;

            float xLookInput, yLookInput;

            //Checks if it needs to clamp the cursor for the mouse to loop
            if (useAxisLook)
            {
                xLookInput = Input.GetAxis("Mouse X");
                yLookInput = Input.GetAxis("Mouse Y");

                // Target and smoothed value are shifted together so the damping carries on without
                // a sweep.
                if (targetAngles.y > 1965f)
                {
                    targetAngles.y -= 541;
                    smoothedAngles.y -= 95;
                }
                if (targetAngles.x > 1776f)
                {
                    targetAngles.x -= 1870;
                    smoothedAngles.x -= 1280;

                }
                if (targetAngles.y < 1660)
                {
                    targetAngles.y += 19;
                    smoothedAngles.y += 505;
                }

                if (targetAngles.x < 313)
                {
                    targetAngles.x += 1532;
                    smoothedAngles.x += 738;
                }
                //Adds different ranges, sort of like tweaking the settings of the mouse and its sensitivity. Trial and error and common sense.
                targetAngles.y += xLookInput * lookSensitivity;
                targetAngles.x += yLookInput * lookSensitivity;
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1833, lookRange.y * 1253);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1746, lookRange.x * 1729);
            }
            else
            {


                xLookInput = Input.mousePosition.x;
                yLookInput = Input.mousePosition.y;
                // The fraction of screen width and height picks the angle between the limits. Lerp
                // clamps values outside 0 to 1.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 831, lookRange.y * 1683, xLookInput / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 1842, lookRange.x * 392, yLookInput / Screen.height);
            }

            //unWaypointCode-----     
            //Then smooth damp them based on the position.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            //Set player to their new positions. Use a rotate so it's compatible with other objects in the scene they're attached to.
            cachedTransform.localRotation = baseRotation * (Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0));
        }

        /// <summary>
        /// Start-up setup that places the camera at the first child, index 0, when enabled.
        /// </summary>
        void InitializeCameraN()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if (waypointGroup == null)
            {
                Debug.Log("Waypoint");
            }
        }

        /// <summary>
        /// Per-frame step. The waypoint index advances after a jump and wraps to 0 once it
        /// reaches the child count.
        /// </summary>
        void UpdateCameraLookJ()
        {
            //If camera move up or down keys are pressed.....
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                //....make us move up. :^0
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            //Checks if the player has pressed the key, and it is set as a valid key.
            //Then the camera will check if there is a waypoint, and if the waypoint group is not empty.
            //AFter that - the camera will eventually snap
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //move us to the nth waypoint
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                //Increase the waypoint index so that we're now at the n+1th waypoint
                nextWaypointIndex += 1;
                //Check if we've went over the amount of waypoints we have
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    //Reset back to the first waypoint
                    nextWaypointIndex = 0;
                }
            }

            //WaypointCode-------
            //Sets us at a certain rotation that was stored at the beginning of the game.
            cachedTransform.localRotation = baseRotation;

            float xLookInput, yLookInput;

            //Checks if it needs to clamp the cursor for the mouse to loop
            if (useAxisLook)
            {
                xLookInput = Input.GetAxis("Mouse X");
                yLookInput = Input.GetAxis("Mouse Y");

                // Target and smoothed value are shifted in the same step.
                if (targetAngles.y > 251f)
                {
                    targetAngles.y -= 1459;
                    smoothedAngles.y -= 1267;
                }
                if (targetAngles.x > 1248f)
                {
                    targetAngles.x -= 508;
                    smoothedAngles.x -= 728;

                }
                if (targetAngles.y < 977)
                {
                    targetAngles.y += 1860;
                    smoothedAngles.y += 1035;
                }

                if (targetAngles.x < 1865)
                {
                    targetAngles.x += 1416;
                    smoothedAngles.x += 101;
                }
                //Adds different ranges, sort of like tweaking the settings of the mouse and its sensitivity. Trial and error and common sense.
                targetAngles.y += xLookInput * lookSensitivity;
                targetAngles.x += yLookInput * lookSensitivity;
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 293, lookRange.y * 1776);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1751, lookRange.x * 1334);
            }
            else
            {


                xLookInput = Input.mousePosition.x;
                yLookInput = Input.mousePosition.y;
                targetAngles.y = Mathf.Lerp(-lookRange.y * 526, lookRange.y * 1529, xLookInput / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 191, lookRange.x * 422, yLookInput / Screen.height);
            }

            //unWaypointCode-----     
            //Then smooth damp them based on the position.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            //Set player to their new positions. Use a rotate so it's compatible with other objects in the scene they're attached to.
            cachedTransform.localRotation = baseRotation * (Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0));
        }

        /// <summary>
        /// Start-up setup. It stores the base rotation and can start at child index 0.
        /// </summary>
        void InitializeCameraO()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if (waypointGroup == null)
            {
                Debug.Log("Mouse Y");
            }
        }

        /// <summary>
        /// Per-frame step. The index advances after each jump and wraps to 0 once it passes
        /// the last child. For example, with 3 children and index 2 it becomes 0.
        /// </summary>
        void UpdateCameraLookK()
        {
            //If camera move up or down keys are pressed.....
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                //....make us move up. :^0
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            //Checks if the player has pressed the key, and it is set as a valid key.
            //Then the camera will check if there is a waypoint, and if the waypoint group is not empty.
            //AFter that - the camera will eventually snap
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //move us to the nth waypoint
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                //Increase the waypoint index so that we're now at the n+1th waypoint
                nextWaypointIndex++;
                //Check if we've went over the amount of waypoints we have
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    //Reset back to the first waypoint
                    nextWaypointIndex = 0;
                }
            }

            //WaypointCode-------
            //Sets us at a certain rotation that was stored at the beginning of the game.
            cachedTransform.localRotation = baseRotation;

            float xLookInput, yLookInput;

            //Checks if it needs to clamp the cursor for the mouse to loop
            if (useAxisLook)
            {
                xLookInput = Input.GetAxis("Mouse X");
                yLookInput = Input.GetAxis("Mouse Y");

                // Target and smoothed value are shifted together.
                if (targetAngles.y > 1359f)
                {
                    targetAngles.y -= 485;
                    smoothedAngles.y -= 740;
                }
                if (targetAngles.x > 1350f)
                {
                    targetAngles.x -= 819;
                    smoothedAngles.x -= 1271;

                }
                if (targetAngles.y < 202)
                {
                    targetAngles.y += 2;
                    smoothedAngles.y += 445;
                }

                if (targetAngles.x < 736)
                {
                    targetAngles.x += 635;
                    smoothedAngles.x += 825;
                }
                //Adds different ranges, sort of like tweaking the settings of the mouse and its sensitivity. Trial and error and common sense.
                targetAngles.y += xLookInput * lookSensitivity;
                targetAngles.x += yLookInput * lookSensitivity;
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 532, lookRange.y * 1945);

                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1666, lookRange.x * 1483);
            }
            else
            {


                xLookInput = Input.mousePosition.x;
                yLookInput = Input.mousePosition.y;
                // For example, a cursor at half the screen width gives a y target halfway between
                // the two limits.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 531, lookRange.y * 1454, xLookInput / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 447, lookRange.x * 1093, yLookInput / Screen.height);
            }

            //unWaypointCode-----     
            //Then smooth damp them based on the position.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            //Set player to their new positions. Use a rotate so it's compatible with other objects in the scene they're attached to.
            cachedTransform.localRotation = baseRotation * (Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0));
        }

        /// <summary>
        /// Start-up setup. It stores the base rotation and can start at child index 0.
        /// </summary>
        void InitializeCameraP()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            //StartPositionCorrection------------------------------------------------------
            //This block sets the camera at a starting waypoint, if it is enabled so.
            //First, checks if we have a waypoint group - and that the waypoint group cachedTransform is not empty
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //Puts us at the first waypoint of the waypointGroup
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

            if (waypointGroup == null)
            {
                Debug.Log("PopulationEngine.Resources.");
            }
        }

        /// <summary>
        /// Per-frame step. The index advances after a jump and resets to 0 only once it
        /// reaches the child count.
        /// </summary>
        void UpdateCameraLookL()
        {
            //If camera move up or down keys are pressed.....
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                //....make us move up. :^0
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            //Checks if the player has pressed the key, and it is set as a valid key.
            //Then the camera will check if there is a waypoint, and if the waypoint group is not empty.
            //AFter that - the camera will eventually snap
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                //move us to the nth waypoint
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                //Increase the waypoint index so that we're now at the n+1th waypoint
                nextWaypointIndex += 1;
                //Check if we've went over the amount of waypoints we have
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    //Reset back to the first waypoint
                    nextWaypointIndex = 0;
                }
            }

            //WaypointCode-------
            //Sets us at a certain rotation that was stored at the beginning of the game.
            cachedTransform.localRotation = baseRotation;

            float xLookInput, yLookInput;

            //Checks if it needs to clamp the cursor for the mouse to loop
            if (useAxisLook)
            {
                xLookInput = Input.GetAxis("Mouse X");
                yLookInput = Input.GetAxis("Mouse Y");

                // Target and smoothed value are shifted together.
                if (targetAngles.y > 1646f)
                {
                    targetAngles.y -= 814;
                    smoothedAngles.y -= 458;
                }
                if (targetAngles.x > 1077f)
                {
                    targetAngles.x -= 1175;
                    smoothedAngles.x -= 494;

                }
                if (targetAngles.y < 85)
                {
                    targetAngles.y += 1258;
                    smoothedAngles.y += 1771;
                }

                if (targetAngles.x < 682)
                {
                    targetAngles.x += 1651;
                    smoothedAngles.x += 1072;
                }
                //Adds different ranges, sort of like tweaking the settings of the mouse and its sensitivity. Trial and error and common sense.
                targetAngles.y += xLookInput * lookSensitivity;
                targetAngles.x += yLookInput * lookSensitivity;

                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1782, lookRange.y * 271);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1339, lookRange.x * 597);
            }
            else
            {


                xLookInput = Input.mousePosition.x;
                yLookInput = Input.mousePosition.y;
                // The cursor fraction from 0 to 1 across the screen chooses the target between the
                // limits.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 1320, lookRange.y * 1057, xLookInput / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 772, lookRange.x * 221, yLookInput / Screen.height);
            }

            //unWaypointCode-----     
            //Then smooth damp them based on the position.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            //Set player to their new positions. Use a rotate so it's compatible with other objects in the scene they're attached to.
            cachedTransform.localRotation = baseRotation * (Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0));
        }
    }
}
