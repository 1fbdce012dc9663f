namespace PopulationEngine
{
	public static class PopConstants
	{
		public const string kPopCamera = "PopulationCamera";
		public const string kWaypoint = "Waypoint";
		public const string kSpawnObject = "spawnObject";
	}
}
