using System.Drawing;
using System.Runtime.CompilerServices;
using measures;
using misc;

namespace MeldeRix
{
    partial class Converters
    {
		public static mwUnitsFactory.Units ConvertUnit(MeldeRix.Unit unit)
		{ return (mwUnitsFactory.Units)unit; }

		public static MeldeRix.Unit ConvertUnit(mwUnitsFactory.Units unit)
		{ return (MeldeRix.Unit)unit; }
				
		public unsafe static string ConvertString(sbyte* source)
		{
			return new string(source);
		}
		
		/// <summary>
		/// Maps each 0..255 byte channel to 0..1, e.g. R=128 gives 128/255 ≈ 0.502. Alpha is
		/// dropped.
		/// </summary>
		public unsafe static mwColor * ConvertColor(mwColor * target, Color color)
		{
			float red = (float)(color.R / 255d);
			float green = (float)(color.G / 255d);
			float blue = (float)(color.B / 255d);
			Module1.SetColor(target, red, green, blue);
			return target;
		}

		/// <summary>
		/// The reverse of the overload above: each 0..1 channel is scaled to 0..255, rounded and
		/// clamped, so a colour converted there and back keeps its bytes. Alpha is 255.
		/// </summary>
		public unsafe static Color ConvertColor(mwColor * color)
		{
			float* channels = (float*)color;
			return Color.FromArgb(255, ToByteChannel(channels[0]), ToByteChannel(channels[1]), ToByteChannel(channels[2]));
		}

		private static int ToByteChannel(float value)
		{
			if (!(value > 0f))
			{
				return 0;
			}
			return value >= 1f ? 255 : (int)System.Math.Round(value * 255d);
		}

		// cadcam.CadPoint holds 3 floats, cadcam.BlockJz 3 doubles, cadcam.kf 2 floats and
		// cadcam.Point2 2 ints, x first.
		public unsafe static cadcam.CadPoint * ConvertPoint(cadcam.CadPoint * target, Point3d<float> point)
		{
			float* values = (float*)target;
			values[0] = point.X;
			values[1] = point.Y;
			values[2] = point.Z;
			return target;
		}

		public unsafe static Vectorf ConvertPoint(cadcam.CadPoint * point)
		{
			float* values = (float*)point;
			return new Vectorf { X = values[0], Y = values[1], Z = values[2] };
		}

		public unsafe static Vectord ConvertPoint(cadcam.BlockJz * point)
		{
			double* values = (double*)point;
			return new Vectord { X = values[0], Y = values[1], Z = values[2] };
		}

		public unsafe static cadcam.Point2 * ConvertPoint(cadcam.Point2 * target, Point2d<int> point)
		{
			int* values = (int*)target;
			values[0] = point.X;
			values[1] = point.Y;
			return target;
		}

		public unsafe static Point2d<float> ConvertPoint(cadcam.kf * point)
		{
			float* values = (float*)point;
			return new Point2d<float> { X = values[0], Y = values[1] };
		}
		
		public static unsafe MeldeRix.ColorGradient ConvertColorGradient(mwColorGradient * colorGradient)
		{
		   // The first accessor's value is narrowed to int; the two end colours are converted back
		   // through the reverse ConvertColor.
		   return new MeldeRix.ColorGradient((int)Module1.GetGradientValue(colorGradient), ConvertColor(Module1.GetGradientStartColor(colorGradient)), ConvertColor(Module1.GetGradientEndColor(colorGradient)));
		}

		/// <summary>
		/// Reads a wide native string in either form: inline chars or a heap buffer.
		/// </summary>
		public unsafe static string ConvertString(mwstring* source)
		{
			if (source == null)
				return string.Empty;
			return new string(Module1.GetWideStringChars(source), 0, checked((int)Module1.GetWideStringSize(source)));
		}
		
	}

}
