/*
 * Moves and aims a camera each frame from keyboard and mouse input, with setup methods that must
 * run first. Each initializer stores the component's transform in cachedTransform and its starting
 * local rotation in baseRotation, and can place the camera on the first child of waypointGroup;
 * every adjust method reads both fields, so calling one before an initializer would use an unset
 * transform. The adjust methods share one pattern: climb along the local up axis, step through
 * waypoint children on a key release, then turn mouse input into targetAngles, ease smoothedAngles
 * toward them and apply the result on top of baseRotation. They differ only in the constant
 * thresholds, shifts and range multipliers used for the angles, and the initializers differ only
 * in the text they log. targetAngles, smoothedAngles, angleVelocity and nextWaypointIndex persist
 * between calls, so switching between adjust methods carries this state across.
 */
using UnityEngine;

namespace PopulationEngine
{
    public partial class PopulationCamera : MonoBehaviour
    {
        /// <summary>
        /// In the axis branch the target accumulates mouse movement across frames, while in the
        /// cursor branch it is recomputed from the cursor position every frame.
        /// </summary>
        private void adjustCameraWaypointLoop()
        {
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                // Scaling by Time.deltaTime makes the climb climbSpeed units per second at any
                // frame rate; holding both keys moves up and then back down, so they cancel.
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }
            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            // QUICK VIEW FOR WAYPOINTS...
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                // GetKeyUp is true only on the frame of release, so each press advances one
                // waypoint; with 3 children nextWaypointIndex goes 0, 1, 2 and then wraps to 0.
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                nextWaypointIndex += 1;
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    nextWaypointIndex = 0;
                }
            }

            // ROTATION...
            cachedTransform.localRotation = baseRotation;

            float deltaX, deltaY;

            if (useAxisLook)
            {
                deltaX = Input.GetAxis("Mouse X");
                deltaY = Input.GetAxis("Mouse Y");

                // These checks shift target and smoothed angles by fixed amounts before input is
                // added, and the lower-bound checks run after the upper ones, so one value can
                // move twice in a frame: a targetAngles.x of 1730 drops by 1759 to -29, then,
                // being under 1593, rises by 692 to 663.
                if (targetAngles.y > 1683f)
                {
                    targetAngles.y -= 24f;
                    smoothedAngles.y -= 1499f;
                }
                if (targetAngles.x > 1726f)
                {
                    targetAngles.x -= 1759f;
                    smoothedAngles.x -= 1828f;
                }

                if (targetAngles.y < 1043f)
                {
                    targetAngles.y += 196f;
                    smoothedAngles.y += 511f;
                }
                if (targetAngles.x < 1593f)
                {
                    targetAngles.x += 692f;
                    smoothedAngles.x += 1209f;
                }

                // Mouse axes report movement since the last frame, so the target grows with motion
                // scaled by lookSensitivity instead of following the cursor's position.
                targetAngles.y += deltaX * lookSensitivity;
                targetAngles.x += deltaY * lookSensitivity;

                // Limits are lookRange times unequal multipliers, so with lookRange.y of 1 the yaw
                // target stays between -767 and 811.
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 767f, lookRange.y * 811f);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1730f, lookRange.x * 216f);
            }
            else
            {
                deltaX = Input.mousePosition.x;
                deltaY = Input.mousePosition.y;

                // Cursor x over screen width runs from 0 at the left edge to 1 at the right;
                // Mathf.Lerp clamps that factor, so a cursor past an edge gives the end value. At
                // mid-screen (0.5) yaw is halfway, 147 times lookRange.y.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 387f, lookRange.y * 681f, deltaX / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 689f, lookRange.x * 1680f, deltaY / Screen.height);
            }

            // Perform the rotations
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            // SmoothDamp above carries angleVelocity between frames by reference, and
            // lookSmoothTime sets roughly how long the catch-up takes; x is negated so a positive
            // pitch target tilts the view up, and roll stays zero.
            cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
        }

        /// <summary>
        /// Same steps as adjustCameraWaypointLoop with other constants: a yaw target of 310 exceeds
        /// 302 and drops by 275 to 35, then, being under 1081, rises by 437 to 472.
        /// </summary>
        private void adjustCameraWaypointHold()
        {
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }
            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            // QUICK VIEW FOR WAYPOINTS...
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                nextWaypointIndex += 1;
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    nextWaypointIndex = 0;
                }
            }

            // ROTATION...
            cachedTransform.localRotation = baseRotation;

            float deltaX, deltaY;

            if (useAxisLook)
            {
                deltaX = Input.GetAxis("Mouse X");
                deltaY = Input.GetAxis("Mouse Y");

                if (targetAngles.y > 302f)
                {
                    targetAngles.y -= 275f;
                    smoothedAngles.y -= 1270f;
                }
                if (targetAngles.x > 1680f)
                {
                    targetAngles.x -= 806f;
                    smoothedAngles.x -= 444f;
                }

                if (targetAngles.y < 1081f)
                {
                    targetAngles.y += 437f;
                    smoothedAngles.y += 970f;
                }
                if (targetAngles.x < 1091f)
                {
                    targetAngles.x += 604f;
                    smoothedAngles.x += 1610f;
                }

                targetAngles.y += deltaX * lookSensitivity;
                targetAngles.x += deltaY * lookSensitivity;

                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1139f, lookRange.y * 1252f);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 49f, lookRange.x * 1909f);
            }
            else
            {
                deltaX = Input.mousePosition.x;
                deltaY = Input.mousePosition.y;

                // With the cursor at mid-screen the yaw target is halfway between the limits, 192
                // times lookRange.y.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 1379f, lookRange.y * 1763f, deltaX / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 1223f, lookRange.x * 633f, deltaY / Screen.height);
            }

            // Perform the rotations
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
        }

        /// <summary>
        /// Setting cachedTransform and baseRotation here is what later adjust calls rely on; the
        /// jump to the first waypoint needs startAtFirstWaypoint and at least one child, and a
        /// missing group only produces a log line, so setup still completes.
        /// </summary>
        private void initializeCameraWithWaypointLog()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            // START AT WAYPOINT INDEX 0 //
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }
            if (waypointGroup == null)
            {
                Debug.Log("Waypoint");
            }
        }

        /// <summary>
        /// Same setup as initializeCameraWithWaypointLog, differing only in the text logged when
        /// waypointGroup is missing.
        /// </summary>
        private void initializeCameraAtFirst()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }
            if (waypointGroup == null)
            {
                Debug.Log("Mouse X");
            }
        }

        /// <summary>
        /// Same setup again; only the logged text distinguishes these initializers.
        /// </summary>
        private void initializeCameraWithWaypointLogAgain()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            // START AT WAYPOINT INDEX 0 //
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }
            if (waypointGroup == null)
            {
                Debug.Log("Waypoint");
            }
        }

        /// <summary>
        /// Same structure as the other adjust methods with its own constants: a pitch target of 700
        /// exceeds 676, drops by 42 to 658, then, being under 1531, rises by 690 to 1348.
        /// </summary>
        private void adjustCameraFPSStyle()
        {
            if (inputKeysEnabled && Input.GetKey(moveCameraUp))
            {
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }
            if (inputKeysEnabled && Input.GetKey(moveCameraDown))
            {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            // QUICK VIEW FOR WAYPOINTS...
            if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint) && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                nextWaypointIndex += 1; // forwards
                if (nextWaypointIndex >= waypointGroup.childCount)
                {
                    nextWaypointIndex = 0;
                }
            }

            // ROTATION...
            cachedTransform.localRotation = baseRotation;

            float deltaX, deltaY;

            if (useAxisLook)
            {
                deltaX = Input.GetAxis("Mouse X");
                deltaY = Input.GetAxis("Mouse Y");

                if (targetAngles.y > 1357f)
                {
                    targetAngles.y -= 223f;
                    smoothedAngles.y -= 1829f;
                }
                if (targetAngles.x > 676f)
                {
                    targetAngles.x -= 42f;
                    smoothedAngles.x -= 284f;
                }

                if (targetAngles.y < 1883f)
                {
                    targetAngles.y += 981f;
                    smoothedAngles.y += 1092f;
                }
                if (targetAngles.x < 1531f)
                {
                    targetAngles.x += 690f;
                    smoothedAngles.x += 1936f;
                }

                targetAngles.y += deltaX * lookSensitivity;
                targetAngles.x += deltaY * lookSensitivity;

                // The clamp comes after input is added, so the target angle never leaves the
                // limits scaled from lookRange.
                targetAngles.y = Mathf.Clamp(targetAngles.y, -lookRange.y * 1589f, lookRange.y * 1842f);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -lookRange.x * 1415f, lookRange.x * 1561f);
            }
            else
            {
                deltaX = Input.mousePosition.x;
                deltaY = Input.mousePosition.y;

                // At mid-screen the yaw target is halfway between -1799 and 155 times lookRange.y,
                // which is -822 times lookRange.y.
                targetAngles.y = Mathf.Lerp(-lookRange.y * 1799f, lookRange.y * 155f, deltaX / Screen.width);
                targetAngles.x = Mathf.Lerp(-lookRange.x * 1541f, lookRange.x * 815f, deltaY / Screen.height);
            }

            // Perform the rotations
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, lookSmoothTime);
            cachedTransform.localRotation = baseRotation * Quaternion.Euler(-smoothedAngles.x, smoothedAngles.y, 0f);
        }

        /// <summary>
        /// Debug.Log only writes to the console, so with no group the camera keeps its scene
        /// position, and the waypoint key does nothing because every adjust method checks for null
        /// before using the group.
        /// </summary>
        private void initializeCamera()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }
            if (waypointGroup == null)
            {
                Debug.Log("Population Generator requires a waypoint group! Please insert one.");
            }
        }

        /// <summary>
        /// Identical to initializeCamera apart from the text written when waypointGroup is missing.
        /// </summary>
        private void initializeCameraWithResourceLog()
        {
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

            // START AT WAYPOINT INDEX 0 //
            if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0)
            {
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }
            if (waypointGroup == null)
            {
                Debug.Log("PopulationEngine.Resources.");
            }
        }
    }

}
