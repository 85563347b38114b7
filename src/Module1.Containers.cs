using System;

internal unsafe partial class Module1
{
    // Tree node layout: left 0, parent 8, right 16, colour byte 24, is-nil byte 25, value 32.
    private const int TreeParentOffset = 8;
    private const int TreeRightOffset = 16;
    private const int TreeIsNilOffset = 25;

    /// <summary>
    /// Moves a tree (map/set) iterator to the in-order successor of its node. Past the last node it
    /// lands on the head (the is-nil node), which is the end; an iterator already there stays.
    /// </summary>
    internal static void IncrementTreeIterator(void* iterator)
    {
        byte* node = *(byte**)iterator;
        if (node[TreeIsNilOffset] != 0)
        {
            return;
        }
        byte* right = *(byte**)(node + TreeRightOffset);
        if (right[TreeIsNilOffset] == 0)
        {
            // The leftmost node of the right subtree.
            node = right;
            for (byte* left = *(byte**)node; left[TreeIsNilOffset] == 0; left = *(byte**)node)
            {
                node = left;
            }
        }
        else
        {
            // Climb while coming up from a right child; the first other parent (or the head) is next.
            byte* parent = *(byte**)(node + TreeParentOffset);
            while (parent[TreeIsNilOffset] == 0 && node == *(byte**)(parent + TreeRightOffset))
            {
                node = parent;
                parent = *(byte**)(node + TreeParentOffset);
            }
            node = parent;
        }
        *(byte**)iterator = node;
    }

