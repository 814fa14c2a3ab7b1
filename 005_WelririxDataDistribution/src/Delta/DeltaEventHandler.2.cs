namespace Welririx.DataDistribution.Delta {
	/// <summary>
	/// Signature for delta events; the args carry the event details.
	/// </summary>
	public delegate void DeltaEventHandler(object sender, DeltaEventArgs args);
}
