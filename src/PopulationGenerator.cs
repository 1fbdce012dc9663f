using UnityEngine;
using System;
using System.IO;
using System.Reflection;


namespace PopulationEngine
{
		/// <summary>
		/// Spawns prefabs from objectsToSpawn around this object or around a random child of
		/// waypointGroup. Runtime spawning goes through spawnObject; editor test spawning goes
		/// through StartGenerating.
		/// </summary>
		[AddComponentMenu("POPULATION ENGINE/Population Generator")]
		public class PopulationGenerator : PopulationBase	//Create an object spawner that spawns objects randomly or at specified locations.
		{
				//////////////////////////////////////////////////////////////
				//SPAWN SETTINGS
				//////////////////////////////////////////////////////////////
		
				[Header("---------- SPAWN SETTINGS ----------")]
				public GameObject[] objectsToSpawn;	//The array of object types available to spawn
				private GameObject	chosenObject;	//The randomly selected object type
				public float 		spawnRadius = 3;	//How wide the area should be when populating objects - from the spawner's position (x, x radius, y, y radius, z, z radius)
				public int			totalToSpawn = 5;	//How many NPCs to spawn
				public bool			useSpawnerParent = true;	//Parent spawned objects to the generator game object
		
				//Generation Area Settings
				public enum AreaType		//The enumerator for the area type, if generating at waypoints or around the spawner
				{
						SpawnAtGenerator,	//Generate in a radius around the Spawner
						SpawnAtWaypoints,	//Generate in a radius around the Waypoints
				}
				public AreaType	areaType;	//Whether to generate in a radius around the Spawner or Waypoints
		
				[Header("Spawn Forever? (Overrides total to spawn)")]
				public bool	spawnForever;		//Generate endlessly? Timed spawns only
		
				//////////////////////////////////////////////////////////////
				//RUNTIME SETTINGS
				//////////////////////////////////////////////////////////////
		
				[Header("---------- RUNTIME SETTINGS ----------")]
				public bool		runtimeEnabled = true;	//Whether to populate on Runtime or not
				public enum RuntimeMethod		//Enumerator of runtime spawn methods
				{
						Instant,		//Immediate spawning
						Timed,		//Spawn repeatedly at the 'spawnwaittime' interval
						TriggerInstant,		//Immediate spawning on Collision with Trigger
						TriggerTimed,		//Repeated spawning on Collision with Trigger
						Custom,	//The developer handles the runtime spawn methods
				}
				public RuntimeMethod	runtimeMethod = RuntimeMethod.Timed;	//Runtime spawn method (Timed or Instant)
				//If Timed
				[Header("---------- IF USING TIMED SPAWNING ----------")]
                [Header("Seconds to wait before next spawn?")]
                [Range(0, 999)] public float spawnWaitTime = 0.8f;	//Seconds to wait before next Timed object spawn
		
				//////////////////////////////////////////////////////////////
				//ROUTE SETTINGS
				//////////////////////////////////////////////////////////////
		
				[Header("---------- WAYPOINT ROUTE ----------")]
				public Transform waypointGroup;	//The defined waypoint group to follow
				public enum RouteType		//The path type to follow for waypoints
				{
						GoThruRouteLoop,	//Navigate towards each waypoint, in order, returning to 0 (first) once it's done (loop)
						GoThruRouteOnce,	//Navigate towards each waypoint, in order, and then stop at the last waypoint (once)
						GoRandomWaypoint,	//Go towards a random waypoint in the list
				}
				[Header("Waypoint Path Type")]
				public RouteType	routeType;	//The type of Path to use when navigating the waypoints
		
				//////////////////////////////////////////////////////////////
				//OBJECT HEIGHT POSITION
				//////////////////////////////////////////////////////////////
		
				public enum	YPositionType		//Enumerator for the available Y position modes
				{
						UseRaycastHeight,	//Will raycast the terrain and find the spawn height (for varying heights)
						UseSpawnerHeight,	//Will automatically use the spawner's position, Y axis (great for a flat plane). To increase spacing - simply use the spawn radius			
						UseRandomHeight,	//Spawns at random heights
						UseCustomHeight,	//Will spawn at the defined height (below :))
				}
				[Header("---------- OBJECT HEIGHT POSITION ----------")]
				public YPositionType yPosition = YPositionType.UseSpawnerHeight;	//How to generate the y axis position for spawned objects
				[Header("If using Custom Height")]
				public float customHeight;	//The defined height to spawn at, if using custom height
				private int	objectTypeCount;		//How many NPC types were input - an internal counter
		
				//////////////////////////////////////////////////////////////
				//WAVE MANAGEMENT
				//////////////////////////////////////////////////////////////
		
				[Header("---------- WAVE MANAGEMENT (only if Timed) ----------")]
				public bool manageWaves = false;			//Enable or disable spawn wave management
				public int maxConcurrentNPC = 5;			//Total spawn amounts for waves
				private GameObject[] waveSpawnedObjects	= null;	//Array to keep track of currently spawned objects
				private bool[] waveSlotSpawned		= null;	//Array to account for spawns that were waves. If the object of a slot is gone - it will add to the Destroyed count
				[HideInInspector]
				public int spawnsDestroyed = 0;				//Total spawned objects destroyed
		
