/*
 * Gives managed code low-level helpers for the native data that the session, stream, print and
 * command bridges pass around. Most helpers reinterpret a pointer, read the 64-bit pointer stored
 * at the start of a holder, or compute an element address as a base pointer plus an index times a
 * fixed stride. AllocateElements caps the count, chooses @new or AllocateLargeBlock by byte size,
 * and returns null for zero. The delete helpers release the contents first and free the storage
 * only when bit 0 of flags is set. The GCHandle helpers store a handle's IntPtr in the first 8
 * bytes of a native slot, and the To* methods map native enum and command values to managed types,
 * throwing ArgumentException for some unknown values and falling back to NONE for others.
 */
using MeldeRix;
using MeldeRix.Streaming.Model;
using MeldeRix.Streaming.Model.Enums;
using MeldeRix.Util;
using galsaVo;
using galsaVo.appdomain;
using galsaVo.appdomain.bridges;
using galsaVo.appdomain.detail;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using UBVS;
using UBVS.App;
using cadcam;
using misc;
using std;

internal partial class Module1
{
    /// <summary>
    /// This uses cdecl because memmove from the C runtime expects the caller to clean the stack.
    /// </summary>
    [DllImport("libc", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* destination, void* source, ulong count);

    /// <summary>
    /// Writes the converted point into the caller's buffer and returns that same pointer, so the
    /// call can be used directly inside a larger expression.
    /// </summary>
    internal unsafe static CadPoint* AssignCadPoint(CadPoint* target, MeldeRix.Point3d<float> pt)
    {
        Converters.ConvertPoint(target, pt);
        return target;
    }

    /// <summary>
    /// Returns its argument unchanged. Every Forward*, Move* and Unfancy* helper here is such an
    /// identity function on a pointer, and none of them copies or moves the pointed-to data.
    /// </summary>
    internal unsafe static ElementPointer* ForwardElementPointer(ElementPointer* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdIteratorA* ForwardIteratorA(StdIteratorA* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdIteratorB* ForwardIteratorB(StdIteratorB* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyDetailBlock(DetailBlock* block)
    {
    }

    /// <summary>
    /// GCHandle.Alloc with one argument creates a Normal handle, which keeps t reachable until Free
    /// is called on it. The handle's IntPtr overwrites the first 8 bytes of the slot, so each call
    /// needs one later Free.
    /// </summary>
    internal unsafe static NativeRefHandle* CreateGcHandle(NativeRefHandle* handle, MeldeRix.Geometry3d t)
    {
        *(IntPtr*)handle = (IntPtr)GCHandle.Alloc(t);
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeWeakHandle(NativeWeakHandle* handle)
    {
        // The slot holds a GCHandle's IntPtr as a 64-bit value, and casting it back gives the
        // handle to free. The slot must still hold a handle that has not been freed.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)handle);
        // After Free the slot is set to zero so the released handle value does not stay behind in
        // native memory.
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SpecialName]
    internal unsafe static NativeWeakHandle* CopyWeakHandle(NativeWeakHandle* handle, NativeWeakHandle* r)
    {
        // Reads the source handle's target and allocates a second, independent handle to the same
        // object. Both slots must then be freed separately, and freeing one leaves the other
        // valid.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)r);
        *(IntPtr*)handle = (IntPtr)GCHandle.Alloc(gcHandle.Target);
        return handle;
    }

    /// <summary>
    /// Works like CreateGcHandle but for a Meshf. The one-argument Alloc again gives a Normal
    /// handle that the slot owns until it is freed.
    /// </summary>
    internal unsafe static NativeWeakHandle* CreateWeakHandle(NativeWeakHandle* handle, Meshf t)
    {
        *(IntPtr*)handle = (IntPtr)GCHandle.Alloc(t);
        return handle;
    }

    internal unsafe static StdVectorBase* GetVectorBase(StdVectorBase* vector)
    {
        return vector;
    }

    /// <summary>
    /// Reads the holder's first 8 bytes as a CadHandle pointer. Each Get* or Read* helper that
    /// casts *(long*)holder works the same way for its own pointer type.
    /// </summary>
    internal unsafe static CadHandle* ReadCadHandle(std.aay* holder)
    {
        return (CadHandle*)(*(long*)holder);
    }

    /// <summary>
    /// Bit 0 of flags decides whether the 40-byte storage is released after ReleaseMemoryBlock
    /// destroys the contents, and other bits are ignored. The returned address must not be
    /// dereferenced once the storage has been released.
    /// </summary>
    internal unsafe static void* DeleteBlock(wo* block, uint flags)
    {
        // The contents are released before the storage, so ReleaseMemoryBlock still works on a
        // valid block.
        ReleaseMemoryBlock((MemoryBlock*)block);
        if ((flags & 1U) != 0U)
        {
            delete(block, 40UL);
        }
        return block;
    }

    internal unsafe static void DestroyBlock(wo* block)
    {
        ReleaseMemoryBlock((MemoryBlock*)block);
    }

    internal unsafe static void ResetDetailBlockRef(DetailBlockRef* reference, CadHandle* handle)
    {
    }

    internal unsafe static ElementPointer* MoveElementPointer(ElementPointer* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ElementPointer* UnfancyElementPointer(ElementPointer* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator argument is unused, and the element is destroyed through ReleaseElementPointer
    /// just as in DestroyAt.
    /// </summary>
    internal unsafe static void DestroyElement(StdVectorBase* allocator, ElementPointer* _Ptr)
    {
        ReleaseElementPointer(_Ptr);
    }

    internal unsafe static DetailBlockRef* ForwardDetailBlockRef(DetailBlockRef* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdWrapper* ForwardWrapper(StdWrapper* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyElementRange(StdAllocatorBase* allocator, ElementPointer* first, ElementPointer* last)
    {
    }

    /// <summary>
    /// Gives the same 2^60 - 1 limit that GetElementByteCount and AllocateElements enforce for
    /// 16-byte elements, so the allocator and the guard agree.
    /// </summary>
    internal unsafe static ulong GetElementMaxSize(StdAllocatorBase* allocator)
    {
        return 1152921504606846975UL;
    }

    /// <summary>
    /// Reinterprets the allocator as a vector base at the same address, with no offset added.
    /// </summary>
    internal unsafe static StdVectorBase* GetVectorAllocator(StdAllocatorBase* allocator)
    {
        return (StdVectorBase*)allocator;
    }

    /// <summary>
    /// Matches GetElementMaxSize, so asking either type for its maximum gives the same answer.
    /// </summary>
    internal unsafe static ulong GetAllocatorMaxSize(StdVectorBase* allocator)
    {
        return 1152921504606846975UL;
    }

    /// <summary>
    /// The holder's address is reused as a vector base, so the vector base lies at offset 0 of the
    /// holder.
    /// </summary>
    internal unsafe static StdVectorBase* GetVectorAllocatorBase(std.avh* holder)
    {
        return (StdVectorBase*)holder;
    }

    /// <summary>
    /// The count is read through the pointer. The long-to-ulong cast keeps its bits, so a negative
    /// stored value becomes a huge count that exceeds the cap and reaches ThrowBadArrayLength.
    /// </summary>
    internal unsafe static ElementPointer* AllocateElementsFor(StdVectorBase* _Al, ulong* _Count)
    {
        return AllocateElements(_Al, (ulong)(*(long*)_Count));
    }

    /// <summary>
    /// Reads the element address that the iterator slot holds.
    /// </summary>
    internal unsafe static ElementPointer* DereferenceElementIterator(ElementPointer** _It)
    {
        return (ElementPointer*)(*(long*)_It);
    }

    internal unsafe static void DestroyAt(ElementPointer* _Location)
    {
        ReleaseElementPointer(_Location);
    }

    /// <summary>
    /// The guard keeps _Count * 16 within a ulong. 1152921504606846975 is 2^60 - 1, and multiplied
    /// by the 16-byte element size it gives 2^64 - 16. Any larger count goes to
    /// ThrowBadArrayLength() instead of wrapping. For example, 3 elements give 48 bytes.
    /// </summary>
    internal static ulong GetElementByteCount(ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowBadArrayLength();
        }
        return _Count * 16UL;
    }

    internal unsafe static void* DeleteElementPointer(ElementPointer* element, uint flags)
    {
        // Mirrors DeleteBlock: the element is released first, and its 16-byte storage is freed
        // only when bit 0 of flags is set. The returned address must not be read after that free.
        ReleaseElementPointer(element);
        if ((flags & 1U) != 0U)
        {
            delete(element, 16UL);
        }
        return element;
    }

    internal unsafe static ElementPointer* AllocateElements(StdVectorBase* allocator, ulong _Count)
    {
        // This is the same guard as in GetElementByteCount, so byteCount below cannot wrap. For
        // example, a count of 2^60 would need 2^64 bytes and is rejected.
        if (_Count > 1152921504606846975UL)
        {
            ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 16UL;
        void* buffer;
        // Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through
        // @new. The storage has to be released by the route that matches its size.
        if (byteCount >= 4096UL)
        {
            // Worked example: 256 elements are 4096 bytes and take the large-block route, while
            // 255 elements are 4080 bytes and go through @new.
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0UL)
        {
            buffer = @new(byteCount);
        }
        else
        {
            // A zero count gives null without calling any allocator, so callers must accept null
            // as the result of an empty request.
            buffer = null;
        }
        return (ElementPointer*)buffer;
    }

    internal unsafe static void ReleaseAvp(std.avp* holder)
    {
    }

    internal unsafe static void ReleaseAvr(std.avr* holder)
    {
    }

    internal unsafe static ElementPointer* AddressOfElement(ElementPointer* _Val)
    {
        return _Val;
    }

    internal unsafe static mwSyncViewHandlerBridge** ForwardSyncViewHandlerBridge(mwSyncViewHandlerBridge** _Arg)
    {
        return _Arg;
    }

    internal unsafe static mwPrintHandlerBridge** ForwardPrintHandlerBridge(mwPrintHandlerBridge** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each PlacementNew overload ignores size and tag and returns _Where unchanged. The tag's type
    /// only selects the overload.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, n.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Writes "Backup Exception: " followed by the extended stack trace to DebugWin. All the
    /// numbered LogBackupException methods have this same body.
    /// </summary>
    internal static void LogBackupException1(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, q.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, j.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void LogBackupException3(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, s.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Both strings are viewed as MfBuffer so that AssignWideString can copy str into target.
    /// Target is then returned for chaining.
    /// </summary>
    internal unsafe static misc.mwstring* CopyMwString(misc.mwstring* target, misc.mwstring* str)
    {
        AssignWideString((MfBuffer*)target, (MfBuffer*)str);
        return target;
    }

    internal static void LogBackupException4(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    /// <summary>
    /// _Count is in chars, but memmove counts bytes, so it is doubled for 2-byte chars; 5 chars
    /// move 10 bytes. memmove allows the two ranges to overlap.
    /// </summary>
    internal unsafe static char* MoveChars(char* _First1, char* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count * 2UL);
        return _First1;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, ae.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete does nothing, because placement new allocated nothing.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, ae.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupException5(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    /// <summary>
    /// Wraps the native listener pointer in a new managed object on each call, so two calls give
    /// two distinct wrappers around the same pointer.
    /// </summary>
    internal unsafe static IMcamUbvsEventListener ToEventListener(mwMcamUbvsEventListener* listener)
    {
        return new McamUbvsEventListener(listener);
    }

    internal unsafe static IMultiSessionData GetMultiSessionData(awu* bridge)
    {
        // The object returned by GetBridgeTarget is cast to IMultiSessionData, so an object that
        // does not implement it raises InvalidCastException.
        return (IMultiSessionData)GetBridgeTarget((Bridge*)bridge);
    }

    /// <summary>
    /// GetMultiSessionDataBridge and ReadMultiSessionDataBridge both read the bridge pointer from
    /// the holder's first 8 bytes.
    /// </summary>
    internal unsafe static mwMultiSessionDataBridge* GetMultiSessionDataBridge(std.aqk* holder)
    {
        return (mwMultiSessionDataBridge*)(*(long*)holder);
    }

    internal unsafe static mwMultiSessionDataBridge* ReadMultiSessionDataBridge(std.aqx* holder)
    {
        return (mwMultiSessionDataBridge*)(*(long*)holder);
    }

    /// <summary>
    /// The token's first 8 bytes hold the value that FreeGcHandleValue releases. ReleasePrintToken
    /// does the same for print tokens.
    /// </summary>
    internal unsafe static void ReleaseDataToken(awx* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, g.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, g.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupException6(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    /// <summary>
    /// Stores the handler pointer in the closure's first 8 bytes and returns the closure.
    /// InitSessionClosureA, B, C and InitStreamClosure follow the same pattern with their own
    /// pointer types.
    /// </summary>
    internal unsafe static galsaVo.bi.__l2.aya* InitPrintHandlerClosure(galsaVo.bi.__l2.aya* closure, mwPrintHandler* _This)
    {
        *(long*)closure = (long)_This;
        return closure;
    }

    /// <summary>
    /// Uses the same cast as GetMultiSessionData, so a bridge target that does not implement
    /// IPrintHandler raises InvalidCastException.
    /// </summary>
    internal unsafe static IPrintHandler GetPrintHandler(auy* bridge)
    {
        return (IPrintHandler)GetBridgeTarget((Bridge*)bridge);
    }

    /// <summary>
    /// GetPrintHandlerBridge and ReadPrintHandlerBridge both return the bridge pointer held in the
    /// iterator's first 8 bytes.
    /// </summary>
    internal unsafe static mwPrintHandlerBridge* GetPrintHandlerBridge(StdIteratorB* iterator)
    {
        return (mwPrintHandlerBridge*)(*(long*)iterator);
    }

    internal unsafe static mwPrintHandlerBridge* ReadPrintHandlerBridge(StdIteratorB* iterator)
    {
        return (mwPrintHandlerBridge*)(*(long*)iterator);
    }

    internal unsafe static void SwapPrintHandlerBridges(mwPrintHandlerBridge** _Left, mwPrintHandlerBridge** _Right)
    {
        // Swaps through a temporary. Only the pointers in the two slots are exchanged; the bridges
        // they point to are left untouched.
        mwPrintHandlerBridge* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    internal unsafe static mwPrintHandlerBridge* DereferencePrintHandlerBridge(std.ave* holder)
    {
        return (mwPrintHandlerBridge*)(*(long*)holder);
    }

    internal unsafe static mwPrintHandlerBridge** MovePrintHandlerBridge(mwPrintHandlerBridge** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ReleasePrintToken(aye* token)
    {
        FreeGcHandleValue(*(long*)token);
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, l.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place, l.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns null whatever type info is passed in.
    /// </summary>
    internal unsafe static void* GetDeleter(std._Ref_count_base* counter, type_info* type)
    {
        return null;
    }

    internal static void LogBackupException7(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    /// <summary>
    /// Hands the conversion to Converters.ConvertPoint. The pointer type selects the float or the
    /// double overload.
    /// </summary>
    internal unsafe static Vectorf ToVectorf(CadPoint* pt)
    {
        return Converters.ConvertPoint(pt);
    }

    internal unsafe static Vectord ToVectord(BlockJz* pt)
    {
        return Converters.ConvertPoint(pt);
    }

    internal static ClampState ToClampState(mwClampState clampState)
    {
        // Only Inside and Outside are mapped, and any other value throws ArgumentException.
        if (clampState == mwClampState.Inside)
        {
            return ClampState.Inside;
        }
        if (clampState != mwClampState.Outside)
        {
            throw new ArgumentException("Unknown clamp state");
        }
        return ClampState.Outside;
    }

    internal static KindOfIgnorance ToKindOfIgnorance(mwKindOfIgnorance kindState)
    {
        // Full, Semi and Advanced map one to one. Any other value falls out of the switch and
        // throws.
        switch (kindState)
        {
            case mwKindOfIgnorance.Full:
                return KindOfIgnorance.Full;
            case mwKindOfIgnorance.Semi:
                return KindOfIgnorance.Semi;
            case mwKindOfIgnorance.Advanced:
                return KindOfIgnorance.Advanced;
        }
        throw new ArgumentException("Unknown Ignore Collision state");
    }

    internal static MoveType ToMoveType(mwMoveType moveType)
    {
        // The switch adds 1 to the raw value. So raw -1 lands on case 0 and becomes
        // (MoveType)(-1), raw 0 becomes Rapid, and raw 8 becomes Dwell. Values below -1 or above 8
        // throw.
        switch ((int)moveType + 1)
        {
            case 0:
                return (MoveType)(-1);
            case 1:
                return MoveType.Rapid;
            case 2:
                return MoveType.Feed;
            case 3:
                return MoveType.Tolerance;
            case 4:
                return MoveType.Arc;
            case 5:
                return MoveType.Drill;
            case 6:
                return MoveType.Probe;
            case 7:
                return MoveType.FeedRate;
            case 8:
                return MoveType.RapidRate;
            case 9:
                return MoveType.Dwell;
        }
        throw new ArgumentException("Unknown move type");
    }

    internal static MoveFlags ToMoveFlags(mcamMoveInfo.mwMoveFlags value)
    {
        // The cast through byte keeps only the low 8 bits of the native flags; for example, a raw
        // 0x1FF becomes 0xFF.
        return (MoveFlags)((byte)value);
    }

    internal static RtcpMode ToRtcpMode(mcamPostedMoveInfo.mwRtcpMode value)
    {
        // None, Radial and ForwardLooking map to their managed counterparts. Any other mode throws
        // ArgumentException.
        if (value == mcamPostedMoveInfo.mwRtcpMode.mwRtcpNone)
        {
            return RtcpMode.mcamRtcpNone;
        }
        if (value == mcamPostedMoveInfo.mwRtcpMode.mwRtcpRadial)
        {
            return RtcpMode.mcamRtcpRadial;
        }
        if (value == mcamPostedMoveInfo.mwRtcpMode.mwRtcpForwardLooking)
        {
            return RtcpMode.mcamRtcpForwardLooking;
        }
        throw new ArgumentException("Unknown rtcp mode.");
    }

    internal unsafe static McamCutterCompensationType ToCutterCompensationType(CutterCompensationType* ccType)
    {
        // Reads the native value as a raw int. Values 0 to 6 each map to a named type, and any
        // other value, negative or above 6, returns NONE instead of throwing.
        int type = *(int*)ccType;
        switch (type)
        {
            case 0:
                return McamCutterCompensationType.mwCutterCompensationTypeNONE;
            case 1:
                return McamCutterCompensationType.mwCutterCompensationTypeLEFT;
            case 2:
                return McamCutterCompensationType.mwCutterCompensationTypeRIGHT;
            default:
                // The default branch sits before cases 4 to 6, but C# matches by value and not by
                // order, so 4, 5 and 6 never reach it. Inside the default branch only 3 passes the
                // test.
                if (type != 3)
                {
                    return McamCutterCompensationType.mwCutterCompensationTypeNONE;
                }
                return McamCutterCompensationType.mwCutterCompensationTypeTIP_D_AXIS_TIP_RADIUS;
            case 4:
                return McamCutterCompensationType.mwCutterCompensationTypeTIP_DH_AXIS_TIP_RADIUS;
            case 5:
                return McamCutterCompensationType.mwCutterCompensationTypeTIP_D_AXIS_CENTER_RADIUS;
            case 6:
                return McamCutterCompensationType.mwCutterCompensationTypeTIP_DH_AXIS_CENTER_RADIUS;
        }
    }

    internal unsafe static CutterCompensationDir ToCutterCompensationDir(CutterCompensationDirection* ccDir)
    {
        // 1 gives CCW and 2 gives CW. Zero and every other value give NONE, so unlike the
        // move-type mapping nothing here throws.
        int direction = *(int*)ccDir;
        CutterCompensationDir result;
        if (direction == 0)
        {
            result = CutterCompensationDir.NONE;
        }
        else if (direction == 1)
        {
            result = CutterCompensationDir.CCW;
        }
        else if (direction == 2)
        {
            result = CutterCompensationDir.CW;
        }
        else
        {
            result = CutterCompensationDir.NONE;
        }
        return result;
    }

    internal unsafe static ShortestPathRotationCommand ToShortestPathRotationCommand(mwShortestPathRotationCommand* shortestPathRotationCommand)
    {
        // The rotation axis is read from the start of the native command, viewed as a JyHandle,
        // and converted to a managed string.
        return new ShortestPathRotationCommand
        {
            RotationAxis = ConvertMwString(ReadMwString((JyHandle*)shortestPathRotationCommand))
        };
    }

    internal unsafe static AdditiveCommand ToAdditiveCommand(mwAdditiveCommand* additiveCommand)
    {
        // Only the command's first byte is read, and any nonzero byte sets AddMaterial to true.
        return new AdditiveCommand
        {
            AddMaterial = (*(byte*)additiveCommand > 0)
        };
    }

    internal unsafe static void DestroySimulationStreamBridge(mwSimulationStreamBridge* bridge)
    {
        // Both bridge destroyers pass their pointer on as a Bridge* to ReleaseBridge.
        ReleaseBridge((Bridge*)bridge);
    }

    internal unsafe static void DestroyApeBridge(ape* bridge)
    {
        ReleaseBridge((Bridge*)bridge);
    }

    internal unsafe static galsaVo.bo.__l2.azk* InitSessionClosureA(galsaVo.bo.__l2.azk* closure, mwSession* _This)
    {
        *(long*)closure = (long)_This;
        return closure;
    }

    internal unsafe static galsaVo.bn.__l2.azl* InitSessionClosureB(galsaVo.bn.__l2.azl* closure, mwSession* _This)
    {
        *(long*)closure = (long)_This;
        return closure;
    }

    internal unsafe static galsaVo.bs.__l2.azm* InitSessionClosureC(galsaVo.bs.__l2.azm* closure, mwSession* _This)
    {
        *(long*)closure = (long)_This;
        return closure;
    }

    /// <summary>
    /// Each vector destroyer delegates to a type-specific call. The function-id and
    /// keep-part-position vectors go straight to FreeVectorStorage, with no per-element destruction
    /// call in this code.
    /// </summary>
    internal unsafe static void DestroyHandleVector(std.apm* vector)
    {
        DestructHandleVector(vector);
    }

    internal unsafe static void DestroySegmentVector(std.apn* vector)
    {
        DestructSegmentVector(vector);
    }

    internal unsafe static void DestroyAttributeVector(std.apo* vector)
    {
        DestructAttributeVector(vector);
    }

    internal unsafe static void DestroyPostedAttributeVector(std.app* vector)
    {
        DestructPostedAttributeVector(vector);
    }

    internal unsafe static void DestroyMoveInfoVector(std.apq* vector)
    {
        DestructMoveInfoVector(vector);
    }

    internal unsafe static void DestroyFunctionIdVector(std.apr* vector)
    {
        FreeVectorStorage(vector);
    }

    /// <summary>
    /// Uses the same cast pattern as GetPrintHandler, so the bridge target must implement ISession.
    /// </summary>
    internal unsafe static ISession GetSession(azh* bridge)
    {
        return (ISession)GetBridgeTarget((Bridge*)bridge);
    }

    /// <summary>
    /// Reads the vector's first 8 bytes as the pointer to its first mwKeepPartPosition.
    /// </summary>
    internal unsafe static mwKeepPartPosition* GetKeepPartPositions(std.vz* vector)
    {
        return (mwKeepPartPosition*)(*(long*)vector);
    }

    internal unsafe static void DestroyKeepPartPositions(std.vz* vector)
    {
        FreeVectorStorage(vector);
    }

    internal unsafe static mwAdditiveCommand* GetAdditiveCommand(std.vy* holder)
    {
        return (mwAdditiveCommand*)(*(long*)holder);
    }

    internal unsafe static mwArcCommand* GetArcCommand(std.vx* holder)
    {
        return (mwArcCommand*)(*(long*)holder);
    }

    internal unsafe static mwThreadCommand* GetThreadCommand(std.vw* holder)
    {
        return (mwThreadCommand*)(*(long*)holder);
    }

    internal unsafe static mwIgnoreCollisionPairsCommand* GetIgnoreCollisionPairsCommand(std.vv* holder)
    {
        return (mwIgnoreCollisionPairsCommand*)(*(long*)holder);
    }

    internal unsafe static mwShortestPathRotationCommand* GetShortestPathRotationCommand(std.vu* holder)
    {
        return (mwShortestPathRotationCommand*)(*(long*)holder);
    }

    internal unsafe static mwClampCommand* GetClampCommand(std.vs* holder)
    {
        return (mwClampCommand*)(*(long*)holder);
    }

    /// <summary>
    /// Like the command getters above, returns the element pointer stored in the holder's first 8
    /// bytes.
    /// </summary>
    internal unsafe static int* GetIntValue(std.vr* holder)
    {
        return (int*)(*(long*)holder);
    }

    internal unsafe static mwAxisValue* GetAxisValue(std.vq* holder)
    {
        return (mwAxisValue*)(*(long*)holder);
    }

    internal unsafe static void DestroyJyHandle(JyHandle* handle)
    {
        DestructJyHandle(handle);
    }

    internal unsafe static galsaVo.appdomain.hs.__l5.apw* InitStreamClosure(galsaVo.appdomain.hs.__l5.apw* closure, apd* _This)
    {
        *(long*)closure = (long)_This;
        return closure;
    }

    /// <summary>
    /// Reinterprets the storage address as the command. The To*, As* and Get* variants for the same
    /// storage type all return this same address.
    /// </summary>
    internal unsafe static mwStockTransferCommand* ToStockTransferCommand(mwstd.vt* storage)
    {
        return (mwStockTransferCommand*)storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpInfo* ToRtcpInfo(mwstd.vl* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpInfo*)storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpMode* ToRtcpModePointer(mwstd.vk* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpMode*)storage;
    }

    internal unsafe static mwMachineMoveSegment* GetMachineMoveSegment(std.apx* holder)
    {
        return (mwMachineMoveSegment*)(*(long*)holder);
    }

    internal unsafe static std.apz* GetHandleAllocator(std.apm* vector)
    {
        return (std.apz*)vector;
    }

    /// <summary>
    /// The vector's first 8 bytes point to a buffer with a 24-byte stride, so index 3 gives base +
    /// 72. _Pos is not checked against the size, and the caller must keep it in range.
    /// </summary>
    internal unsafe static std.aqa* GetHandleAt(std.apm* vector, ulong _Pos)
    {
        return (std.aqa*)(*(long*)vector + (long)(_Pos * 24UL));
    }

    internal unsafe static ulong GetHandleMaxSize(std.apm* vector)
    {
        // The largest count whose byte size fits in a ulong at the 24-byte stride of GetHandleAt:
        // floor((2^64 - 1) / 24).
        return 768614336404564650UL;
    }

    internal unsafe static std.aqb* GetSegmentAllocator(std.apn* vector)
    {
        return (std.aqb*)vector;
    }

    internal unsafe static std.aqc* GetSegmentAt(std.apn* vector, ulong _Pos)
    {
        // Uses the same scheme with a 512-byte stride, so index 2 gives base + 1024.
        return (std.aqc*)(*(long*)vector + (long)(_Pos * 512UL));
    }

    internal unsafe static ulong GetSegmentMaxSize(std.apn* vector)
    {
        // 2^55 - 1 is the largest count of 512-byte elements whose total size fits in a ulong.
        return 36028797018963967UL;
    }

    internal unsafe static std.aqd* GetAttributeAllocator(std.apo* vector)
    {
        return (std.aqd*)vector;
    }

    internal unsafe static std.aqe* GetAttributeAt(std.apo* vector, ulong _Pos)
    {
        // Attributes and posted attributes both use a 592-byte stride, so index 1 gives base +
        // 592.
        return (std.aqe*)(*(long*)vector + (long)(_Pos * 592UL));
    }

    internal unsafe static ulong GetAttributeMaxSize(std.apo* vector)
    {
        // floor((2^64 - 1) / 592) is the cap for 592-byte elements. The posted-attribute size
        // limits repeat this value.
        return 31160040665049918UL;
    }

    internal unsafe static std.aqf* GetPostedAttributeAllocator(std.app* vector)
    {
        return (std.aqf*)vector;
    }

    internal unsafe static std.aqg* GetPostedAttributeAt(std.app* vector, ulong _Pos)
    {
        return (std.aqg*)(*(long*)vector + (long)(_Pos * 592UL));
    }

    internal unsafe static ulong GetPostedAttributeMaxSize(std.app* vector)
    {
        return 31160040665049918UL;
    }

    internal unsafe static std.aqh* GetMoveInfoAllocator(std.apq* vector)
    {
        return (std.aqh*)vector;
    }

    internal unsafe static std.aqi* GetMoveInfoAt(std.apq* vector, ulong _Pos)
    {
        // Move infos use a 200-byte stride, so index 5 gives base + 1000.
        return (std.aqi*)(*(long*)vector + (long)(_Pos * 200UL));
    }

    internal unsafe static ulong GetMoveInfoMaxSize(std.apq* vector)
    {
        // floor((2^64 - 1) / 200) is the cap for the 200-byte move-info elements.
        return 92233720368547758UL;
    }

    internal unsafe static std.aqj* GetFunctionIdAllocator(std.apr* vector)
    {
        return (std.aqj*)vector;
    }

    internal unsafe static FunctionId* GetFunctionIdAt(std.apr* vector, ulong _Pos)
    {
        // FunctionId slots are 4 bytes apart, so index 10 gives base + 40.
        return (FunctionId*)(*(long*)vector + (long)(_Pos * 4UL));
    }

    internal unsafe static ulong GetFunctionIdMaxSize(std.apr* vector)
    {
        // 2^62 - 1 is the cap for 4-byte elements, the largest count whose byte size fits in a
        // ulong.
        return 4611686018427387903UL;
    }

    /// <summary>
    /// This allocator getter and the ones below reinterpret the container's or pair's own address
    /// as its allocator, with no offset.
    /// </summary>
    internal unsafe static std.acq* GetKeepPartPositionAllocator(std.vz* vector)
    {
        return (std.acq*)vector;
    }

    internal unsafe static mwStockTransferCommand* AsStockTransferCommand(mwstd.vt* storage)
    {
        return (mwStockTransferCommand*)storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpInfo* AsRtcpInfo(mwstd.vl* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpInfo*)storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpMode* AsRtcpModePointer(mwstd.vk* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpMode*)storage;
    }

    internal unsafe static std.adk* GetJyAllocator(JyHandle* handle)
    {
        return (std.adk*)handle;
    }

    internal unsafe static std.apz* GetHandlePairAllocator(std.aql* pair)
    {
        return (std.apz*)pair;
    }

    internal unsafe static std.apz* GetHandleBaseAllocator(std.apm* vector)
    {
        return (std.apz*)vector;
    }

    /// <summary>
    /// Repeats GetHandleMaxSize so that the allocator and the vector report the same limit.
    /// </summary>
    internal unsafe static ulong GetHandleAllocatorMaxSize(std.apz* allocator)
    {
        return 768614336404564650UL;
    }

    internal unsafe static std.aqb* GetSegmentPairAllocator(std.aqn* pair)
    {
        return (std.aqb*)pair;
    }

    internal unsafe static std.aqb* GetSegmentBaseAllocator(std.apn* vector)
    {
        return (std.aqb*)vector;
    }

    internal unsafe static ulong GetSegmentAllocatorMaxSize(std.aqb* allocator)
    {
        return 36028797018963967UL;
    }

    internal unsafe static std.aqd* GetAttributePairAllocator(std.aqp* pair)
    {
        return (std.aqd*)pair;
    }

    internal unsafe static std.aqd* GetAttributeBaseAllocator(std.apo* vector)
    {
        return (std.aqd*)vector;
    }

    internal unsafe static ulong GetAttributeAllocatorMaxSize(std.aqd* allocator)
    {
        return 31160040665049918UL;
    }

    internal unsafe static std.aqf* GetPostedAttributePairAllocator(std.aqr* pair)
    {
        return (std.aqf*)pair;
    }

    internal unsafe static std.aqf* GetPostedAttributeBaseAllocator(std.app* vector)
    {
        return (std.aqf*)vector;
    }

    internal unsafe static ulong GetPostedAttributeAllocatorMaxSize(std.aqf* allocator)
    {
        return 31160040665049918UL;
    }

    internal unsafe static std.aqh* GetMoveInfoPairAllocator(std.aqt* pair)
    {
        return (std.aqh*)pair;
    }

    internal unsafe static std.aqh* GetMoveInfoBaseAllocator(std.apq* vector)
    {
        return (std.aqh*)vector;
    }

    internal unsafe static ulong GetMoveInfoAllocatorMaxSize(std.aqh* allocator)
    {
        return 92233720368547758UL;
    }

    internal unsafe static std.aqj* GetFunctionIdPairAllocator(std.aqv* pair)
    {
        return (std.aqj*)pair;
    }

    internal unsafe static std.aqj* GetFunctionIdBaseAllocator(std.apr* vector)
    {
        return (std.aqj*)vector;
    }

    internal unsafe static ulong GetFunctionIdAllocatorMaxSize(std.aqj* allocator)
    {
        return 4611686018427387903UL;
    }

    internal unsafe static std.acq* GetKeepPartPositionPairAllocator(std.ado* pair)
    {
        return (std.acq*)pair;
    }

    internal unsafe static void* GetStockTransferStorage(mwstd.vt* storage)
    {
        return storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpInfo* GetRtcpInfo(mwstd.vl* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpInfo*)storage;
    }

    internal unsafe static void* GetRtcpInfoStorage(mwstd.vl* storage)
    {
        return storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpMode* GetRtcpModePointer(mwstd.vk* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpMode*)storage;
    }

    internal unsafe static void* GetRtcpModeStorage(mwstd.vk* storage)
    {
        return storage;
    }

    internal unsafe static std.adk* GetJyPairAllocator(std.ady* pair)
    {
        return (std.adk*)pair;
    }

    internal unsafe static std.apz* GetHandlePairAllocatorBase(std.aql* pair)
    {
        return (std.apz*)pair;
    }

    internal unsafe static std.aqb* GetSegmentPairAllocatorBase(std.aqn* pair)
    {
        return (std.aqb*)pair;
    }

    internal unsafe static std.aqd* GetAttributePairAllocatorBase(std.aqp* pair)
    {
        return (std.aqd*)pair;
    }

    internal unsafe static std.aqf* GetPostedAttributePairAllocatorBase(std.aqr* pair)
    {
        return (std.aqf*)pair;
    }

    internal unsafe static std.aqh* GetMoveInfoPairAllocatorBase(std.aqt* pair)
    {
        return (std.aqh*)pair;
    }

    internal unsafe static std.aqj* GetFunctionIdPairAllocatorBase(std.aqv* pair)
    {
        return (std.aqj*)pair;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpInfo* GetRtcpInfoValue(mwstd.vl* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpInfo*)storage;
    }

    internal unsafe static mcamPostedMoveInfo.mwRtcpMode* GetRtcpModeValuePointer(mwstd.vk* storage)
    {
        return (mcamPostedMoveInfo.mwRtcpMode*)storage;
    }

    internal unsafe static void* GetRtcpInfoAddress(mwstd.vl* storage)
    {
        return storage;
    }

    internal unsafe static void* GetRtcpModeAddress(mwstd.vk* storage)
    {
        return storage;
    }

    internal static float PassFloat(float val)
    {
        return val;
    }

    /// <summary>
    /// U1 marshals the bool as a single byte, both for the parameter and for the return value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PassBool([MarshalAs(UnmanagedType.U1)] bool val)
    {
        return val;
    }

    internal static int PassInt(int val)
    {
        return val;
    }

    /// <summary>
    /// Reads the session bridge pointer from the holder's first 8 bytes, just as ReadSessionBridge
    /// does for its own holder type.
    /// </summary>
    internal unsafe static mwSessionBridge* GetSessionBridge(std.azi* holder)
    {
        return (mwSessionBridge*)(*(long*)holder);
    }

    /// <summary>
    /// The move info sits at offset 0 of the tuple, so the tuple's address is also the element's
    /// address. The other *FromTuple helpers rely on the same layout.
    /// </summary>
    internal unsafe static mwMcamMoveInfo* GetMoveInfoFromTuple(std.aqi* _Tuple)
    {
        return (mwMcamMoveInfo*)_Tuple;
    }

    internal unsafe static mwExtMoveAttributes* GetPostedAttributesFromTuple(std.aqg* _Tuple)
    {
        return (mwExtMoveAttributes*)_Tuple;
    }

    internal unsafe static mwExtMoveAttributes* GetAttributesFromTuple(std.aqe* _Tuple)
    {
        return (mwExtMoveAttributes*)_Tuple;
    }

    internal unsafe static std.apx* GetSegmentFromTuple(std.aqc* _Tuple)
    {
        return (std.apx*)_Tuple;
    }

    internal unsafe static JyHandle* GetHandleFromTuple(std.aqa* _Tuple)
    {
        return (JyHandle*)_Tuple;
    }

    internal unsafe static void DestroyFunctionIdRange(FunctionId* _First, FunctionId* _Last, std.aqj* _Al)
    {
    }

    internal unsafe static void DestroyKeepPartPositionRange(mwKeepPartPosition* _First, mwKeepPartPosition* _Last, std.acq* _Al)
    {
    }

    internal unsafe static std.apz* ForwardHandleAllocator(std.apz* allocator)
    {
        return allocator;
    }

    internal unsafe static std.aqb* ForwardSegmentAllocator(std.aqb* allocator)
    {
        return allocator;
    }

    internal unsafe static std.aqd* ForwardAttributeAllocator(std.aqd* allocator)
    {
        return allocator;
    }

    internal unsafe static std.aqf* ForwardPostedAttributeAllocator(std.aqf* allocator)
    {
        return allocator;
    }

    internal unsafe static std.aqh* ForwardMoveInfoAllocator(std.aqh* allocator)
    {
        return allocator;
    }

    internal unsafe static std.aqj* ForwardFunctionIdAllocator(std.aqj* allocator)
    {
        return allocator;
    }

    internal unsafe static mwSessionBridge* ReadSessionBridge(std.azo* holder)
    {
        return (mwSessionBridge*)(*(long*)holder);
    }

    internal unsafe static std.azn* ForwardSessionBridgeHolder(std.azn* _Arg)
    {
        return _Arg;
    }

    internal unsafe static mwSimulationStream* ForwardSimulationStream(mwSimulationStream* _Val)
    {
        return _Val;
    }

    internal unsafe static std.aqa* UnfancyHandle(std.aqa* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Each handle slot is destroyed through DestructJyHandle as a JyHandle, the same call
    /// DestroyJyHandle makes.
    /// </summary>
    internal unsafe static void DestroyHandle(std.apz* allocator, std.aqa* _Ptr)
    {
        DestructJyHandle((JyHandle*)_Ptr);
    }

    internal unsafe static std.aqa* AllocateHandlesFor(std.apz* _Al, ulong* _Count)
    {
        // Like AllocateElementsFor, reads the count through the pointer and passes it on. The
        // segment and attribute versions below do the same with their own buffer allocators.
        return AllocateAqaBuffer(_Al, (ulong)(*(long*)_Count));
    }

    internal unsafe static std.aqa* DereferenceHandleIterator(std.aqa** _It)
    {
        // Reads the handle address stored in the iterator slot.
        return (std.aqa*)(*(long*)_It);
    }

    internal unsafe static std.aqc* UnfancySegment(std.aqc* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void DestroySegment(std.aqb* allocator, std.aqc* _Ptr)
    {
        // Segment slots are destroyed by DestructAqc and attribute slots by DestructAqe, each
        // ignoring the allocator argument.
        DestructAqc(_Ptr);
    }

    internal unsafe static std.aqc* AllocateSegmentsFor(std.aqb* _Al, ulong* _Count)
    {
        return AllocateAqcBuffer(_Al, (ulong)(*(long*)_Count));
    }

    internal unsafe static std.aqc* DereferenceSegmentIterator(std.aqc** _It)
    {
        return (std.aqc*)(*(long*)_It);
    }

    internal unsafe static std.aqe* UnfancyAttributes(std.aqe* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void DestroyAttributes(std.aqd* allocator, std.aqe* _Ptr)
    {
        DestructAqe(_Ptr);
    }

    internal unsafe static std.aqe* AllocateAttributesFor(std.aqd* _Al, ulong* _Count)
    {
        return AllocateAqeBuffer(_Al, (ulong)(*(long*)_Count));
    }

    internal unsafe static std.aqe* DereferenceAttributeIterator(std.aqe** _It)
    {
        return (std.aqe*)(*(long*)_It);
    }
}
