using System;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
    // autoPtrData (24 bytes): the int reference count at 0; the guard that LockAutoPtrData takes
    // and UnlockAutoPtrData gives back is the owning managed thread id at 8 (0 = free) and the int
    // depth at 16.
    private static long* GuardOwner(misc.autoPtrData* data) => (long*)((byte*)data + 8);

    private static int* GuardDepth(misc.autoPtrData* data) => (int*)((byte*)data + 16);

    /// <summary>
    /// Takes the data block's guard; re-entrant, so nested use on one thread never deadlocks.
    /// </summary>
    internal static void LockAutoPtrData(misc.autoPtrData* data)
    {
        long* owner = GuardOwner(data);
        long me = Environment.CurrentManagedThreadId;
        if (Volatile.Read(ref *owner) == me)
        {
            ++*GuardDepth(data);
            return;
        }
        SpinWait spin = default;
        while (Interlocked.CompareExchange(ref *owner, me, 0L) != 0L)
        {
            spin.SpinOnce();
        }
        *GuardDepth(data) = 1;
    }

    /// <summary>
    /// Gives back one level of the guard taken by LockAutoPtrData on this thread.
    /// </summary>
    internal static void UnlockAutoPtrData(misc.autoPtrData* data)
    {
        if (--*GuardDepth(data) == 0)
        {
            Volatile.Write(ref *GuardOwner(data), 0L);
        }
    }

    /// <summary>
    /// Tears the data block down (DeleteAutoPtrData frees it afterwards when asked): the guard is
    /// left free.
    /// </summary>
    internal static void DestructAutoPtrData(misc.autoPtrData* self)
    {
        *GuardDepth(self) = 0;
        Volatile.Write(ref *GuardOwner(self), 0L);
    }

    /// <summary>
    /// Drops the holder's reference. The last one frees the 24-byte data block and clears the
    /// holder's first word, which is what the callers' second read of the slot looks for.
    /// </summary>
    private static void DropHolderReference(void* holder)
    {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data == null)
        {
            return;
        }
        if (Interlocked.Decrement(ref *(int*)data) <= 0)
        {
            *(misc.autoPtrData**)holder = null;
            DeleteAutoPtrData(data, 1u);
        }
    }

    /// <summary>
    /// Makes target a second holder of source's data: one more reference, taken under the guard.
    /// Target is new storage, so nothing it held before is released.
    /// </summary>
    private static void CopyHolderData(void* target, void* source)
    {
        misc.autoPtrData* data = *(misc.autoPtrData**)source;
        if (data != null)
        {
            LockAutoPtrData(data);
            Interlocked.Increment(ref *(int*)data);
            *(misc.autoPtrData**)target = data;
            UnlockAutoPtrData(data);
        }
        else
        {
            *(misc.autoPtrData**)target = null;
        }
    }

    internal static void ResetAutoPtr1(misc.AutoPtr1* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr2(misc.AutoPtr2* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr3(misc.AutoPtr3* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr4(misc.AutoPtr4* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr5(misc.AutoPtr5* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr6(misc.AutoPtr6* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr7(misc.AutoPtr7* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr8(misc.AutoPtr8* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr9(misc.AutoPtr9* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr10(misc.AutoPtr10* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr11(misc.AutoPtr11* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr12(misc.AutoPtr12* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr13(misc.AutoPtr13* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr14(misc.AutoPtr14* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr15(misc.AutoPtr15* holder) => DropHolderReference(holder);

    internal static void ResetAutoPtr16(misc.AutoPtr16* holder) => DropHolderReference(holder);

    internal static void DetachAutoPtr(misc.wp* holder) => DropHolderReference(holder);

    internal static void DetachAutoPtrXt(misc.XtRecord* holder) => DropHolderReference(holder);

    internal static void ResetElementPointer(misc.ElementPointer* holder) => DropHolderReference(holder);

    internal static void ResetMemoryBlock(misc.MemoryBlock* holder) => DropHolderReference(holder);

    // DestroyAafRecord and DeleteAafRecord call this without taking the guard: it is the whole
    // guarded release that ReleaseHolderBase does.
    internal static void ReleaseAaf(misc.AafRecord* record) => ReleaseHolderBase((misc.HolderBase*)record);

    internal static misc.HolderBase* CopyHolderBase(misc.HolderBase* _This, misc.HolderBase* __self)
    {
        CopyHolderData(_This, __self);
        return _This;
    }

    internal static misc.AewRecord* CopyAewRecord(misc.AewRecord* _This, misc.AewRecord* __self)
    {
        CopyHolderData(_This, __self);
        return _This;
    }

    // The variant keeps its alternative inline at the start of its storage.
    internal static misc.AutoPtr1* GetAutoPtr1(mwstd.PointerAed* @var) => (misc.AutoPtr1*)@var;

    internal static misc.AutoPtr2* GetAutoPtr2(mwstd.PointerAed* @var) => (misc.AutoPtr2*)@var;

    internal static misc.AutoPtr3* GetAutoPtr3(mwstd.PointerAed* @var) => (misc.AutoPtr3*)@var;

    internal static misc.AutoPtr4* GetAutoPtr4(mwstd.PointerAed* @var) => (misc.AutoPtr4*)@var;

    internal static misc.AutoPtr5* GetAutoPtr5(mwstd.PointerAed* @var) => (misc.AutoPtr5*)@var;

    internal static misc.AutoPtr6* GetAutoPtr6(mwstd.PointerAed* @var) => (misc.AutoPtr6*)@var;

    internal static misc.AutoPtr7* GetAutoPtr7(mwstd.PointerAed* @var) => (misc.AutoPtr7*)@var;

    internal static misc.AutoPtr8* GetAutoPtr8(mwstd.PointerAed* @var) => (misc.AutoPtr8*)@var;

    internal static misc.AutoPtr9* GetAutoPtr9(mwstd.PointerAed* @var) => (misc.AutoPtr9*)@var;

    internal static misc.AutoPtr10* GetAutoPtr10(mwstd.PointerAed* @var) => (misc.AutoPtr10*)@var;

    internal static misc.AutoPtr11* GetAutoPtr11(mwstd.PointerAed* @var) => (misc.AutoPtr11*)@var;

    internal static misc.AutoPtr12* GetAutoPtr12(mwstd.PointerAed* @var) => (misc.AutoPtr12*)@var;

    internal static misc.AutoPtr13* GetAutoPtr13(mwstd.PointerAed* @var) => (misc.AutoPtr13*)@var;

    internal static misc.AutoPtr14* GetAutoPtr14(mwstd.PointerAed* @var) => (misc.AutoPtr14*)@var;

    internal static misc.AutoPtr15* GetAutoPtr15(mwstd.PointerAed* @var) => (misc.AutoPtr15*)@var;

    internal static misc.AutoPtr16* GetAutoPtr16(mwstd.PointerAed* @var) => (misc.AutoPtr16*)@var;

    /// <summary>
    /// The unique holder's deleter: frees the owned block. Its type is not known here; @delete
    /// does not use the size.
    /// </summary>
    internal static void DeleteOwned(std.UniqueDeleter* deleter, ulong pointer)
    {
        @delete((void*)pointer, 0ul);
    }

    /// <summary>
    /// The multi-session-data holder's deleter: releases the engine object it is given.
    /// </summary>
    internal static void DeleteMultiSessionData(std.apv* deleter, galsaVo.mwMultiSessionData* _Ptr)
    {
        @delete(_Ptr, (ulong)sizeof(galsaVo.mwMultiSessionData));
    }

    // std.exception_ptr (16 bytes): the first word holds the IntPtr form of a GC handle to the
    // managed exception; zero means empty.

    internal static void __ExceptionPtrDestroy(void* self)
    {
        FreeGcHandleValue(*(long*)self);
        *(long*)self = 0L;
        *(IntPtr*)((byte*)self + 8) = IntPtr.Zero;
    }

    /// <summary>
    /// Target gets its own handle to source's exception; its old handle is freed afterwards, so
    /// assigning a slot to itself keeps the exception.
    /// </summary>
    internal static void __ExceptionPtrAssign(void* target, void* source)
    {
        if (target == source)
        {
            return;
        }
        IntPtr from = *(IntPtr*)source;
        IntPtr copy = from == IntPtr.Zero
            ? IntPtr.Zero
            : GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr(from).Target));
        __ExceptionPtrDestroy(target);
        *(IntPtr*)target = copy;
    }

    internal static bool __ExceptionPtrToBool(void* self) => *(IntPtr*)self != IntPtr.Zero;
}
