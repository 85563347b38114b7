using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    // One allocator family for both routes, so @delete (NativeMemory.Free) frees either block.
    private static void* AllocateNativeBlock(ulong size) => NativeMemory.Alloc((nuint)size);

    internal static void* @new(ulong size) => AllocateNativeBlock(size);

    /// <summary>
    /// The route for blocks of 4096 bytes and more. No over-aligned header is kept in front of the
    /// block, so it is freed like any other.
    /// </summary>
    internal static void* AllocateLargeBlock(ulong size) => AllocateNativeBlock(size);

    /// <summary>
    /// AllocatorAbb is a vector of BlockJz (its first word is the pointer the iterators copy):
    /// releasing it frees its storage.
    /// </summary>
    internal static void DeallocateAbb(std.AllocatorAbb* _This) => FreeVectorStorage(_This);

    // DestructAqg, DestructAqi and DestructMwString tear an element down in place (the allocator's
    // destroy): the vector destructors run them on every element of one buffer, and DeleteAqiObject
    // frees the storage itself after DestructAqi, so none of them may free the block they are
    // given.

    /// <summary>
    /// The posted-attribute tuple has the layout of the move-attribute tuple (592 bytes, built from
    /// the same arguments), so it is torn down by the same routine.
    /// </summary>
    internal static void DestructAqg(std.aqg* _Ptr) => DestructAqe((std.aqe*)_Ptr);

    /// <summary>
    /// The 200-byte move-info tuple is only ever filled in by the engine; this side allocates
    /// nothing inside it, so there is nothing to release.
    /// </summary>
    internal static void DestructAqi(std.aqi* _Ptr)
    {
    }

    /// <summary>
    /// Frees the wide string's heap buffer, if it has one, and leaves it an empty inline string.
    /// </summary>
    internal static void DestructMwString(misc.mwstring* _Ptr)
    {
        ulong capacity = GetWideStringCapacity(_Ptr);
        if (capacity > WideInlineCapacity)
        {
            @delete(*(char**)_Ptr, (capacity + 1) * 2);
        }
        *(char*)_Ptr = '\0';
        *(ulong*)((byte*)_Ptr + 16) = 0;
        *(ulong*)((byte*)_Ptr + 24) = WideInlineCapacity;
    }

    /// <summary>
    /// The element count times the element size would not fit in 64 bits (bad_array_new_length).
    /// </summary>
    [DoesNotReturn]
    internal static void ThrowBadArrayLength()
    {
        throw new OverflowException("Bad array new length: the element count times the element size does not fit in 64 bits.");
    }

    /// <summary>
    /// The requested vector capacity is past the largest element count (length_error).
    /// </summary>
    [DoesNotReturn]
    internal static void ThrowVectorTooLong()
    {
        throw new ArgumentOutOfRangeException("_Newcapacity", "vector too long");
    }
}
