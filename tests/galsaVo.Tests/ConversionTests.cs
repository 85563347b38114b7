/*
 * Checks how Module1 and Converters turn native enums, colours, points, vectors and matrices into
 * their managed forms, and back where a reverse call exists. Enum tables go through Maps, which
 * either compares the name of the converted value or expects ArgumentException for values that
 * have no mapping. Pointer conversions run on stackalloc buffers cast to the native struct types.
 * Many buffers carry one extra trailing slot holding a marker value, so a test can show that a
 * conversion reads or writes no further than its own fields.
 */
using System;
using System.Drawing;
using MeldeRix;
using Xunit;
using E = MeldeRix.Streaming.Model.Enums;

namespace galsaVo.Tests
{
	public unsafe class ConversionTests
	{
		// A null name means the value has no arm and must throw ArgumentException.
		private static void Maps<T>(Func<T> convert, string expected)
		{
			if (expected == null)
			{
				Assert.Throws<ArgumentException>(() => convert());
			}
			else
			{
				Assert.Equal(expected, convert().ToString());
			}
		}

		// Units cross both ways with equal numeric values.
		[Fact]
		public void ConvertersConvertUnitKeepsUnitsBothWays()
		{
			// Both members are checked in both directions, so a swapped mapping in either
			// direction fails one of the four asserts.
			Assert.Equal(measures.mwUnitsFactory.Units.e0Metric, Converters.ConvertUnit(Unit.Metric));
			Assert.Equal(measures.mwUnitsFactory.Units.eDefault, Converters.ConvertUnit(Unit.Default));
			Assert.Equal(Unit.Default, Converters.ConvertUnit(measures.mwUnitsFactory.Units.eDefault));
			Assert.Equal(Unit.Metric, Converters.ConvertUnit(measures.mwUnitsFactory.Units.e0Metric));
		}

		[Theory]
		[InlineData(0, "mwLathe_None")]
		[InlineData(1, "mwLathe_Spindle_1")]
		[InlineData(2, "mwLathe_Spindle_2")]
		[InlineData(3, "mwLathe_Spindle_3")]
		[InlineData(4, "mwLathe_Chuck_1")]
		[InlineData(5, "mwLathe_Chuck_2")]
		[InlineData(6, "mwLathe_Chuck_3")]
		[InlineData(7, "mwLathe_Spidle_Chuck_1")]
		[InlineData(8, "mwLathe_Spidle_Chuck_2")]
		[InlineData(9, "mwLathe_Spidle_Chuck_3")]
		[InlineData(10, "mwLathe_Tailstock")]
		[InlineData(11, null)]
		[InlineData(-1, null)]
		public void ToLatheComponentTable(int value, string expected)
		{
			// The int is cast straight to the native enum, so 11 and -1 are values with no member,
			// and the test expects the converter to reject them rather than pass them through.
			Maps(() => Module1.ToLatheComponent((mwLatheComponents)value), expected);
		}

		[Theory]
		[InlineData(0, "SLS_MATERIAL")]
		[InlineData(1, "SLS_REMOVAL")]
		[InlineData(2, "SLS_ADDITIVE")]
		[InlineData(3, "SLS_GOUGE")]
		[InlineData(4, "SLS_NEVER_COLLIDE")]
		[InlineData(5, null)]
		public void ToLineStyleTable(int value, string expected)
		{
			Maps(() => Module1.ToLineStyle((mwLineStyle)value), expected);
		}

		[Theory]
		[InlineData(0, "ThreeAxis")]
		[InlineData(1, "FourAxis")]
		[InlineData(2, "FourAxisTable")]
		[InlineData(3, "FiveAxis")]
		[InlineData(4, null)]
		public void ToMachTypeTable(int value, string expected)
		{
			Maps(() => Module1.ToMachType((post.mw5axMachDef.MachType)value), expected);
		}

		[Theory]
		[InlineData(0, "AXIS_VALUE")]
		[InlineData(1, "CMT")]
		[InlineData(2, "FEEDRATE")]
		[InlineData(3, "RAPID")]
		[InlineData(4, "SPINDLESPEED")]
		[InlineData(5, null)]
		public void ToMovePropertyTable(int value, string expected)
		{
			Maps(() => Module1.ToMoveProperty((galsaVo.MoveProperty)value), expected);
		}

		[Theory]
		[InlineData(0, "NONE")]
		[InlineData(1, "X")]
		[InlineData(2, "Y")]
		[InlineData(3, "Z")]
		[InlineData(4, "A")]
		[InlineData(5, "B")]
		[InlineData(6, "C")]
		[InlineData(7, "I")]
		[InlineData(8, "J")]
		[InlineData(9, null)]
		public void ToVerifyAxisTable(int value, string expected)
		{
			Maps(() => Module1.ToVerifyAxis((galsaVo.VerifyAxis)value), expected);
		}