				//////////////////////////////////////////////////////////////
				//FORMATION TYPES
				//////////////////////////////////////////////////////////////
		
				public enum FormationType		//Enumerator for the available formation types
				{
						Random,		//Completely randomizes the x and z space
						SpawnOnX,		//Will spawn further down the x axis - line up the generator to the left of the road for example
						SpawnOnZ,		//Will spawn further down the z axis - horizontal line from the spawner
				}
				[Header("---------- FORMATIONS ----------")]
				public FormationType formationType = FormationType.Random;	//How to form the generated area. Randomly or individually
		
				//////////////////////////////////////////////////////////////
				//PROXIMITY CHECK
				//////////////////////////////////////////////////////////////
		
				//If there is another NPC nearby the one being generated
				//It will abandon the current generation and try a new location
				//This will attempt to fill the array of generation requested with the required amount of NPCs
				//Reducing the detection intensity will allow for more NPCs to be crammed together
				[Header("---------- PROXIMITY CHECK ----------")]
				public bool		proximityEnabled = true;	//Will check the surrounding area to make sure a NPC is not already there
				[Range(0, 60)]
				public float	proximityDistance = 2;		//Checks distance of the currently generated object (x and z), towards already generated NPCs. Tweak to reduce intensity
		
				//////////////////////////////////////////////////////////////
				//PROBABILITY SETTINGS
				//////////////////////////////////////////////////////////////
		
				[Header("---------- PROBABILITY SETTINGS (runtime only) ----------")]
				public bool	useProbability = false;	//% Chance to generate object?
				[Header("% Chance to Activate")]
				[Range(0, 100)]
				public int	chance = 100;			//% Chance to generate object?
		
				//////////////////////////////////////////////////////////////
				//OBSTACLE AWARENESS PLACEMENTS
				//////////////////////////////////////////////////////////////
		
				//If you intend to use the generator for pedestrians
				//Tags need to be set up for areas where NPCs are able to generate
				//It will raycast directly below the generated position
				//If the surface hit does not carry one of the spawn tags-
				//It will abandon the generation and try a new location
				//Raycast Height Position Check - checks directly below the max generation height position
				[Range(2, 100)]
				public float	elevationLevel = 10;	//How far to check for assigned tags (where NPC can start at)
		
				[Header("---------- OBSTACLE AWARENESS PLACEMENTS ----------")]
				public bool		awarenessEnabled = false;	//Will check the surrounding terrain to determine if an NPC can spawn there or not
				public		string[]	spawnOnTags;		//Tags to spawn on (terrain with incorrect layer will not be used due to raycasting)
		
				//////////////////////////////////////////////////////////////
				//TRIGGERS
				//////////////////////////////////////////////////////////////
		
				[Header("---------- TRIGGERS (if using Triggers) ----------")]
				public		string[]	triggerTags;	//Tags to accept for collision entering (Trigger runtime methods)
				private bool CheckForTriggerTag(string tagName)	//Run to determine whether Generation Started
				{
						bool result = false;
				
						if (triggerTags != null && triggerTags.Length > 0)
						{
								foreach (string tag in triggerTags)
								{
										if (tagName == tag)
										{
												result = true;
												break;
										}
								}
						}

						return result;
				}
		
				//////////////////////////////////////////////////////////////
				//FOCUS VARIABLES
				//////////////////////////////////////////////////////////////
		
				//The following are used to have the NPC face the chosen direction as they generate
				//Good for traffic, crystal emitters, etc
				public enum FocusType
				{
						DoNotFocus,		//Ignore rotation change
						FocusOnTags,		//Find and focus an NPC on the Defined Tag
						FocusOnObjects,		//Find and Focus an NPC on the Defined Object
				}
				[Header("---------- AUTO-FOCUS SETTINGS ----------")]
				public FocusType	focusType = FocusType.DoNotFocus;	//Do we want to focus the NPCs towards a chosen direction?
				public string			focusTag;						//The tag to focus on
				public GameObject[]		focusObjects;					//The Object to focus on
		
				//////////////////////////////////////////////////////////////
				//VARIABLES TO UPDATE ON RUNTIME
				//////////////////////////////////////////////////////////////
		
				[Header("RUNTIME DEBUG USE")]
				public int	totalSpawned = 0;	//Total Spawned on Runtime
				private int	lastWaypointIndex;			//The last waypoint index that the generator spawned at. Used to find waypoint if necessary
		
				//////////////////////////////////////////////////////////////
				//EDITOR SETTINGS
				//////////////////////////////////////////////////////////////
		
				[Header("EDITOR SETTINGS")]
				public Color	radialColor = Color.blue;				//(OPTIONAL) Editor Color

