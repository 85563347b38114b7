internal partial class Module1 {
    /// <summary>
    /// Identity helper that returns the same address it receives. Nothing is copied or moved, so
    /// the caller and the result refer to the same ExceptionData.
    /// </summary>
    internal static unsafe misc.mwException.ExceptionData* AsExceptionDataPointer(misc.mwException.ExceptionData* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs an ExceptionData in place at _Ptr from source by delegating the whole copy
    /// to CopyExceptionData. It discards the returned pointer, unlike CopyConstructExceptionData
    /// below, which passes it back to the caller.
    /// </summary>
    internal static unsafe void ConstructExceptionData(std.AllocatorAbl* allocator, misc.mwException.ExceptionData* _Ptr, misc.mwException.ExceptionData* source) {
        CopyExceptionData(_Ptr, source);
    }
    /// <summary>
    /// Identity helper. The BlockAdc address comes back unchanged, so the pointee is not copied.
    /// </summary>
    internal static unsafe std.BlockAdc* AsBlockAdcPointer(std.BlockAdc* _Arg) {
        return _Arg;
    }
    internal static unsafe misc.mwMessageFormat.FormatArgument* AsFormatArgumentPointer(misc.mwMessageFormat.FormatArgument* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The body is empty because a long held in a variant owns no resources, so destroying it needs
    /// no work. The ulong overload below is empty for the same reason.
    /// </summary>
    internal static unsafe void VisitDestroyLong(mwstd.detail.destruct_visitor* visitor, long* value) {
    }
    internal static unsafe void VisitDestroyULong(mwstd.detail.destruct_visitor* visitor, ulong* value) {
    }
    /// <summary>
    /// Destroys the record in place by calling ReleaseAaf. The 16 bytes of storage stay allocated
    /// here, which is what separates this method from DeleteAafRecord when bit 0 of its flags is
    /// set.
    /// </summary>
    internal static unsafe void DestroyAafRecord(misc.AafRecord* _Location) {
        ReleaseAaf(_Location);
    }
    /// <summary>
    /// The body is empty, so destroying a BlockAgt in place leaves its bytes as they are.
    /// DestroyBlockAhr below behaves the same way.
    /// </summary>
    internal static unsafe void DestroyBlockAgt(cadcam.BlockAgt* _Location) {
    }
    internal static unsafe cadcam.BlockAgt** AsBlockAgtPointerPointer(cadcam.BlockAgt** _Arg) {
        return _Arg;
    }
    internal static unsafe void DestroyBlockAhr(cadcam.BlockAhr* _Location) {
    }
    internal static unsafe cadcam.BlockAhr** AsBlockAhrPointerPointer(cadcam.BlockAhr** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Every Move... and Forward... method in this class is an identity like this one. Passing a
    /// value through them therefore leaves the source slot untouched and its contents still valid.
    /// </summary>
    internal static unsafe cadcam.BlockJz* MoveBlockJz(cadcam.BlockJz* _Val) {
        return _Val;
    }
    internal static unsafe cadcam.CadPoint* MoveCadPoint(cadcam.CadPoint* _Val) {
        return _Val;
    }
    internal static unsafe cadcam.AefRecord** AsAefRecordPointerPointer(cadcam.AefRecord** _Arg) {
        return _Arg;
    }
    internal static unsafe misc.autoPtrData** AsAutoPtrDataPointerPointer(misc.autoPtrData** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Converts an element count into a byte count for 48-byte elements and calls
    /// ThrowBadArrayLength instead of letting the product wrap. The limit is ulong.MaxValue / 48
    /// rounded down: 18446744073709551615 / 48 = 384307168202282325. That count times 48 gives
    /// 18446744073709551600, which still fits, while one more element would pass 2^64. A count of 0
    /// gives 0.
    /// </summary>
    internal static ulong ByteSizeFor48(ulong _Count) {
        // The comparison is strict, so a count exactly equal to the limit is accepted and
        // multiplied.
        if (_Count > 384307168202282325ul) {
            ThrowBadArrayLength();
        }
        return _Count * 48ul;
    }
    /// <summary>
    /// Uses the same scheme for 36-byte elements. 18446744073709551615 / 36 = 512409557603043100
    /// with remainder 15, so the largest accepted count yields 18446744073709551600 bytes.
    /// </summary>
    internal static ulong ByteSizeFor36(ulong _Count) {
        if (_Count > 512409557603043100ul) {
            ThrowBadArrayLength();
        }
        return _Count * 36ul;
    }
    /// <summary>
    /// Uses the same scheme for 24-byte elements. 18446744073709551615 / 24 = 768614336404564650
    /// with remainder 15, so the largest accepted count again yields 18446744073709551600 bytes.
    /// </summary>
    internal static ulong ByteSizeFor24(ulong _Count) {
        if (_Count > 768614336404564650ul) {
            ThrowBadArrayLength();
        }
        return _Count * 24ul;
    }
    /// <summary>
    /// Uses the same scheme for 12-byte elements. 18446744073709551615 / 12 = 1537228672809129301
    /// with remainder 3, so the largest accepted count yields 18446744073709551612 bytes.
    /// </summary>
    internal static ulong ByteSizeFor12(ulong _Count) {
        if (_Count > 1537228672809129301ul) {
            ThrowBadArrayLength();
        }
        return _Count * 12ul;
    }
    /// <summary>
    /// Copies the pointer value, not the BlockAci it points to. Afterwards both slots hold the same
    /// address, and no copy or count of the block is made.
    /// </summary>
    internal static unsafe void ConstructBlockAciPointer(std.BlockAci** _Obj, std.BlockAci** source) {
        *_Obj = *source;
    }
    /// <summary>
    /// Uses the same scheme for 32-byte elements. The limit equals 2^59 - 1, because
    /// 576460752303423487 * 32 = 18446744073709551584, which is 31 below ulong.MaxValue. The
    /// MaxSize methods below report this same number.
    /// </summary>
    internal static ulong ByteSizeFor32(ulong _Count) {
        if (_Count > 576460752303423487ul) {
            ThrowBadArrayLength();
        }
        return _Count * 32ul;
    }
    /// <summary>
    /// Combines destroy and free. ReleaseAaf always runs first, then bit 0 of flags decides whether
    /// record is also passed to delete with a size of 16. For example, flags 1 releases and then
    /// deletes, while flags 0 or 2 only releases. The other bits are not examined, and the original
    /// address is returned in every case.
    /// </summary>
    internal static unsafe void* DeleteAafRecord(misc.AafRecord* record, uint flags) {
        ReleaseAaf(record);
        if ((flags & 1u) != 0u) {
            delete(record, 16ul);
        }
        return record;
    }
    /// <summary>
    /// Unlike DeleteAafRecord, this has no release step. Bit 0 of flags alone decides whether
    /// delete is called with a size of 48; with that bit clear, the method only returns block.
    /// </summary>
    internal static unsafe void* DeleteBlockAgt(cadcam.BlockAgt* block, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(block, 48ul);
        }
        return block;
    }
    /// <summary>
    /// Same shape as DeleteBlockAgt, but passes a size of 36 to delete when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteBlockAhr(cadcam.BlockAhr* block, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(block, 36ul);
        }
        return block;
    }
    /// <summary>
    /// Reports 576460752303423487 as the largest element count. That is exactly the bound
    /// ByteSizeFor32 accepts, so any count within it can be turned into a byte size without
    /// ThrowBadArrayLength being called.
    /// </summary>
    internal static unsafe ulong MaxSizePointerAcb(std.PointerAcb* pointer) {
        return 576460752303423487ul;
    }
    internal static unsafe std.AllocatorAdx* AsAllocatorAdxPointer(std.AllocatorAdx* allocator) {
        return allocator;
    }
    /// <summary>
    /// Reinterprets the PointerAcb address as an AllocatorAdx at the same address. This works only
    /// while the allocator sits at offset zero of PointerAcb; GetAllocatorFromHolder below depends
    /// on the same layout for AllocatorHolder.
    /// </summary>
    internal static unsafe std.AllocatorAdx* GetAllocatorFromPointerAcb(std.PointerAcb* pointer) {
        return (std.AllocatorAdx*)pointer;
    }
    /// <summary>
    /// Returns the same bound as MaxSizePointerAcb, so both ways of asking for the maximum count
    /// agree.
    /// </summary>
    internal static unsafe ulong MaxSizeAllocatorAdx(std.AllocatorAdx* allocator) {
        return 576460752303423487ul;
    }
    internal static unsafe std.AllocatorAdx* GetAllocatorFromHolder(std.AllocatorHolder* holder) {
        return (std.AllocatorAdx*)holder;
    }
    internal static unsafe mwstd.PointerAed* AsPointerAedPointer(mwstd.PointerAed* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Passes on the pointer that CopyExceptionData returns, so callers can use the freshly copied
    /// object in the same expression.
    /// </summary>
    internal static unsafe misc.mwException.ExceptionData* CopyConstructExceptionData(misc.mwException.ExceptionData* _Location, misc.mwException.ExceptionData* source) {
        return CopyExceptionData(_Location, source);
    }
    internal static unsafe cadcam.BlockAgt* AsBlockAgtPointer(cadcam.BlockAgt* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies source into the BlockAgt at _Ptr through CopyBlockAgt and discards the returned
    /// pointer. ConstructBlockAhr below does the same with CopyBlockAhr.
    /// </summary>
    internal static unsafe void ConstructBlockAgt(std.AllocatorAiw* allocator, cadcam.BlockAgt* _Ptr, cadcam.BlockAgt* source) {
        CopyBlockAgt(_Ptr, source);
    }
    internal static unsafe cadcam.BlockAhr* AsBlockAhrPointer(cadcam.BlockAhr* _Arg) {
        return _Arg;
    }
    internal static unsafe void ConstructBlockAhr(std.AllocatorAiy* allocator, cadcam.BlockAhr* _Ptr, cadcam.BlockAhr* source) {
        CopyBlockAhr(_Ptr, source);
    }
    internal static unsafe cadcam.BlockJz* ForwardBlockJz(cadcam.BlockJz* _Arg) {
        return _Arg;
    }
    internal static unsafe cadcam.CadPoint* ForwardCadPoint(cadcam.CadPoint* _Arg) {
        return _Arg;
    }
    internal static unsafe misc.AafRecord* ForwardAafRecord(misc.AafRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe std.BlockAci** MoveBlockAciPointer(std.BlockAci** _Val) {
        return _Val;
    }
    internal static unsafe std.BlockAci** ForwardBlockAciPointer(std.BlockAci** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Assigns one pointer slot to another. It writes the BlockAci address from source into
    /// _Location and returns _Location so assignments can be chained; the block itself is shared,
    /// not copied. CopyBlockAciPointerAt below does the same.
    /// </summary>
    internal static unsafe std.BlockAci** CopyBlockAciPointer(std.BlockAci** _Location, std.BlockAci** source) {
        *_Location = *source;
        return _Location;
    }
    /// <summary>
    /// Same single-slot write as ConstructBlockAciPointer, with nothing returned.
    /// </summary>
    internal static unsafe void ConstructBlockAciPointerAt(std.BlockAci** _Obj, std.BlockAci** source) {
        *_Obj = *source;
    }
    /// <summary>
    /// Delegates the copy to CopyBlockAgt and passes its result through. CopyConstructBlockAhr
    /// below mirrors this for BlockAhr.
    /// </summary>
    internal static unsafe cadcam.BlockAgt* CopyConstructBlockAgt(cadcam.BlockAgt* _Location, cadcam.BlockAgt* source) {
        return CopyBlockAgt(_Location, source);
    }
    internal static unsafe cadcam.BlockAhr* CopyConstructBlockAhr(cadcam.BlockAhr* _Location, cadcam.BlockAhr* source) {
        return CopyBlockAhr(_Location, source);
    }
    /// <summary>
    /// Destroys the AutoPtr1 alternative stored in a variant. GetAutoPtr1 locates that alternative
    /// inside the PointerAed storage, and ReleaseAutoPtr1 then runs the lock, reset and reread
    /// sequence on it. DestroyVariantAutoPtr2 through 16 follow the same two-step pattern, each
    /// with its own getter and release.
    /// </summary>
    internal static unsafe void DestroyVariantAutoPtr1(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr1(GetAutoPtr1(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr2(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr2(GetAutoPtr2(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr3(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr3(GetAutoPtr3(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr4(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr4(GetAutoPtr4(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr5(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr5(GetAutoPtr5(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr6(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr6(GetAutoPtr6(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr7(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr7(GetAutoPtr7(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr8(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr8(GetAutoPtr8(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr9(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr9(GetAutoPtr9(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr10(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr10(GetAutoPtr10(@var));
    }
    internal static unsafe std.BlockAci** PassBlockAciPointer(std.BlockAci** _Arg) {
        return _Arg;
    }
    internal static unsafe std.BlockAci** CopyBlockAciPointerAt(std.BlockAci** _Location, std.BlockAci** source) {
        *_Location = *source;
        return _Location;
    }
    /// <summary>
    /// Typed overload of the destruct visitor. It receives the AutoPtr1 directly, so the
    /// GetAutoPtr1 lookup used by DestroyVariantAutoPtr1 is not needed.
    /// </summary>
    internal static unsafe void VisitDestroyAutoPtr1(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr1* value) {
        ReleaseAutoPtr1(value);
    }
    internal static unsafe mwstd.detail.copy_construct_visitor* ForwardCopyConstructVisitor(mwstd.detail.copy_construct_visitor* _Arg) {
        return _Arg;
    }
    internal static unsafe void VisitDestroyAutoPtr2(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr2* value) {
        ReleaseAutoPtr2(value);
    }
    internal static unsafe void VisitDestroyAutoPtr3(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr3* value) {
        ReleaseAutoPtr3(value);
    }
    internal static unsafe void VisitDestroyAutoPtr4(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr4* value) {
        ReleaseAutoPtr4(value);
    }
    internal static unsafe void VisitDestroyAutoPtr5(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr5* value) {
        ReleaseAutoPtr5(value);
    }
    internal static unsafe void VisitDestroyAutoPtr6(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr6* value) {
        ReleaseAutoPtr6(value);
    }
    internal static unsafe void VisitDestroyAutoPtr7(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr7* value) {
        ReleaseAutoPtr7(value);
    }
    internal static unsafe void VisitDestroyAutoPtr8(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr8* value) {
        ReleaseAutoPtr8(value);
    }
    internal static unsafe void VisitDestroyAutoPtr9(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr9* value) {
        ReleaseAutoPtr9(value);
    }
    internal static unsafe void VisitDestroyAutoPtr10(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr10* value) {
        ReleaseAutoPtr10(value);
    }
    /// <summary>
    /// Same two-step pattern as DestroyVariantAutoPtr1, applied to the eleventh alternative; the
    /// overloads for 12 to 16 below continue the numbering.
    /// </summary>
    internal static unsafe void DestroyVariantAutoPtr11(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr11(GetAutoPtr11(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr12(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr12(GetAutoPtr12(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr13(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr13(GetAutoPtr13(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr14(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr14(GetAutoPtr14(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr15(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr15(GetAutoPtr15(@var));
    }
    internal static unsafe void DestroyVariantAutoPtr16(mwstd.detail.destruct_visitor* vis, mwstd.PointerAed* @var) {
        ReleaseAutoPtr16(GetAutoPtr16(@var));
    }
    /// <summary>
    /// Handles alternatives that carry no payload. Destroying them only calls NoOpVoid, and
    /// VisitDestroyEmpty2 to 5 do the same.
    /// </summary>
    internal static unsafe void VisitDestroyEmpty1(mwstd.detail.destruct_visitor* visitor, mwstd.PointerAed* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitDestroyEmpty2(mwstd.detail.destruct_visitor* visitor, mwstd.PointerAed* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitDestroyEmpty3(mwstd.detail.destruct_visitor* visitor, mwstd.PointerAed* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitDestroyEmpty4(mwstd.detail.destruct_visitor* visitor, mwstd.PointerAed* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitDestroyEmpty5(mwstd.detail.destruct_visitor* visitor, mwstd.PointerAed* value) {
        NoOpVoid();
    }
    /// <summary>
    /// ReleaseAutoPtr1 always runs, whatever flags holds. Bit 0 then decides whether delete is
    /// called with a size of 16: flags 1 releases and deletes, while flags 0 only releases. The
    /// holder address is returned either way, and DeleteAutoPtr2 to 16 use the same sequence and
    /// the same size.
    /// </summary>
    internal static unsafe void* DeleteAutoPtr1(misc.AutoPtr1* holder, uint flags) {
        ReleaseAutoPtr1(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr2(misc.AutoPtr2* holder, uint flags) {
        ReleaseAutoPtr2(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr3(misc.AutoPtr3* holder, uint flags) {
        ReleaseAutoPtr3(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr4(misc.AutoPtr4* holder, uint flags) {
        ReleaseAutoPtr4(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr5(misc.AutoPtr5* holder, uint flags) {
        ReleaseAutoPtr5(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr6(misc.AutoPtr6* holder, uint flags) {
        ReleaseAutoPtr6(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr7(misc.AutoPtr7* holder, uint flags) {
        ReleaseAutoPtr7(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr8(misc.AutoPtr8* holder, uint flags) {
        ReleaseAutoPtr8(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr9(misc.AutoPtr9* holder, uint flags) {
        ReleaseAutoPtr9(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr10(misc.AutoPtr10* holder, uint flags) {
        ReleaseAutoPtr10(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    /// <summary>
    /// Holders of this family keep their autoPtrData pointer in the first 8 bytes. The data is
    /// locked before the holder is reset, and that order must be kept in every ReleaseAutoPtrN
    /// and in ReleaseMemoryBlock and ReleaseElementPointer.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr1(misc.AutoPtr1* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr1(holder);
            // The slot is read again after the reset because the reset may have stored another
            // pointer there. Only what the slot holds at that point gets destroyed, so the first
            // pointer is never passed to UnlockAutoPtrData. An empty holder is left untouched.
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Runs the same lock, reset and reread sequence as ReleaseAutoPtr1, with ResetAutoPtr2 as the
    /// reset step. UnlockAutoPtrData receives whatever ResetAutoPtr2 left in the first 8 bytes.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr2(misc.AutoPtr2* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr2(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr9 as the reset step; where this method sits among the others
    /// has no effect on how it runs.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr9(misc.AutoPtr9* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr9(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr3 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr3(misc.AutoPtr3* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr3(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr4 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr4(misc.AutoPtr4* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr4(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr5 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr5(misc.AutoPtr5* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr5(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr8 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr8(misc.AutoPtr8* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr8(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr6 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr6(misc.AutoPtr6* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr6(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr7 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr7(misc.AutoPtr7* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr7(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Same sequence with ResetAutoPtr10 as the reset step.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr10(misc.AutoPtr10* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr10(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Typed destruct overloads for AutoPtr11 to 16. Each goes straight to its ReleaseAutoPtrN
    /// because the visitor already supplies the typed holder.
    /// </summary>
    internal static unsafe void VisitDestroyAutoPtr11(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr11* value) {
        ReleaseAutoPtr11(value);
    }
    internal static unsafe void VisitDestroyAutoPtr12(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr12* value) {
        ReleaseAutoPtr12(value);
    }
    internal static unsafe void VisitDestroyAutoPtr13(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr13* value) {
        ReleaseAutoPtr13(value);
    }
    internal static unsafe void VisitDestroyAutoPtr14(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr14* value) {
        ReleaseAutoPtr14(value);
    }
    internal static unsafe void VisitDestroyAutoPtr15(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr15* value) {
        ReleaseAutoPtr15(value);
    }
    internal static unsafe void VisitDestroyAutoPtr16(mwstd.detail.destruct_visitor* visitor, misc.AutoPtr16* value) {
        ReleaseAutoPtr16(value);
    }
    /// <summary>
    /// Copy-constructing an empty alternative only calls NoOpVoid, so nothing is written into the
    /// target. VisitCopyConstructEmpty2 to 7 behave the same way.
    /// </summary>
    internal static unsafe void VisitCopyConstructEmpty1(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitCopyConstructEmpty2(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitCopyConstructEmpty3(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitCopyConstructEmpty4(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitCopyConstructEmpty5(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitCopyConstructEmpty6(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    internal static unsafe void VisitCopyConstructEmpty7(mwstd.detail.copy_construct_visitor* visitor, mwstd.VisitableYx* value) {
        NoOpVoid();
    }
    /// <summary>
    /// Uses the DeleteAutoPtr1 sequence for AutoPtr11: release always runs, then bit 0 of flags
    /// selects delete with a size of 16.
    /// </summary>
    internal static unsafe void* DeleteAutoPtr11(misc.AutoPtr11* holder, uint flags) {
        ReleaseAutoPtr11(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr12(misc.AutoPtr12* holder, uint flags) {
        ReleaseAutoPtr12(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr13(misc.AutoPtr13* holder, uint flags) {
        ReleaseAutoPtr13(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr14(misc.AutoPtr14* holder, uint flags) {
        ReleaseAutoPtr14(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr15(misc.AutoPtr15* holder, uint flags) {
        ReleaseAutoPtr15(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    internal static unsafe void* DeleteAutoPtr16(misc.AutoPtr16* holder, uint flags) {
        ReleaseAutoPtr16(holder);
        if ((flags & 1u) != 0u) {
            delete(holder, 16ul);
        }
        return holder;
    }
    /// <summary>
    /// Runs the lock, reset and reread sequence with ResetAutoPtr11; ReleaseAutoPtr12 to 16 below
    /// differ only in their reset call.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr11(misc.AutoPtr11* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr11(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    internal static unsafe void ReleaseAutoPtr12(misc.AutoPtr12* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr12(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    internal static unsafe void ReleaseAutoPtr13(misc.AutoPtr13* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr13(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    internal static unsafe void ReleaseAutoPtr14(misc.AutoPtr14* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr14(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    internal static unsafe void ReleaseAutoPtr15(misc.AutoPtr15* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr15(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    internal static unsafe void ReleaseAutoPtr16(misc.AutoPtr16* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetAutoPtr16(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Placement form of new. It ignores size and returns _Where, so the object is built in storage
    /// the caller already holds. The PlacementScopeA tag exists only to pick this overload over the
    /// PlacementScopeB one.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScopeA.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Matching delete for the placement form. Its body is empty, so the caller's storage is left
    /// as it was.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, PlacementScopeA.__clr_placement_new_t tag) {
    }
    /// <summary>
    /// Assigns _Rhs to target through __ExceptionPtrAssign and returns target, so the assignment
    /// can sit inside a larger expression.
    /// </summary>
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* target, std.exception_ptr* _Rhs) {
        __ExceptionPtrAssign(target, _Rhs);
        return target;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ExceptionPtrHasValue(std.exception_ptr* pointer) {
        return __ExceptionPtrToBool(pointer);
    }
    internal static unsafe void DestroyRefCountBase(std._Ref_count_base* counter) {
    }
    /// <summary>
    /// Follows the HRESULT rule that only negative values mean failure. For example, 0 and 1 both
    /// return quietly, while unchecked((int)0x80004005), which is negative, makes
    /// Marshal.ThrowExceptionForHR throw the exception mapped to that code.
    /// </summary>
    internal static void ThrowIfFailed(int hr) {
        if (hr < 0) {
            System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr);
        }
    }

    internal static unsafe void DestroyBridge(galsaVo.appdomain.Bridge* bridge) {
    }
    /// <summary>
    /// Releases through the Bridge base by reinterpreting the address, so the Bridge part must sit
    /// at offset zero of mwUbvsLauncherBridge. DestroyLauncherBridgeHolder and the print and
    /// sync-view variants below depend on the same layout.
    /// </summary>
    internal static unsafe void DestroyLauncherBridge(galsaVo.appdomain.bridges.mwUbvsLauncherBridge* bridge) {
        ReleaseBridge((galsaVo.appdomain.Bridge*)bridge);
    }
    internal static unsafe void DestroyLauncherBridgeHolder(galsaVo.appdomain.LauncherBridgeHolder* bridge) {
        ReleaseBridge((galsaVo.appdomain.Bridge*)bridge);
    }
    /// <summary>
    /// Stores __listener itself, the address of the listener pointer, in the first pointer-sized
    /// slot of closure, and returns closure. Because the listener is not copied, the closure sees
    /// any later change made through *__listener.
    /// </summary>
    internal static unsafe galsaVo.ListenerSetup.__l3.ListenerClosure* InitListenerClosure(galsaVo.ListenerSetup.__l3.ListenerClosure* closure, mwMcamUbvsEventListener** __listener) {
        *(mwMcamUbvsEventListener***)closure = __listener;
        return closure;
    }
    /// <summary>
    /// Unloads the current domain only when it is not the default one and
    /// UbvsIniParams.UnloadAppDomain is true, so the default domain is never passed to Unload here.
    /// When either test fails, only the forced collection runs.
    /// </summary>
    internal static unsafe void UnloadCurrentAppDomain(galsaVo.AppDomainCleanup.__l3.CleanupClosure* closure) {
        System.AppDomain domain = System.AppDomain.CurrentDomain;
        if (!domain.IsDefaultAppDomain() && MeldeRix.UbvsIniParams.UnloadAppDomain) {
            System.AppDomain.Unload(domain);
        }
        System.GC.Collect();
    }
    /// <summary>
    /// DestroyLauncher always runs. Bit 0 of flags decides whether delete then receives launcher
    /// with a size of 32, and the same address is returned either way.
    /// </summary>
    internal static unsafe void* DeleteLauncher(galsaVo.mwUbvsLauncher* launcher, uint flags) {
        DestroyLauncher(launcher);
        if ((flags & 1u) != 0u) {
            delete(launcher, 32ul);
        }
        return launcher;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AlwaysFalse() {
        return false;
    }
    /// <summary>
    /// Reads the first 8 bytes of the holder as the owned address, and a zero means there is
    /// nothing to delete. Otherwise the holder address, reinterpreted as its deleter, is passed to
    /// DeleteOwned together with that address, so the deleter must share offset zero with the
    /// stored pointer.
    /// </summary>
    internal static unsafe void ReleaseUniqueHolder(std.UniqueHolder* holder) {
        ulong pointer = *(ulong*)holder;
        if (pointer != 0ul) {
            DeleteOwned((std.UniqueDeleter*)holder, pointer);
        }
    }
    /// <summary>
    /// Casts the object returned by GetBridgeTarget to ISimulationStream. A target of another type
    /// makes the cast throw InvalidCastException, while a null target comes back as null.
    /// </summary>
    internal static unsafe MeldeRix.Streaming.Model.ISimulationStream GetSimulationStream(galsaVo.appdomain.SimulationStreamBridge* bridge) {
        return (MeldeRix.Streaming.Model.ISimulationStream)GetBridgeTarget((galsaVo.appdomain.Bridge*)bridge);
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe object GetHandleTarget(GcRootHandle* root) {
        System.IntPtr pointer = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return handle.Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeHandle(GcRootHandle* root) {
        System.IntPtr pointer = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(long*)root = 0L;
    }
    /// <summary>
    /// Allocates a normal GCHandle, which keeps target reachable until FreeHandle releases it. The
    /// handle is written as a void pointer, while the readers above take 8 bytes as a long, so the
    /// two agree where pointers are 8 bytes wide.
    /// </summary>
    internal static unsafe GcRootHandle* AllocHandle(GcRootHandle* root, object target) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target);
        *(void**)root = pointer.ToPointer();
        return root;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe GcRootHandle* AllocHandle(GcRootHandle* root) {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(void**)root = pointer.ToPointer();
        return root;
    }
    /// <summary>
    /// The deleter is taken to live at the same address as the holder base, the layout
    /// ReleaseUniqueHolder also depends on.
    /// </summary>
    internal static unsafe std.UniqueDeleter* GetDeleter(std.UniqueHolderBase* holder) {
        return (std.UniqueDeleter*)holder;
    }
    /// <summary>
    /// Dereferences the first slot of the holder and returns the ICLRRuntimeHost pointer stored
    /// there. No AddRef or other count change happens here, so the holder keeps whatever ownership
    /// it had.
    /// </summary>
    internal static unsafe ICLRRuntimeHost* GetRuntimeHost(std.RuntimeHostPointer* holder) {
        return *(ICLRRuntimeHost**)holder;
    }
    internal static unsafe galsaVo.appdomain.bridges.mwUbvsLauncherBridge* GetLauncherBridge(std.LauncherBridgePointer* holder) {
        return *(galsaVo.appdomain.bridges.mwUbvsLauncherBridge**)holder;
    }
    internal static unsafe std.LauncherBridgePointer* AsLauncherBridgePointer(std.LauncherBridgePointer* _Arg) {
        return _Arg;
    }
    internal static unsafe std.SharedHolder* AsSharedHolderPointer(std.SharedHolder* _Arg) {
        return _Arg;
    }
    internal static unsafe std.RuntimeHostPointer* AsRuntimeHostPointer(std.RuntimeHostPointer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Swaps the two host pointers through a temporary. Only the slot contents change and neither
    /// host object is touched; SwapRefCount and SwapLauncherBridge below do the same for their
    /// pointer types.
    /// </summary>
    internal static unsafe void SwapRuntimeHost(ICLRRuntimeHost** _Left, ICLRRuntimeHost** _Right) {
        ICLRRuntimeHost* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal static unsafe void SwapRefCount(std._Ref_count_base** _Left, std._Ref_count_base** _Right) {
        std._Ref_count_base* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    /// <summary>
    /// Returns the pointer stored in the first slot of the pair; GetRuntimeHostFromPair does the
    /// same for the host pair.
    /// </summary>
    internal static unsafe galsaVo.appdomain.bridges.mwUbvsLauncherBridge* GetLauncherBridgeFromPair(std.LauncherBridgePair* pair) {
        return *(galsaVo.appdomain.bridges.mwUbvsLauncherBridge**)pair;
    }
    internal static unsafe ICLRRuntimeHost* GetRuntimeHostFromPair(std.RuntimeHostPair* pair) {
        return *(ICLRRuntimeHost**)pair;
    }
    internal static unsafe ICLRRuntimeHost** ForwardRuntimeHost(ICLRRuntimeHost** _Arg) {
        return _Arg;
    }
    internal static unsafe std._Ref_count_base** ForwardRefCount(std._Ref_count_base** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// The body is empty, so destroying an EmptyValueA changes nothing; EmptyValueB below is the
    /// same.
    /// </summary>
    internal static unsafe void DestroyEmptyValueA(std.EmptyValueA* value) {
    }
    /// <summary>
    /// Destroys the holder by reinterpreting it as the MoveData it wraps at offset zero and calling
    /// DestroyMoveData on it.
    /// </summary>
    internal static unsafe void DestroyMoveDataHolder(std.MoveDataHolder* holder) {
        DestroyMoveData((MoveData*)holder);
    }
    internal static unsafe void SwapLauncherBridge(galsaVo.appdomain.bridges.mwUbvsLauncherBridge** _Left, 
                             galsaVo.appdomain.bridges.mwUbvsLauncherBridge** _Right) {
        galsaVo.appdomain.bridges.mwUbvsLauncherBridge* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal static unsafe void DestroyEmptyValueB(std.EmptyValueB* value) {
    }
    internal static unsafe ICLRRuntimeHost** MoveRuntimeHost(ICLRRuntimeHost** _Arg) {
        return _Arg;
    }
    internal static unsafe galsaVo.appdomain.bridges.mwUbvsLauncherBridge** ForwardLauncherBridge(galsaVo.appdomain.bridges.mwUbvsLauncherBridge** _Arg) {
        return _Arg;
    }
    internal static unsafe galsaVo.appdomain.bridges.mwUbvsLauncherBridge** MoveLauncherBridge(galsaVo.appdomain.bridges.mwUbvsLauncherBridge** _Arg) {
        return _Arg;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.MoveInfoHolderA* AssignMoveInfoA(std.MoveInfoHolderA* target, std.MoveInfoHolderA* source) {
        CopyMoveInfo((mwMcamMoveInfo*)target, (mwMcamMoveInfo*)source);
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.MoveInfoHolderB* AssignMoveInfoB(std.MoveInfoHolderB* target, std.MoveInfoHolderB* source) {
        CopyMoveInfo((mwMcamMoveInfo*)target, (mwMcamMoveInfo*)source);
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.MoveDataHolder* AssignMoveDataHolder(std.MoveDataHolder* target, std.MoveDataHolder* source) {
        CopyMoveData((MoveData*)target, (MoveData*)source);
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialA* AssignTrivialA(std.TrivialA* target, std.TrivialA* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialB* AssignTrivialB(std.TrivialB* target, std.TrivialB* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialC* AssignTrivialC(std.TrivialC* target, std.TrivialC* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialD* AssignTrivialD(std.TrivialD* target, std.TrivialD* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialE* AssignTrivialE(std.TrivialE* target, std.TrivialE* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialF* AssignTrivialF(std.TrivialF* target, std.TrivialF* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialG* AssignTrivialG(std.TrivialG* target, std.TrivialG* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrivialH* AssignTrivialH(std.TrivialH* target, std.TrivialH* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AtaValue* AsAtaPointer(std.AtaValue* target, std.AtaValue* source) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AdkValue* AsAdkPointer(std.AdkValue* target, std.AdkValue* source) {
        return target;
    }
    /// <summary>
    /// Same placement form as the PlacementScopeA overload: size is ignored and _Where is returned.
    /// The tag type only tells the two overloads apart.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScopeB.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Matching delete for the PlacementScopeB form; its body is empty.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, PlacementScopeB.__clr_placement_new_t tag) {
    }

    internal static void ReportBackupException(System.Exception exp) {
        // Builds the extended stack trace first and then writes it to the debug window with a
        // fixed prefix, so the whole chain is logged in one line of output.
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + trace);
    }

    /// <summary>
    /// Releases through the Bridge base like DestroyLauncherBridge. The print-handler bridge and
    /// its holder, and the sync-view ones below, all need Bridge at offset zero.
    /// </summary>
    internal static unsafe void DestroyPrintHandlerBridge(galsaVo.appdomain.bridges.mwPrintHandlerBridge* bridge) {
        ReleaseBridge((galsaVo.appdomain.Bridge*)bridge);
    }
    internal static unsafe void DestroyPrintHandlerHolder(galsaVo.appdomain.PrintHandlerBridgeHolder* bridge) {
        ReleaseBridge((galsaVo.appdomain.Bridge*)bridge);
    }
    internal static unsafe void DestroySyncViewHandlerBridge(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* bridge) {
        ReleaseBridge((galsaVo.appdomain.Bridge*)bridge);
    }
    internal static unsafe void DestroySyncViewHandlerHolder(galsaVo.appdomain.SyncViewHandlerBridgeHolder* bridge) {
        ReleaseBridge((galsaVo.appdomain.Bridge*)bridge);
    }
    /// <summary>
    /// Forwards the push to PushElementCore unchanged; ClearElements below forwards to
    /// ClearElementsCore in the same way.
    /// </summary>
    internal static unsafe void PushElement(std.StdAllocatorBase* vector, misc.ElementPointer* _Val) {
        PushElementCore(vector, _Val);
    }
    internal static unsafe void ClearElements(std.StdAllocatorBase* vector) {
        ClearElementsCore(vector);
    }
    internal static unsafe cadcam.ShapeHolder* AsShapeHolderPointer(cadcam.ShapeHolder* shape) {
        return shape;
    }
    /// <summary>
    /// The tag argument exists only to pick this overload; the work is done by ReleaseShapeOwner.
    /// </summary>
    internal static unsafe void DestroyShapeOwner(cadcam.ShapeOwner* owner, cadcam.ShapeOwner.DestroyTag tag) {
        ReleaseShapeOwner(owner);
    }
    /// <summary>
    /// Reinterprets the vector as its base at the same address; AsVectorBaseFromDerived does the
    /// same from the derived type, so both depend on the base sitting at offset zero.
    /// </summary>
    internal static unsafe std.StdVectorBase* AsVectorBase(std.StdAllocatorBase* vector) {
        return (std.StdVectorBase*)vector;
    }
    internal static unsafe std.StdVectorBase* AsVectorBaseFromDerived(std.StdVectorDerived* vector) {
        return (std.StdVectorBase*)vector;
    }
    /// <summary>
    /// Runs the lock, reset and reread sequence with ResetMemoryBlock. Because of the null check,
    /// an empty block never reaches ResetMemoryBlock through this path.
    /// </summary>
    internal static unsafe void ReleaseMemoryBlock(misc.MemoryBlock* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetMemoryBlock(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    /// <summary>
    /// Runs the same sequence with ResetElementPointer. An ElementPointer whose first 8 bytes are
    /// null returns at once without calling LockAutoPtrData.
    /// </summary>
    internal static unsafe void ReleaseElementPointer(misc.ElementPointer* holder) {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null) {
            LockAutoPtrData(data);
            ResetElementPointer(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null) {
                UnlockAutoPtrData(data);
            }
        }
    }
    internal static unsafe cadcam.Point2* ConvertToPoint(cadcam.Point2* target, MeldeRix.Point2d<int> pt) {
        // Writes the converted pt into target through Converters.ConvertPoint and returns target,
        // so the conversion can be used as an expression.
        MeldeRix.Converters.ConvertPoint(target, pt);
        return target;
    }
}