		[Theory]
		[InlineData(0, "Inside")]
		[InlineData(1, "Outside")]
		[InlineData(2, null)]
		public void ToClampStateTable(int value, string expected)
		{
			Maps(() => Module1.ToClampState((mwClampState)value), expected);
		}

		[Theory]
		[InlineData(0, "Full")]
		[InlineData(1, "Semi")]
		[InlineData(2, "Advanced")]
		[InlineData(3, null)]
		public void ToKindOfIgnoranceTable(int value, string expected)
		{
			Maps(() => Module1.ToKindOfIgnorance((mwKindOfIgnorance)value), expected);
		}

		[Theory]
		[InlineData(-1, "-1")]
		[InlineData(0, "Rapid")]
		[InlineData(1, "Feed")]
		[InlineData(2, "Tolerance")]
		[InlineData(3, "Arc")]
		[InlineData(4, "Drill")]
		[InlineData(5, "Probe")]
		[InlineData(6, "FeedRate")]
		[InlineData(7, "RapidRate")]
		[InlineData(8, "Dwell")]
		[InlineData(9, null)]
		[InlineData(-2, null)]
		public void ToMoveTypeTable(int value, string expected)
		{
			// Here -1 is a mapped input whose result has no enum name, so ToString prints "-1".
			// Only 9 and -2, which lie outside -1..8, throw.
			Maps(() => Module1.ToMoveType((mwMoveType)value), expected);
		}

		[Theory]
		[InlineData(0, "mcamRtcpNone")]
		[InlineData(1, "mcamRtcpRadial")]
		[InlineData(2, "mcamRtcpForwardLooking")]
		[InlineData(3, null)]
		public void ToRtcpModeTable(int value, string expected)
		{
			Maps(() => Module1.ToRtcpMode((mcamPostedMoveInfo.mwRtcpMode)value), expected);
		}

		[Theory]
		[InlineData(0, "Passive")]
		[InlineData(1, "Speed")]
		[InlineData(2, "Speed")]
		[InlineData(3, "Sync")]
		[InlineData(4, null)]
		public void ConvertSpindleModeTable(int value, string expected)
		{
			// Inputs 1 and 2 both land on Speed, so this mapping is many-to-one and the input
			// cannot be recovered from the result.
			Maps(() => Module1.ConvertSpindleMode((mwMachSimOperationDefines.TurningSpindleMode)value), expected);
		}

		[Theory]
		[InlineData(2, "Default")]
		[InlineData(0, "Metric")]
		[InlineData(1, "Inch")]
		[InlineData(3, "Inch")]
		[InlineData(-1, "Inch")]
		public void ModuleConvertUnitTable(int value, string expected)
		{
			// This converter has no throwing arm: 2 gives Default, 0 gives Metric, and every other
			// value in the table, including 1, 3 and -1, falls to Inch.
			Maps(() => Module1.ConvertUnit((measures.mwUnitsFactory.Units)value), expected);
		}

		// The native value is an int read through the pointer; unknown values fall back to NONE.
		[Theory]
		[InlineData(0, 0)]
		[InlineData(1, 1)]
		[InlineData(2, 2)]
		[InlineData(3, 3)]
		[InlineData(4, 4)]
		[InlineData(5, 5)]
		[InlineData(6, 6)]
		[InlineData(7, 0)]
		[InlineData(-1, 0)]
		public void ToCutterCompensationTypeTable(int value, int expected)
		{
			// The second int holds 6, which itself maps to a non-NONE result. A conversion that
			// read past the first int would therefore break the rows that expect the NONE fallback
			// (7 and -1).
			int* native = stackalloc int[2] { value, 6 };
			Assert.Equal((E.McamCutterCompensationType)expected, Module1.ToCutterCompensationType((CutterCompensationType*)native));
		}

		[Theory]
		[InlineData(0, E.CutterCompensationDir.NONE)]
		[InlineData(1, E.CutterCompensationDir.CCW)]
		[InlineData(2, E.CutterCompensationDir.CW)]
		[InlineData(3, E.CutterCompensationDir.NONE)]
		[InlineData(-1, E.CutterCompensationDir.NONE)]
		public void ToCutterCompensationDirTable(int value, E.CutterCompensationDir expected)
		{
			// The trailing 2 maps to CW, so reading the wrong int would turn the NONE rows (3 and
			// -1) into CW.
			int* native = stackalloc int[2] { value, 2 };
			Assert.Equal(expected, Module1.ToCutterCompensationDir((CutterCompensationDirection*)native));
		}