				/// <summary>
				/// Reads the whole stream from offset 0, whatever its current position, and puts
				/// the position back in the finally block, so the caller's position is unchanged
				/// even if a read throws.
				/// </summary>
				private static byte[] ReadStreamBytes(Stream stream)	//Read a whole stream into a byte array
				{
					long position = stream.Position;
					stream.Position = 0L;
					try
					{
						// Starts at 4096 bytes and doubles when full. For example, a 5000-byte
						// stream fills 4096, then grows to 8192, and the result is trimmed to
						// 5000.
						byte[] buffer = new byte[4096];
						int totalRead = 0;
						int read;
						while ((read = stream.Read(buffer, totalRead, buffer.Length - totalRead)) > 0)
						{
							totalRead += read;
							// When the buffer is exactly full, one byte is probed with ReadByte. A
							// stream of exactly 4096 bytes then ends without a second allocation,
							// and the probed byte is kept when more data follows.
							if (totalRead == buffer.Length)
							{
								int nextByte = stream.ReadByte();
								if (nextByte != -1)
								{
									// The probed byte has already been consumed from the stream,
									// so it is written at totalRead before the next Read continues
									// after it.
									byte[] larger = new byte[buffer.Length * 2];
									Buffer.BlockCopy(buffer, 0, larger, 0, buffer.Length);
									Buffer.SetByte(larger, totalRead, (byte) nextByte);
									buffer = larger;
									totalRead++;
								}
							}
						}
						byte[] result = buffer;
						// Trims the buffer so the returned array length equals the number of bytes
						// actually read.
						if (buffer.Length != totalRead)
						{
							result = new byte[totalRead];
							Buffer.BlockCopy(buffer, 0, result, 0, totalRead);
						}
						return result;
					}
					finally
					{
						stream.Position = position;
					}
				}

				/// <summary>
				/// Resources.Load is tried first. Only when it returns null is the texture built
				/// from the manifest resource named "PopulationEngine.Resources." plus
				/// resourceName.
				/// </summary>
				public static Texture2D LoadDllResource(string resourceName, int width, int height)	//Load a texture from Resources, or from the embedded resources of this library
				{
						Texture2D texture = (Texture2D)Resources.Load(resourceName);
						if (texture != null)
						{
								return texture;
						}

						Assembly assembly = Assembly.GetExecutingAssembly();
						using Stream stream = assembly.GetManifestResourceStream("PopulationEngine.Resources." + resourceName);
						// width and height only size the texture before loading. LoadImage
						// replaces them with the decoded image size.
						texture = new Texture2D(width, height, TextureFormat.ARGB32, false);
						ImageConversion.LoadImage(texture, ReadStreamBytes(stream));
						return texture;
				}

				//For Editor Functions
				private void StartGenerating()	//Grab a random object & position to place, and instantiate into the game
				{
						//Select random NPC from list
						//Grab the value from the list where we chose as a random location by the number of choices (which is the size of the array)
						this.chosenObject = this.objectsToSpawn[UnityEngine.Random.Range(0, objectsToSpawn.Length)];

						//Calculate position where CHARACTERS walk
						Vector3 generatedPosition 			= GetGeneratorPosition();
						// Both flags must end true for the object to be placed. Each check gets at
						// most 10 attempts.
						bool 	spawnNPC					= false; 	//Can we spawn based off the proximity check
						bool	finalNPCGenerationDecision	= false; 	//Can we spawn based off the obstacle awareness check

				//Proximity
				if(this.proximityEnabled)
				{
						// Up to 10 new positions are tried. If all 10 fail, nothing is spawned for
						// this call and the request is not retried.
						for (int i = 0; i < 10; i++)
						{
								//Calculate next location
								if (CheckProximity(generatedPosition) == false)
								{
										//Start new positioning
										generatedPosition = GetGeneratorPosition();
								}
								else
								{
										spawnNPC = true;
										break;
								}
						}
						
				}
				else
				{
						spawnNPC = true;
				}	
				
				//If height awareness is enabled, check for our spawn tags underneath
				if(this.awarenessEnabled)
				{
						// A position replaced here is not checked for proximity again, so it may
						// sit next to an existing NPC.
						for(int i = 0; i < 10; i++)
						{
								if (CheckAwareness(generatedPosition) == false)
								{
										//Start new positioning, dont check for proximity, they can overlap as long as they are on target
										generatedPosition = GetGeneratorPosition();
								}
								else
								{
										finalNPCGenerationDecision = true;
										break;
								}
						}
						
				}
				else
				{
						finalNPCGenerationDecision = true;
				}	
				
				//Generate only if both checks succeeded
				if (spawnNPC && finalNPCGenerationDecision) 
				{
						// Unlike spawnObject, this path never touches totalSpawned or the wave
						// slots.
						GameObject newObject = Instantiate(this.chosenObject, generatedPosition, transform.rotation);	//Spawn at calculated Generation position
						if(this.useSpawnerParent)
						{
								newObject.transform.parent = transform;	//Parent the spawned npc to the Generator
						}

						//Determine NPC Path Type and Control (to their individual scripts AFTER generation)
						if(newObject.GetComponent<NPCEvents>() != null)
						{
								newObject.GetComponent<NPCEvents>().popGen = GetComponent<PopulationGenerator>();	//Allow communication between Generator and NPC
				
								//Get waypoint properties if necessary
								if (this.areaType == AreaType.SpawnAtWaypoints)	//If we are spawning at Waypoints
								{
										// lastWaypointIndex was set by the most recent
										// GetGeneratorPosition call, which is the one that
										// produced generatedPosition.
										newObject.GetComponent<NPCEvents>().initialWaypointIndex = this.lastWaypointIndex;	//Insert the generator's own waypoint index into the NPC itself, for initialization
								}
				
								//Initialize the NPC with the focus properties (for traffic, etc)
								if (this.focusType != PopulationGenerator.FocusType.DoNotFocus)
								{
										if (this.focusType == PopulationGenerator.FocusType.FocusOnObjects)
										{
												// Focus codes passed to NPCEvents are 0 for none, 1
												// for objects and 2 for a tag.
												newObject.GetComponent<NPCEvents>().SetFocusType (1);
												newObject.GetComponent<NPCEvents>().objectsToFocus = this.focusObjects;
										}
										else if (this.focusType == PopulationGenerator.FocusType.FocusOnTags)
										{
												newObject.GetComponent<NPCEvents>().SetFocusType (2);
												newObject.GetComponent<NPCEvents>().tagToFocus = this.focusTag;
										}
								}
								else
								{
										newObject.GetComponent<NPCEvents>().SetFocusType (0);	//Do not focus NPC (type only)
								}
				
								newObject.GetComponent<NPCEvents>().canMove = true;	//Begin movement on NPC
						}
				}
				else
				{
						Debug.Log("[Population Engine] Could not spawn next NPC. Unable to find enough space to fit in.");
				}
				
				}
		
