using System;
using UnityEngine;
using Xunit;

namespace PopulationEngine.Tests
{
	public class PopulationCameraTests : SceneTest
	{
		/// <summary>
		/// Each frame is half a second. At climbSpeed 2, one frame moves the camera 1.
		/// </summary>
		private const float Frame = 0.5f;

		private static GameObject Camera(Transform waypointGroup)
		{
			GameObject camera = new GameObject("Camera");
			camera.AddComponent<PopulationCamera>().waypointGroup = waypointGroup;
			camera.SendMessage("Awake");
			return camera;
		}

		private static void Update(GameObject camera)
		{
			Time.Advance(Frame);
			camera.SendMessage("Update");
		}

		[Fact]
		public void StartsAtTheFirstWaypointAndTheNextWaypointKeyVisitsEachChildInTurn()
		{
			Vector3[] points = { new Vector3(1, 0, 0), new Vector3(0, 2, 0), new Vector3(0, 0, 3) };
			GameObject camera = Camera(Group(points));
			// Awake alone puts the camera on waypoint 0.
			AssertNear(points[0], camera.transform.position);

			// The first release leaves it at waypoint 0. It then steps to 1 and 2 and wraps back
			// to 0.
			foreach (int expected in new[] { 0, 1, 2, 0 })
			{
				Time.Advance(Frame);
				Input.ReleaseKey(KeyCode.R);
				camera.SendMessage("Update");
				AssertNear(points[expected], camera.transform.position);
			}
			// A frame without the key release stays put.
			Update(camera);
			AssertNear(points[0], camera.transform.position);
		}

		[Fact]
		public void ClimbKeysMoveAlongTheCameraUpAxisAtClimbSpeed()
		{
			GameObject camera = new GameObject("Camera");
			// A 90-degree roll about Z turns the camera's up axis to -X.
			camera.transform.rotation = Quaternion.Euler(0, 0, 90);
			camera.AddComponent<PopulationCamera>().waypointGroup = Group(Vector3.zero);
			camera.SendMessage("Awake");

			Input.HoldKey(KeyCode.E);
			Update(camera);
			// Up is -X when rolled 90 degrees; climbSpeed 2 for half a second moves it 1.
			AssertNear(new Vector3(-1, 0, 0), camera.transform.position);
			Input.ReleaseKey(KeyCode.E);
			// Q descends: two frames of 1 each take it from -1 back through 0 to +1.
			Input.HoldKey(KeyCode.Q);
			Update(camera);
			Update(camera);
			Input.ReleaseKey(KeyCode.Q);
			AssertNear(new Vector3(1, 0, 0), camera.transform.position);
		}

		[Fact]
		public void WithoutAWaypointGroupItLogsAndStillClimbs()
		{
			// Awake logs when there is no group and does not throw.
			GameObject camera = Camera(null);
			Assert.Contains("Your PopulationCamera needs a waypoint group to test with!", log.ToString());

			Input.HoldKey(KeyCode.E);
			Time.Advance(Frame);
			// With no group, an R release must not stop the climb.
			Input.ReleaseKey(KeyCode.R);
			camera.SendMessage("Update");
			Input.ReleaseKey(KeyCode.E);
			AssertNear(new Vector3(0, 1, 0), camera.transform.position);
		}

		private static float Yaw(GameObject camera)
		{
			// The yaw is the angle of the forward vector about Y, in degrees, measured from +Z
			// toward +X.
			Vector3 forward = camera.transform.rotation * new Vector3(0, 0, 1);
			return (float)(Math.Atan2(forward.x, forward.z) * 180.0 / Math.PI);
		}

		[Fact]
		public void MouseAxisTurnsTheViewSmoothlyWithinHalfTheRotationRange()
		{
			Input.SetAxis("Mouse Y", 0);
			Input.SetAxis("Mouse X", 1);
			GameObject camera = Camera(Group(Vector3.zero));
			Update(camera);
			float first = Yaw(camera);
			// Sensitivity 5: the target is 5 degrees, and the view gets part of the way.
			Assert.InRange(first, 0.01f, 4.99f);
			Update(camera);
			Assert.InRange(Yaw(camera), first + 0.01f, 9.99f);

			// A turn of 500 degrees in one frame stops at half of the 720-degree range.
			Input.SetAxis("Mouse X", 100);
			GameObject other = Camera(Group(Vector3.zero));
			Update(other);
			Input.SetAxis("Mouse X", 0);
			Vector3 velocity = Vector3.zero;
			// Mouse X of 100 at sensitivity 5 asks for 500 degrees. The target stops at 360 and is
			// eased with a smooth time of 0.2.
			float expected = Vector3.SmoothDamp(Vector3.zero, new Vector3(0, 360, 0), ref velocity, 0.2f).y;
			AssertNear(Quaternion.Euler(0, expected, 0) * new Vector3(0, 0, 1), other.transform.rotation * new Vector3(0, 0, 1));
		}
	}
}