		// Plain casts keep the number; ToMoveFlags keeps only the low 8 bits.
		[Theory]
		[InlineData(0, 0)]
		[InlineData(0x42, 0x42)]
		[InlineData(0x1FF, 0xFF)]
		[InlineData(0x100, 0)]
		public void PlainCastsKeepNumbersAndMoveFlagsTheLowByte(int value, int lowByte)
		{
			// 0x1FF keeps 0xFF and 0x100 keeps 0, so bit 8 and above are dropped. The other three
			// casts must return the input unchanged for the same values.
			Assert.Equal(lowByte, (int)Module1.ToMoveFlags((mcamMoveInfo.mwMoveFlags)value));
			Assert.Equal(value, (int)Module1.ConvertLatheCutOffKeepPartStock((mwLatheCutOffKeepPartStock)value));
			Assert.Equal(value, (int)Module1.ConvertSimulationType((McamSimulationType)value));
			Assert.Equal(value, (int)Module1.ConvertSimulationTypes((McamSimulationTypes)value));
		}

		// A colour goes to the native 0..1 channels and comes back.
		[Fact]
		public void ConvertColorWritesChannelsAndReadsThemBack()
		{
			// The three channels start at -1 so that any channel left unwritten shows up, and the
			// fourth float holds 7 to show ConvertColor writes only three floats.
			float* native = stackalloc float[4] { -1f, -1f, -1f, 7f };
			Converters.ConvertColor((misc.mwColor*)native, Color.FromArgb(255, 128, 0, 255));

			// 128 / 255 = 0.50196, which is matched to three decimals.
			Assert.Equal(0.502f, Module1.ReadColorComponent((misc.mwColor*)native), 3);
			Assert.Equal(0f, native[1]);
			Assert.Equal(1f, native[2]);
			Assert.Equal(7f, native[3]);
			// Reading back rounds 0.50196 × 255 to 128 and gives an opaque colour.
			Assert.Equal(Color.FromArgb(255, 128, 0, 255), Module1.ConvertColor((misc.mwColor*)native));
		}

		[Fact]
		public void ConvertColorRoundTripKeepsEveryByte()
		{
			float* native = stackalloc float[3];
			// Over 256 passes, red takes every byte, green every byte in reverse order and blue
			// 0..127, so each channel value must survive byte → float → byte exactly.
			for (int b = 0; b < 256; b++)
			{
				Converters.ConvertColor((misc.mwColor*)native, Color.FromArgb(9, b, 255 - b, b / 2));
				Color back = Module1.ConvertColor((misc.mwColor*)native);
				// The input alpha is 9 but 255 comes back, so alpha is not carried through the
				// native colour.
				Assert.Equal((255, b, 255 - b, b / 2), (back.A, back.R, back.G, back.B));
			}
		}

		// A channel is rounded to the nearest byte; outside 0..1 (or NaN) it is clamped rather than
		// making Color.FromArgb throw.
		[Theory]
		[InlineData(0.5f, 128)]
		[InlineData(1.5f, 255)]
		[InlineData(-0.25f, 0)]
		[InlineData(float.NaN, 0)]
		public void ConvertColorRoundsAndClampsChannels(float channel, int expected)
		{
			float* native = stackalloc float[3] { channel, channel, channel };
			// 0.5 × 255 = 127.5 gives 128. 1.5 and -0.25 clamp to 255 and 0, and NaN gives 0.
			Assert.Equal(Color.FromArgb(255, expected, expected, expected), Module1.ConvertColor((misc.mwColor*)native));
		}

		// Gradient layout: the value as a double at 0, the start colour at 8, the end colour at 20.
		[Theory]
		[InlineData(3.7, 3)]
		[InlineData(-2.9, -2)]
		public void ConvertColorGradientReadsValueAndBothColours(double value, int expected)
		{
			// The buffer is 32 bytes: an 8-byte double, then two blocks of three floats at offsets
			// 8 and 20, each 12 bytes long.
			byte* native = stackalloc byte[32];
			*(double*)native = value;
			float* start = (float*)(native + 8);
			float* end = (float*)(native + 20);
			start[0] = 1f; start[1] = 0f; start[2] = 0f;
			end[0] = 0f; end[1] = 0.5f; end[2] = 1f;

			ColorGradient gradient = Module1.ConvertColorGradient((misc.mwColorGradient*)native);

			// 3.7 gives 3 and -2.9 gives -2, so the value is truncated toward zero rather than
			// floored.
			Assert.Equal(expected, gradient.Value);
			Assert.Equal(Color.FromArgb(255, 255, 0, 0), gradient.StartColor);
			// The end colour's green of 0.5 becomes 128 by the same rounding ConvertColor uses.
			Assert.Equal(Color.FromArgb(255, 0, 128, 255), gradient.EndColor);
		}