				/// <summary>
				/// Calls StartGenerating totalToSpawn times. An attempt that fails its checks only
				/// logs, so fewer objects than totalToSpawn may appear.
				/// </summary>
				public void ManualGeneration()		//External (Editor ONLY, used to test the spawn generation process)
				{
				Debug.Log("[POPULATION ENGINE]: Generating objects in SCENE VIEW. Please Wait...");
				
					//Security Check: If not enough objects - skip
					if(objectsToSpawn != null && objectsToSpawn.Length > 0)
					{
							//Procedural Debug
							for(int i = 0; i < this.totalToSpawn; i++)	//For each object/step to spawn
							{
									StartGenerating(); //Start the generation process
							}
					}
					else
					{
							Debug.Log("[POPULATION ENGINE]: No object types found. Please insert prefabs to spawn.");
					}
					Debug.Log("[POPULATION ENGINE]: Done generating objects in SCENE VIEW.");
				}

				/// <summary>
				/// Overwrites runtimeMethod. After a trigger start, OnTriggerEnter no longer
				/// matches the trigger methods, so later trigger entries do not start generation
				/// again.
				/// </summary>
				public void StartGeneratingTimed()	//EXTERNAL Timed start copy
				{
						//Prepare & Initialize Timed NPCs
						this.runtimeMethod = RuntimeMethod.Timed;
						StartGeneration();
				}
				public void StartGeneratingInstant()	//EXTERNAL Instant start copy
				{
						//Prepare & Initialize Instant NPCs
						this.runtimeMethod = RuntimeMethod.Instant;
						StartGeneration();
				}
				
				/// <summary>
				/// Any index outside 0 to childCount-1 returns Vector3.zero, which cannot be told
				/// apart from a waypoint at the origin.
				/// </summary>
				public Vector3		GetCurrentWaypointPosition(int waypointID)	//Internal find next waypoint, position only
				{
						if (waypointID >= waypointGroup.childCount)	//If focused waypoint is actually greater than the amount available in the group
						{
								return Vector3.zero;	//Return zero value
						}
						else if (waypointID < 0)	//Focused Waypoint ID become less than zero, invalid Waypoints
						{
								return Vector3.zero;	//Return zero value
						}
						else	//Correct Waypoint ID
						{
								return waypointGroup.GetChild(waypointID).position;	//Find the position of the active waypoint
						}
				}

				/// <summary>
				/// GoThruRouteOnce returns Vector3.zero after the last waypoint. GoRandomWaypoint
				/// ignores waypointID and may return the current waypoint again.
				/// </summary>
				public Vector3		GetNextWaypointPosition(int waypointID)	//Find the position of the waypoint that follows the given one, by route type
				{
						Vector3 position = Vector3.zero;
						if (waypointGroup == null || waypointGroup.childCount == 0)	//No waypoints to follow
						{
								Debug.Log("Population Generator requires a waypoint group! Please insert one.");
								return Vector3.zero;
						}

						switch (this.routeType)
						{
								case RouteType.GoThruRouteOnce:
								waypointID++;
								if (waypointID >= waypointGroup.childCount)
								{
										position = Vector3.zero;	//The route has ended
								}
								else
								{
										position = waypointGroup.GetChild(waypointID).position;
								}
								break;
								case RouteType.GoThruRouteLoop:
								waypointID++;
								if (waypointID >= waypointGroup.childCount)
								{
										waypointID = 0;	//Return to the first waypoint
								}
								position = waypointGroup.GetChild(waypointID).position;
								break;
								case RouteType.GoRandomWaypoint:
								position = waypointGroup.GetChild(UnityEngine.Random.Range(0, waypointGroup.childCount)).position;
								break;
								default:
								position = Vector3.zero;
								break;
						}

						return position;
				}

