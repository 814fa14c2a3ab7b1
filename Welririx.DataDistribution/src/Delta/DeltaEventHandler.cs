using System;

namespace Welririx.DataDistribution.Delta
{
	#region EventHandler
	/// <summary>
	/// Represents the method that handles delta events.
	/// </summary>
	public delegate void DeltaEventHandler(object sender, DeltaEventArgs args);
	#endregion
}
