using System;
using System.ComponentModel;
using Ixvotix.SignalLab;

namespace Example
{
	/// <summary>
	/// Builds a generator and two filters the way a form's designer code does, then prints what
	/// their native objects hand back.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			using (Container components = new Container())
			{
				// Components built with a container open their native objects on MakeVCLInstance,
				// which hands them the values set before.
				SignalGen generator = new SignalGen(components);
				CombFilter comb = new CombFilter(components);
				generator.SignalType = SignalType.Triangle;
				generator.Frequency = 1000;
				generator.Amplitude = 0.5;
				generator.Asymmetry = 0.2;
				comb.Delay = 48;
				comb.Coefficient = 0.75;
				comb.Feed = CombFeed.CombFeedBack;
				generator.MakeVCLInstance(false);
				comb.MakeVCLInstance(false);

				BiQuadIir lowPass = new BiQuadIir(components);
				lowPass.MakeVCLInstance(false);
				lowPass.BiQuads.Add(0.0675, 0.1349, 0.0675, 1, -1.1430, 0.4128);
				lowPass.BiQuads.Add(0.0976, 0.1953, 0.0976, 1, -0.9428, 0.3333);

				Console.WriteLine("SignalGen: {0}, {1} Hz, amplitude {2}, asymmetry {3}, phase {4}",
					generator.SignalType, generator.Frequency, generator.Amplitude, generator.Asymmetry, generator.CurrentPhase);
				Console.WriteLine("CombFilter: delay {0} samples, coefficient {1}, {2}", comb.Delay, comb.Coefficient, comb.Feed);
				for (int section = 0; section < lowPass.BiQuads.Count; section++)
					Console.WriteLine("BiQuad section {0}: B = {1} {2} {3}, A = {4} {5} {6}", section,
						lowPass.BiQuads.get_BValues(section, 0), lowPass.BiQuads.get_BValues(section, 1), lowPass.BiQuads.get_BValues(section, 2),
						lowPass.BiQuads.get_AValues(section, 0), lowPass.BiQuads.get_AValues(section, 1), lowPass.BiQuads.get_AValues(section, 2));
			}
		}
	}
}