				/// <summary>
				/// GoThruRouteOnce may return childCount, one past the last index, which
				/// DoesRouteEnd reports as the end of the route. For the loop type with 3
				/// waypoints, index 2 wraps to 0. GoRandomWaypoint returns a random index from 0
				/// to childCount - 1.
				/// </summary>
				public int			GetNextWaypointIndex(int waypointID)	//Find the index of the waypoint that follows the given one, by route type
				{
						int nextIndex = 0;
						if (waypointGroup == null || waypointGroup.childCount == 0)	//No waypoints to follow
						{
								Debug.Log("Population Generator requires a waypoint group! Please insert one.");
								return 0;
						}

						switch (this.routeType)
						{
								case RouteType.GoThruRouteOnce:
								waypointID++;
								nextIndex = waypointID;
								break;
								case RouteType.GoThruRouteLoop:
								if (waypointID + 1 >= waypointGroup.childCount)
								{
										waypointID = 0;	//Return to the first waypoint
								}
								else
								{
										waypointID++;
								}
								nextIndex = waypointID;
								break;
								case RouteType.GoRandomWaypoint:
								nextIndex = UnityEngine.Random.Range(0, waypointGroup.childCount);
								break;
						}

						return nextIndex;
				}

				/// <summary>
				/// objectTypeCount must be set before StartGeneration, because both StartGeneration
				/// and spawnObject skip everything when it is 0.
				/// </summary>
				private void Start()	//Grab total count of the NPC array and start generation on Run
				{
						this.objectTypeCount	= this.objectsToSpawn.Length;
						//If we are allowed to manage generated NPC waves, we need to create an array to allocate used spawn slots
						if(this.manageWaves == true)
						{
								// The wave arrays are created before StartGeneration, as every
								// spawn writes its object into a wave slot. maxConcurrentNPC
								// fixes how many objects can be alive in waves at once.
								this.waveSpawnedObjects	= new GameObject[maxConcurrentNPC];
								this.waveSlotSpawned = new bool[maxConcurrentNPC];
		
								for (int i = 0; i < this.maxConcurrentNPC; i++)
								{
										this.waveSlotSpawned[i] = false;
								}
						}
						
						if (this.runtimeEnabled)
						{
								// Trigger methods start from OnTriggerEnter and Custom is started
								// from outside, so only Instant and Timed start here.
								if (this.runtimeMethod == RuntimeMethod.Instant || this.runtimeMethod == RuntimeMethod.Timed)
								{
										StartGeneration();
								}
						}
				}

				/// <summary>
				/// Each axis offset is uniform in -spawnRadius to +spawnRadius, so the area is a
				/// cube and not a sphere. With radius 3, x ranges from -3 to 3 around the centre.
				/// </summary>
				private Vector3	GetGeneratorPosition()	//Find a random position on the X Axis and Z Axis for spawning
				{
				
						//Generator Radius Spawning
						Vector3 randomPoint = UnityEngine.Random.insideUnitSphere * spawnRadius;	//Get a random area (follows the bounds set)
						Vector3 position = Vector3.zero;	//Create a blank Vector3 for position to use declared later
				
						float randomBoundsX = 0; //Start variables, will be changed later
						float randomBoundsY = 0;
						float randomBoundsZ = 0;
				
						randomBoundsX = UnityEngine.Random.Range(-(spawnRadius), (spawnRadius));	//Choose randomly between the negative and positive point of the transform, on the $X$ axis
						randomBoundsY = UnityEngine.Random.Range(-(spawnRadius), (spawnRadius));	//Choose randomly between the negative and positive point of the transform, on the $Y$ axis
						randomBoundsZ = UnityEngine.Random.Range(-(spawnRadius), (spawnRadius));	//Choose randomly between the negative and positive point of the transform, on the $Z$ axis
				
						//Area type Selection (Transform or Waypoints)
						if (this.areaType == AreaType.SpawnAtGenerator)		//If we choose transform
						{
								//Formation choice
								if (this.formationType == FormationType.SpawnOnX)	//Spread along the X axis only
								{
										// SpawnOnX keeps z fixed and SpawnOnZ keeps x fixed. The Y
										// offset applies in every formation, but the height step
										// below replaces it unless UseRandomHeight is chosen.
										position = new Vector3((transform.position.x + randomBoundsX), (transform.position.y + randomBoundsY), (transform.position.z));
								}
								else if (this.formationType == FormationType.SpawnOnZ)	//Spread along the Z axis only
								{
										position = new Vector3(transform.position.x, transform.position.y + randomBoundsY, (transform.position.z + randomBoundsZ));
								}
								else	//Completely random - no particular axis (for a crowd of wandering NPCs)
								{
										position = new Vector3((transform.position.x + randomBoundsX), (transform.position.y + randomBoundsY), (transform.position.z + randomBoundsZ));
								}
				
								//Find Y axis position
								if (this.yPosition == YPositionType.UseSpawnerHeight)
								{
										position.y = transform.position.y;
								}
								else if (this.yPosition == YPositionType.UseCustomHeight)
								{
										position.y = customHeight;
								}
								else if (this.yPosition == YPositionType.UseRaycastHeight)
								{
										//Check for any surface
										RaycastHit hit;
										// The ray starts spawnRadius above the random point and
										// reaches 999 units down. On a miss, the random Y is kept.
										if (Physics.Raycast(new Vector3(position.x, position.y + spawnRadius, position.z), -Vector3.up, out hit, 999f))	//Search for anything underneath the high point (radius)
										{
												position.y = hit.point.y;	//Retrieve the hit position of the surface
										}
								}
							}
							else if (areaType == AreaType.SpawnAtWaypoints)	//If we choose waypoints
							{
								// waypointGroup must be assigned and have at least one child. This
								// index is stored so the spawned NPC starts its route at the
								// waypoint it was placed near.
								int randomWaypoint = UnityEngine.Random.Range (0, waypointGroup.childCount);	//Pick a random child of the waypoint group
								Transform waypoint = waypointGroup.GetChild	(randomWaypoint);
								this.lastWaypointIndex = randomWaypoint;
								//Formation choice
								if (this.formationType == FormationType.SpawnOnX)	//Spread along the X axis only
								{
										position = new Vector3((waypoint.position.x + randomBoundsX), (waypoint.position.y + randomBoundsY), (waypoint.position.z));
								}
								else if (this.formationType == FormationType.SpawnOnZ)	//Spread along the Z axis only
								{
										position = new Vector3(waypoint.position.x, waypoint.position.y + randomBoundsY, (waypoint.position.z + randomBoundsZ));
								}
								else	//Completely random - no particular axis (for a crowd of wandering NPCs)
								{
										position = new Vector3((waypoint.position.x + randomBoundsX), (waypoint.position.y + randomBoundsY), (waypoint.position.z + randomBoundsZ));
								}
				
								//Find Y axis position
								if (this.yPosition == YPositionType.UseSpawnerHeight)
								{
										position.y = waypoint.position.y;
								}
								else if (this.yPosition == YPositionType.UseCustomHeight)
								{
										position.y = customHeight;
								}
								else if (this.yPosition == YPositionType.UseRaycastHeight)
								{
										//Check for any surface
										RaycastHit hit;
										if (Physics.Raycast(new Vector3(position.x, position.y + spawnRadius, position.z), -Vector3.up, out hit, 999f))	//Search for anything underneath the high point (radius)
										{
												position.y = hit.point.y;	//Retrieve the hit position of the surface
										}
								}
							}
				
							return position;	//return point
				}

