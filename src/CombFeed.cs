namespace Ixvotix.SignalLab
{
	/// <summary>
	/// The type of feed of the CombFilter: Forward or Back. It crosses to the package as its
	/// integer value.
	/// </summary>
	public enum CombFeed
	{
		CombFeedForward,
		CombFeedBack
	}
}
