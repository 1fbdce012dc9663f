using UnityEngine;
namespace PopulationEngine {
//if you're making a first person game, feel free to replace this with some
//sort of armature with a camera component.
    public partial class PopulationCamera : MonoBehaviour {

        [Header("INPUT SETTINGS")]
        public bool inputKeysEnabled = true;
        public KeyCode viewNextWaypoint = KeyCode.R;
        public KeyCode moveCameraUp = KeyCode.E;
        public KeyCode moveCameraDown = KeyCode.Q;

        public bool startAtFirstWaypoint = true;

        [Range(1.0f, 50.0f)]
        [Header("CAMERA MOVEMENT")]
        public float climbSpeed = 2.0f; //if you want to change the camera speed, do it here!

        //in order to make the camera's spin smooth, these variables are used!
        Vector2 rotationRange = new Vector2(720f, 720f);
        float sensitivity = 5f;
        float smoothTime = .2f;

        bool lockCursor = true;
        bool useAxisInput = true;

        void Awake() {
//controls setups. Don't touch this part!
            cachedTransform = transform;
            baseRotation = cachedTransform.localRotation;

//if you started with a waypoint group, start at that first waypoint to have a proper determined starting position.
            if(startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount != 0) {
                cachedTransform.position = waypointGroup.GetChild(0).position;
            }

// if you don't have a waypoint group made, you're going to need one to use this script! 
            if(waypointGroup == null) {
                Debug.Log("Your " + PopConstants.kPopCamera + " needs a waypoint group to test with!");
                // Without a group the camera still climbs and turns; only the waypoint jump stays
                // off.
                return;
            }
        }

        void UpdateMove5 () {
// movement of the camera (move up and down)
            if(inputKeysEnabled && Input.GetKey(moveCameraUp)) {
                // Scaled by deltaTime so climbing runs at climbSpeed units per second whatever the
                // frame rate.
                cachedTransform.position += cachedTransform.up * climbSpeed * Time.deltaTime;
            }

            if(inputKeysEnabled && Input.GetKey(moveCameraDown)) {
                cachedTransform.position -= cachedTransform.up * climbSpeed * Time.deltaTime;
            }
 
// The "R" key will warp the camera to the next waypoint. Use this to make screenshots and test your waypoints

//if you don't have a waypoint group, don't bother doing any of this at all!
//if you have a waypoint group but it's empty, again, don't bother doing any of this at all!
            if(inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint)
                && waypointGroup != null && waypointGroup.childCount != 0) {
                // The index is read before it advances, so the first press goes to child 0, the
                // same spot Awake starts at.
                cachedTransform.position = waypointGroup.GetChild(nextWaypointIndex).position;
                nextWaypointIndex += 1;
 
                // Wraps to 0 after the last child, so presses cycle through the group without end.
                if(nextWaypointIndex >= waypointGroup.childCount) {
                    nextWaypointIndex = 0; //restart the waypoint count when camera is done checking out all the waypoints!
                } 
            }

//reset to camera's original rotation so you aren't upside down
            cachedTransform.localRotation = baseRotation; 

            float yawInput = 0; float pitchInput = 0;

            if(useAxisInput) {
               yawInput = Input.GetAxis("Mouse X");
               pitchInput = Input.GetAxis("Mouse Y");
                // An angle past 180 either way wraps by a whole turn, and the smoothed angle gets
                // the same shift so the damping does not see a jump.
                if (targetAngles.y > 180) { targetAngles.y -= 360; smoothedAngles.y -= 360; }
                if (targetAngles.x > 180) { targetAngles.x -= 360; smoothedAngles.x -= 360; }
                if (targetAngles.y < -180) { targetAngles.y += 360; smoothedAngles.y += 360; }
                if (targetAngles.x < -180) { targetAngles.x += 360; smoothedAngles.x += 360; }

                targetAngles.y += yawInput * sensitivity;

                targetAngles.x += pitchInput * sensitivity;
                targetAngles.y = Mathf.Clamp(targetAngles.y, -rotationRange.y, rotationRange.y);
                targetAngles.x = Mathf.Clamp(targetAngles.x, -rotationRange.x, rotationRange.x);
            } else {
                yawInput = Input.mousePosition.x;
                pitchInput = Input.mousePosition.y;

                // Mouse position maps linearly across the range: at half the screen width the yaw
                // is 0, at the left edge -720, at the right edge 720.
                targetAngles.y = Mathf.Lerp (-rotationRange.y, rotationRange.y, yawInput / Screen.width);
                targetAngles.x = Mathf.Lerp (-rotationRange.x, rotationRange.x, pitchInput / Screen.height);
            }

            // SmoothDamp carries its velocity across frames in angleVelocity, so that field must
            // persist; smoothTime of 0.2 makes the view trail input by roughly a fifth of a
            // second.
            smoothedAngles = Vector3.SmoothDamp(smoothedAngles, targetAngles, ref angleVelocity, smoothTime);
            // Pitch is negated so positive input tilts the view up; roll stays zero.
            cachedTransform.localRotation = baseRotation * Quaternion.Euler (-smoothedAngles.x, smoothedAngles.y, 0); //offset camera's orientation
            //END OF CAMERA MOVEMENT
        }
    }
}