		// A point goes into a native CadPoint and comes back as a vector.
		[Fact]
		public void CadPointRoundTrip()
		{
			// The fourth float, 9, must survive the call, showing AssignCadPoint writes exactly
			// three floats.
			float* native = stackalloc float[4] { 0f, 0f, 0f, 9f };
			cadcam.CadPoint* target = (cadcam.CadPoint*)native;

			// AssignCadPoint returns the pointer it was given.
			Assert.True(target == Module1.AssignCadPoint(target, new Point3d<float> { X = 1.5f, Y = -2f, Z = 3.25f }));
			Vectorf back = Module1.ToVectorf(target);

			Assert.Equal((1.5f, -2f, 3.25f), (back.X, back.Y, back.Z));
			Assert.Equal(9f, native[3]);
		}

		[Fact]
		public void OtherPointOverloadsCopyCoordinates()
		{
			// The z value of 4e10 lies outside the int range, so a conversion that passed through
			// int would not give it back.
			double* jz = stackalloc double[3] { 1.25, -2.5, 4e10 };
			Vectord d = Module1.ToVectord((cadcam.BlockJz*)jz);
			Assert.Equal((1.25, -2.5, 4e10), (d.X, d.Y, d.Z));

			float* kf = stackalloc float[2] { -0.5f, 8f };
			Point2d<float> f = Module1.ToPoint2d((cadcam.kf*)kf);
			Assert.Equal((-0.5f, 8f), (f.X, f.Y));

			// The third int, 77, must be left untouched: ConvertToPoint writes only the first two
			// ints and returns its target pointer.
			int* p2 = stackalloc int[3] { 0, 0, 77 };
			Assert.True((cadcam.Point2*)p2 == Module1.ConvertToPoint((cadcam.Point2*)p2, new Point2d<int> { X = -3, Y = 12 }));
			Assert.Equal((-3, 12, 77), (p2[0], p2[1], p2[2]));
		}

		// GetFloatLength measures the 2-float vector (x, y); the others the 3-double one.
		[Theory]
		[InlineData(3, 4, 0, 5)]
		[InlineData(-6, 8, 0, 10)]
		[InlineData(1, 2, 2, 3)]
		[InlineData(0, 0, -7, 7)]
		public void VectorLengths(double x, double y, double z, double length)
		{
			// 3-4-5 and 6-8-10 give whole-number lengths in the plane, while (1,2,2) → 3 and
			// (0,0,-7) → 7 exercise z. Each row also checks the squared length against length².
			double* v = stackalloc double[3] { x, y, z };
			Assert.Equal(length, Module1.VectorLength((cadcam.BlockJz*)v), 12);
			Assert.Equal(length * length, Module1.SquaredLength((cadcam.BlockJz*)v), 12);
			// The float reader is handed a buffer of only two floats, so it is checked only on
			// rows where z is 0.
			if (z == 0)
			{
				float* f = stackalloc float[2] { (float)x, (float)y };
				Assert.Equal((float)length, Module1.GetFloatLength((cadcam.kf*)f), 5);
			}
		}

		[Fact]
		public void InitWithTagMakesIdentityMatrices()
		{
			// Every entry starts as NaN, so any entry an initialiser skips fails the equality
			// check.
			float* kl = stackalloc float[16];
			double* ki = stackalloc double[16];
			for (int i = 0; i < 16; i++)
			{
				kl[i] = float.NaN;
				ki[i] = double.NaN;
			}

			Module1.InitKlWithTag((cadcam.KlValue*)kl, default);
			Module1.InitKiWithTag((cadcam.KiValue*)ki, default);

			for (int i = 0; i < 16; i++)
			{
				// i / 4 == i % 4 marks the diagonal of a 4×4 layout, at indices 0, 5, 10 and 15;
				// every other entry must be 0.
				double expected = i / 4 == i % 4 ? 1 : 0;
				Assert.Equal(expected, kl[i]);
				Assert.Equal(expected, ki[i]);
			}
		}

		[Fact]
		public void ConvertTransformationMatrixWrapsTheSameValues()
		{
			float* kl = stackalloc float[16];
			double* ki = stackalloc double[16];
			for (int i = 0; i < 16; i++)
			{
				// Doubles near -1e9 in steps of 0.1 would not survive a pass through float, so the
				// double path must copy at full width.
				kl[i] = i * 1.5f - 4f;
				ki[i] = i * 0.1 - 1e9;
			}

			float[] f = Module1.ConvertTransformationMatrix((cadcam.KlValue*)kl).Value.Values;
			double[] d = Module1.ConvertTransformationMatrixDouble((cadcam.KiValue*)ki).Value.Values;

			// Each result is compared element by element against the native memory as it stands
			// after the call.
			Assert.Equal(new ReadOnlySpan<float>(kl, 16).ToArray(), f);
			Assert.Equal(new ReadOnlySpan<double>(ki, 16).ToArray(), d);
		}
	}
}
