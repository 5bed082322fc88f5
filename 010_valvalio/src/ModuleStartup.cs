internal sealed class ModuleStartup
{
	/// <summary>
	/// Runs obvozo.Startup once, on first use of this type.
	/// </summary>
	static ModuleStartup()
	{
		obvozo.Startup();
	}
}
