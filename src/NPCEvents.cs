/*
 * Holds per-NPC settings that other scripts change at runtime, with a method mapping an integer
 * focus mode onto two flags.
 */
using UnityEngine;

namespace PopulationEngine
{
	[AddComponentMenu("POPULATION ENGINE/NPC Behavior/NPC Events")]
	public class NPCEvents : MonoBehaviour 
	{
		/// <summary>
		/// Mode 0 clears both flags, 1 sets only focusObjects, 2 sets only focusTag; other values
		/// leave both unchanged.
		/// </summary>
		public void SetFocusType (int focusType)
		{
			if(focusType == 0)
			{
				focusObjects = false;
				focusTag = false;
				return;
			}

			if(focusType == 1)
			{
				focusObjects = true;
				focusTag = false;
				return;
			}

			if(focusType == 2)
			{
				focusObjects = false;
				focusTag = true;
				return;
			}
		}

		public PopulationGenerator popGen;

		[Header("Runtime Use by External Scripts")]
		public bool canMove;
		public int initialWaypointIndex;
		public bool focusObjects;
		public bool focusTag;
		public string tagToFocus;
		public GameObject[] objectsToFocus;
	}
}
