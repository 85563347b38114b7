using System;

internal unsafe partial class Module1
{
    // mwColor: red, green, blue as floats at 0, 4, 8 (12 bytes). mwColorGradient: the value as a
    // double at 0, the start colour at 8 and the end colour at 20.
    private const int ColorGradientStartOffset = 8;
    private const int ColorGradientEndOffset = 20;

    // Alpha is not part of the native colour; the callers drop it.
    internal static void SetColor(misc.mwColor* color, float red, float green, float blue)
    {
        float* channels = (float*)color;
        channels[0] = red;
        channels[1] = green;
        channels[2] = blue;
    }

    internal static double GetGradientValue(misc.mwColorGradient* gradient)
    {
        return *(double*)gradient;
    }

    internal static misc.mwColor* GetGradientStartColor(misc.mwColorGradient* gradient)
    {
        return (misc.mwColor*)((byte*)gradient + ColorGradientStartOffset);
    }

    internal static misc.mwColor* GetGradientEndColor(misc.mwColorGradient* gradient)
    {
        return (misc.mwColor*)((byte*)gradient + ColorGradientEndOffset);
    }

    internal static double DotProduct(cadcam.BlockJz* left, cadcam.BlockJz* right)
    {
        double* a = (double*)left;
        double* b = (double*)right;
        return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
    }

    // The square root of the dot product of two 2-float vectors: RootOfDotProduct(v, v) is the
    // length of v.
    internal static float RootOfDotProduct(cadcam.kf* left, cadcam.kf* right)
    {
        float* a = (float*)left;
        float* b = (float*)right;
        return (float)Math.Sqrt((double)a[0] * b[0] + (double)a[1] * b[1]);
    }

    // Matrices are 4x4, row by row: KlValue holds 16 floats, KiValue 16 doubles.
    internal static void SetIdentityMatrix(cadcam.KlValue* matrix)
    {
        float* values = (float*)matrix;
        for (int i = 0; i < 16; i++)
        {
            values[i] = i % 5 == 0 ? 1f : 0f;
        }
    }

    internal static void SetIdentityMatrix(cadcam.KiValue* matrix)
    {
        double* values = (double*)matrix;
        for (int i = 0; i < 16; i++)
        {
            values[i] = i % 5 == 0 ? 1d : 0d;
        }
    }

    internal static MeldeRix.TransformationMatrixManaged ToManagedMatrix(cadcam.KlValue matrix)
    {
        return new MeldeRix.TransformationMatrixManaged(new ReadOnlySpan<float>(&matrix, 16).ToArray());
    }

    internal static MeldeRix.TransformationMatrixManagedD ToManagedMatrix(cadcam.KiValue matrix)
    {
        return new MeldeRix.TransformationMatrixManagedD(new ReadOnlySpan<double>(&matrix, 16).ToArray());
    }

    internal static cadcam.NativeTransform* AssignTransform(cadcam.NativeTransform* target, cadcam.NativeTransform* source)
    {
        if (target != source)
        {
            Buffer.MemoryCopy(source, target, sizeof(cadcam.NativeTransform), sizeof(cadcam.NativeTransform));
        }
        return target;
    }

    // The transform owns no other memory, so there is nothing to free.
    internal static void DestroyTransform(cadcam.NativeTransform* transform)
    {
    }
}
