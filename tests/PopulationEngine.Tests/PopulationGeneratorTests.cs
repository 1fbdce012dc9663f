/*
 * Drives generators through their start-up messages and a stepped clock to check spawning: how
 * many NPCs appear under each runtime method, where they stand, when a spot is refused, and what
 * each NPC is given. Generator builds every generator in a test around one shared prefab with an
 * NPCEvents and a collider, turns proximity off and sets a one-second wait. Start has to be sent
 * before timed or trigger spawning can run. Spawned reads NPCs back from the generator's children,
 * and comparing it with totalSpawned tells placing from counting.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using RuntimeMethod = PopulationEngine.PopulationGenerator.RuntimeMethod;

namespace PopulationEngine.Tests
{
	public class PopulationGeneratorTests : SceneTest
	{
		/// <summary>
		/// The prefab sits at 1000, 0, 1000, away from every spot the tests spawn at or cast rays
		/// onto.
		/// </summary>
		private readonly GameObject prefab = new GameObject("NPC");

		public PopulationGeneratorTests()
		{
			prefab.transform.position = new Vector3(1000, 0, 1000);
			prefab.AddComponent<NPCEvents>();
			prefab.AddComponent<BoxCollider>();
		}

		/// <summary>
		/// Position defaults to the origin; totalToSpawn is left alone, so tests that expect five
		/// rely on the generator's own default.
		/// </summary>
		private PopulationGenerator Generator(RuntimeMethod method, Vector3 position = default(Vector3))
		{
			PopulationGenerator generator = new GameObject("Generator").AddComponent<PopulationGenerator>();
			generator.transform.position = position;
			generator.objectsToSpawn = new[] { prefab };
			generator.runtimeMethod = method;
			// Proximity starts off so no spawn is refused for crowding; only the proximity test
			// turns it back on.
			generator.proximityEnabled = false;
			generator.spawnWaitTime = 1;
			return generator;
		}

		private static void Ground(string tag = "Ground")
		{
			GameObject ground = new GameObject("Ground");
			ground.tag = tag;
			// A box one unit thick centred half a unit down has its top face at y = 0, where
			// raycast heights land.
			ground.transform.position = new Vector3(0, -0.5f, 0);
			ground.AddComponent<BoxCollider>().size = new Vector3(200, 1, 200);
		}

		/// <summary>
		/// Only the tag differs between these colliders, and the trigger tests vary nothing else.
		/// </summary>
		private static Collider Tagged(string tag)
		{
			GameObject other = new GameObject("Other");
			other.tag = tag;
			return other.AddComponent<BoxCollider>();
		}

		/// <summary>
		/// Only direct children are read, in order, so an NPC spawned without the generator as
		/// parent is missed.
		/// </summary>
		private static List<NPCEvents> Spawned(PopulationGenerator generator)
		{
			List<NPCEvents> spawned = new List<NPCEvents>();
			for (int i = 0; i < generator.transform.childCount; i++)
			{
				spawned.Add(generator.transform.GetChild(i).GetComponent<NPCEvents>());
			}
			return spawned;
		}

		[Fact]
		public void RuntimeInstantSpawnsTotalToSpawnAtStartAndNothingWhenRuntimeIsOff()
		{
			PopulationGenerator instant = Generator(RuntimeMethod.Instant);
			instant.gameObject.SendMessage("Start");
			// Instant spawns the default five at once, each named after the prefab with Unity's
			// clone suffix.
			Assert.Equal(5, Spawned(instant).Count);
			Assert.Equal(5, instant.totalSpawned);
			Assert.All(Spawned(instant), npc => Assert.Equal("NPC(Clone)", npc.gameObject.name));

			PopulationGenerator off = Generator(RuntimeMethod.Instant);
			// With runtime off, Start spawns nothing, even ten seconds later.
			off.runtimeEnabled = false;
			off.gameObject.SendMessage("Start");
			Time.Advance(10);
			Assert.Empty(Spawned(off));
		}

		[Fact]
		public void RuntimeTimedSpawnsOnePerIntervalAndStopsAtTotalUnlessForever()
		{
			PopulationGenerator timed = Generator(RuntimeMethod.Timed);
			timed.totalToSpawn = 2;
			PopulationGenerator forever = Generator(RuntimeMethod.Timed);
			forever.totalToSpawn = 2;
			forever.spawnForever = true;
			timed.gameObject.SendMessage("Start");
			forever.gameObject.SendMessage("Start");

			// Half a second in, the first one-second wait has not passed, so nothing has spawned
			// yet.
			Time.Advance(0.5f);
			Assert.Equal(0, timed.totalSpawned);
			// Ticks at 1 and 2 s spawn one each; the tick at 3 s finds the total of 2 reached.
			int[] expected = { 1, 2, 2 };
			foreach (int count in expected)
			{
				Time.Advance(1);
				Assert.Equal(count, timed.totalSpawned);
			}
			// The third tick cancelled the invoke: a larger total spawns no more.
			timed.totalToSpawn = 10;
			Time.Advance(3);
			Assert.Equal(2, timed.totalSpawned);
			// Forever ignores the total: 6.5 s in all holds ticks at 1 through 6 s, giving six.
			Assert.Equal(6, forever.totalSpawned);
		}

		[Fact]
		public void TriggerMethodsStartOnAListedTagOnly()
		{
			PopulationGenerator instant = Generator(RuntimeMethod.TriggerInstant);
			instant.triggerTags = new[] { "Player" };
			PopulationGenerator timed = Generator(RuntimeMethod.TriggerTimed);
			timed.triggerTags = new[] { "Player" };
			PopulationGenerator notTrigger = Generator(RuntimeMethod.Instant);
			notTrigger.runtimeEnabled = false;
			notTrigger.triggerTags = new[] { "Player" };
			foreach (PopulationGenerator generator in new[] { instant, timed, notTrigger })
			{
				generator.gameObject.SendMessage("Start");
				// Enemy is not in triggerTags, so two seconds later nothing has spawned.
				generator.gameObject.SendMessage("OnTriggerEnter", Tagged("Enemy"));
			}
			Time.Advance(2);
			Assert.Equal(0, instant.totalSpawned + timed.totalSpawned);

			foreach (PopulationGenerator generator in new[] { instant, timed, notTrigger })
			{
				// A Player enter spawns the instant generator's five at once, while the timed one
				// waits its first second; an Instant generator with runtime off ignores the
				// trigger.
				generator.gameObject.SendMessage("OnTriggerEnter", Tagged("Player"));
			}
			Assert.Equal(5, instant.totalSpawned);
			Assert.Equal(0, timed.totalSpawned);
			Time.Advance(1);
			Assert.Equal(1, timed.totalSpawned);
			Assert.Equal(0, notTrigger.totalSpawned);
		}

		[Fact]
		public void CustomMethodStartsFromOutside()
		{
			PopulationGenerator instant = Generator(RuntimeMethod.Custom);
			PopulationGenerator timed = Generator(RuntimeMethod.Custom);
			// Custom spawns nothing on Start; only the public StartGenerating calls begin, five at
			// once or one per second, so two after two seconds.
			instant.gameObject.SendMessage("Start");
			timed.gameObject.SendMessage("Start");
			Time.Advance(2);
			Assert.Equal(0, instant.totalSpawned + timed.totalSpawned);

			instant.StartGeneratingInstant();
			timed.StartGeneratingTimed();
			Assert.Equal(5, instant.totalSpawned);
			Time.Advance(2);
			Assert.Equal(2, timed.totalSpawned);
		}

		[Fact]
		public void ManualGenerationPlacesTotalToSpawnWithoutCountingAndNeedsPrefabs()
		{
			PopulationGenerator generator = Generator(RuntimeMethod.Custom);
			generator.totalToSpawn = 4;
			// ManualGeneration places totalToSpawn children, 4 here, leaves totalSpawned at zero
			// and logs a start and a done message.
			generator.ManualGeneration();
			Assert.Equal(4, Spawned(generator).Count);
			Assert.Equal(0, generator.totalSpawned);
			Assert.Contains("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...", log.ToString());
			Assert.Contains("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.", log.ToString());

			PopulationGenerator empty = Generator(RuntimeMethod.Custom);
			// With no prefabs nothing is placed and a message asks for some.
			empty.objectsToSpawn = new GameObject[0];
			empty.ManualGeneration();
			Assert.Empty(Spawned(empty));
			Assert.Contains("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.", log.ToString());
		}

		[Fact]
		public void FormationsKeepTheirAxisAndHeightsFollowTheirRule()
		{
			// Both formation generators sit at 5, 2, 7.
			Vector3 at = new Vector3(5, 2, 7);
			PopulationGenerator onX = Generator(RuntimeMethod.Custom, at);
			onX.formationType = PopulationGenerator.FormationType.SpawnOnX;
			PopulationGenerator onZ = Generator(RuntimeMethod.Custom, at);
			onZ.formationType = PopulationGenerator.FormationType.SpawnOnZ;
			onZ.yPosition = PopulationGenerator.YPositionType.UseCustomHeight;
			onZ.customHeight = 4;
			foreach (PopulationGenerator generator in new[] { onX, onZ })
			{
				generator.gameObject.SendMessage("Start");
				generator.StartGeneratingInstant();
			}
			// On X keeps z at 7 and y at the generator's height 2, keeps x within 2 to 8, and at
			// least one NPC leaves x = 5.
			Assert.All(Spawned(onX), npc => Assert.Equal(7, npc.transform.position.z, 3));
			Assert.All(Spawned(onX), npc => Assert.Equal(2, npc.transform.position.y, 3));
			Assert.All(Spawned(onX), npc => Assert.InRange(npc.transform.position.x, 2, 8));
			Assert.Contains(Spawned(onX), npc => npc.transform.position.x != 5);
			// On Z keeps x at 5 and takes customHeight 4 in place of the generator's y.
			Assert.All(Spawned(onZ), npc => Assert.Equal(5, npc.transform.position.x, 3));
			Assert.All(Spawned(onZ), npc => Assert.Equal(4, npc.transform.position.y, 3));
			Assert.Contains(Spawned(onZ), npc => npc.transform.position.z != 7);

			Ground();
			// From y = 2 over the ground, the raycast height puts the NPC on the top face at y =
			// 0.
			PopulationGenerator raycast = Generator(RuntimeMethod.Custom, new Vector3(-50, 2, -50));
			raycast.yPosition = PopulationGenerator.YPositionType.UseRaycastHeight;
			raycast.totalToSpawn = 1;
			raycast.gameObject.SendMessage("Start");
			raycast.StartGeneratingInstant();
			Assert.Equal(0, Spawned(raycast)[0].transform.position.y, 3);
		}

		[Fact]
		public void AtWaypointsEachNpcStandsNearTheWaypointWhoseIndexItReceives()
		{
			// Seed 3 keeps the waypoint picks repeatable.
			Random.InitState(3);
			Transform group = Group(new Vector3(0, 0, 0), new Vector3(50, 0, 0), new Vector3(0, 0, 50));
			PopulationGenerator generator = Generator(RuntimeMethod.Custom);
			generator.areaType = PopulationGenerator.AreaType.SpawnAtWaypoints;
			generator.waypointGroup = group;
			generator.totalToSpawn = 12;
			generator.gameObject.SendMessage("Start");
			generator.StartGeneratingInstant();

			foreach (NPCEvents npc in Spawned(generator))
			{
				// Each NPC stands within 3 on x and z of the waypoint its initialWaypointIndex
				// names, at that waypoint's height.
				Vector3 offset = npc.transform.position - group.GetChild(npc.initialWaypointIndex).position;
				Assert.InRange(offset.x, -3, 3);
				Assert.InRange(offset.z, -3, 3);
				Assert.Equal(0, offset.y, 3);
			}
			// With twelve NPCs all three waypoints are used.
			Assert.Equal(3, Spawned(generator).Select(npc => npc.initialWaypointIndex).Distinct().Count());
		}

		[Fact]
		public void ProximityRefusesASpotAboveAnNpc()
		{
			Ground();
			// An NPC with a 10 by 10 collider at the origin covers the generator's spot, so the
			// one spawn is refused and logged.
			GameObject blocker = new GameObject("Blocker");
			blocker.AddComponent<NPCEvents>();
			blocker.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
			PopulationGenerator generator = Generator(RuntimeMethod.Custom);
			generator.proximityEnabled = true;
			generator.totalToSpawn = 1;

			generator.ManualGeneration();
			Assert.Empty(Spawned(generator));
			Assert.Contains("[Population Engine] Could not spawn next NPC. Unable to find enough space to fit in.", log.ToString());

			// Once the blocker is destroyed, the same call places one NPC.
			Object.Destroy(blocker);
			generator.ManualGeneration();
			Assert.Single(Spawned(generator));

			GameObject neighbour = new GameObject("Neighbour");
			// The neighbour's box spans x 51.7 to 54.3, while spots within radius 1 of 50, 50 span
			// x 49 to 51; no spot overlaps it, yet the test expects a refusal at proximityDistance
			// 3.
			neighbour.transform.position = new Vector3(53, 0, 50);
			neighbour.AddComponent<NPCEvents>();
			neighbour.AddComponent<BoxCollider>().size = new Vector3(2.6f, 1, 2.6f);
			PopulationGenerator beside = Generator(RuntimeMethod.Custom, new Vector3(50, 0, 50));
			beside.proximityEnabled = true;
			beside.spawnRadius = 1;
			beside.proximityDistance = 3;
			beside.totalToSpawn = 1;
			beside.ManualGeneration();
			Assert.Empty(Spawned(beside));
		}

		[Fact]
		public void ObstacleAwarenessNeedsTheSurfaceTagInSpawnOnTags()
		{
			Ground();
			PopulationGenerator generator = Generator(RuntimeMethod.Custom);
			generator.awarenessEnabled = true;
			generator.totalToSpawn = 1;

			// With awareness on, the surface under a spot needs a tag in spawnOnTags: Ground is
			// listed here, then missing in the next call, which logs a refusal.
			generator.spawnOnTags = new[] { "Road", "Ground" };
			generator.ManualGeneration();
			Assert.Single(Spawned(generator));

			generator.spawnOnTags = new[] { "Road" };
			generator.ManualGeneration();
			// The first call's NPC is still a child, so the count stays at one after the refusal.
			Assert.Single(Spawned(generator));
			Assert.Contains("Could not spawn next NPC", log.ToString());

			// An empty tag list logs its own message and adds no NPC.
			generator.spawnOnTags = new string[0];
			generator.ManualGeneration();
			Assert.Single(Spawned(generator));
			Assert.Contains("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS", log.ToString());
		}

		[Fact]
		public void WavesKeepAtMostMaxConcurrentAliveAndADestroyedNpcFreesItsSlot()
		{
			PopulationGenerator generator = Generator(RuntimeMethod.Timed);
			generator.manageWaves = true;
			generator.maxConcurrentNPC = 2;
			generator.totalToSpawn = 10;
			generator.gameObject.SendMessage("Start");
			// Managed waves keep at most two alive: ticks at 1 and 2 s spawn, and the tick at 3 s
			// waits.
			Time.Advance(3);
			Assert.Equal(2, generator.totalSpawned);
			Assert.Equal(2, Spawned(generator).Count);

			// Destroying one frees a slot: the next tick spawns a third and two stay alive, while
			// spawnsDestroyed counts the loss once and holds at one on the next tick.
			Object.Destroy(Spawned(generator)[0].gameObject);
			Time.Advance(1);
			Assert.Equal(3, generator.totalSpawned);
			Assert.Equal(2, Spawned(generator).Count);
			Assert.Equal(1, generator.spawnsDestroyed);
			Time.Advance(1);
			Assert.Equal(1, generator.spawnsDestroyed);

			// A cap of 5 above a total of 3 lets Instant spawn all three at once.
			PopulationGenerator instant = Generator(RuntimeMethod.Instant);
			instant.manageWaves = true;
			instant.maxConcurrentNPC = 5;
			instant.totalToSpawn = 3;
			instant.gameObject.SendMessage("Start");
			Assert.Equal(3, instant.totalSpawned);
			Assert.Equal(3, Spawned(instant).Count);
		}

		[Fact]
		public void ChanceIsThePercentageOfTicksThatSpawn()
		{
			Random.InitState(1);
			PopulationGenerator never = Generator(RuntimeMethod.Timed);
			PopulationGenerator always = Generator(RuntimeMethod.Timed);
			foreach (PopulationGenerator generator in new[] { never, always })
			{
				generator.useProbability = true;
				generator.spawnForever = true;
				generator.spawnWaitTime = 0.01f;
			}
			never.chance = 0;
			always.chance = 100;
			never.gameObject.SendMessage("Start");
			always.gameObject.SendMessage("Start");
			// With a 0.01 s wait, 4.995 s holds ticks at 0.01 through 4.99, which is 499; chance
			// 100 spawns on each and chance 0 on none.
			Time.Advance(4.995f);
			Assert.Equal(0, never.totalSpawned);
			Assert.Equal(499, always.totalSpawned);
		}

		[Fact]
		public void EachNpcGetsItsGeneratorMovementParentAndFocus()
		{
			// The template has both focus flags on, and each generator overwrites them: objects
			// focus keeps only focusObjects and passes its targets array as is; tag focus keeps
			// only focusTag with the tag.
			NPCEvents template = prefab.GetComponent<NPCEvents>();
			template.focusObjects = true;
			template.focusTag = true;
			GameObject[] targets = { new GameObject("Target") };
			PopulationGenerator objects = Generator(RuntimeMethod.Instant);
			objects.focusType = PopulationGenerator.FocusType.FocusOnObjects;
			objects.focusObjects = targets;
			PopulationGenerator tag = Generator(RuntimeMethod.Instant);
			tag.focusType = PopulationGenerator.FocusType.FocusOnTags;
			tag.focusTag = "Player";
			// This generator leaves focus at its default, has no parent and a radius of 0.01, so
			// its one NPC stands at 300, 0, 300 at the scene root.
			PopulationGenerator none = Generator(RuntimeMethod.Instant, new Vector3(300, 0, 300));
			none.useSpawnerParent = false;
			none.spawnRadius = 0.01f;
			none.totalToSpawn = 1;
			foreach (PopulationGenerator generator in new[] { objects, tag, none })
			{
				generator.gameObject.SendMessage("Start");
			}

			NPCEvents first = Spawned(objects)[0];
			// Each NPC points back to its generator and may move.
			Assert.Same(objects, first.popGen);
			Assert.True(first.canMove);
			Assert.Same(objects.transform, first.transform.parent);
			Assert.True(first.focusObjects);
			Assert.False(first.focusTag);
			Assert.Same(targets, first.objectsToFocus);

			NPCEvents second = Spawned(tag)[0];
			Assert.False(second.focusObjects);
			Assert.True(second.focusTag);
			Assert.Equal("Player", second.tagToFocus);

			// Not parented: found by a ray onto the spot where it stands.
			Assert.Empty(Spawned(none));
			// A downward ray from 10 above that spot hits the NPC's collider, the only way to
			// reach it since Spawned sees children only.
			Assert.True(Physics.Raycast(new Vector3(300, 10, 300), -Vector3.up, out RaycastHit hit, 20));
			NPCEvents third = hit.transform.GetComponent<NPCEvents>();
			Assert.Same(none, third.popGen);
			Assert.Null(third.transform.parent);
			// Both flags end false even though the template has them on.
			Assert.False(third.focusObjects);
			Assert.False(third.focusTag);
		}
	}
}