				private void OnDrawGizmos()		//For Editor Only - same as OnDrawGizmosSelected
				{
						//Display the area viewing block
						Gizmos.color = radialColor;	//Editor color
						// The wire sphere is drawn only for SpawnAtGenerator. Waypoint areas have
						// no gizmo.
						if (this.areaType == AreaType.SpawnAtGenerator)		//If we are generating based off our spawner radius
						{
								Gizmos.DrawWireSphere(transform.position, spawnRadius);	//Display view area
						}
				}

				/// <summary>
				/// Runs once per InvokeRepeating tick for timed methods, or once per object for
				/// instant ones. A tick can end without spawning because of waves, chance, the
				/// total count or failed placement checks.
				/// </summary>
				public void spawnObject()	//Grab a random object & position to place, and instantiate into the game
				{
						//Wave Management Calculation
						bool spawnNPCWithWaveSetting 		= false;	//Determine whether we can actually generate
						int	 freeWaveSlot = 0;
		
						//Calculate wave size and iterate 
						if (this.manageWaves)
						{
								//Determine if this is a timed runtime, therefore we can calculate the instantiation counter
								if (this.runtimeMethod == RuntimeMethod.Timed || this.runtimeMethod == RuntimeMethod.TriggerTimed)
								{
										// Takes the last empty slot, not the first. A slot whose
										// object was destroyed becomes null and is counted once in
										// spawnsDestroyed, then marked free. When every slot is
										// filled, nothing spawns on this tick.
										for (int i = 0; i < this.waveSpawnedObjects.Length; i++)
										{
												if (this.waveSpawnedObjects[i] == null)
												{
														spawnNPCWithWaveSetting = true;
														freeWaveSlot = i;
														if (this.waveSlotSpawned[i] == true)	//If the NPC has actually been destroyed
														{
																this.spawnsDestroyed++;
																this.waveSlotSpawned[i] = false;	//Reset Status
														}
										
												}
								
										}
								}
								else	//If empty spawns are allowed - reset to true
								{
										spawnNPCWithWaveSetting = true;
								}
						}
						else
						{
								spawnNPCWithWaveSetting = true;	//Reset spawn ability
						}
		
						//ProbabilityOption
						if (this.useProbability)
						{
								// The roll is 0 to 99, and a spawn is blocked when the roll is
								// chance or above. With chance 30, rolls 0 to 29 pass, which is 30
								// of 100.
								int	chanceRoll = UnityEngine.Random.Range(0, 100);
								if (chanceRoll >= this.chance)
								{
										spawnNPCWithWaveSetting = false;
								}
						}
		
						if (this.objectTypeCount > 0)
						{
								if (spawnNPCWithWaveSetting == true)
								{
										//Select random NPC from list
										this.chosenObject = this.objectsToSpawn[UnityEngine.Random.Range(0, this.objectTypeCount)];			//Selects a random object from the array Inspector definition
				
										// spawnForever skips the totalToSpawn limit, so the invoke
										// is never cancelled.
										if (this.spawnForever == true || this.totalSpawned < this.totalToSpawn)
										{
												//Calculate position where CHARACTERS walk
												Vector3 generatedPosition				= GetGeneratorPosition();
												bool 	runSpawn						= false;	//Do we end the method?
												bool 	canGenerateWithProximity		= false; 	//Can we spawn based off the proximity check of other NPCs
												bool 	canGenerateWithAwareness		= false;	//Can we spawn based off the Obstacle Awareness (tags) check
				
												//1st Iteration Check - Proximity Check - if another NPC prefab already exists in an area
												if (this.proximityEnabled)
												{
														for (int i = 0; i < 10; i++)
														{
																if (CheckProximity(generatedPosition) == false)
																{
																		generatedPosition = GetGeneratorPosition();	//The proximity check has failed - reset the generated position
																}
																else
																{
																		canGenerateWithProximity = true;
																		break;
																}
														}
												}
												else //Proximity is not set to be enabled
												{
														canGenerateWithProximity = true;
												}
				
												//2nd Iteration Check - Obstacle Awareness Check - if a generated NPC prefab exists on the Y axis/height
												if (this.awarenessEnabled)
												{
														for (int i = 0; i < 10; i++)
														{
																if (CheckAwareness(generatedPosition) == false)
																{
																		generatedPosition = GetGeneratorPosition();	//The awareness check has failed - reset the generated position
																}
																else
																{
																		canGenerateWithAwareness = true;
																		break;
																}
														}
												}
												else	//Awareness is not set to be enabled
												{	
														canGenerateWithAwareness = true;
												}
				
												//3rd Iteration Check - Determine whether the two previous methods have had success
												runSpawn = canGenerateWithProximity && canGenerateWithAwareness;
				
												//Final Iteration Check - Determine whether we are allowed to spawn the previous iterations
												if (runSpawn)
												{
														GameObject newObject = Instantiate(this.chosenObject, generatedPosition, transform.rotation);	//Spawn at calculated Generation position
												
														if (this.useSpawnerParent)
														{
																newObject.transform.parent = transform;	//Parent the spawned npc to the Generator
														}
				
														//Wave Management Calculation
														if (this.manageWaves)
														{
																// The slot is claimed only after a successful
																// Instantiate, so a failed placement leaves it free
																// for the next tick.
																this.waveSpawnedObjects[freeWaveSlot] = newObject;
																this.waveSlotSpawned[freeWaveSlot] = true;
														}
				
														//Determine NPC Path Type and Control (to their individual scripts AFTER generation)
														if (newObject.GetComponent<NPCEvents>() != null)
														{
																newObject.GetComponent<NPCEvents>().popGen = GetComponent<PopulationGenerator>();	//Allow communication between Generator and NPC
				
																//Get waypoint properties if necessary
																if (this.areaType == AreaType.SpawnAtWaypoints)	//If we are spawning at Waypoints
																{
																		newObject.GetComponent<NPCEvents>().initialWaypointIndex = this.lastWaypointIndex;	//Insert the generator's own waypoint index into the NPC itself, for initialization
																}
				
																//Initialize the NPC with the focus properties (for traffic, etc)
																if (this.focusType != PopulationGenerator.FocusType.DoNotFocus)
																{
																		if (this.focusType == PopulationGenerator.FocusType.FocusOnObjects)
																		{
																				newObject.GetComponent<NPCEvents>().SetFocusType (1);
																				newObject.GetComponent<NPCEvents>().objectsToFocus = this.focusObjects;
																		}
																		else if (this.focusType == PopulationGenerator.FocusType.FocusOnTags)
																		{
																				newObject.GetComponent<NPCEvents>().SetFocusType (2);
																				newObject.GetComponent<NPCEvents>().tagToFocus = this.focusTag;
																		}
																}
																else
																{
																		newObject.GetComponent<NPCEvents>().SetFocusType (0);	//Do not focus NPC (type only)
																}
				
																newObject.GetComponent<NPCEvents>().canMove = true;	//Begin movement on NPC
														}
				
														//Procedural
														totalSpawned++;	//Iterate spawn count
												
												}
										}
										else	//Everything requested has been spawned
										{
												// Stops the repeating spawns once the total is
												// reached. It cancels only invokes of this method
												// name on this component.
												CancelInvoke("spawnObject");	//Stop the timed spawning
										}
								}
						}
				}

