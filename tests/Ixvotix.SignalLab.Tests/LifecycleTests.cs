/*
 * Checks with xUnit how components open, keep, copy and free their native objects. Components
 * built inside a Container keep values in managed storage until MakeVCLInstance opens them, and
 * the values then move to the native object. State moves between instances as the bytes that
 * InternalData saves and loads. Dispose frees the handle and the pins once.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using OpenWire.Proxy;
using Vcl;
using Xunit;

namespace Ixvotix.SignalLab.Tests
{
	/// <summary>
	/// How the components open, hand on and release their native objects, pins and state.
	/// </summary>
	public class LifecycleTests
	{
		[Fact]
		public void ComponentsHoldTheirPinsAndEachSetterPutsANewPinInItsPlace()
		{
			int pins = 0;
			// Reflection picks every public property whose type is Pin or derives from it. Adding
			// a pin property to any of these five components therefore changes the total asserted
			// at the end.
			foreach (VclComponent component in new VclComponent[] { new ComplexToReal(), new CartToPolar(), new DelayLine(), new Repack(), new FourierBaseComponent() })
				using (component)
					foreach (PropertyInfo property in component.GetType().GetProperties().Where(p => typeof(Pin).IsAssignableFrom(p.PropertyType)))
					{
						Pin old = (Pin)property.GetValue(component);
						AssertPin(component, property.Name, old);
						// Writing a pin back to itself still swaps it out: the setter builds a new
						// pin in place of the one it was given.
						property.SetValue(component, old);
						Pin replaced = (Pin)property.GetValue(component);
						Assert.NotSame(old, replaced);
						AssertPin(component, property.Name, replaced);
						pins++;
					}

			// This is the total over all five components, not a count for any one of them.
			Assert.Equal(13, pins);
		}

		private static void AssertPin(VclComponent owner, string name, Pin pin)
		{
			Assert.Same(owner, pin.Owner);
			Assert.Equal(name, pin.Name);
		}

		[Fact]
		public void AComponentBuiltWithAContainerKeepsItsValuesUntilMakeVCLInstanceOpensIt()
		{
			Container container = new Container();
			CombFilter comb = new CombFilter(container);
			comb.Coefficient = 0.25;
			// A component built with a container stays unopened, with a zero handle, until
			// MakeVCLInstance is called. Until then, the values that are set live only in storage.
			Assert.Equal(IntPtr.Zero, comb.Get_Own_Handle());
			Assert.Equal(0.25, comb.Coefficient);
			// A value never set reads its default, though another one is kept.
			Assert.Equal(1000u, comb.Delay);
			SignalGen gen = new SignalGen(container);
			gen.Phase = 0.5;
			// Setting Phase alone leaves Amplitude and Frequency at their defaults of 20000 and
			// 500.
			Assert.Equal(20000, gen.Amplitude);
			Assert.Equal(500, gen.Frequency);
			Repack repack = new Repack(container);
			// Calling VCL_PopulateStorage on a component that was never opened must leave its
			// default BufferSize readable.
			repack.VCL_PopulateStorage(false);
			Assert.Equal(1024, repack.BufferSize);
			comb.MakeVCLInstance(false);
			Assert.NotEqual(IntPtr.Zero, comb.Get_Own_Handle());
			// Once the object is open, storage is dropped and reads go to the native object.
			Assert.False(comb.Get_Has_Storage());
			Assert.Equal(0.25, comb.Coefficient);
			// Opening it again hands the values of the object in place on to the new one.
			comb.MakeVCLInstance(false);
			Assert.Equal(0.25, comb.Coefficient);
			// Disposing the container disposes each component in it, and __INT_Disposed frees the
			// native object and resets the handle to zero.
			container.Dispose();
			Assert.Equal(IntPtr.Zero, comb.Get_Own_Handle());
		}

		[Fact]
		public void InternalDataTakenFromOneInstanceRestoresAnother()
		{
			using (Container container = new Container())
			using (CombFilter source = new CombFilter())
			using (CombFilter copy = new CombFilter())
			using (BinMask mask = new BinMask())
			using (BinMask maskCopy = new BinMask())
			{
				source.Coefficient = 0.125;
				source.Delay = 32;
				// The getter calls Save, which first asks for the size and then fills a buffer of
				// that size. The setter loads those bytes into copy's open object.
				copy.InternalData = source.InternalData;
				Assert.Equal(0.125, copy.Coefficient);
				Assert.Equal(32u, copy.Delay);

				CombFilter deferred = new CombFilter(container);
				// With no handle yet, the bytes wait in m_PendingData. OpenVcl loads them right
				// after Vcl_Create and before VCL_PopulateFromStorage, so stored values can still
				// override them.
				deferred.InternalData = source.InternalData;
				deferred.MakeVCLInstance(false);
				Assert.Equal(32u, deferred.Delay);

				mask.Add(4);
				mask.Add(8);
				maskCopy.InternalData = mask.InternalData;
				Assert.Equal(2, maskCopy.Count);
				Assert.Equal(8, maskCopy.get_Values(1));
			}
		}

		[Fact]
		public void AnalysisResultsReadBackThroughTheirGetters()
		{
			using (NoiseStatResults results = new NoiseStatResults())
			{
				// These bytes go straight to Load. Three HarmonicBin entries give NumHarmonics 3,
				// and get_HarmonicBin(1) returns 8.
				results.InternalData = new VclBinaryData(Encoding.ASCII.GetBytes(
					"HarmonicBin=4 8 12;FundBinFractional=2.5;FundBin=2;Harmonic=-60 -70 -80;DataMean=0.5;DCDataOffset=0.25;" +
					"AvgNoise=-120;IntNoiseFloor=-90;ENOB=11.5;SINAD=70;THD=-65;SNR=72;SFDRBin=8;SFDR=68;Fundamental=-1;"));
				Assert.Equal(3, results.NumHarmonics);
				Assert.Equal(8u, results.get_HarmonicBin(1));
				Assert.Equal(2.5, results.FundBinFractional);
				Assert.Equal(2u, results.FundBin);
				Assert.Equal(-80, results.get_Harmonic(2));
				Assert.Equal(0.5, results.DataMean);
				Assert.Equal(0.25, results.DCDataOffset);
				Assert.Equal(-120, results.AvgNoise);
				Assert.Equal(-90, results.IntNoiseFloor);
				Assert.Equal(11.5, results.ENOB);
				Assert.Equal(70, results.SINAD);
				Assert.Equal(-65, results.THD);
				Assert.Equal(72, results.SNR);
				Assert.Equal(8u, results.SFDRBin);
				Assert.Equal(68, results.SFDR);
				Assert.Equal(-1, results.Fundamental);
			}
		}

		[Fact]
		public void DisposeReleasesTheNativeObjectAndThePinsOnce()
		{
			foreach (VclComponent component in new VclComponent[] { new Dct(), new InverseDct(), new RMSMeter() })
			{
				// Built without a container, these components already hold a native object when
				// the constructor returns.
				Assert.NotEqual(IntPtr.Zero, component.Get_Own_Handle());
				component.Dispose();
				Assert.Equal(IntPtr.Zero, component.Get_Own_Handle());
			}

			Repack repack = new Repack();
			repack.Dispose();
			// The m_Disposed guard makes the second Dispose skip __INT_Disposed, and the pins stay
			// null after the first call.
			repack.Dispose();
			Assert.Null(repack.OutputPin);
			Assert.Null(repack.InputPin);
		}
	}
}
