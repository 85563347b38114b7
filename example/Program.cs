// Plays the host's part: hands the library a native listener, wraps it, and converts a colour and a
// colour gradient the way the host reads them from the engine.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using galsaVo;
using MeldeRix;

unsafe
{
	mwMcamUbvsEventListener* listener = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed((nuint)sizeof(mwMcamUbvsEventListener));
	misc.mwColor* color = (misc.mwColor*)NativeMemory.AllocZeroed((nuint)sizeof(misc.mwColor));
	misc.mwColorGradient* gradient = (misc.mwColorGradient*)NativeMemory.AllocZeroed((nuint)sizeof(misc.mwColorGradient));
	try
	{
		UbvsAssemblyResolverProvider.InitializeProxy(listener, false);
		Console.WriteLine($"Resolver initialised: {UbvsAssemblyResolverProvider.IsInitializedProxy()}");

		IMcamUbvsEventListener wrapper = Module1.ToEventListener(listener);
		Console.WriteLine($"Listener wrapper: {wrapper.GetType().FullName}");
		((IDisposable)wrapper).Dispose();

		Converters.ConvertColor(color, Color.FromArgb(255, 128, 0, 255));
		Console.WriteLine($"Native colour red: {Module1.ReadColorComponent(color):0.000}");
		Console.WriteLine($"Colour back: {Converters.ConvertColor(color)}");

		// The gradient as the engine lays it out: its value, then the start and end colours.
		*(double*)gradient = 3;
		Converters.ConvertColor(Module1.GetGradientStartColor(gradient), Color.Red);
		Converters.ConvertColor(Module1.GetGradientEndColor(gradient), Color.Blue);
		ColorGradient converted = Converters.ConvertColorGradient(gradient);
		Console.WriteLine($"Gradient: {converted.Value}, {converted.StartColor} to {converted.EndColor}");
	}
	finally
	{
		NativeMemory.Free(gradient);
		NativeMemory.Free(color);
		NativeMemory.Free(listener);
	}
}
