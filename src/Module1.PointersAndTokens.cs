/*
 * Bridges raw native memory and managed objects. Most members do one of four things: return a
 * pointer unchanged under another static type, read the pointer or 64-bit value stored at the
 * start of a holder, reinterpret one slot layout as another, or forward to copy, construct or
 * destruct routines defined elsewhere. Managed objects reach native code as GCHandle values stored
 * in the first eight bytes of a slot. The Get methods turn that value back into the object, the
 * Free methods release it and zero the slot, and the Release*Token methods pass it to
 * FreeGcHandleValue. The allocation helpers share one limit, MaxElementCountFor64ByteItems, and
 * check it before any element count is multiplied by 64. Read a slot through its Get method before
 * its Free method runs, because freeing clears the stored value.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    // Largest element count whose 64-byte size still fits into an unsigned 64-bit value.
    private const ulong MaxElementCountFor64ByteItems = 288230376151711743UL;

    /// <summary>
    /// Forwards straight to AppendHandleRecord and hands back whatever pointer that call returns,
    /// so null and failure behaviour belong entirely to AppendHandleRecord.
    /// </summary>
    internal static std.aqa* AppendHandle(std.apm* container, std.jy* value)
    {
        return AppendHandleRecord(container, value);
    }

    /// <summary>
    /// Treats the first eight bytes of holder as a stored pointer and returns it. Nothing is
    /// checked, so holder must be non-null and already hold that pointer.
    /// ReadStreamBridgePointerFromAzq does the same read from an azq holder.
    /// </summary>
    internal static galsaVo.appdomain.bridges.mwSimulationStreamBridge* LoadStreamBridgePointer(std.azn* holder)
    {
        return *(galsaVo.appdomain.bridges.mwSimulationStreamBridge**)holder;
    }

    /// <summary>
    /// Returns the same address with no check or conversion, so a null argument comes back as null.
    /// The other As*Pointer methods in this class behave alike and differ only in the pointer type
    /// they carry.
    /// </summary>
    internal static std.bjv* AsBjvPointer(std.bjv* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Dereferences _It as a slot holding a jz pointer and returns that stored pointer. For the
    /// same argument it gives the same result as ReadJzPointerFromTu.
    /// </summary>
    internal static cadcam.jz* LoadJzPointerFromTu(std.tu* _It)
    {
        return *(cadcam.jz**)_It;
    }

    internal static std.zq* AsZqPointer(std.zq* _Val)
    {
        return _Val;
    }

    internal static std.zw* AsZwPointer(std.zw* _Val)
    {
        return _Val;
    }

    internal static std.sm* AsSmPointer(std.sm* _Val)
    {
        return _Val;
    }

    internal static std.bha* AsBhaPointer(std.bha* _Val)
    {
        return _Val;
    }

    internal static std.bhz* AsBhzPointer(std.bhz* _Val)
    {
        return _Val;
    }

    internal static std.bib* AsBibPointer(std.bib* _Val)
    {
        return _Val;
    }

    internal static std.bid* AsBidPointer(std.bid* _Val)
    {
        return _Val;
    }

    internal static std.bif* AsBifPointer(std.bif* _Val)
    {
        return _Val;
    }

    internal static std.bih* AsBihPointer(std.bih* _Val)
    {
        return _Val;
    }

    internal static std.bij* AsBijPointer(std.bij* _Val)
    {
        return _Val;
    }

    internal static std.bil* AsBilPointer(std.bil* _Val)
    {
        return _Val;
    }

    internal static std.zs* AsZsPointer(std.zs* _Val)
    {
        return _Val;
    }

    internal static std.afy* AsAfyPointer(std.afy* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same body as AsAfyPointer: the address passes through untouched.
    /// </summary>
    internal static std.afy* AsAfyReferencePointer(std.afy* _Val)
    {
        return _Val;
    }

    internal static std.ach* AsAchPointer(std.ach* _Val)
    {
        return _Val;
    }

    internal static std.biy* AssignBiy(std.biy* target, std.biy* source)
    {
        return target;
    }

    internal static std.biz* AssignBiz(std.biz* target, std.biz* source)
    {
        return target;
    }

    internal static std.bja* AssignBja(std.bja* target, std.bja* source)
    {
        return target;
    }

    /// <summary>
    /// A zero value means the holder owns nothing, so FreeGcHandleValue is called only for a
    /// non-zero handle. The stored value is not reset here, and the caller must not release the
    /// same holder twice.
    /// </summary>
    internal static void ReleaseBmuHandle(std.bmu* holder)
    {
        // The slot is read as unsigned, so the emptiness test is a plain non-zero check. The cast
        // back to long keeps the same 64 bits, so a handle whose top bit is set reaches
        // FreeGcHandleValue unchanged.
        ulong handle = *(ulong*)holder;
        if (handle != 0UL)
        {
            FreeGcHandleValue((long)handle);
        }
    }

    /// <summary>
    /// Reads the eight-byte value stored at handle as a GCHandle, then casts its Target.
    /// GCHandle.FromIntPtr throws InvalidOperationException for a zero value, so this fails once
    /// FreePolylineHandle has cleared the slot. A Target of another type throws
    /// InvalidCastException, while a null Target yields null. The handle itself is left allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal static MeldeRix.Polyline3df GetPolylineFromHandle(agw* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.Polyline3df)gcHandle.Target;
    }

    /// <summary>
    /// Frees the GCHandle stored in the slot and then writes zero there, so a later Get on the same
    /// slot throws instead of using a released handle. The order matters: if Free throws, the store
    /// is skipped and the slot keeps its old value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePolylineHandle(agw* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same pattern as GetPolylineFromHandle for an agz slot: the stored value is turned back into
    /// a GCHandle and its Target is cast to ToolHolder, throwing if the slot holds zero.
    /// </summary>
    [SecuritySafeCritical]
    internal static MeldeRix.ToolHolder GetToolHolderFromHandle(agz* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.ToolHolder)gcHandle.Target;
    }

    /// <summary>
    /// Pairs with GetToolHolderFromHandle. Call the getter first, because this method frees the
    /// handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeToolHolderHandle(agz* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Recovers the Tool object from the handle stored in an ahc slot. The cast throws
    /// InvalidCastException if that handle refers to an object of another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static MeldeRix.Tool GetToolFromHandle(ahc* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.Tool)gcHandle.Target;
    }

    /// <summary>
    /// Frees the Tool handle and clears the slot. Calling it twice on one slot hands zero to
    /// FromIntPtr the second time, which throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeToolHandle(ahc* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// The D and non-D matrix variants use distinct slot types, ahd here and ahe below, so each
    /// slot must be read with its own getter or the cast on Target fails.
    /// </summary>
    [SecuritySafeCritical]
    internal static MeldeRix.TransformationMatrixManagedD GetMatrixManagedDFromHandle(ahd* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.TransformationMatrixManagedD)gcHandle.Target;
    }

    /// <summary>
    /// As with the other Free methods, the ahd slot is zeroed only after Free returns without
    /// throwing.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeMatrixManagedDHandle(ahd* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    internal static MeldeRix.TransformationMatrixManaged GetMatrixManagedFromHandle(ahe* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.TransformationMatrixManaged)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeMatrixManagedHandle(ahe* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Contour2df recovery takes the same FromIntPtr and cast steps, with InvalidCastException if
    /// the stored handle holds something other than a Contour2df.
    /// </summary>
    [SecuritySafeCritical]
    internal static MeldeRix.Contour2df GetContour2dFromHandle(ahf* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.Contour2df)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeContour2dHandle(ahf* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Works like the other getters but reads a NativeWeakHandle slot. If the handle's Target is
    /// null, the cast passes null back rather than throwing.
    /// </summary>
    [SecuritySafeCritical]
    internal static MeldeRix.Meshf GetMeshFromHandle(NativeWeakHandle* handle)
    {
        IntPtr pointer = new IntPtr(*(long*)handle);
        GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
        return (MeldeRix.Meshf)gcHandle.Target;
    }

    /// <summary>
    /// Identical read to LoadJzPointerFromTu: the first eight bytes behind iterator are returned as
    /// a jz pointer.
    /// </summary>
    internal static cadcam.jz* ReadJzPointerFromTu(std.tu* iterator)
    {
        return *(cadcam.jz**)iterator;
    }

    /// <summary>
    /// Returns the raw 64-bit count stored in the duration with no unit conversion.
    /// StoreChronoBhwValue writes a value the same way on the bhw side.
    /// </summary>
    internal static long ReadChronoBhxValue(std.chrono.bhx* duration)
    {
        return *(long*)duration;
    }

    /// <summary>
    /// Any result of AppendFunctionIdRecord is not passed back; this method is called for its
    /// effect on container.
    /// </summary>
    internal static void AppendFunctionId(std.apr* container, galsaVo.appdomain.FunctionId* _Val)
    {
        AppendFunctionIdRecord(container, _Val);
    }

    /// <summary>
    /// Copies exactly eight bytes from source into target and returns target so the call can be
    /// chained. Any bytes of ts past the first eight are not copied.
    /// </summary>
    internal static std.uo* CopyTsToUo(std.ts* source, std.uo* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Returns the vb pointer stored in the first eight bytes of holder. No null check is made on
    /// holder.
    /// </summary>
    internal static cadcam.vb* ReadVbPointerFromZk(std.zk* holder)
    {
        return *(cadcam.vb**)holder;
    }

    internal static galsaVo.appdomain.bridges.mwSimulationStreamBridge* ReadStreamBridgePointerFromAzq(std.azq* holder)
    {
        return *(galsaVo.appdomain.bridges.mwSimulationStreamBridge**)holder;
    }

    internal static std.ata* AsAtaPointer(std.ata* value)
    {
        return value;
    }

    internal static std.aea* AsAeaPointer(std.aea* value)
    {
        return value;
    }

    internal static std.adh* AsAdhPointer(std.adh* value)
    {
        return value;
    }

    /// <summary>
    /// Rejects any capacity whose 64-byte total would not fit in 64 bits before ReserveJyStorage is
    /// asked to grow the vector. 2^58 - 1 elements is the largest request that passes.
    /// </summary>
    internal static void ReserveJyCapacity(std.jy* vector, ulong _Newcapacity)
    {
        // The check runs before ReserveJyStorage, so an oversized request throws through
        // ThrowVectorTooLong and the vector is never touched. For example, 2^58 elements would
        // need 2^64 bytes, which wraps to 0 in 64-bit arithmetic.
        if (_Newcapacity > MaxElementCountFor64ByteItems)
        {
            ThrowVectorTooLong();
        }
        // ReserveJyStorage receives the element count, not a byte size.
        ReserveJyStorage(vector, _Newcapacity);
    }

    internal static std.adk* AsAdkPointer(std.adk* value)
    {
        return value;
    }

    /// <summary>
    /// Returns the shared limit whatever vector is passed, so the reported maximum matches the
    /// bound ReserveJyCapacity enforces. A request equal to this value passes; one more throws.
    /// </summary>
    internal static ulong MaxJyElementCount(std.jy* vector)
    {
        return MaxElementCountFor64ByteItems;
    }

    /// <summary>
    /// Same constant as MaxJyElementCount, so this count agrees with the largest one
    /// AllocateStringBuffer accepts.
    /// </summary>
    internal static ulong MaxAdkElementCount(std.adk* allocator)
    {
        return MaxElementCountFor64ByteItems;
    }

    internal static misc.Frames.__l5.PendingOperation* AsPendingOperationPointer(misc.Frames.__l5.PendingOperation* _Arg)
    {
        return _Arg;
    }

    internal static misc.Handles.__l5.NativeCallbackSlot* AsNativeCallbackSlotPointer(misc.Handles.__l5.NativeCallbackSlot* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.vf* AsVfPointer(cadcam.vf* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.vf* AsVfValuePointer(cadcam.vf* _Val)
    {
        return _Val;
    }

    internal static cadcam.afk* AsAfkPointer(cadcam.afk* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.afk* AsAfkValuePointer(cadcam.afk* _Val)
    {
        return _Val;
    }

    internal static cadcam.vb* AsVbPointer(cadcam.vb* _Val)
    {
        return _Val;
    }

    internal static void ClearTsRange(std.ts* _First, std.ts* _Last)
    {
    }

    internal static int* AsIntPointer(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the long that _Val points to into the first eight bytes of duration, then returns
    /// duration so the call can be chained. Both pointers must be valid.
    /// </summary>
    internal static std.chrono.bhw* StoreChronoBhwValue(std.chrono.bhw* duration, long* _Val)
    {
        *(long*)duration = *_Val;
        return duration;
    }

    /// <summary>
    /// Like the other move-related As*Pointer methods near it, this returns its argument unchanged.
    /// </summary>
    internal static MoveData* AsMoveDataPointer(MoveData* _Arg)
    {
        return _Arg;
    }

    internal static mwMcamMoveInfo* AsMcamMoveInfoPointer(mwMcamMoveInfo* _Arg)
    {
        return _Arg;
    }

    internal static std.apx* AsApxPointer(std.apx* _Arg)
    {
        return _Arg;
    }

    internal static mcamMoveInfo.mwMoveFlags* AsMoveFlagsPointer(mcamMoveInfo.mwMoveFlags* _Arg)
    {
        return _Arg;
    }

    internal static mcamPostedMoveInfo* AsPostedMoveInfoPointer(mcamPostedMoveInfo* _Arg)
    {
        return _Arg;
    }

    internal static galsaVo.mwIOFMoveAttributes* AsIofMoveAttributesPointer(galsaVo.mwIOFMoveAttributes* _Arg)
    {
        return _Arg;
    }

    internal static galsaVo.mwExtMoveAttributes* AsExtMoveAttributesPointer(galsaVo.mwExtMoveAttributes* _Arg)
    {
        return _Arg;
    }

    internal static std.jy* AsJyPointer(std.jy* _Arg)
    {
        return _Arg;
    }

    internal static void ClearTuRange(std.tu* _First, std.tu* _Last)
    {
    }

    internal static misc.mwstring** AsStringPointerPointer(misc.mwstring** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads one pointer through the iterator; the string it points at is not copied.
    /// </summary>
    internal static misc.mwstring* ReadStringFromIterator(misc.mwstring** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Same single dereference as ReadStringFromIterator.
    /// </summary>
    internal static misc.mwstring* ReadStringFromSequence(misc.mwstring** _Se)
    {
        return *_Se;
    }

    internal static cadcam.jz* AsJzPointer(cadcam.jz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences _Count before forwarding, so the size rules of AllocateStringBuffer apply: zero
    /// gives null, and anything above 2^58 - 1 throws through ThrowBadArrayLength.
    /// </summary>
    internal static misc.mwstring* AllocateStringsFromCount(std.adk* _Al, ulong* _Count)
    {
        return AllocateStringBuffer(_Al, *_Count);
    }

    /// <summary>
    /// Exchanges the two stored pointers through a temporary; the tool objects themselves do not
    /// move. If both arguments are the same slot, its value ends unchanged.
    /// </summary>
    internal static void SwapToolPointers(cadcam.mwTool** _Left, cadcam.mwTool** _Right)
    {
        cadcam.mwTool* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    /// <summary>
    /// Same three-step exchange as SwapToolPointers, applied to NativeTransform slots.
    /// </summary>
    internal static void SwapNativeTransformPointers(cadcam.NativeTransform** _Left, cadcam.NativeTransform** _Right)
    {
        cadcam.NativeTransform* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    /// <summary>
    /// The address is unchanged; only the static type differs.
    /// </summary>
    internal static std.bqi* CastBhbToBqi(std.bhb* value)
    {
        return (std.bqi*)value;
    }

    /// <summary>
    /// Turns CompareWideStrings' three-way result into a strict less-than, so equal strings give
    /// false as a strict ordering requires. The comparer argument is not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CompareStringsLess(std.bqi* comparer, misc.mwstring* _Left, misc.mwstring* _Right)
    {
        return CompareWideStrings(_Left, _Right) < 0;
    }

    internal static misc.mwstring* AllocateStringBuffer(std.adk* allocator, ulong _Count)
    {
        // The limit is tested before the multiply so the product cannot wrap. At 2^58 elements,
        // 2^58 * 64 would overflow to 0 and would otherwise fall into the null branch.
        if (_Count > MaxElementCountFor64ByteItems)
        {
            ThrowBadArrayLength();
        }
        // Three strings, for example, need 3 * 64 = 192 bytes and take the @new route.
        ulong byteCount = _Count * 64UL;
        void* buffer;
        // The 4096-byte threshold picks the route. 64 items (4096 bytes) go to AllocateLargeBlock,
        // and 63 items (4032 bytes) go to @new.
        if (byteCount >= 4096UL)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0UL)
        {
            buffer = @new(byteCount);
        }
        else
        {
            // A zero count allocates nothing, so null here means an empty request, not a failed
            // allocation.
            buffer = null;
        }
        return (misc.mwstring*)buffer;
    }

    /// <summary>
    /// Same plain reinterpretation as CastBhbToBqi, from a bqj address.
    /// </summary>
    internal static std.bqi* CastBqjToBqi(std.bqj* value)
    {
        return (std.bqi*)value;
    }

    /// <summary>
    /// Forwards to CopyVf and discards its returned pointer; AssignVfAt is the variant that returns
    /// it.
    /// </summary>
    internal static void CopyConstructVf(cadcam.vf* _Obj, cadcam.vf* source)
    {
        CopyVf(_Obj, source);
    }

    /// <summary>
    /// Runs DestructVb on _Obj and drops its result, where DestroyVbAt returns that result instead.
    /// The memory itself is not released by this method.
    /// </summary>
    internal static void DestroyVb(cadcam.vb* _Obj)
    {
        DestructVb(_Obj);
    }

    internal static std.uo* AsUoPointer(std.uo* _Arg)
    {
        return _Arg;
    }

    internal static void ReleaseBjxToken(galsaVo.appdomain.detail.bjx* token)
    {
        // Passes the stored 64-bit value straight to FreeGcHandleValue. Unlike ReleaseBmuHandle
        // there is no zero test, and the token keeps its value afterwards, so each token is to be
        // released exactly once. Every Release*Token method below has this same body for its own
        // token type.
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBjyToken(galsaVo.appdomain.detail.bjy* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBjzToken(galsaVo.appdomain.detail.bjz* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkaToken(galsaVo.appdomain.detail.bka* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkbToken(galsaVo.appdomain.detail.bkb* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkcToken(galsaVo.appdomain.detail.bkc* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkdToken(galsaVo.appdomain.detail.bkd* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkeToken(galsaVo.appdomain.detail.bke* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkfToken(galsaVo.appdomain.detail.bkf* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkiToken(galsaVo.appdomain.detail.bki* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkkToken(galsaVo.appdomain.detail.bkk* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBklToken(galsaVo.appdomain.detail.bkl* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkmToken(galsaVo.appdomain.detail.bkm* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBknToken(galsaVo.appdomain.detail.bkn* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkoToken(galsaVo.appdomain.detail.bko* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkpToken(galsaVo.appdomain.detail.bkp* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkqToken(galsaVo.appdomain.detail.bkq* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkrToken(galsaVo.appdomain.detail.bkr* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBksToken(galsaVo.appdomain.detail.bks* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBktToken(galsaVo.appdomain.detail.bkt* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkuToken(galsaVo.appdomain.detail.bku* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkvToken(galsaVo.appdomain.detail.bkv* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkyToken(galsaVo.appdomain.detail.bky* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBkzToken(galsaVo.appdomain.detail.bkz* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlaToken(galsaVo.appdomain.detail.bla* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlbToken(galsaVo.appdomain.detail.blb* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlcToken(galsaVo.appdomain.detail.blc* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBldToken(galsaVo.appdomain.detail.bld* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlfToken(galsaVo.appdomain.detail.blf* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlgToken(galsaVo.appdomain.detail.blg* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlhToken(galsaVo.appdomain.detail.blh* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBliToken(galsaVo.appdomain.detail.bli* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBljToken(galsaVo.appdomain.detail.blj* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlkToken(galsaVo.appdomain.detail.blk* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBllToken(galsaVo.appdomain.detail.bll* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlmToken(galsaVo.appdomain.detail.blm* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlnToken(galsaVo.appdomain.detail.bln* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBloToken(galsaVo.appdomain.detail.blo* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlpToken(galsaVo.appdomain.detail.blp* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlqToken(galsaVo.appdomain.detail.blq* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlrToken(galsaVo.appdomain.detail.blr* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlsToken(galsaVo.appdomain.detail.bls* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBltToken(galsaVo.appdomain.detail.blt* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlwToken(galsaVo.appdomain.detail.blw* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlyToken(galsaVo.appdomain.detail.bly* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBlzToken(galsaVo.appdomain.detail.blz* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmaToken(galsaVo.appdomain.detail.bma* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmbToken(galsaVo.appdomain.detail.bmb* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmcToken(galsaVo.appdomain.detail.bmc* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmdToken(galsaVo.appdomain.detail.bmd* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmeToken(galsaVo.appdomain.detail.bme* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmfToken(galsaVo.appdomain.detail.bmf* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmgToken(galsaVo.appdomain.detail.bmg* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmhToken(galsaVo.appdomain.detail.bmh* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmiToken(galsaVo.appdomain.detail.bmi* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmjToken(galsaVo.appdomain.detail.bmj* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmlToken(galsaVo.appdomain.detail.bml* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmmToken(galsaVo.appdomain.detail.bmm* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmnToken(galsaVo.appdomain.detail.bmn* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmoToken(galsaVo.appdomain.detail.bmo* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmpToken(galsaVo.appdomain.detail.bmp* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmqToken(galsaVo.appdomain.detail.bmq* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmrToken(galsaVo.appdomain.detail.bmr* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal static void ReleaseBmtToken(galsaVo.appdomain.detail.bmt* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    /// <summary>
    /// Returns the bha address retyped as mwstring with no conversion, so both views share the same
    /// memory.
    /// </summary>
    internal static misc.mwstring* CastBhaToStringPointer(std.bha* _Val)
    {
        return (misc.mwstring*)_Val;
    }

    internal static misc.mwstring** AsStringHandlePointer(misc.mwstring** _Arg)
    {
        return _Arg;
    }

    internal static cadcam.mwTool** AsToolHandlePointer(cadcam.mwTool** _Arg)
    {
        return _Arg;
    }

    internal static cadcam.NativeTransform** AsNativeTransformHandlePointer(cadcam.NativeTransform** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the byte size of _Count 64-byte items after the same limit check
    /// AllocateStringBuffer uses. A _Count of 3 gives 192, and 0 gives 0 without throwing.
    /// </summary>
    internal static ulong ComputeByteSize(ulong _Count)
    {
        if (_Count > MaxElementCountFor64ByteItems)
        {
            ThrowBadArrayLength();
        }
        return _Count * 64UL;
    }

    internal static void ClearApmRange(std.apm* allocator, std.aqa* first, std.aqa* last)
    {
    }

    internal static void ClearApnRange(std.apn* allocator, std.aqc* first, std.aqc* last)
    {
    }

    internal static void ClearApoRange(std.apo* allocator, std.aqe* first, std.aqe* last)
    {
    }

    internal static void ClearAppRange(std.app* allocator, std.aqg* first, std.aqg* last)
    {
    }

    internal static void ClearApqRange(std.apq* allocator, std.aqi* first, std.aqi* last)
    {
    }

    internal static void ClearAprRange(std.apr* allocator, galsaVo.appdomain.FunctionId* first, galsaVo.appdomain.FunctionId* last)
    {
    }

    /// <summary>
    /// The value is reinterpreted as HolderBase before ReleaseHolderBase runs, so the two layouts
    /// must match.
    /// </summary>
    internal static void DisposeAliHolderBase(std.ali* value)
    {
        ReleaseHolderBase((misc.HolderBase*)value);
    }

    /// <summary>
    /// The value is reinterpreted as HolderBase before ReleaseHolderBase runs, so the two layouts
    /// must match.
    /// </summary>
    internal static void DisposeAljHolderBase(std.alj* value)
    {
        ReleaseHolderBase((misc.HolderBase*)value);
    }

    /// <summary>
    /// Retypes the ali address. ReinterpretAliAsNativeCallbackSlot has the same body, so both
    /// return the same pointer.
    /// </summary>
    internal static misc.Handles.__l5.NativeCallbackSlot* CastAliToNativeCallbackSlot(std.ali* value)
    {
        return (misc.Handles.__l5.NativeCallbackSlot*)value;
    }

    internal static misc.Handles.__l5.NativeCallbackSlot* ReinterpretAliAsNativeCallbackSlot(std.ali* value)
    {
        return (misc.Handles.__l5.NativeCallbackSlot*)value;
    }

    /// <summary>
    /// Same retyping for alj; ReinterpretAljAsPendingOperation gives an identical result.
    /// </summary>
    internal static misc.Frames.__l5.PendingOperation* CastAljToPendingOperation(std.alj* value)
    {
        return (misc.Frames.__l5.PendingOperation*)value;
    }

    internal static misc.Frames.__l5.PendingOperation* ReinterpretAljAsPendingOperation(std.alj* value)
    {
        return (misc.Frames.__l5.PendingOperation*)value;
    }

    /// <summary>
    /// Unlike CopyConstructVf, this hands CopyVf's returned pointer back to the caller.
    /// </summary>
    internal static cadcam.vf* AssignVfAt(cadcam.vf* _Location, cadcam.vf* source)
    {
        return CopyVf(_Location, source);
    }

    /// <summary>
    /// Returns whatever DestructVb returns, where DestroyVb drops it.
    /// </summary>
    internal static cadcam.vb* DestroyVbAt(cadcam.vb* _Location)
    {
        return DestructVb(_Location);
    }

    /// <summary>
    /// Single dereference: returns the aqi pointer stored where _It points.
    /// </summary>
    internal static std.aqi* ReadAqiFromIterator(std.aqi** _It)
    {
        return *_It;
    }

    internal static void EmplaceMoveFromObject(std.aqe* _Obj, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        // ConstructAqe receives a freshly defaulted tag ahead of the move arguments; callers never
        // supply it. EmplaceMoveAtPointer, EmplaceMoveAndReturnObject and EmplaceMoveAtLocation
        // make the same call with the same argument order.
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqe(_Obj, tag, move, flags, postedInfo, iofAttributes, extAttributes);
    }

    internal static void EmplaceMoveAtPointer(std.aqd* allocator, std.aqe* _Ptr, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqe(_Ptr, tag, move, flags, postedInfo, iofAttributes, extAttributes);
    }

    /// <summary>
    /// The int-flags counterpart of EmplaceMoveFromObject: ConstructAqg takes the same arguments in
    /// the same order, with flags as an int pointer.
    /// </summary>
    internal static void EmplaceIntMoveFromObject(std.aqg* _Obj, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqg(_Obj, tag, move, flags, postedInfo, iofAttributes, extAttributes);
    }

    /// <summary>
    /// As with EmplaceMoveAtPointer, the allocator is unused. Flags arrive here as a plain int
    /// rather than mwMoveFlags, which is why this path calls ConstructAqg instead of ConstructAqe.
    /// </summary>
    internal static void EmplaceIntMoveAtPointer(std.aqf* allocator, std.aqg* _Ptr, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqg(_Ptr, tag, move, flags, postedInfo, iofAttributes, extAttributes);
    }

    internal static void ConstructMcamMoveFromObject(std.aqc* _Obj, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        // ConstructAqc takes its arguments in a different order from the Aqe path, with move info
        // and IOF attributes first, the move last, and no tag.
        ConstructAqc(_Obj, moveInfo, iofAttributes, move);
    }

    internal static void ConstructMcamMoveAtPointer(std.aqb* allocator, std.aqc* _Ptr, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        ConstructAqc(_Ptr, moveInfo, iofAttributes, move);
    }

    internal static void CopyJyIntoAqa(std.apz* allocator, std.aqa* _Ptr, std.jy* source)
    {
        // The aqa slot is written as if it were a jy, so CopyJy depends on aqa starting with jy's
        // layout. AssignJyAtLocation, AssignJyAndReturnAqa and AssignJyWithTag make the same copy
        // but return the slot.
        CopyJy((std.jy*)_Ptr, source);
    }

    internal static misc.mwstring* AsStringPointer(misc.mwstring* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies only the first four bytes of the FunctionId, as one int; any bytes after them keep
    /// their previous contents.
    /// </summary>
    internal static void CopyFunctionIdValue(galsaVo.appdomain.FunctionId* _Obj, galsaVo.appdomain.FunctionId* source)
    {
        *(int*)_Obj = *(int*)source;
    }

    internal static misc.Handles.__l5.NativeCallbackSlot* AsNativeCallbackSlotValuePointer(misc.Handles.__l5.NativeCallbackSlot* _Val)
    {
        return _Val;
    }

    internal static misc.Frames.__l5.PendingOperation* AsPendingOperationValuePointer(misc.Frames.__l5.PendingOperation* _Val)
    {
        return _Val;
    }

    internal static std.aqe* EmplaceMoveAndReturnObject(std.aqe* target, std.apx* _This_arg, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqe(target, tag, _This_arg, flags, postedInfo, iofAttributes, extAttributes);
        // Returns target itself rather than any result of ConstructAqe, so the caller gets back
        // the address it passed in.
        return target;
    }

    internal static std.aqg* EmplaceIntMoveAndReturnObject(std.aqg* target, std.apx* _This_arg, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqg(target, tag, _This_arg, flags, postedInfo, iofAttributes, extAttributes);
        // Same as EmplaceMoveAndReturnObject on the ConstructAqg path: the object address is
        // returned after construction.
        return target;
    }

    internal static std.md* AsMdPointer(std.md* value, std._Exact_args_t tag)
    {
        return value;
    }

    internal static std.aqi* AsAqiPointer(std.aqi* _Arg)
    {
        return _Arg;
    }

    internal static std.aqe* AsAqePointer(std.aqe* _Val)
    {
        return _Val;
    }

    internal static std.aqe* EmplaceMoveAtLocation(std.aqe* _Location, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqe(_Location, tag, move, flags, postedInfo, iofAttributes, extAttributes);
        return _Location;
    }

    internal static std.aqg* AsAqgPointer(std.aqg* _Val)
    {
        return _Val;
    }

    internal static std.aqg* EmplaceIntMoveAtLocation(std.aqg* _Location, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std._Exact_args_t tag = default(std._Exact_args_t);
        ConstructAqg(_Location, tag, move, flags, postedInfo, iofAttributes, extAttributes);
        return _Location;
    }

    internal static std.aqc* AsAqcPointer(std.aqc* _Val)
    {
        return _Val;
    }

    internal static std.aqc* ConstructMcamMoveAtLocation(std.aqc* _Location, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        // Unlike ConstructMcamMoveAtPointer, this passes back ConstructAqc's own return value.
        return ConstructAqc(_Location, moveInfo, iofAttributes, move);
    }

    internal static std.aqa* AssignJyAtLocation(std.aqa* _Location, std.jy* source)
    {
        CopyJy((std.jy*)_Location, source);
        return _Location;
    }

    internal static galsaVo.appdomain.FunctionId* AsFunctionIdPointer(galsaVo.appdomain.FunctionId* _Val)
    {
        return _Val;
    }

    internal static misc.Handles.__l5.NativeCallbackSlot* AsNativeCallbackSlotHandlePointer(misc.Handles.__l5.NativeCallbackSlot* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.mwTool** AsToolsPointerArray(cadcam.mwTool** _Arg)
    {
        return _Arg;
    }

    internal static misc.Frames.__l5.PendingOperation* AsPendingOperationHandlePointer(misc.Frames.__l5.PendingOperation* _Arg)
    {
        return _Arg;
    }

    internal static cadcam.NativeTransform** AsNativeTransformPointerArray(cadcam.NativeTransform** _Arg)
    {
        return _Arg;
    }

    internal static std.aqa* AssignJyAndReturnAqa(std.aqa* target, std.jy* _This_arg)
    {
        CopyJy((std.jy*)target, _This_arg);
        return target;
    }

    internal static std.aqi* AsAqiHandlePointer(std.aqi* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Makes the same CopyJy call as AssignJyAndReturnAqa; CopyJy receives no tag.
    /// </summary>
    internal static std.aqa* AssignJyWithTag(std.aqa* target, std._Exact_args_t tag, std.jy* _This_arg)
    {
        CopyJy((std.jy*)target, _This_arg);
        return target;
    }

    internal static std.ase* AssignApxIntoAse(std.ase* target, std.apx* _Arg)
    {
        // Treats the ase slot as an apx and copies into it with CopyApx, so ase must share apx's
        // layout.
        CopyApx((std.apx*)target, _Arg);
        return target;
    }

    internal static std.asg* AssignMcamMoveIntoAsg(std.asg* target, mwMcamMoveInfo* _Arg)
    {
        // The asg slot is written through the mwMcamMoveInfo layout, as aso is in
        // AssignMcamMoveBetween and AssignMcamMoveWithTag.
        CopyMoveInfo((mwMcamMoveInfo*)target, _Arg);
        return target;
    }

    internal static std.aso* AssignMcamMoveBetween(std.aso* target, std.aso* source)
    {
        // Both aso slots are read as mwMcamMoveInfo before CopyMoveInfo runs, so its copy rules
        // decide what is transferred.
        CopyMoveInfo((mwMcamMoveInfo*)target, (mwMcamMoveInfo*)source);
        return target;
    }

    internal static std.asp* AssignMoveDataBetween(std.asp* target, std.asp* source)
    {
        // Both asp slots are treated as MoveData, so CopyMoveData relies on that layout.
        CopyMoveData((MoveData*)target, (MoveData*)source);
        return target;
    }

    internal static std.aso* AssignMcamMoveWithTag(std.aso* target, std._Exact_args_t tag, mwMcamMoveInfo* _This_arg)
    {
        CopyMoveInfo((mwMcamMoveInfo*)target, _This_arg);
        return target;
    }

    internal static std.asp* AssignMoveDataFromPointer(std.asp* target, MoveData* _Arg)
    {
        // Same CopyMoveData call as AssignMoveDataBetween, but the source already arrives as a
        // MoveData pointer.
        CopyMoveData((MoveData*)target, _Arg);
        return target;
    }

    internal static std.asb* AssignJyIntoAsb(std.asb* target, std.jy* _Arg)
    {
        // The asb slot is copied into as a jy, matching the aqa copies above.
        CopyJy((std.jy*)target, _Arg);
        return target;
    }

    /// <summary>
    /// Copies four bytes: the flags move as a single int from _Arg into the start of target, which
    /// is then returned.
    /// </summary>
    internal static std.bqp* CopyMoveFlagsValue(std.bqp* target, mcamMoveInfo.mwMoveFlags* _Arg)
    {
        *(int*)target = *(int*)_Arg;
        return target;
    }
}
