namespace PopulationEngine
{
	public static class PopConstants
	{
		/// <summary>
		/// This is a const, so its value is copied into every assembly that uses it.
		/// </summary>
		public const string kPopCamera = "PopulationCamera";
	}
}
