// The start: one scene in which this program does the engine's part with the stand-in
// (stubs/UnityEngine), so that the scripts' jobs run and print what came out.
using System;
using System.Linq;
using PopulationEngine;
using UnityEngine;

// A fixed seed makes the random spawn spots and route picks repeat from run to run.
UnityEngine.Random.InitState(7);

GameObject ground = new GameObject("Ground");
ground.tag = "Ground";
ground.transform.position = new Vector3(0, -0.5f, 0);
ground.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);

GameObject group = new GameObject("Waypoints");
group.transform.position = new Vector3(0, 1, 0);
group.AddComponent<WaypointVisualizer>().AddSurroundWaypoints();

GameObject npc = new GameObject("NPC");
// The template stands at 500, 500, off the 100 by 100 ground and away from where copies are
// placed.
npc.transform.position = new Vector3(500, 0, 500);
npc.AddComponent<NPCEvents>();
npc.AddComponent<BoxCollider>();

PopulationGenerator timed = new GameObject("Timed Generator").AddComponent<PopulationGenerator>();
timed.objectsToSpawn = new[] { npc };
timed.runtimeMethod = PopulationGenerator.RuntimeMethod.Timed;
timed.areaType = PopulationGenerator.AreaType.SpawnAtWaypoints;
timed.waypointGroup = group.transform;
timed.yPosition = PopulationGenerator.YPositionType.UseRaycastHeight;
timed.awarenessEnabled = true;
timed.spawnOnTags = new[] { "Ground" };
timed.focusType = PopulationGenerator.FocusType.FocusOnTags;
timed.focusTag = "Player";

PopulationGenerator triggered = new GameObject("Trigger Generator").AddComponent<PopulationGenerator>();
triggered.transform.position = new Vector3(20, 0, 20);
triggered.objectsToSpawn = new[] { npc };
triggered.runtimeMethod = PopulationGenerator.RuntimeMethod.TriggerInstant;
triggered.triggerTags = new[] { "Player" };

GameObject camera = new GameObject("Camera");
camera.AddComponent<PopulationCamera>().waypointGroup = group.transform;

GameObject[] roots = { ground, group, npc, timed.gameObject, triggered.gameObject, camera };
// Every root gets Awake before any root gets Start, which is the engine's order.
foreach (string message in new[] { "Awake", "Start" })
{
	foreach (GameObject root in roots)
	{
		root.SendMessage(message);
	}
}

// Sixty frames of 0.1 seconds each make six seconds for the timed generator.
for (int frame = 0; frame < 60; frame++)
{
	Time.Advance(0.1f);
	if (frame == 0)
	{
		// E is held from frame 0 until it is released at frame 10, so the camera climbs for those
		// frames.
		Input.HoldKey(KeyCode.E);
	}
	// Frames 19, 39 and 59 release R, and each release moves the camera to the next waypoint.
	if (frame == 10 || frame % 20 == 19)
	{
		Input.ReleaseKey(frame == 10 ? KeyCode.E : KeyCode.R);
	}
	camera.SendMessage("Update");
}

GameObject player = new GameObject("Player");
player.tag = "Player";
// The player arrives after the frames, so the trigger generator spawns its copies only now.
triggered.gameObject.SendMessage("OnTriggerEnter", player.AddComponent<BoxCollider>());

// Spawned copies and waypoints are children, so the walk goes down each tree to reach them.
void DrawGizmos(Transform transform)
{
	transform.gameObject.SendMessage("OnDrawGizmos");
	for (int i = 0; i < transform.childCount; i++)
	{
		DrawGizmos(transform.GetChild(i));
	}
}
// The player is created after roots, so it is appended here.
foreach (GameObject root in roots.Append(player))
{
	DrawGizmos(root.transform);
}

foreach (PopulationGenerator generator in new[] { timed, triggered })
{
	Console.WriteLine($"{generator.gameObject.name}: totalSpawned {generator.totalSpawned}");
	for (int i = 0; i < generator.transform.childCount; i++)
	{
		NPCEvents spawned = generator.transform.GetChild(i).GetComponent<NPCEvents>();
		Console.WriteLine($"  {spawned.gameObject.name} at {spawned.transform.position}, initialWaypointIndex {spawned.initialWaypointIndex}, focusObjects {spawned.focusObjects}, focusTag {spawned.focusTag}");
	}
}
Console.WriteLine($"Camera at {camera.transform.position}");
foreach (var kind in Gizmos.draws.GroupBy(draw => draw.kind))
{
	Console.WriteLine($"Gizmo draws, {kind.Key}: {kind.Count()}");
}