    internal static std.bin* IncrementBin(std.bin* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.bio* IncrementBio(std.bio* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.bip* IncrementBip(std.bip* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.biq* IncrementBiq(std.biq* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.bir* IncrementBir(std.bir* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.bis* IncrementBis(std.bis* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.bit* IncrementBit(std.bit* iterator) { IncrementTreeIterator(iterator); return iterator; }

    internal static std.aaw* IncrementAaw(std.aaw* iterator) { IncrementTreeIterator(iterator); return iterator; }

    // These iterators hold one pointer word: equal iterators point at the same place, and the word
    // is the address of the current element.
    internal static bool IsEqualWe(misc.we* _Left, misc.we* _Right) => *(void**)_Left == *(void**)_Right;

    internal static bool IsEqualVn(misc.vn* _Left, misc.vn* _Right) => *(void**)_Left == *(void**)_Right;

    internal static cadcam.aaj* DereferenceAad(cadcam.aad* iterator) => *(cadcam.aaj**)iterator;

    internal static cadcam.aav* DereferenceZj(cadcam.zj* iterator) => *(cadcam.aav**)iterator;

    // Vector layout: first, last, end of storage (three pointers).

    /// <summary>
    /// Moves the elements bitwise into a new block of newCapacity elements. The old block is not
    /// freed here: it is returned (with its byte size) so a value read from it can still be copied.
    /// </summary>
    private static byte* ReallocateVector(void* vector, ulong elementSize, ulong newCapacity, out ulong oldBytes)
    {
        byte** v = (byte**)vector;
        byte* first = v[0];
        ulong used = (ulong)(v[1] - first);
        oldBytes = (ulong)(v[2] - first);
        ulong newBytes = newCapacity * elementSize;
        byte* block = (byte*)AllocateRawBytes(newBytes);
        if (used != 0)
        {
            Buffer.MemoryCopy(first, block, newBytes, used);
        }
        v[0] = block;
        v[1] = block + used;
        v[2] = block + newBytes;
        return first;
    }

    /// <summary>
    /// Returns the slot past the last element, growing the storage by half (at least one element)
    /// when it is full. The caller constructs the element there, then calls EndVectorAppend with
    /// the retired block, so a value that lives in the old storage is still readable meanwhile.
    /// </summary>
    private static byte* BeginVectorAppend(void* vector, ulong elementSize, out byte* retired, out ulong retiredBytes)
    {
        byte** v = (byte**)vector;
        retired = null;
        retiredBytes = 0;
        if (v[1] == v[2])
        {
            ulong capacity = (ulong)(v[2] - v[0]) / elementSize;
            ulong grown = capacity + capacity / 2;
            if (grown <= capacity)
            {
                grown = capacity + 1;
            }
            retired = ReallocateVector(vector, elementSize, grown, out retiredBytes);
        }
        return v[1];
    }

    private static void EndVectorAppend(void* vector, ulong elementSize, byte* retired, ulong retiredBytes)
    {
        ((byte**)vector)[1] += elementSize;
        if (retired != null)
        {
            @delete(retired, retiredBytes);
        }
    }

    /// <summary>
    /// Grows the capacity to at least newCapacity elements, keeping the elements; never shrinks.
    /// </summary>
    private static void ReserveVector(void* vector, ulong elementSize, ulong newCapacity)
    {
        byte** v = (byte**)vector;
        if (newCapacity <= (ulong)(v[2] - v[0]) / elementSize)
        {
            return;
        }
        byte* retired = ReallocateVector(vector, elementSize, newCapacity, out ulong retiredBytes);
        if (retired != null)
        {
            @delete(retired, retiredBytes);
        }
    }

    /// <summary>
    /// Destroys each element with destroy (none when null), keeps the storage and leaves the
    /// vector empty.
    /// </summary>
    private static void ClearVector(void* vector, ulong elementSize, delegate*<byte*, void> destroy)
    {
        byte** v = (byte**)vector;
        if (destroy != null)
        {
            for (byte* element = v[0]; element < v[1]; element += elementSize)
            {
                destroy(element);
            }
        }
        v[1] = v[0];
    }

    /// <summary>
    /// Vector destructor: destroys each element with destroy, frees the storage and leaves three
    /// null pointers.
    /// </summary>
    private static void DestroyVector(void* vector, ulong elementSize, delegate*<byte*, void> destroy)
    {
        ClearVector(vector, elementSize, destroy);
        FreeVectorStorage(vector);
    }

    /// <summary>
    /// Destructor of a vector whose elements need no teardown: frees the storage only. The vectors
    /// of FunctionId and of keep-part positions (see DestroyFunctionIdRange and
    /// DestroyKeepPartPositionRange), Xn (12-byte CadPoints) and Yu, Yv and Yw (no destroy routine
    /// exists for their elements) are destroyed so.
    /// </summary>
    private static void FreeVectorStorage(void* vector)
    {
        byte** v = (byte**)vector;
        byte* first = v[0];
        if (first != null)
        {
            @delete(first, (ulong)(v[2] - first));
        }
        v[0] = null;
        v[1] = null;
        v[2] = null;
    }

    // Per-element destroy routines, each the one the code already uses for that element type.
    private static void DestroyElementPointerSlot(byte* element) => ReleaseElementPointer((misc.ElementPointer*)element);

    private static void DestroyHandleSlot(byte* element) => DestroyHandle(null, (std.aqa*)element);

    private static void DestroySegmentSlot(byte* element) => DestroySegment(null, (std.aqc*)element);

    private static void DestroyAttributeSlot(byte* element) => DestroyAttributes(null, (std.aqe*)element);

    private static void DestroyPostedAttributeSlot(byte* element) => DeallocateAqgNodes(null, (std.aqg*)element);

    private static void DestroyMoveInfoSlot(byte* element) => DeallocateAqiNodes(null, (std.aqi*)element);

    /// <summary>
    /// Appends a copy of _Val; the copy holds one more reference to the same data.
    /// </summary>
    internal static void PushElementCore(std.StdAllocatorBase* vector, misc.ElementPointer* _Val)
    {
        byte* slot = BeginVectorAppend(vector, 16, out byte* retired, out ulong retiredBytes);
        *(long*)slot = 0;
        *(long*)(slot + 8) = *(long*)((byte*)_Val + 8);
        CopyHolderBase((misc.HolderBase*)slot, (misc.HolderBase*)_Val);
        EndVectorAppend(vector, 16, retired, retiredBytes);
    }

    internal static void ClearElementsCore(std.StdAllocatorBase* vector) => ClearVector(vector, 16, &DestroyElementPointerSlot);

    // std.jy here is a vector of 64-byte elements (see ReserveJyCapacity).
    internal static void ReserveJyStorage(std.jy* vector, ulong _Newcapacity) => ReserveVector(vector, 64, _Newcapacity);

    /// <summary>
    /// Appends a 24-byte handle record built from value and returns the new last element.
    /// </summary>
    internal static std.aqa* AppendHandleRecord(std.apm* container, std.jy* value)
    {
        byte* slot = BeginVectorAppend(container, 24, out byte* retired, out ulong retiredBytes);
        CopyJyIntoAqa((std.apz*)container, (std.aqa*)slot, value);
        EndVectorAppend(container, 24, retired, retiredBytes);
        return (std.aqa*)slot;
    }

    internal static void AppendFunctionIdRecord(std.apr* container, galsaVo.appdomain.FunctionId* _Val)
    {
        byte* slot = BeginVectorAppend(container, 4, out byte* retired, out ulong retiredBytes);
        CopyConstructFunctionIdRange(null, (galsaVo.appdomain.FunctionId*)slot, _Val);
        EndVectorAppend(container, 4, retired, retiredBytes);
    }

    internal static void DestructHandleVector(std.apm* vector) => DestroyVector(vector, 24, &DestroyHandleSlot);

    internal static void DestructSegmentVector(std.apn* vector) => DestroyVector(vector, 512, &DestroySegmentSlot);

    internal static void DestructAttributeVector(std.apo* vector) => DestroyVector(vector, 592, &DestroyAttributeSlot);

    internal static void DestructPostedAttributeVector(std.app* vector) => DestroyVector(vector, 592, &DestroyPostedAttributeSlot);

    internal static void DestructMoveInfoVector(std.apq* vector) => DestroyVector(vector, 200, &DestroyMoveInfoSlot);
}