				/// <summary>
				/// GoThruRouteOnce ends when the index reaches childCount. Loop and random routes
				/// end only when the group has no children.
				/// </summary>
				public bool DoesRouteEnd(int waypointID)	//Determine whether the route ends at the given waypoint index
				{
						bool result = true;
						switch (this.routeType)
						{
								case PopulationGenerator.RouteType.GoThruRouteOnce:
								if (waypointID >= waypointGroup.childCount)
								{
										result = true;
								}
								else
								{
										result = false;
								}
								break;
								case PopulationGenerator.RouteType.GoThruRouteLoop:
								if (waypointGroup.childCount > 0)
								{
										result = false;
								}
								else
								{
										result = true;
								}
								break;
								case PopulationGenerator.RouteType.GoRandomWaypoint:
								if (waypointGroup.childCount > 0)
								{
										result = false;
								}
								else
								{
										result = true;
								}
								break;
						}
				
					return result;
				}
		
				/// <summary>
				/// Returns null both for an empty group and for an index that is out of range. Only
				/// the out-of-range case logs.
				/// </summary>
				public Transform	GetWaypointByID(int waypointID)	//Get a waypoint by the id
				{
						if (waypointGroup.childCount > 0)	//Check our array is actually populated before we attempt to use it
						{
								if (waypointID < waypointGroup.childCount && waypointID >= 0)
								{
										return waypointGroup.GetChild(waypointID);
								}
								else
								{
										Debug.Log("[Population Generator Warning]: Child does not exist at index: "+waypointID);
										return null;
								}
						}
						else
						{
								return null;	//There is no waypoints yet
						}
				}

