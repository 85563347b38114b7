/*
 * Holds the low-level helpers that Module1 calls to allocate, copy, assign, destroy and release
 * fixed-size records and command objects, plus converters from native values to MeldeRix types.
 * Each allocation helper checks a count against a per-type limit, multiplies it by the record
 * size, and uses AllocateLargeBlock for 4096 bytes or more and @new below that. Destroy and
 * Release helpers pass a record to a type-specific destructor, often after a pointer cast that
 * relies on two types sharing a layout. The Delete helpers then free the memory with @delete when
 * bit 0 of flags is set. Exchange helpers store a new pointer and return the old one, while the
 * Identity, Forward and Cast helpers return their argument unchanged under another type. The last
 * group compares strings through CompareWideStrings and maps colours, matrices and enum values to
 * managed types.
 */
using System;
using m = misc;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Releases a block through NativeMemory.Free. The Delete helpers further down call it with
    /// each record's byte size, after the destructor has run and only when bit 0 of their flags is
    /// set.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe void @delete(void* pointer, ulong size)
    {
        NativeMemory.Free(pointer);
    }

    /// <summary>
    /// Returns _Ptr unchanged, with no copy and no null check. The Identity, Forward and Cast
    /// helpers below behave the same way for their own types and only retype the address.
    /// </summary>
    internal static unsafe std.aqg* IdentityAqgPointer(std.aqg* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DeallocateAqgNodes(std.aqf* __unnamed000, std.aqg* _Ptr)
    {
        // The allocator argument is ignored, and release depends on DestructAqg alone.
        DestructAqg(_Ptr);
    }

    /// <summary>
    /// Overload that takes the count by pointer. It reads *_Count and passes the value to the ulong
    /// overload, so _Count must not be null and the 592-byte size limit still applies.
    /// </summary>
    internal static unsafe std.aqg* AllocateAqgBuffer(std.aqf* _Al, ulong* _Count)
    {
        return AllocateAqgBuffer(_Al, *_Count);
    }

    /// <summary>
    /// Reads the aqg pointer stored at _It, so _It must point to a valid slot.
    /// </summary>
    internal static unsafe std.aqg* DereferenceAqgIterator(std.aqg** _It)
    {
        return *_It;
    }

    internal static unsafe std.aqi* IdentityAqiPointer(std.aqi* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DeallocateAqiNodes(std.aqh* __unnamed000, std.aqi* _Ptr)
    {
        DestructAqi(_Ptr);
    }

    /// <summary>
    /// Reads *_Count and forwards it to the ulong overload, which applies the limit for 200-byte
    /// aqi records.
    /// </summary>
    internal static unsafe std.aqi* AllocateAqiBuffer(std.aqh* _Al, ulong* _Count)
    {
        return AllocateAqiBuffer(_Al, *_Count);
    }

    internal static unsafe std.aqi* DereferenceAqiIterator(std.aqi** _It)
    {
        return *_It;
    }

    internal static unsafe std.aqi* DereferenceAqiSeekIterator(std.aqi** _Se)
    {
        return *_Se;
    }

    /// <summary>
    /// Dereferences _Count and calls AllocateFunctionIdBufferSized, which sizes the buffer at 4
    /// bytes per FunctionId.
    /// </summary>
    internal static unsafe galsaVo.appdomain.FunctionId* AllocateFunctionIdBuffer(std.aqj* _Al, ulong* _Count)
    {
        return AllocateFunctionIdBufferSized(_Al, *_Count);
    }

    internal static unsafe galsaVo.appdomain.FunctionId* DereferenceFunctionIdIterator(galsaVo.appdomain.FunctionId** _It)
    {
        return *_It;
    }

    internal static unsafe misc.mwstring* IdentityStringPointer(misc.mwstring* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DeallocateStringNodes(std.adk* __unnamed000, misc.mwstring* _Ptr)
    {
        DestructMwString(_Ptr);
    }

    internal static unsafe std.azj* IdentityAzjPointer(std.azj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ClearArpState(std.arp* state)
    {
    }

    internal static unsafe std.aqa* AllocateAqaBuffer(std.apz* allocator, ulong _Count)
    {
        // 768614336404564650 is the largest count whose product with the 24-byte element size fits
        // in 64 bits (768614336404564650 * 24 = 18446744073709551600). Larger counts are handed to
        // ThrowBadArrayLength() before the multiplication below can wrap.
        if (_Count > 768614336404564650ul)
        {
            ThrowBadArrayLength();
        }
        // Worked example: 170 records need 4080 bytes and go to @new, while 171 records need 4104
        // bytes and go to AllocateLargeBlock.
        ulong byteCount = _Count * 24ul;
        void* buffer;
        // Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through
        // @new. A zero count allocates nothing and returns null, so callers must accept a null
        // buffer for an empty range.
        if (byteCount >= 4096ul)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (std.aqa*)buffer;
    }

    /// <summary>
    /// Follows the same scheme as AllocateAqaBuffer, with 512-byte aqc records. The limit
    /// 36028797018963967 is 2^55 - 1, the largest count whose product with 512 stays within 64 bits
    /// (it gives 18446744073709551104).
    /// </summary>
    internal static unsafe std.aqc* AllocateAqcBuffer(std.aqb* allocator, ulong _Count)
    {
        if (_Count > 36028797018963967ul)
        {
            ThrowBadArrayLength();
        }
        // Eight records give exactly 4096 bytes and take the AllocateLargeBlock path. Seven
        // records give 3584 bytes and use @new.
        ulong byteCount = _Count * 512ul;
        void* buffer;
        if (byteCount >= 4096ul)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (std.aqc*)buffer;
    }

    /// <summary>
    /// Sizes aqe records at 592 bytes. 31160040665049918 * 592 = 18446744073709551456, which is
    /// still below 2^64, while one more record would wrap, so the check blocks overflow for this
    /// size.
    /// </summary>
    internal static unsafe std.aqe* AllocateAqeBuffer(std.aqd* allocator, ulong _Count)
    {
        if (_Count > 31160040665049918ul)
        {
            ThrowBadArrayLength();
        }
        // Six records give 3552 bytes and use @new. Seven records give 4144 bytes and go to
        // AllocateLargeBlock.
        ulong byteCount = _Count * 592ul;
        void* buffer;
        if (byteCount >= 4096ul)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (std.aqe*)buffer;
    }

    /// <summary>
    /// Same size and limit as AllocateAqeBuffer, because aqg records are also 592 bytes. The
    /// pointer overload near the top of the file forwards here.
    /// </summary>
    internal static unsafe std.aqg* AllocateAqgBuffer(std.aqf* allocator, ulong _Count)
    {
        if (_Count > 31160040665049918ul)
        {
            ThrowBadArrayLength();
        }
        ulong byteCount = _Count * 592ul;
        void* buffer;
        if (byteCount >= 4096ul)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (std.aqg*)buffer;
    }

    /// <summary>
    /// aqi records take 200 bytes. 92233720368547758 * 200 = 18446744073709551600, the last such
    /// product below 2^64.
    /// </summary>
    internal static unsafe std.aqi* AllocateAqiBuffer(std.aqh* allocator, ulong _Count)
    {
        if (_Count > 92233720368547758ul)
        {
            ThrowBadArrayLength();
        }
        // Twenty records need 4000 bytes and use @new. Twenty-one records need 4200 bytes and go
        // to AllocateLargeBlock.
        ulong byteCount = _Count * 200ul;
        void* buffer;
        if (byteCount >= 4096ul)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (std.aqi*)buffer;
    }

    /// <summary>
    /// FunctionId elements take 4 bytes. 4611686018427387903 * 4 = 18446744073709551612, so no
    /// accepted count can wrap.
    /// </summary>
    internal static unsafe galsaVo.appdomain.FunctionId* AllocateFunctionIdBufferSized(std.aqj* allocator, ulong _Count)
    {
        if (_Count > 4611686018427387903ul)
        {
            ThrowBadArrayLength();
        }
        // 1023 elements need 4092 bytes and use @new. 1024 elements need exactly 4096 bytes and go
        // to AllocateLargeBlock.
        ulong byteCount = _Count * 4ul;
        void* buffer;
        if (byteCount >= 4096ul)
        {
            buffer = AllocateLargeBlock(byteCount);
        }
        else if (byteCount != 0ul)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (galsaVo.appdomain.FunctionId*)buffer;
    }

    internal static unsafe void DestroyArcToken(galsaVo.appdomain.detail.arc* token)
    {
        // Reads the first 8 bytes of the token as a 64-bit value and passes that to
        // FreeGcHandleValue, so token must point at 8 readable bytes.
        FreeGcHandleValue(*(long*)token);
    }

    /// <summary>
    /// FreeAqaBlock and ReleaseAqaBlock do the same thing: both tear the 24-byte aqa down as a
    /// JyHandle. FreeAsbBlock does the same for asb, so these types must share the JyHandle layout
    /// at offset zero.
    /// </summary>
    internal static unsafe void FreeAqaBlock(std.aqa* _Location)
    {
        DestructJyHandle((std.JyHandle*)_Location);
    }

    internal static unsafe void ReleaseAqaBlock(std.aqa* target)
    {
        DestructJyHandle((std.JyHandle*)target);
    }

    internal static unsafe void FreeAsbBlock(std.asb* target)
    {
        DestructJyHandle((std.JyHandle*)target);
    }

    internal static unsafe std.aqa* IdentityAqaPointer(std.aqa* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Calls DestructAqc only. Freeing the 512 bytes is done by DeleteAqcObject when its flag bit
    /// is set.
    /// </summary>
    internal static unsafe void FreeAqcBlock(std.aqc* _Location)
    {
        DestructAqc(_Location);
    }

    internal static unsafe void DestroyAsdObject(std.asd* target)
    {
        // Relies on asd starting with the apx layout, since it is torn down by the apx routine
        // DestructApx. ase shares the same routine and the same requirement.
        DestructApx((std.apx*)target);
    }

    internal static unsafe void DestroyAseObject(std.ase* target)
    {
        DestructApx((std.apx*)target);
    }

    /// <summary>
    /// Treats asf as an mwIOFMoveAttributes, just as CopyAssignAsf copies it through
    /// CopyIofMoveAttributes, so the two types must share a layout.
    /// </summary>
    internal static unsafe void DestroyAsfMoveAttributes(std.asf* target)
    {
        DestructIofMoveAttributes((galsaVo.mwIOFMoveAttributes*)target);
    }

    internal static unsafe std.aqc* IdentityAqcPointer(std.aqc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// ash and asn are both destroyed as asi through DestructAsi, so both must start with the asi
    /// layout.
    /// </summary>
    internal static unsafe void DestroyAshObject(std.ash* target)
    {
        DestructAsi((std.asi*)target);
    }

    internal static unsafe void DestroyAskObject(std.ask* target)
    {
        // ask, asl and mwExtMoveAttributes are all destroyed as a vz vector through
        // FreeVectorStorage, so each must stay layout-compatible with vz.
        FreeVectorStorage(target);
    }

    internal static unsafe void DestroyAslObject(std.asl* target)
    {
        FreeVectorStorage(target);
    }

    internal static unsafe void DestroyExtMoveAttributes(galsaVo.mwExtMoveAttributes* target)
    {
        FreeVectorStorage(target);
    }

    /// <summary>
    /// Destroys asm as an mcamPostedMoveInfo, the same view CopyAssignAsm uses when it copies one.
    /// </summary>
    internal static unsafe void DestroyAsmPostedMoveInfo(std.asm* target)
    {
        DestructPostedMoveInfo((mcamPostedMoveInfo*)target);
    }

    internal static unsafe std.aqe* IdentityAqePointer(std.aqe* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyAsnObject(std.asn* target)
    {
        DestructAsi((std.asi*)target);
    }

    internal static unsafe std.aqg* IdentityAqgPointerAlt(std.aqg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void FreeAqiBlock(std.aqi* _Location)
    {
        DestructAqi(_Location);
    }

    internal static unsafe std.aqi** IdentityAqiRef(std.aqi** _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.appdomain.FunctionId* IdentityFunctionIdArg(galsaVo.appdomain.FunctionId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.appdomain.FunctionId* ForwardFunctionIdPointer(galsaVo.appdomain.FunctionId* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe galsaVo.appdomain.FunctionId* DereferenceFunctionIdPointer(galsaVo.appdomain.FunctionId** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Returns the byte size for _Count aqc records, with the same overflow check as
    /// AllocateAqcBuffer. For example, 3 records give 1536 bytes.
    /// </summary>
    internal static ulong CalcAqcByteSize(ulong _Count)
    {
        if (_Count > 36028797018963967ul)
        {
            ThrowBadArrayLength();
        }
        return _Count * 512ul;
    }

    /// <summary>
    /// Uses the same check and 592-byte size as AllocateAqeBuffer, so 2 records give 1184 bytes.
    /// </summary>
    internal static ulong CalcAqeByteSize(ulong _Count)
    {
        if (_Count > 31160040665049918ul)
        {
            ThrowBadArrayLength();
        }
        return _Count * 592ul;
    }

    /// <summary>
    /// Uses the aqi limit and a 200-byte size, so 5 records give 1000 bytes.
    /// </summary>
    internal static ulong CalcAqiByteSize(ulong _Count)
    {
        if (_Count > 92233720368547758ul)
        {
            ThrowBadArrayLength();
        }
        return _Count * 200ul;
    }

    /// <summary>
    /// Uses the FunctionId limit and a 4-byte size, so 10 elements give 40 bytes.
    /// </summary>
    internal static ulong CalcFunctionIdByteSize(ulong _Count)
    {
        if (_Count > 4611686018427387903ul)
        {
            ThrowBadArrayLength();
        }
        return _Count * 4ul;
    }

    /// <summary>
    /// Always runs the destructor, then frees the block only if bit 0 of flags is set. A flags
    /// value of 0 destroys in place, and 1 destroys and frees. The return value is target either
    /// way, so after a free it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteAqaObject(std.aqa* target, uint flags)
    {
        DestructJyHandle((std.JyHandle*)target);
        if ((flags & 1u) != 0u)
        {
            // This must equal the aqa object size of 24 bytes. The shortest-path rotation command
            // is torn down by the same DestructJyHandle call and freed with the same size.
            @delete(target, 24ul);
        }
        return target;
    }

    internal static unsafe void* DeleteAqcObject(std.aqc* target, uint flags)
    {
        DestructAqc(target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 512ul);
        }
        return target;
    }

    /// <summary>
    /// The aqi version of the pattern, which frees 200 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteAqiObject(std.aqi* target, uint flags)
    {
        DestructAqi(target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 200ul);
        }
        return target;
    }

    internal static unsafe void DestroyApxObject(std.apx* target)
    {
        DestructApx(target);
    }

    internal static unsafe void DestroyVyObject(std.vy* target)
    {
        DestructVy(target);
    }

    internal static unsafe void DestroyVxObject(std.vx* target)
    {
        DestructVx(target);
    }

    internal static unsafe void DestroyVwObject(std.vw* target)
    {
        DestructVw(target);
    }

    internal static unsafe void DestroyVvObject(std.vv* target)
    {
        DestructVv(target);
    }

    internal static unsafe void DestroyVuObject(std.vu* target)
    {
        DestructVu(target);
    }

    internal static unsafe void DestroyVtObject(mwstd.vt* target)
    {
        DestructVt(target);
    }

    internal static unsafe void DestroyVsObject(std.vs* target)
    {
        DestructVs(target);
    }

    internal static unsafe void DestroyVrObject(std.vr* target)
    {
        DestructVr(target);
    }

    internal static unsafe void ClearBadState(std.bad* state)
    {
    }

    /// <summary>
    /// These casts only retype the address. Each pair of types, such as apx and ast, must share a
    /// layout for the result to be usable.
    /// </summary>
    internal static unsafe std.ast* CastToAstPointer(std.apx* value)
    {
        return (std.ast*)value;
    }

    internal static unsafe std.asu* CastToAsuPointer(std.vy* value)
    {
        return (std.asu*)value;
    }

    internal static unsafe std.asv* CastToAsvPointer(std.vx* value)
    {
        return (std.asv*)value;
    }

    internal static unsafe std.asw* CastToAswPointer(std.vw* value)
    {
        return (std.asw*)value;
    }

    internal static unsafe std.asx* CastToAsxPointer(std.vv* value)
    {
        return (std.asx*)value;
    }

    internal static unsafe std.asy* CastToAsyPointer(std.vu* value)
    {
        return (std.asy*)value;
    }

    internal static unsafe std.asz* CastToAszPointer(std.vs* value)
    {
        return (std.asz*)value;
    }

    internal static unsafe std.ata* CastToAtaPointer(std.vr* value)
    {
        return (std.ata*)value;
    }

    /// <summary>
    /// Destroys a stock transfer command and frees its 128 bytes only when flags &amp; 1 is
    /// nonzero. It returns target either way.
    /// </summary>
    internal static unsafe void* DeleteStockTransferCommand(galsaVo.mwStockTransferCommand* target, uint flags)
    {
        DestructStockTransferCommand(target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 128ul);
        }
        return target;
    }

    internal static unsafe std.ast* CastAtbToAstPointer(std.atb* value)
    {
        return (std.ast*)value;
    }

    internal static unsafe std.asu* CastAtcToAsuPointer(std.atc* value)
    {
        return (std.asu*)value;
    }

    internal static unsafe std.asv* CastAtdToAsvPointer(std.atd* value)
    {
        return (std.asv*)value;
    }

    internal static unsafe std.asw* CastAteToAswPointer(std.ate* value)
    {
        return (std.asw*)value;
    }

    internal static unsafe std.asx* CastAtfToAsxPointer(std.atf* value)
    {
        return (std.asx*)value;
    }

    internal static unsafe std.asy* CastAtgToAsyPointer(std.atg* value)
    {
        return (std.asy*)value;
    }

    /// <summary>
    /// CastToStockTransferCommand and CastVtToStockTransferCommand both return the vt address
    /// retyped, so a vt must begin with the stock transfer command layout.
    /// </summary>
    internal static unsafe galsaVo.mwStockTransferCommand* CastToStockTransferCommand(mwstd.vt* value)
    {
        return (galsaVo.mwStockTransferCommand*)value;
    }

    internal static unsafe std.asz* CastAthToAszPointer(std.ath* value)
    {
        return (std.asz*)value;
    }

    internal static unsafe std.ata* CastAtiToAtaPointer(std.ati* value)
    {
        return (std.ata*)value;
    }

    internal static unsafe galsaVo.mwStockTransferCommand* CastVtToStockTransferCommand(mwstd.vt* value)
    {
        return (galsaVo.mwStockTransferCommand*)value;
    }

    internal static unsafe void* CastVtToVoidPointer(mwstd.vt* value)
    {
        return value;
    }

    internal static unsafe std.aqa* ForwardAqaPointer(std.aqa* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one aqa element into _Ptr from source through CopyJyHandle, the same routine that
    /// AssignAqa and CopyAssignAqa use.
    /// </summary>
    internal static unsafe void CopyConstructAqaRange(std.apz* __unnamed000, std.aqa* _Ptr, std.aqa* source)
    {
        CopyJyHandle((std.JyHandle*)_Ptr, (std.JyHandle*)source);
    }

    internal static unsafe std.aqc* ForwardAqcPointer(std.aqc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one aqc record through CopyAqc. AssignAqc uses the same routine and returns its
    /// result.
    /// </summary>
    internal static unsafe void CopyConstructAqcRange(std.aqb* __unnamed000, std.aqc* _Ptr, std.aqc* source)
    {
        CopyAqc(_Ptr, source);
    }

    internal static unsafe std.aqe* ForwardAqePointer(std.aqe* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyConstructAqeRange(std.aqd* __unnamed000, std.aqe* _Ptr, std.aqe* source)
    {
        CopyAqe(_Ptr, source);
    }

    internal static unsafe std.aqg* ForwardAqgPointer(std.aqg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyConstructAqgRange(std.aqf* __unnamed000, std.aqg* _Ptr, std.aqg* source)
    {
        CopyAqg(_Ptr, source);
    }

    internal static unsafe std.aqi* ForwardAqiPointer(std.aqi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.appdomain.FunctionId* ForwardFunctionIdValue(galsaVo.appdomain.FunctionId* _Val)
    {
        return _Val;
    }

    internal static unsafe galsaVo.appdomain.FunctionId* ForwardFunctionIdArg(galsaVo.appdomain.FunctionId* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A FunctionId is copied by plain value assignment, so no helper routine runs.
    /// AssignFunctionId copies the same way.
    /// </summary>
    internal static unsafe void CopyConstructFunctionIdRange(std.aqj* __unnamed000, galsaVo.appdomain.FunctionId* _Ptr, galsaVo.appdomain.FunctionId* source)
    {
        *_Ptr = *source;
    }

    internal static unsafe std.azn* ForwardAznPointer(std.azn* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does no work for the range from _First to _Last, so no additive command is torn down here.
    /// </summary>
    internal static unsafe void DestroyAdditiveCommandRange(galsaVo.mwAdditiveCommand* _First, galsaVo.mwAdditiveCommand* _Last, std.asu* _Al)
    {
    }

    /// <summary>
    /// Ints need no teardown, so the range is left as it is.
    /// </summary>
    internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.ata* _Al)
    {
    }

    /// <summary>
    /// Swaps the two stream pointers through a temporary. Only the pointers move; the streams they
    /// point to are not touched.
    /// </summary>
    internal static unsafe void SwapSimulationStreams(galsaVo.mwSimulationStream** _Left, galsaVo.mwSimulationStream** _Right)
    {
        galsaVo.mwSimulationStream* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Copies source into the existing aqa at _Location through CopyJyHandle and returns _Location,
    /// the same as CopyAssignAqa.
    /// </summary>
    internal static unsafe std.aqa* AssignAqa(std.aqa* _Location, std.aqa* source)
    {
        CopyJyHandle((std.JyHandle*)_Location, (std.JyHandle*)source);
        return _Location;
    }

    /// <summary>
    /// Returns whatever CopyAqc returns, whereas AssignAqa returns its own argument.
    /// </summary>
    internal static unsafe std.aqc* AssignAqc(std.aqc* _Location, std.aqc* source)
    {
        return CopyAqc(_Location, source);
    }

    internal static unsafe std.aqe* AssignAqe(std.aqe* _Location, std.aqe* source)
    {
        return CopyAqe(_Location, source);
    }

    internal static unsafe std.aqg* AssignAqg(std.aqg* _Location, std.aqg* source)
    {
        return CopyAqg(_Location, source);
    }

    internal static unsafe galsaVo.appdomain.FunctionId* AssignFunctionId(galsaVo.appdomain.FunctionId* _Location, galsaVo.appdomain.FunctionId* source)
    {
        *_Location = *source;
        return _Location;
    }

    internal static unsafe galsaVo.appdomain.bridges.mwSimulationStreamBridge** ForwardSimulationStreamBridgeRef(galsaVo.appdomain.bridges.mwSimulationStreamBridge** _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwMachineMoveSegment* ForwardMachineMoveSegmentPointer(galsaVo.mwMachineMoveSegment* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The first argument is ignored, and the segment is torn down as a vq through DestructVq.
    /// </summary>
    internal static unsafe void DestroyMachineMoveSegment(std.ast* __unnamed000, galsaVo.mwMachineMoveSegment* _Ptr)
    {
        // The same DestructVq call also serves ReleaseMachineMoveSegment,
        // FinalizeMachineMoveSegment and DeleteMachineMoveSegment, so a segment must start with
        // the vq layout.
        DestructVq((std.vq*)_Ptr);
    }

    internal static unsafe galsaVo.mwArcCommand* ForwardArcCommandPointer(galsaVo.mwArcCommand* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the arc command in place. Freeing its 152 bytes happens only in DeleteArcCommand.
    /// </summary>
    internal static unsafe void DestroyArcCommand(std.asv* __unnamed000, galsaVo.mwArcCommand* _Ptr)
    {
        DestructArcCommand(_Ptr);
    }

    internal static unsafe galsaVo.mwThreadCommand* ForwardThreadCommandPointer(galsaVo.mwThreadCommand* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys thread commands in place. DeleteThreadCommand also frees 136 bytes when asked.
    /// </summary>
    internal static unsafe void DestroyThreadCommand(std.asw* __unnamed000, galsaVo.mwThreadCommand* _Ptr)
    {
        DestructThreadCommand(_Ptr);
    }

    internal static unsafe galsaVo.mwIgnoreCollisionPairsCommand* ForwardIgnoreCollisionPairsCommandPointer(galsaVo.mwIgnoreCollisionPairsCommand* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe galsaVo.mwShortestPathRotationCommand* ForwardShortestPathRotationCommandPointer(galsaVo.mwShortestPathRotationCommand* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyShortestPathRotationCommand(std.asy* __unnamed000, galsaVo.mwShortestPathRotationCommand* _Ptr)
    {
        DestructJyHandle((std.JyHandle*)_Ptr);
        // This command is released by the same DestructJyHandle routine used for aqa and asb
        // blocks, so its layout must start the same way.
    }

    internal static unsafe galsaVo.mwClampCommand* ForwardClampCommandPointer(galsaVo.mwClampCommand* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the clamp command in place. DeleteClampCommand also frees its 96 bytes when asked.
    /// </summary>
    internal static unsafe void DestroyClampCommand(std.asz* __unnamed000, galsaVo.mwClampCommand* _Ptr)
    {
        DestructClampCommand(_Ptr);
    }

    internal static unsafe galsaVo.mwSimulationStream** ForwardSimulationStreamRef(galsaVo.mwSimulationStream** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Behaves the same as AssignAqa, and CopyAssignAsb below copies asb the same way.
    /// </summary>
    internal static unsafe std.aqa* CopyAssignAqa(std.aqa* target, std.aqa* source)
    {
        CopyJyHandle((std.JyHandle*)target, (std.JyHandle*)source);
        return target;
    }

    internal static unsafe std.asb* CopyAssignAsb(std.asb* target, std.asb* source)
    {
        CopyJyHandle((std.JyHandle*)target, (std.JyHandle*)source);
        return target;
    }

    /// <summary>
    /// asd and ase are copied as apx records, which matches their destruction through DestructApx.
    /// </summary>
    internal static unsafe std.asd* CopyAssignAsd(std.asd* target, std.asd* source)
    {
        CopyApx((std.apx*)target, (std.apx*)source);
        return target;
    }

    internal static unsafe std.ase* CopyAssignAse(std.ase* target, std.ase* source)
    {
        CopyApx((std.apx*)target, (std.apx*)source);
        return target;
    }

    internal static unsafe std.asf* CopyAssignAsf(std.asf* target, std.asf* source)
    {
        CopyIofMoveAttributes((galsaVo.mwIOFMoveAttributes*)target, (galsaVo.mwIOFMoveAttributes*)source);
        return target;
    }

    /// <summary>
    /// Copies asg as an mwMcamMoveInfo through CopyMoveInfo.
    /// </summary>
    internal static unsafe std.asg* CopyAssignAsg(std.asg* target, std.asg* source)
    {
        CopyMoveInfo((mwMcamMoveInfo*)target, (mwMcamMoveInfo*)source);
        return target;
    }

    internal static unsafe std.asm* CopyAssignAsm(std.asm* target, std.asm* source)
    {
        CopyPostedMoveInfo((mcamPostedMoveInfo*)target, (mcamPostedMoveInfo*)source);
        return target;
    }

    internal static unsafe void ReleaseMachineMoveSegment(galsaVo.mwMachineMoveSegment* _Location)
    {
        DestructVq((std.vq*)_Location);
    }

    internal static unsafe void FinalizeMachineMoveSegment(galsaVo.mwMachineMoveSegment* target)
    {
        DestructVq((std.vq*)target);
    }

    internal static unsafe void ReleaseArcCommand(galsaVo.mwArcCommand* _Location)
    {
        DestructArcCommand(_Location);
    }

    internal static unsafe void ReleaseThreadCommand(galsaVo.mwThreadCommand* _Location)
    {
        DestructThreadCommand(_Location);
    }

    internal static unsafe void ReleaseShortestPathRotationCommand(galsaVo.mwShortestPathRotationCommand* _Location)
    {
        DestructJyHandle((std.JyHandle*)_Location);
    }

    internal static unsafe void FinalizeShortestPathRotationCommand(galsaVo.mwShortestPathRotationCommand* target)
    {
        DestructJyHandle((std.JyHandle*)target);
    }

    internal static unsafe void ReleaseClampCommand(galsaVo.mwClampCommand* _Location)
    {
        DestructClampCommand(_Location);
    }

    internal static unsafe std.ast* ForwardAstPointer(std.ast* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores *_New_val into *_Val and returns the previous pointer. For example, if *_Val held
    /// segment A and *_New_val held B, then afterwards *_Val is B and A is returned. A is not
    /// destroyed here, so the caller has to deal with it.
    /// </summary>
    internal static unsafe galsaVo.mwMachineMoveSegment* ExchangeMachineMoveSegment(galsaVo.mwMachineMoveSegment** _Val, void** _New_val)
    {
        galsaVo.mwMachineMoveSegment* _Old_val = *_Val;
        *_Val = (galsaVo.mwMachineMoveSegment*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.acq* ForwardAcqPointer(std.acq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This and the Exchange helpers that follow differ only in pointer type. Each one casts the
    /// untyped new value without checking it.
    /// </summary>
    internal static unsafe galsaVo.mwKeepPartPosition* ExchangeKeepPartPosition(galsaVo.mwKeepPartPosition** _Val, void** _New_val)
    {
        galsaVo.mwKeepPartPosition* _Old_val = *_Val;
        *_Val = (galsaVo.mwKeepPartPosition*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.asu* ForwardAsuPointer(std.asu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwAdditiveCommand* ExchangeAdditiveCommand(galsaVo.mwAdditiveCommand** _Val, void** _New_val)
    {
        galsaVo.mwAdditiveCommand* _Old_val = *_Val;
        *_Val = (galsaVo.mwAdditiveCommand*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.asv* ForwardAsvPointer(std.asv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwArcCommand* ExchangeArcCommand(galsaVo.mwArcCommand** _Val, void** _New_val)
    {
        galsaVo.mwArcCommand* _Old_val = *_Val;
        *_Val = (galsaVo.mwArcCommand*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.asw* ForwardAswPointer(std.asw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwThreadCommand* ExchangeThreadCommand(galsaVo.mwThreadCommand** _Val, void** _New_val)
    {
        galsaVo.mwThreadCommand* _Old_val = *_Val;
        *_Val = (galsaVo.mwThreadCommand*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.asx* ForwardAsxPointer(std.asx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwIgnoreCollisionPairsCommand* ExchangeIgnoreCollisionPairsCommand(galsaVo.mwIgnoreCollisionPairsCommand** _Val, void** _New_val)
    {
        galsaVo.mwIgnoreCollisionPairsCommand* _Old_val = *_Val;
        *_Val = (galsaVo.mwIgnoreCollisionPairsCommand*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.asy* ForwardAsyPointer(std.asy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwShortestPathRotationCommand* ExchangeShortestPathRotationCommand(galsaVo.mwShortestPathRotationCommand** _Val, void** _New_val)
    {
        galsaVo.mwShortestPathRotationCommand* _Old_val = *_Val;
        *_Val = (galsaVo.mwShortestPathRotationCommand*)*_New_val;
        return _Old_val;
    }

    internal static unsafe galsaVo.mwStockTransferCommand* ForwardStockTransferCommandPointer(galsaVo.mwStockTransferCommand* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asz* ForwardAszPointer(std.asz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwClampCommand* ExchangeClampCommand(galsaVo.mwClampCommand** _Val, void** _New_val)
    {
        galsaVo.mwClampCommand* _Old_val = *_Val;
        *_Val = (galsaVo.mwClampCommand*)*_New_val;
        return _Old_val;
    }

    internal static unsafe std.ata* ForwardAtaPointer(std.ata* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Works on int pointers in the same way: only the pointer is swapped in, and no int values are
    /// copied.
    /// </summary>
    internal static unsafe int* ExchangeIntPointer(int** _Val, void** _New_val)
    {
        int* _Old_val = *_Val;
        *_Val = (int*)*_New_val;
        return _Old_val;
    }

    internal static unsafe mcamPostedMoveInfo.mwRtcpInfo* ForwardRtcpInfoPointer(mcamPostedMoveInfo.mwRtcpInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adk* ForwardAdkPointer(std.adk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the old string pointer without calling DestructMwString on it.
    /// </summary>
    internal static unsafe misc.mwstring* ExchangeStringPointer(misc.mwstring** _Val, void** _New_val)
    {
        misc.mwstring* _Old_val = *_Val;
        *_Val = (misc.mwstring*)*_New_val;
        return _Old_val;
    }

    internal static unsafe mcamPostedMoveInfo.mwRtcpMode* ForwardRtcpModePointer(mcamPostedMoveInfo.mwRtcpMode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys the segment as a vq and frees 32 bytes when flags &amp; 1 is set. With flags 0 the
    /// memory is left for the caller.
    /// </summary>
    internal static unsafe void* DeleteMachineMoveSegment(galsaVo.mwMachineMoveSegment* target, uint flags)
    {
        DestructVq((std.vq*)target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 32ul);
        }
        return target;
    }

    /// <summary>
    /// Frees 152 bytes for arc commands under the same flag rule.
    /// </summary>
    internal static unsafe void* DeleteArcCommand(galsaVo.mwArcCommand* target, uint flags)
    {
        DestructArcCommand(target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 152ul);
        }
        return target;
    }

    /// <summary>
    /// Frees 136 bytes for thread commands under the same flag rule.
    /// </summary>
    internal static unsafe void* DeleteThreadCommand(galsaVo.mwThreadCommand* target, uint flags)
    {
        DestructThreadCommand(target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 136ul);
        }
        return target;
    }

    /// <summary>
    /// Matches DeleteAqaObject exactly: same destructor and same 24-byte size.
    /// </summary>
    internal static unsafe void* DeleteShortestPathRotationCommand(galsaVo.mwShortestPathRotationCommand* target, uint flags)
    {
        DestructJyHandle((std.JyHandle*)target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 24ul);
        }
        return target;
    }

    /// <summary>
    /// Frees 96 bytes for clamp commands under the same flag rule.
    /// </summary>
    internal static unsafe void* DeleteClampCommand(galsaVo.mwClampCommand* target, uint flags)
    {
        DestructClampCommand(target);
        if ((flags & 1u) != 0u)
        {
            @delete(target, 96ul);
        }
        return target;
    }

    internal static unsafe void DestroyVqObject(std.vq* target)
    {
        DestructVq(target);
    }

    /// <summary>
    /// vq and ats both cast to atr, and atr is the type DestroyAxisValue takes as its first
    /// argument.
    /// </summary>
    internal static unsafe std.atr* CastToAtrPointer(std.vq* value)
    {
        return (std.atr*)value;
    }

    internal static unsafe std.atr* CastAtsToAtrPointer(std.ats* value)
    {
        return (std.atr*)value;
    }

    internal static unsafe std.ast* ForwardAstValue(std.ast* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwMachineMoveSegment** ForwardMachineMoveSegmentRef(galsaVo.mwMachineMoveSegment** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.acq* ForwardAcqRef(std.acq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwKeepPartPosition** ForwardKeepPartPositionRef(galsaVo.mwKeepPartPosition** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asu* ForwardAsuRef(std.asu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwAdditiveCommand** ForwardAdditiveCommandRef(galsaVo.mwAdditiveCommand** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asv* ForwardAsvRef(std.asv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwArcCommand** ForwardArcCommandRef(galsaVo.mwArcCommand** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asw* ForwardAswRef(std.asw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwThreadCommand** ForwardThreadCommandRef(galsaVo.mwThreadCommand** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asx* ForwardAsxRef(std.asx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwIgnoreCollisionPairsCommand** ForwardIgnoreCollisionPairsCommandRef(galsaVo.mwIgnoreCollisionPairsCommand** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asy* ForwardAsyRef(std.asy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwShortestPathRotationCommand** ForwardShortestPathRotationCommandRef(galsaVo.mwShortestPathRotationCommand** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asz* ForwardAszRef(std.asz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwClampCommand** ForwardClampCommandRef(galsaVo.mwClampCommand** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ata* ForwardAtaRef(std.ata* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int** ForwardIntRef(int** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adk* ForwardAdkRef(std.adk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe misc.mwstring** ForwardStringRef(misc.mwstring** _Arg)
    {
        return _Arg;
    }

    internal static unsafe galsaVo.mwAxisValue* ForwardAxisValuePointer(galsaVo.mwAxisValue* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The first argument is ignored, and the axis value is destroyed through DestructAxisValue
    /// alone.
    /// </summary>
    internal static unsafe void DestroyAxisValue(std.atr* __unnamed000, galsaVo.mwAxisValue* _Ptr)
    {
        DestructAxisValue(_Ptr);
    }

    /// <summary>
    /// Placement form: returns _Where unchanged, so no memory is allocated and the caller must
    /// supply a block that is large enough.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, m.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void @delete(void* __unnamed000, void* __unnamed001, m.__clr_placement_new_t __unnamed002)
    {
    }

    /// <summary>
    /// Returns the constant 1e+308 for any input. The value is finite and below double.MaxValue.
    /// </summary>
    internal static double GetDoubleMaxValue(double value)
    {
        return 1e+308;
    }

    internal static unsafe int CompareStrings(misc.mwstring* a, misc.mwstring* str)
    {
        // StringsEqual and StringLessThan read CompareWideStrings' result as three-way: zero for
        // equal strings, negative when the first orders before the second.
        return CompareWideStrings(a, str);
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross to native callers as a single byte. StringLessThan below
    /// does the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsEqual(misc.mwstring* first, misc.mwstring* second)
    {
        return CompareWideStrings(first, second) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringLessThan(misc.mwstring* first, misc.mwstring* second)
    {
        // A strict ordering: equal strings return false.
        return CompareWideStrings(first, second) < 0;
    }

    /// <summary>
    /// Formats the exception with GetExtendedStackTrace and writes it to DebugWin after a "Backup
    /// Exception: " prefix. Nothing is rethrown here.
    /// </summary>
    internal static void LogBackupException2(Exception exp)
    {
        string str = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + str);
    }

    /// <summary>
    /// Both colour converters pass the native pointer unchanged to MeldeRix.Converters and do no
    /// checks here.
    /// </summary>
    internal static unsafe System.Drawing.Color ConvertColor(misc.mwColor* clr)
    {
        return MeldeRix.Converters.ConvertColor(clr);
    }

    internal static unsafe MeldeRix.ColorGradient ConvertColorGradient(misc.mwColorGradient* gradient)
    {
        return MeldeRix.Converters.ConvertColorGradient(gradient);
    }

    internal static unsafe MeldeRix.Streaming.Model.Serializable<MeldeRix.TransformationMatrixManaged> ConvertTransformationMatrix(cadcam.KlValue* mat)
    {
        // mat is dereferenced here, so it must not be null. Its value is converted by
        // ToManagedMatrix before being wrapped.
        MeldeRix.Streaming.Model.Serializable<MeldeRix.TransformationMatrixManaged> matrixManaged = new MeldeRix.Streaming.Model.Serializable<MeldeRix.TransformationMatrixManaged>(ToManagedMatrix(*mat));
        return matrixManaged;
    }

    internal static unsafe MeldeRix.Streaming.Model.Serializable<MeldeRix.TransformationMatrixManagedD> ConvertTransformationMatrixDouble(cadcam.KiValue* mat)
    {
        // Same steps for the double-precision KiValue: *mat is read first, so a null mat fails
        // before ToManagedMatrix runs.
        MeldeRix.Streaming.Model.Serializable<MeldeRix.TransformationMatrixManagedD> matrixManagedD = new MeldeRix.Streaming.Model.Serializable<MeldeRix.TransformationMatrixManagedD>(ToManagedMatrix(*mat));
        return matrixManagedD;
    }

    /// <summary>
    /// A numeric cast: each value maps to the MeldeRix member with the same underlying number. C#
    /// performs no range check, so an unnamed value passes through as it is. ConvertSimulationType
    /// and ConvertSimulationTypes work the same way.
    /// </summary>
    internal static MeldeRix.LatheCutOffKeepPartStock ConvertLatheCutOffKeepPartStock(mwLatheCutOffKeepPartStock value)
    {
        return (MeldeRix.LatheCutOffKeepPartStock)value;
    }

    internal static MeldeRix.Streaming.Model.Enums.SpindleMode ConvertSpindleMode(mwMachSimOperationDefines.TurningSpindleMode spindleMode)
    {
        // SPEED_MODE and CONTV_MODE both become Speed, so the result cannot tell them apart.
        // PASSIVE and SYNC_MODE map one to one.
        switch (spindleMode)
        {
        case mwMachSimOperationDefines.TurningSpindleMode.mwMachSimOperationDefines_TurningSpindleMode_PASSIVE:
            return MeldeRix.Streaming.Model.Enums.SpindleMode.Passive;
        case mwMachSimOperationDefines.TurningSpindleMode.mwMachSimOperationDefines_TurningSpindleMode_SPEED_MODE:
        case mwMachSimOperationDefines.TurningSpindleMode.mwMachSimOperationDefines_TurningSpindleMode_CONTV_MODE:
            return MeldeRix.Streaming.Model.Enums.SpindleMode.Speed;
        case mwMachSimOperationDefines.TurningSpindleMode.mwMachSimOperationDefines_TurningSpindleMode_SYNC_MODE:
            return MeldeRix.Streaming.Model.Enums.SpindleMode.Sync;
        }
        // Any other TurningSpindleMode, including values with no named member, ends here with an
        // ArgumentException.
        throw new ArgumentException("Not supported", nameof(spindleMode));
    }

    internal static MeldeRix.SimulationType ConvertSimulationType(McamSimulationType value)
    {
        return (MeldeRix.SimulationType)value;
    }

    internal static MeldeRix.SimulationTypes ConvertSimulationTypes(McamSimulationTypes value)
    {
        // Keeps the raw number, so the two enums must use the same values for each member.
        return (MeldeRix.SimulationTypes)value;
    }

    internal static MeldeRix.Unit ConvertUnit(measures.mwUnitsFactory.Units units)
    {
        // eDefault maps to Default, e0Metric maps to Metric, and any other value maps to Inch.
        if (units != measures.mwUnitsFactory.Units.eDefault)
        {
            MeldeRix.Unit unit;
            if (units == measures.mwUnitsFactory.Units.e0Metric)
            {
                unit = MeldeRix.Unit.Metric;
            }
            else
            {
                unit = MeldeRix.Unit.Inch;
            }
            return unit;
        }
        return MeldeRix.Unit.Default;
    }
}
