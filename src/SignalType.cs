namespace Ixvotix.SignalLab
{
	/// <summary>
	/// The signal type of the SignalGen. Tone is 0, the value that GetEnumsData takes for the
	/// default.
	/// </summary>
	public enum SignalType
	{
		Tone,
		DC,
		Triangle,
		ChainSaw,
		Square,
		Jaehne
	}
}