				private bool CheckAwareness(Vector3 generatorPosition)	//Check if the surface below a position carries one of the spawn tags
				{
						bool result = false;	//Start by returning a default negative (no spawn tag found yet)
				
						RaycastHit hit;		//Cache for storing collision info
				
						// The ray starts 10 units above the position and is elevationLevel long.
						// With elevationLevel 10, it reaches exactly down to the spawn height.
						Vector3 raycheck = new Vector3(generatorPosition.x, (generatorPosition.y + 10), generatorPosition.z);	//Start the check above the position where NPCs spawn
				
						//Send a center position check where the NPCs will attempt to spawn - to determine obstacle awareness
						if (Physics.Raycast(raycheck, -Vector3.up, out hit, (this.elevationLevel)))	//Cast down to where the potential NPC needs to spawn
						{
								// An empty tag list fails every check, so with awareness enabled
								// nothing can spawn.
								if (this.spawnOnTags == null || this.spawnOnTags.Length == 0)
								{
										Debug.Log("[POPULATION GENERATOR] You enabled Obstacle Awareness Placement, but did not specify any spawn tags. Please fill in SPAWN ON TAGS");
										result = false;
								}
								else
								{
										foreach (string tag in this.spawnOnTags)	//Go down each of the spawn tags (terrains, etc)
										{
												// The tag comparison is exact and case-sensitive.
												// Only the first collider hit is tested.
												if (hit.transform.gameObject.tag == tag)	//Recognized, start generation
												{
														result = true;
														break;
												}
										}
								}
								
						}
				
						return result;
				}

			/// <summary>
			/// Casts down from spawnRadius above at the centre, then at 8 points proximityDistance
			/// away. Every ray that hits something is tested for NPCEvents, so an NPC under any of
			/// the nine points refuses the spot. With distance 2, the points are at offsets of 0 or
			/// ±2 on x and z.
			/// </summary>
			private bool CheckProximity(Vector3 generatorPosition)	//Check if a space is free of other NPCs
				{
					bool spaceIsFree = true;

					RaycastHit raycastHit;

					Vector3 rayOrigin = new Vector3(generatorPosition.x, generatorPosition.y + spawnRadius, generatorPosition.z);

					// Each ray is spawnRadius * 2 long, so it reaches spawnRadius below the
					// candidate height.
					if (Physics.Raycast(rayOrigin, -Vector3.up, out raycastHit, spawnRadius * 2f))
					{		
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x, rayOrigin.y, rayOrigin.z + this.proximityDistance), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{					
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x + proximityDistance, rayOrigin.y, rayOrigin.z + proximityDistance), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{		
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x - proximityDistance, rayOrigin.y, rayOrigin.z + proximityDistance), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{			
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x, rayOrigin.y, rayOrigin.z - proximityDistance), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{			
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x + proximityDistance, rayOrigin.y, rayOrigin.z - proximityDistance), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{		
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x - proximityDistance, rayOrigin.y, rayOrigin.z - proximityDistance), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{		
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x + proximityDistance, rayOrigin.y, rayOrigin.z), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					if (Physics.Raycast(new Vector3(rayOrigin.x - proximityDistance, rayOrigin.y, rayOrigin.z), -Vector3.up, out raycastHit, spawnRadius * 2f))
					{
						if (raycastHit.transform.gameObject.GetComponent<NPCEvents>() != null)
						{
							spaceIsFree = false;
						}
					}
					return spaceIsFree;
				}

				/// <summary>
				/// Only Trigger methods react here, and only for tags listed in triggerTags.
				/// </summary>
				private void OnTriggerEnter(Collider other)		//Collision 
				{
						//Begin generator NPC process
						if (this.runtimeMethod == RuntimeMethod.TriggerTimed || this.runtimeMethod == RuntimeMethod.TriggerInstant)
						{
								// The comparison is exact. A null or empty triggerTags never
								// matches.
								if (CheckForTriggerTag(other.gameObject.tag) == true)		//We loop through the tags, and check if we have it
								{
										if (this.runtimeMethod == RuntimeMethod.TriggerTimed)
										{
												StartGeneratingTimed();
										}
										else if (this.runtimeMethod == RuntimeMethod.TriggerInstant)
										{
												StartGeneratingInstant();
										}
								}
						}
				}

                //Internal start of the generation process
                private void StartGeneration()	//Method to call to start generating NPCs
				{
						//Runtime Process
						if (this.objectTypeCount > 0)
						{
								if (this.runtimeMethod == RuntimeMethod.Timed || this.runtimeMethod == RuntimeMethod.TriggerTimed)	//If using timer instances - call the method through a timer
								{
										// The first spawn waits spawnWaitTime, and each later
										// spawn follows after the same interval.
										InvokeRepeating("spawnObject", this.spawnWaitTime, this.spawnWaitTime);
										return;
								}
								if (this.runtimeMethod == RuntimeMethod.Instant || this.runtimeMethod == RuntimeMethod.TriggerInstant)	//If instant call
								{
										// Exactly totalToSpawn attempts are made. A blocked
										// attempt is not repeated.
										for(int i = 0; i < this.totalToSpawn; i++)
										{
												spawnObject();
										}
								}
						}
				}


		}

}
