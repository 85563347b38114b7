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
			Module1.jkr(target, red, green, blue);
			return target;
		}
		
		public static unsafe MeldeRix.ColorGradient ConvertColorGradient(mwColorGradient * colorGradient)
		{
		   // The first accessor's value is narrowed to int; the two end colours are converted back
		   // through the reverse ConvertColor.
		   return new MeldeRix.ColorGradient((int)Module1.pay(colorGradient), ConvertColor(Module1.paz(colorGradient)), ConvertColor(Module1.pba(colorGradient)));
		}
		
	}

}
