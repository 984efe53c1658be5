/*
 * Sets each component's settings and reads them back. The components are built without a
 * container, so most of them are already open and the values go through their native objects.
 * FourierBaseComponent is the exception that the tests show still running on storage.
 */
using System;
using Xunit;

namespace Ixvotix.SignalLab.Tests
{
	/// <summary>
	/// Each component's settings, set and read back through its native object.
	/// </summary>
	public class SettingsTests
	{
		[Fact]
		public void SignalGenSettingsReachTheNativeObjectAndReadBack()
		{
			using (SignalGen gen = new SignalGen())
			{
				Assert.NotEqual(IntPtr.Zero, gen.Get_Own_Handle());
				gen.SignalType = SignalType.Square;
				gen.Phase = 0.5;
				gen.Amplitude = 1000;
				gen.Frequency = 440;
				gen.Offset = 2;
				gen.Asymmetry = 0.25;
				// An open component holds no storage, so every setter above has written to the
				// native object directly.
				Assert.False(gen.Get_Has_Storage());
				Assert.Equal(SignalType.Square, gen.SignalType);
				Assert.Equal(0.5, gen.Phase);
				Assert.Equal(1000, gen.Amplitude);
				Assert.Equal(440, gen.Frequency);
				Assert.Equal(2, gen.Offset);
				Assert.Equal(0.25, gen.Asymmetry);
				// CurrentPhase reads back the Phase that was just set.
				Assert.Equal(0.5, gen.CurrentPhase);
			}
		}

		[Fact]
		public void SignalGenEnumsDataLeadsWithTheSignalType()
		{
			using (SignalGen gen = new SignalGen())
			{
				// GetEnumsData returns null while SignalType has never been set, even though it
				// reads as Tone.
				Assert.Null(gen.GetEnumsData());
				gen.SignalType = SignalType.Triangle;
				Assert.Equal(new[] { (int)SignalType.Triangle }, gen.GetEnumsData());
				// start_index 1 points past the end of this one-element array, so SignalType keeps
				// Triangle.
				gen.SetEnumsData(new[] { (int)SignalType.DC }, 1);
				Assert.Equal(SignalType.Triangle, gen.SignalType);
				// With two elements, the value at index 1 is used: Jaehne.
				gen.SetEnumsData(new[] { 0, (int)SignalType.Jaehne }, 1);
				Assert.Equal(SignalType.Jaehne, gen.SignalType);
			}
		}

		[Fact]
		public void CombFilterSettingsAndEnumsDataReadBack()
		{
			using (CombFilter comb = new CombFilter())
			{
				comb.Coefficient = 0.5;
				comb.Delay = 64;
				comb.Feed = CombFeed.CombFeedBack;
				Assert.Equal(0.5, comb.Coefficient);
				Assert.Equal(64u, comb.Delay);
				Assert.Equal(CombFeed.CombFeedBack, comb.Feed);
				Assert.Equal(new[] { (int)CombFeed.CombFeedBack }, comb.GetEnumsData());
			}
		}

		[Fact]
		public void BiQuadSectionsReadBackAndAssigningAChildObjectCopiesItAndLeavesTheSource()
		{
			using (BiQuadIir source = new BiQuadIir())
			using (BiQuadIir filter = new BiQuadIir())
			{
				// BeginUpdate and EndUpdate wrap the two Adds as one batch of changes to the
				// sections.
				source.BiQuads.BeginUpdate();
				source.BiQuads.Add(1, 2, 3, 4, 5, 6);
				source.BiQuads.Add(7, 8, 9, 10, 11, 12);
				source.BiQuads.EndUpdate();
				// This overwrites B2 of section 0, which was 3.
				source.BiQuads.set_BValues(0, 2, 13);
				Assert.Equal(2, source.BiQuads.Count);
				Assert.Equal(13, source.BiQuads.get_BValues(0, 2));
				Assert.Equal(8, source.BiQuads.get_BValues(1, 1));
				Assert.Equal(12, source.BiQuads.get_AValues(1, 2));
				// The sections are copied, not shared: the source keeps its own 2 sections.
				filter.BiQuads = source.BiQuads;
				Assert.Equal(2, filter.BiQuads.Count);
				Assert.Equal(13, filter.BiQuads.get_BValues(0, 2));
				Assert.Equal(10, filter.BiQuads.get_AValues(1, 0));
				Assert.Equal(2, source.BiQuads.Count);
				// Assigning null keeps the sections already in place.
				filter.BiQuads = null;
				Assert.Equal(2, filter.BiQuads.Count);
			}

			using (DelayLine source = new DelayLine())
			using (DelayLine line = new DelayLine())
			{
				// Assigning DelayValue copies from the source and leaves the source's handle open.
				line.DelayValue = source.DelayValue;
				Assert.NotEqual(IntPtr.Zero, source.DelayValue.Get_Own_Handle());
			}
		}

		[Fact]
		public void BinMaskAddsOverwritesCountsAndClears()
		{
			using (BinMask mask = new BinMask())
			{
				mask.Add(3);
				mask.Add(5);
				// This overwrites the second entry, changing it from 5 to 7.
				mask.set_Values(1, 7);
				Assert.Equal(2, mask.Count);
				Assert.Equal(3, mask.get_Values(0));
				Assert.Equal(7, mask.get_Values(1));
				mask.Clear();
				Assert.Equal(0, mask.Count);
			}
		}

		[Fact]
		public void ConjugateRepackAndFourierSettingsReadBack()
		{
			using (Conjugate conjugate = new Conjugate())
			using (Repack repack = new Repack())
			using (FourierBaseComponent fourier = new FourierBaseComponent())
			{
				conjugate.Flip = true;
				repack.BufferSize = 256;
				fourier.IgnoreDC = true;
				// An Alpha that has never been set reads as 1.
				Assert.Equal(1, fourier.Alpha);
				fourier.Alpha = 0.25;
				Assert.True(conjugate.Flip);
				Assert.Equal(256, repack.BufferSize);
				// Unlike the others, FourierBaseComponent stays unopened here, and its values live
				// in storage.
				Assert.Equal(IntPtr.Zero, fourier.Get_Own_Handle());
				Assert.True(fourier.Get_Has_Storage());
				Assert.Equal(0.25, fourier.Alpha);
				Assert.True(fourier.IgnoreDC);
			}
		}
	}
}
