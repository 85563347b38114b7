/*
 * Static helpers on raw memory, reached through unsafe pointers. Many of them read or write the
 * first 4 or 8 bytes of a struct, return their argument unchanged, or cast one pointer type to
 * another. AllocateChars, AllocateSBytes, AllocateRawBytes, AllocateNodes and their wrappers send
 * byte totals of 4096 or more to AllocateLargeBlock and smaller nonzero totals to @new, and return
 * null for zero; AllocateChars and AllocateNodes first reject counts whose byte total would not
 * fit in 64 bits. Stores and releases of autoPtrData are bracketed by LockAutoPtrData and
 * UnlockAutoPtrData, and move reports and extra data are torn down by a destructor call followed
 * by freeing a fixed 24-byte or 16-byte block. The iterator helpers compare, advance and subtract
 * stored addresses directly.
 */
using System;
using m = misc;
using stdr = std;
using cc = cadcam;

using MeldeRix.Util;
using mwMeasurable = measures.mwMeasurable;
using Units = measures.mwUnitsFactory.Units;

internal partial class Module1
{
	/// <summary>
	/// Returns _Where unchanged and ignores size and tag, so this allocates nothing and writes
	/// nothing to that memory.
	/// </summary>
	static internal unsafe void* PlacementNew(ulong size, void* _Where, h.__clr_placement_new_t tag)
	{
		return _Where;
	}
	/// <summary>
	/// Behaves like the other PlacementNew overloads: the caller's address comes back as is.
	/// </summary>
	static internal unsafe void* PlacementNew(ulong _Size, void* _Where)
	{
		return _Where;
	}
	static internal long MaxLongValue()
	{
		return long.MaxValue;
	}
	/// <summary>
	/// Hands self to __ExceptionPtrDestroy and does nothing else.
	/// </summary>
	static internal unsafe void DestroyExceptionPtr(stdr.exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}
	/// <summary>
	/// Copies nothing: other is not read and self is returned unchanged.
	/// </summary>
	static internal unsafe stdr.md* CopyAssignMd(
		stdr.md* self,
		stdr.md* other)
	{
		return self;
	}
	static internal unsafe void* AllocateBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}
	/// <summary>
	/// This and the next two container helpers have empty bodies, so calling them leaves the
	/// container untouched.
	/// </summary>
	static internal unsafe void ResetContainerBase(stdr._Container_base0* self)
	{
	}
	static internal unsafe void SwapContainerBase(
		stdr._Container_base0* self,
		stdr._Container_base0* other)
	{
	}
	static internal unsafe void InitContainerBaseWithAllocator(
		stdr._Container_base0* self,
		stdr._Fake_allocator* allocator)
	{
	}
	/// <summary>
	/// Only the first 8 bytes of _Right are copied into self; anything after them is left as it
	/// was.
	/// </summary>
	static internal unsafe stdr._Iterator_base12* CopyIteratorBase(
		stdr._Iterator_base12* self,
		stdr._Iterator_base12* _Right)
	{
		*(long*)self = *(long*)_Right;
		return self;
	}
	/// <summary>
	/// Neither allocator nor container is stored, and self comes back unchanged.
	/// </summary>
	static internal unsafe stdr._Fake_proxy_ptr_impl* InitFakeProxyPtr(
		stdr._Fake_proxy_ptr_impl* self,
		stdr._Fake_allocator* allocator,
		stdr._Container_base0* container)
	{
		return self;
	}
	static internal unsafe void ResetFakeProxyPtr(stdr._Fake_proxy_ptr_impl* self)
	{
	}
	/// <summary>
	/// The result is null whatever typeInfo is passed.
	/// </summary>
	static internal unsafe void* NullDeleterTarget(
		m.detail.deleterBase* self,
		type_info* typeInfo)
	{
		return null;
	}
	/// <summary>
	/// Treats the first 4 bytes of the autoPtrData as a 32-bit count and lowers it by one with no
	/// bound check, so 0 becomes -1. IncrementRefCount and GetRefCount work on the same field.
	/// </summary>
	static internal unsafe void DecrementRefCount(m.autoPtrData* self)
	{
		--*(int*)self;
	}
	static internal unsafe int GetRefCount(m.autoPtrData* self)
	{
		return *(int*)self;
	}
	/// <summary>
	/// A null-tolerant wrapper around LockAutoPtrData. ReleaseAutoPtrData below is its counterpart
	/// for UnlockAutoPtrData.
	/// </summary>
	static internal unsafe void AcquireAutoPtrData(m.autoPtrData* data)
	{
		if (data != null)
			LockAutoPtrData(data);
	}
	static internal unsafe void ReleaseAutoPtrData(m.autoPtrData* data)
	{
		if (data != null)
			UnlockAutoPtrData(data);
	}
	/// <summary>
	/// Zeroes the stored pointer without unlocking or releasing the data it pointed to.
	/// </summary>
	static internal unsafe m.mwAutoPointerBase* ClearAutoPointer(m.mwAutoPointerBase* self)
	{
		*(long*)self = 0L;
		return self;
	}
	/// <summary>
	/// Reinterprets the first 4 bytes of the color as a float.
	/// </summary>
	static internal unsafe float ReadColorComponent(m.mwColor* self)
	{
		return *(float*)self;
	}
	/// <summary>
	/// Writes the extended stack trace, prefixed with "Backup Exception: ", to DebugWin.
	/// LogBackupExceptionAlt and LogBackupExceptionTwo do exactly the same.
	/// </summary>
	static internal void LogBackupException(Exception exp)
	{
		var stackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + stackTrace);
	}
	/// <summary>
	/// A pure reinterpretation of the pointer. No conversion or check is done, and the same
	/// cast-only pattern is used by the other Cast* helpers.
	/// </summary>
	static internal unsafe cc.BlockJz* CastToJz(cc.kg* self)
	{
		return (cc.BlockJz*)self;
	}
	static internal unsafe cc.CadPoint* CastToCadPoint(cc.kh* self)
	{
		return (cc.CadPoint*)self;
	}
	/// <summary>
	/// Reads the first 8 bytes at self as a double. ReadFloat, ReadDoubleFromJz, ReadInt and
	/// ReadFloatFromCadPoint read their leading field the same way.
	/// </summary>
	static internal unsafe double ReadDouble(cc.ke* self)
	{
		return *(double*)self;
	}
	static internal unsafe float ReadFloat(cc.kf* self)
	{
		return *(float*)self;
	}
	static internal unsafe double ReadDoubleFromJz(cc.BlockJz* self)
	{
		return *(double*)self;
	}
	/// <summary>
	/// The first 8 bytes of the handle are taken as the address of an mwstring. The string itself
	/// is not copied.
	/// </summary>
	static internal unsafe m.mwstring* ReadMwString(stdr.JyHandle* self)
	{
		return (m.mwstring*)*(long*)self;
	}
	static internal unsafe int ReadInt(cc.kc* self)
	{
		return *(int*)self;
	}
	static internal unsafe float ReadFloatFromCadPoint(cc.CadPoint* self)
	{
		return *(float*)self;
	}
	/// <summary>
	/// Forwards to GetDoublePointerAlt, so both return the address of self viewed as a double.
	/// </summary>
	static internal unsafe double* GetDoublePointer(cc.KiValue* self)
	{
		return GetDoublePointerAlt(self);
	}
	static internal unsafe double* GetDoublePointerAlt(cc.KiValue* self)
	{
		return (double*)self;
	}
	static internal unsafe cc.ob* ReturnSameOb(cc.ob* self)
	{
		return self;
	}
	static internal unsafe float* GetFloatPointer(cc.KlValue* self)
	{
		return GetFloatPointerAlt(self);
	}
	static internal unsafe float* GetFloatPointerAlt(cc.KlValue* self)
	{
		return (float*)self;
	}
	/// <summary>
	/// Returns a fixed bound that does not depend on self.
	/// </summary>
	static internal unsafe ulong MaxSizeMf(stdr.MfBuffer* self)
	{
		return 9223372036854775806ul;
	}
	/// <summary>
	/// Ties go to _Left: with 7 and 7, the result is the _Left pointer.
	/// </summary>
	static internal unsafe ulong* MaxULongPointer(
		ulong* _Left,
		ulong* _Right)
	{
		return *_Left >= *_Right ? _Left : _Right;
	}
	static internal unsafe void ResetOl(stdr.ol* self)
	{
	}
	static internal unsafe void ResetOm(stdr.om* self)
	{
	}
	static internal unsafe stdr.oi* ReturnSameOi(stdr.oi* self)
	{
		return self;
	}
	static internal unsafe void ResetOo(stdr.oo* self)
	{
	}
	static internal unsafe void ResetMx(stdr.mx* self)
	{
	}
	static internal unsafe stdr.oi* CopyAssignOi(
		stdr.oi* self,
		stdr.oi* other)
	{
		return self;
	}
	static internal unsafe cc.oa* ReturnSameOa(cc.oa* self)
	{
		return self;
	}
	/// <summary>
	/// tag is not used. The only effect is SetIdentityMatrix on self, and InitKlWithTag does the
	/// same for its type.
	/// </summary>
	static internal unsafe void InitKiWithTag(cc.KiValue* self, cc.KiValue.kj tag)
	{
		SetIdentityMatrix(self);
	}
	static internal unsafe void InitKlWithTag(cc.KlValue* self, cc.KlValue.km tag)
	{
		SetIdentityMatrix(self);
	}
	static internal unsafe stdr.oi* CastMfToOi(stdr.MfBuffer* self)
	{
		return (stdr.oi*)self;
	}
	static internal unsafe stdr.oi* CastMfToOiAlt(stdr.MfBuffer* self)
	{
		return (stdr.oi*)self;
	}
	static internal unsafe void ResetBxtyOm(stdr.om._Bxty* self)
	{
	}
	/// <summary>
	/// _Al is ignored, and self is returned as is.
	/// </summary>
	static internal unsafe stdr.oi* ReturnFirstOi(
		stdr.oi* self,
		stdr.oi* _Al)
	{
		return self;
	}
	static internal unsafe ulong MaxSizeOi(stdr.oi* allocator)
	{
		return 9223372036854775807ul;
	}
	static internal unsafe stdr.oz* CastStdTextBufferToOz(stdr.StdTextBuffer* self)
	{
		return (stdr.oz*)self;
	}
	static internal unsafe stdr.oz* CastStdTextBufferToOzAlt(stdr.StdTextBuffer* self)
	{
		return (stdr.oz*)self;
	}
	static internal unsafe void ResetBxtyMx(stdr.mx._Bxty* self)
	{
	}
	static internal unsafe stdr.oz* ReturnFirstOz(
		stdr.oz* self,
		stdr.oz* _Al)
	{
		return self;
	}
	/// <summary>
	/// Copies one char. CopyCharAlt, CopySByte and CopySByteAlt copy one element of their type in
	/// the same way.
	/// </summary>
	static internal unsafe void CopyChar(
		char* _Left,
		char* _Right)
	{
		*_Left = *_Right;
	}
	static internal unsafe stdr.oz* CopyAssignOz(
		stdr.oz* self,
		stdr.oz* other)
	{
		return self;
	}
	static internal unsafe stdr.oi* CastOlToOi(stdr.ol* self)
	{
		return (stdr.oi*)self;
	}
	static internal unsafe stdr.oi* CastOlToOiAlt(stdr.ol* self)
	{
		return (stdr.oi*)self;
	}
	static internal unsafe void NoOpMf(
		stdr.MfBuffer* self,
		stdr.MfBuffer* _Right)
	{
	}
	static internal unsafe void ResetOmAlt(stdr.om* self)
	{
	}
	static internal unsafe stdr.oz* CastOoToOz(stdr.oo* self)
	{
		return (stdr.oz*)self;
	}
	static internal unsafe stdr.oz* CastOoToOzAlt(stdr.oo* self)
	{
		return (stdr.oz*)self;
	}
	static internal unsafe void NoOpStdTextBuffer(
		stdr.StdTextBuffer* self,
		stdr.StdTextBuffer* _Right)
	{
	}
	static internal unsafe void ResetMxAlt(stdr.mx* self)
	{
	}
	static internal unsafe void CopySByte(
		sbyte* _Left,
		sbyte* _Right)
	{
		*_Left = *_Right;
	}
	static internal unsafe void CopyCharAlt(
		char* _Left,
		char* _Right)
	{
		*_Left = *_Right;
	}
	static internal unsafe void CopySByteAlt(
		sbyte* _Left,
		sbyte* _Right)
	{
		*_Left = *_Right;
	}
	static internal unsafe stdr.MfBuffer* ReturnSameMf(stdr.MfBuffer* _Arg)
	{
		return _Arg;
	}
	static internal unsafe void ReleaseNativeBuffer(m.NativeBuffer* self)
	{
		ulong dataAddress;
		m.autoPtrData* data;
		// The stored address is read once for the first call. It is read again after
		// DropHolderReference, which receives self and may change what self holds.
		if ((dataAddress = (ulong)*(long*)self) != 0)
		{
			// The lock is taken on the address read before DropHolderReference runs.
			LockAutoPtrData((m.autoPtrData*)dataAddress);
			DropHolderReference(self);
			// This rereads self so that UnlockAutoPtrData acts on whatever DropHolderReference left
			// there, not on the address read before.
			if ((data = (m.autoPtrData*)*(long*)self) != null)
				UnlockAutoPtrData(data);
		}
	}
	static internal unsafe sbyte* ReturnSameSByte(sbyte* _Ptr)
	{
		return _Ptr;
	}
	/// <summary>
	/// Ties also go to _Left here, because the test is *_Right &gt;= *_Left: with 5 and 5, the
	/// result is _Left.
	/// </summary>
	static internal unsafe ulong* MinULongPointer(
		ulong* _Left,
		ulong* _Right)
	{
		return *_Right >= *_Left ? _Left : _Right;
	}
	static internal unsafe stdr.om* ReturnSameOm(stdr.om* _Val)
	{
		return _Val;
	}
	static internal unsafe stdr.om* ReturnSameOmAlt(stdr.om* _Val)
	{
		return _Val;
	}
	static internal ulong ReturnSize(ulong _Len)
	{
		return _Len;
	}
	static internal unsafe stdr.oi* ReturnSameOiAlt(stdr.oi* _Arg)
	{
		return _Arg;
	}
	static internal unsafe stdr.oz* ReturnSameOz(stdr.oz* _Arg)
	{
		return _Arg;
	}
	static internal unsafe void ResetCharPtr(char** _Obj)
	{
	}
	/// <summary>
	/// Copies the 8-byte pointer value, not the characters it points to. The other Copy*Ptr and
	/// Assign*Ptr helpers work the same way.
	/// </summary>
	static internal unsafe void CopyCharPtr(
		char** _Obj,
		char** source)
	{
		*((long*)_Obj) = *(long*)source;
	}
	static internal unsafe char* ReturnSameChar(char* _Ptr)
	{
		return _Ptr;
	}
	static internal unsafe void ResetSBytePtr(sbyte** _Obj)
	{
	}
	static internal unsafe void CopySBytePtr(
		sbyte** _Obj,
		sbyte** source)
	{
		*((long*)_Obj) = *(long*)source;
	}
	static internal unsafe void CopyCharPtrAlt(
		char** _Obj,
		char** source)
	{
		*((long*)_Obj) = *(long*)source;
	}
	static internal unsafe stdr.mx* ReturnSameMx(stdr.mx* _Val)
	{
		return _Val;
	}
	static internal unsafe stdr.mx* ReturnSameMxAlt(stdr.mx* _Val)
	{
		return _Val;
	}
	static internal unsafe char* ReturnSameCharAlt(char* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Copies one 16-bit char and returns the destination pointer. AssignSByte does the same for
	/// one byte.
	/// </summary>
	static internal unsafe char* AssignChar(
		char* _Location,
		char* source)
	{
		*(ushort*)_Location = *(ushort*)source;
		return _Location;
	}
	static internal unsafe sbyte* ReturnSameSByteAlt(sbyte* _Val)
	{
		return _Val;
	}
	static internal unsafe sbyte* AssignSByte(
		sbyte* _Location,
		sbyte* source)
	{
		*_Location = *source;
		return _Location;
	}
	static internal unsafe ulong MaxSizeStdTextBuffer(stdr.StdTextBuffer* self)
	{
		return 9223372036854775807ul;
	}
	static internal unsafe stdr.oz* ReturnSameOzAlt(stdr.oz* self)
	{
		return self;
	}
	static internal unsafe ulong MaxUlongOz(stdr.oz* allocator)
	{
		return ulong.MaxValue;
	}
	static internal unsafe char* ReturnSameCharArg(char* _Arg)
	{
		return _Arg;
	}
	static internal unsafe sbyte* ReturnSameSByteArg(sbyte* _Arg)
	{
		return _Arg;
	}
	static internal unsafe stdr.runtime_error* ReturnSameRuntimeError(stdr.runtime_error* _Arg)
	{
		return _Arg;
	}
	static internal unsafe char* AllocateCharWithCapacity(
		stdr.oi* _Al,
		ulong* _Capacity)
	{
		++*_Capacity;
		ulong capacity = *_Capacity;
		// If AllocateChars throws, the decrement below never runs and *_Capacity stays one higher.
		// If *_Capacity was ulong.MaxValue, the increment wraps to 0 and the result is null.
		char* buffer = AllocateChars(_Al, capacity);
		--*_Capacity;
		return buffer;
	}
	static internal unsafe stdr.oi* ReturnSameOiArg(stdr.oi* _Arg)
	{
		return _Arg;
	}
	static internal unsafe stdr.oz* ReturnSameOzArg(stdr.oz* _Arg)
	{
		return _Arg;
	}
	static internal unsafe sbyte* AllocateSByteWithCapacity(
		stdr.oz* _Al,
		ulong* _Capacity)
	{
		// The size is bumped by one before the allocation path is chosen. A capacity of 4095
		// therefore becomes 4096 bytes and takes the AllocateLargeBlock branch rather than @new.
		++*_Capacity;
		ulong capacity = *_Capacity;
		void* buffer;
		// A zero capacity at this point only arises when *_Capacity was ulong.MaxValue and the
		// increment wrapped. In that case null is returned and the restore brings the value back.
		if (capacity >= 4096)
		{
			buffer = AllocateLargeBlock(capacity);
		}
		else if (capacity != 0)
		{
			buffer = @new(capacity);
		}
		else
		{
			buffer = null;
		}
		--*_Capacity;
		return (sbyte*)buffer;
	}
	static internal unsafe void CopySBytePtrArg(
		sbyte** _Obj,
		sbyte** source)
	{
		*((long*)_Obj) = *(long*)source;
	}
	/// <summary>
	/// When a NaN is involved, the &gt; test is false and the right value is returned:
	/// MaxDouble(NaN, 1) gives 1, while MaxDouble(1, NaN) gives NaN.
	/// </summary>
	static internal unsafe double MaxDouble(
		double* left,
		double* right)
	{
		double leftValue = *left;
		double rightValue = *right;
		return leftValue > rightValue ? leftValue : rightValue;
	}
	/// <summary>
	/// When a NaN is involved, the left value is returned: MinDouble(NaN, 1) gives NaN, while
	/// MinDouble(1, NaN) gives 1.
	/// </summary>
	static internal unsafe double MinDouble(
		double* left,
		double* right)
	{
		double leftValue = *left;
		double rightValue = *right;
		return leftValue > rightValue ? rightValue : leftValue;
	}
	/// <summary>
	/// Same comparison as MaxDouble, with the same NaN behavior, for floats. MinFloat mirrors
	/// MinDouble.
	/// </summary>
	static internal unsafe float MaxFloat(
		float* left,
		float* right)
	{
		float leftValue = *left;
		float rightValue = *right;
		return leftValue > rightValue ? leftValue : rightValue;
	}
	static internal unsafe float MinFloat(
		float* left,
		float* right)
	{
		float leftValue = *left;
		float rightValue = *right;
		return leftValue > rightValue ? rightValue : leftValue;
	}
	static internal unsafe char** ReturnSameCharPtr(char** _Val)
	{
		return _Val;
	}
	static internal unsafe char** ReturnSameCharPtrArg(char** _Arg)
	{
		return _Arg;
	}
	static internal unsafe char** AssignCharPtr(
		char** _Location,
		char** source)
	{
		*((long*)_Location) = *(long*)source;
		return _Location;
	}
	static internal unsafe sbyte** ReturnSameSBytePtr(sbyte** _Val)
	{
		return _Val;
	}
	static internal unsafe sbyte** ReturnSameSBytePtrArg(sbyte** _Arg)
	{
		return _Arg;
	}
	static internal unsafe sbyte** AssignSBytePtr(
		sbyte** _Location,
		sbyte** source)
	{
		*((long*)_Location) = *(long*)source;
		return _Location;
	}
	static internal unsafe char** ReturnSameCharPtrAlt(char** _Arg)
	{
		return _Arg;
	}
	static internal unsafe char** AssignCharPtrAlt(
		char** _Location,
		char** source)
	{
		*((long*)_Location) = *(long*)source;
		return _Location;
	}
	/// <summary>
	/// self is returned even after the block is freed, so the caller must not use that pointer when
	/// bit 0 was set.
	/// </summary>
	static internal unsafe void* DeleteAutoPtrData(
		m.autoPtrData* self,
		uint flags)
	{
		DestructAutoPtrData(self);
		// Bit 0 of flags decides whether the 24-byte block is freed. Without it, only
		// DestructAutoPtrData runs and the memory stays allocated.
		if (0 != (flags & 1))
			delete(self, 24ul);
		return self;
	}
	/// <summary>
	/// The count is read through the pointer and left unchanged. The doubling to bytes and the
	/// length check happen in AllocateChars.
	/// </summary>
	static internal unsafe char* AllocateCharByCount(
		stdr.oi* _Al,
		ulong* _Count)
	{
		return AllocateChars(_Al, *_Count);
	}
	/// <summary>
	/// Uses the same thresholds as AllocateSBytes, applied directly to the count with no
	/// one-element bump.
	/// </summary>
	static internal unsafe sbyte* AllocateSByteByCount(
		stdr.oz* _Al,
		ulong* _Count)
	{
		ulong count = *_Count;
		void* buffer;
		if (count >= 4096)
		{
			buffer = AllocateLargeBlock(count);
		}
		else if (count != 0)
		{
			buffer = @new(count);
		}
		else
		{
			buffer = null;
		}
		return (sbyte*)buffer;
	}
	static internal unsafe sbyte** ReturnSameSBytePtrAlt(sbyte** _Arg)
	{
		return _Arg;
	}
	static internal unsafe sbyte** AssignSBytePtrAlt(
		sbyte** _Location,
		sbyte** source)
	{
		*((long*)_Location) = *(long*)source;
		return _Location;
	}
	static internal unsafe char* AllocateChars(
		stdr.oi* allocator,
		ulong _Count)
	{
		// Counts above long.MaxValue go to ThrowBadArrayLength before the doubling. Any count that
		// passes fits in 64 bits when doubled: the largest, 2^63-1, gives 2^64-2 bytes.
		if (_Count > 9223372036854775807ul)
			ThrowBadArrayLength();
		// For example, 2047 chars give 4094 bytes and go to @new, while 2048 chars give 4096 bytes
		// and go to AllocateLargeBlock.
		ulong bytes = _Count * 2;
		void* buffer;
		// Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through
		// @new. A count of zero allocates nothing and returns null, so callers must accept a null
		// buffer for empty input.
		if (bytes >= 4096)
		{
			buffer = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0)
		{
			buffer = @new(bytes);
		}
		else
		{
			buffer = null;
		}
		return (char*)buffer;
	}
	/// <summary>
	/// Each element is one byte, so the count is the byte total. No length check is needed, and the
	/// 4096 threshold applies to _Count directly.
	/// </summary>
	static internal unsafe sbyte* AllocateSBytes(
		stdr.oz* allocator,
		ulong _Count)
	{
		void* buffer;
		if (_Count >= 4096)
		{
			buffer = AllocateLargeBlock(_Count);
		}
		else if (_Count != 0)
		{
			buffer = @new(_Count);
		}
		else
		{
			buffer = null;
		}
		return (sbyte*)buffer;
	}
	/// <summary>
	/// Same three-way split, applied to a byte count. Each branch returns right away.
	/// </summary>
	static internal unsafe void* AllocateRawBytes(ulong _Bytes)
	{
		if (_Bytes >= 4096)
		{
			return AllocateLargeBlock(_Bytes);
		}

		if (_Bytes != 0)
		{
			return @new(_Bytes);
		}

		return null;
	}
	/// <summary>
	/// Same check as AllocateChars, without allocating anything: 10 gives 20, and counts above
	/// long.MaxValue reach ThrowBadArrayLength.
	/// </summary>
	static internal ulong DoubleCountBytes(ulong _Count)
	{
		if (_Count > 9223372036854775807ul) 
			ThrowBadArrayLength();
		return _Count * 2;
	}
	static internal ulong ReturnCount(ulong _Count)
	{
		return _Count;
	}
	static internal unsafe void* PlacementNew(ulong size, void* _Where, f.__clr_placement_new_t tag)
	{
		return _Where;
	}
	static internal void LogBackupExceptionAlt(Exception exp)
	{
		var stackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + stackTrace);
	}
	static internal unsafe void* PlacementNew(ulong size, void* _Where, w.__clr_placement_new_t tag)
	{
		return _Where;
	}
	/// <summary>
	/// This placement overload of delete is empty, so no memory is freed.
	/// </summary>
	static internal unsafe void delete(
		void* memory,
		void* place,
		w.__clr_placement_new_t tag)
	{
	}
	/// <summary>
	/// fabsf and AbsoluteValueFloat both wrap Math.Abs, so -2.5 gives 2.5 and NaN stays NaN.
	/// </summary>
	static internal float fabsf(float _X)
	{
		return Math.Abs(_X);
	}
	static internal float AbsoluteValueFloat(float _Xx)
	{
		return Math.Abs(_Xx);
	}
	/// <summary>
	/// The bound is inclusive: v = -0.5 with tolerance 0.5 gives true. A NaN v, or any negative
	/// tolerance, gives false.
	/// </summary>
	static internal bool IsWithinTolerance(
		float v,
		float tolerance)
	{
		return Math.Abs(v) <= tolerance;
	}
	/// <summary>
	/// value is not used, and the constant is returned regardless.
	/// </summary>
	static internal float MaxFloatValue(float value)
	{
		return 3e+38f;
	}
	static internal unsafe void NoOpIteratorBase(
		stdr._Iterator_base0* self,
		void* container)
	{
	}
	static internal unsafe stdr._Container_base0* NullContainerBase(stdr._Iterator_base0* self)
	{
		return null;
	}
	/// <summary>
	/// Counterpart of DecrementRefCount on the same 32-bit field.
	/// </summary>
	static internal unsafe void IncrementRefCount(m.autoPtrData* self)
	{
		++*((int*)self);
	}
	static internal unsafe m.mwAutoPointerBase* SetAutoPointer(
		m.mwAutoPointerBase* self,
		m.autoPtrData* pData)
	{
		// LockAutoPtrData runs on the new data before it is stored, and UnlockAutoPtrData
		// runs after. Both calls are skipped for null, and null is still stored.
		if (pData != null)
			LockAutoPtrData(pData);
		*(long*)self = (long)pData;
		// The address self held before is overwritten, and no unlock runs for it.
		if (pData != null)
			UnlockAutoPtrData(pData);
		return self;
	}
	/// <summary>
	/// self is not used. The third argument is true only when *scaleFactor equals 1 exactly, so
	/// 1.0000001 passes false.
	/// </summary>
	static internal unsafe void ChangeUnitsIfScaleOne(
		mwMeasurable* self,
		mwMeasurable* toBeChangedOnNewUnits,
		Units units,
		double* scaleFactor)
	{
		SetMeasurableUnits(toBeChangedOnNewUnits, units, *scaleFactor == 1);
	}
	static internal void LogBackupExceptionTwo(Exception exp)
	{
		var stackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + stackTrace);
	}
	static internal void NoOpVoid()
	{
	}
	
	/// <summary>
	/// Both nullopt initializers ignore their arguments and return self.
	/// </summary>
	static internal unsafe mwstd.detail.nullopt_init* InitNullopt(
		mwstd.detail.nullopt_init* self,
		int value)
	{
		return self;
	}
	static internal unsafe mwstd.nullopt_t* InitNulloptT(
		mwstd.nullopt_t* self,
		mwstd.detail.nullopt_init first,
		mwstd.detail.nullopt_init second)
	{
		return self;
	}
	/// <summary>
	/// The first word of self is overwritten with the clone's address, and whatever it held before
	/// is not released.
	/// </summary>
	static internal unsafe cc.mwMoveExtraDataIndirectValue* AssignMoveExtraDataIndirect(
		cc.mwMoveExtraDataIndirectValue* self,
		cc.mwMoveExtraDataIndirectValue* other)
	{
		*(long*)self = (long)CloneMoveExtraData(other);
		return self;
	}
	/// <summary>
	/// Views the uy as a PointerZf and destroys the report it points to. The uy itself is not freed
	/// and its stored pointer is not cleared.
	/// </summary>
	static internal unsafe void ReleaseUy(m.uy* self)
	{
		DestroyMoveReport((stdr.PointerZf*)self);
	}
	/// <summary>
	/// Runs the mwException destructor on the parser exception by reinterpreting its pointer.
	/// </summary>
	static internal unsafe void ReleaseParserException(m.mwParserException* self)
	{
		DestructException((m.mwException*)self);
	}
	/// <summary>
	/// This and the following small helpers take no input and return fixed values: 0, 32, 24, 8 or
	/// false.
	/// </summary>
	static internal int ZeroInt()
	{
		return 0;
	}
	static internal int ZeroIntAlt()
	{
		return 0;
	}
	static internal int ZeroIntThird()
	{
		return 0;
	}
	static internal int ReturnThirtyTwo()
	{
		return 32;
	}
	static internal int ReturnTwentyFour()
	{
		return 24;
	}
	static internal int ReturnEight()
	{
		return 8;
	}
	static internal bool AlwaysFalseAlt()
	{
		return false;
	}
	static internal int ZeroIntFourth()
	{
		return 0;
	}
	/// <summary>
	/// Copies nothing and returns self.
	/// </summary>
	static internal unsafe m.mwMemoryHeap* AssignMemoryHeap(m.mwMemoryHeap* self, m.mwMemoryHeap* other)
	{
		return self;
	}
	static internal unsafe string ConvertMwString(m.mwstring* str)
	{
		return MeldeRix.Converters.ConvertString(str);
	}
	/// <summary>
	/// ReleaseYu, ReleaseYv, ReleaseYw and ReleaseXn each pass their object to FreeVectorStorage
	/// and do nothing else.
	/// </summary>
	static internal unsafe void ReleaseYu(stdr.ContainerYu* self)
	{
		FreeVectorStorage(self);
	}
	static internal unsafe void ReleaseYv(stdr.ContainerYv* self)
	{
		FreeVectorStorage(self);
	}
	static internal unsafe void ReleaseYw(stdr.ContainerYw* self)
	{
		FreeVectorStorage(self);
	}
	static internal unsafe void ReleaseXn(stdr.AllocatorXn* self)
	{
		FreeVectorStorage(self);
	}
	static internal unsafe cc.mwMoveExtraData* GetMoveExtraData(stdr.NullablePointerZe* self)
	{
		return (cc.mwMoveExtraData*)*(long*)self;
	}
	/// <summary>
	/// The extra data's first word is treated as the report pointer: that report is destroyed
	/// first, then the 16-byte extra-data block is freed. The slot in self is not zeroed afterward.
	/// </summary>
	static internal unsafe void DeleteMoveExtraData(stdr.NullablePointerZe* self)
	{
		ulong dataAddress;
		if ((dataAddress = (ulong)*(long*)self) != 0)
		{
			DestroyMoveReport((stdr.PointerZf*)(dataAddress));
			delete((void*)dataAddress, 16ul);
		}
	}
	/// <summary>
	/// Destructs the 24-byte report and then frees it. A zero address is skipped, and self still
	/// holds the freed address afterward.
	/// </summary>
	static internal unsafe void DestroyMoveReport(stdr.PointerZf* self)
	{
		ulong reportAddress;
		if ((reportAddress = (ulong)*(long*)self) != 0)
		{
			DestructMoveReport((stdr.adj*)(reportAddress));
			delete((void*)reportAddress, 24ul);
		}
	}
	/// <summary>
	/// The record starts 16 bytes past the stored node address: a node at 1000 gives a record at
	/// 1016. GetAafAlt computes the same offset.
	/// </summary>
	static internal unsafe m.AafRecord* GetAaf(stdr.IteratorTz* self)
	{
		return (m.AafRecord*)((*(long*)self) + 16);
	}
	/// <summary>
	/// Only the stored addresses are compared, not the records they point to.
	/// </summary>
	static internal unsafe bool CompareAai(
		stdr.PointerAai* self,
		stdr.PointerAai* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	static internal unsafe m.AafRecord* GetAafAlt(stdr.PointerAai* self)
	{
		return (m.AafRecord*)((*(long*)self) + 16);
	}
	static internal unsafe bool IsNotEqualIterator(cc.aad* self, cc.aad* iter)
	{
		return *(long*)self != *(long*)iter;
	}
	static internal unsafe cc.aaj* GetAajFromIterator(cc.aad* self)
	{
		return DereferenceAad(self);
	}
	/// <summary>
	/// Both arguments are ignored.
	/// </summary>
	static internal unsafe bool AlwaysTrue(cc.aaj* self, float value)
	{
		return true;
	}
	static internal unsafe bool CompareUj(
		stdr.uj* self,
		stdr.uj* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	/// <summary>
	/// Elements are 12 bytes apart, so advancing adds 12 to the stored address. RetreatUj subtracts
	/// 12.
	/// </summary>
	static internal unsafe stdr.uj* AdvanceUj(stdr.uj* self)
	{
		*(long*)self = ((*(long*)self) + 12);
		return self;
	}
	static internal unsafe cc.CadPoint* GetCadPointFromUj(stdr.uj* self)
	{
		return (cc.CadPoint*)*(long*)self;
	}
	/// <summary>
	/// Only the node address is stored, and _Plist is not used. InitAaiWithNode, InitTzWithNode and
	/// InitAcnWithNode follow the same pattern.
	/// </summary>
	static internal unsafe stdr.IteratorTx* InitTxNode(stdr.IteratorTx* self, stdr.PointerZz* _Pnode, stdr.aaa* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}
	/// <summary>
	/// Forwards to the Alt cast, so the result is self reinterpreted.
	/// </summary>
	static internal unsafe stdr.AllocatorAbe* CastXhToAbe(stdr.xh* self)
	{
		return CastXhToAbeAlt(self);
	}
	static internal unsafe stdr.IteratorTx* CopyXhToTx(stdr.xh* self, stdr.IteratorTx* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}
	static internal unsafe stdr.AllocatorAbe* ReturnFirstAbe(stdr.AllocatorAbe* self, stdr.AllocatorAbe* _Al)
	{
		return self;
	}
	static internal unsafe stdr.AllocatorAbl* CastYuToAbl(stdr.ContainerYu* self)
	{
		return CastYuToAblAlt(self);
	}
	static internal unsafe stdr.AllocatorAbl* ReturnFirstAbl(stdr.AllocatorAbl* self, stdr.AllocatorAbl* _Al)
	{
		return self;
	}
	static internal unsafe stdr.AllocatorAbn* CastYvToAbn(stdr.ContainerYv* self)
	{
		return CastYvToAbnAlt(self);
	}
	static internal unsafe stdr.AllocatorAbn* ReturnFirstAbn(stdr.AllocatorAbn* self, stdr.AllocatorAbn* _Al)
	{
		return self;
	}
	static internal unsafe stdr.AllocatorAbp* CastYwToAbp(stdr.ContainerYw* self)
	{
		return CastYwToAbpAlt(self);
	}
	static internal unsafe stdr.AllocatorAbp* ReturnFirstAbp(stdr.AllocatorAbp* self, stdr.AllocatorAbp* _Al)
	{
		return self;
	}
	/// <summary>
	/// Here -1 in the first word, not 0, counts as empty. GetYxValue returns that word as a ulong,
	/// so -1 reads as ulong.MaxValue.
	/// </summary>
	static internal unsafe bool IsNullYx(mwstd.VisitableYx* self)
	{
		return *(long*)self == -1L;
	}
	static internal unsafe cc.CadPoint* GetCadPointFromXn(stdr.AllocatorXn* self)
	{
		return (cc.CadPoint*)*(long*)self;
	}
	static internal unsafe stdr.IteratorTy* InitTyWithCadPoint(stdr.IteratorTy* self, cc.CadPoint* point, stdr._Container_base0* container)
	{
		*(long*)self = (long)point;
		return self;
	}
	static internal unsafe stdr.uj* CopyXnToUj(stdr.AllocatorXn* self, stdr.uj* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}
	/// <summary>
	/// Reuses CopyXnToUj by reinterpreting target, so the same 8-byte copy is made.
	/// </summary>
	static internal unsafe stdr.IteratorTy* CopyXnToTy(stdr.AllocatorXn* self, stdr.IteratorTy* target)
	{
		_ = CopyXnToUj(self, (stdr.uj*)target);
		return target;
	}
	static internal unsafe stdr.aby* CastAbxToAby(stdr.PairAbx* self)
	{
		return (stdr.aby*)self;
	}
	/// <summary>
	/// self is not used. A non-null _Ptr goes through the same teardown as DeleteMoveExtraData: the
	/// report is destroyed, then 16 bytes are freed.
	/// </summary>
	static internal unsafe void DeleteAbyExtraData(stdr.aby* self, cc.mwMoveExtraData* _Ptr)
	{
		if (_Ptr != null)
		{
			DestroyMoveReport((stdr.PointerZf*)_Ptr);
			delete(_Ptr, 16ul);
		}
	}
	static internal unsafe stdr.PointerAca* CastAbzToAca(stdr.PairAbz* self)
	{
		return (stdr.PointerAca*)self;
	}
	static internal unsafe void DeleteAcaReport(stdr.PointerAca* self, cc.mwMoveReport* _Ptr)
	{
		// DestructMoveReport runs before the 24-byte block is released, and null is ignored.
		if (_Ptr != null)
		{
			DestructMoveReport((stdr.adj*)_Ptr);
			delete(_Ptr, 24UL);
		}
	}
	static internal unsafe stdr.PointerAai* CopyAcbToAai(stdr.PointerAcb* self, stdr.PointerAai* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}
	static internal unsafe stdr.IteratorTz* CopyAcbToTz(stdr.PointerAcb* self, stdr.IteratorTz* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}
	/// <summary>
	/// Delegates the whole teardown to DestructAcb.
	/// </summary>
	static internal unsafe void ReleaseAcb(stdr.PointerAcb* self)
	{
		DestructAcb(self);
	}
	/// <summary>
	/// The CopyAssign helpers for Abe, Abl, Abn and Abp copy nothing and return self.
	/// </summary>
	static internal unsafe stdr.AllocatorAbe* CopyAssignAbe(stdr.AllocatorAbe* self, stdr.AllocatorAbe* other)
	{
		return self;
	}
	static internal unsafe stdr.AllocatorAbl* CopyAssignAbl(stdr.AllocatorAbl* self, stdr.AllocatorAbl* other)
	{
		return self;
	}
	static internal unsafe stdr.AllocatorAbn* CopyAssignAbn(stdr.AllocatorAbn* self, stdr.AllocatorAbn* other)
	{
		return self;
	}
	static internal unsafe stdr.AllocatorAbp* CopyAssignAbp(stdr.AllocatorAbp* self, stdr.AllocatorAbp* other)
	{
		return self;
	}
	/// <summary>
	/// Mirrors DeleteAutoPtrData: the report is torn down, bit 0 of flags frees the 16-byte block,
	/// and self is returned either way.
	/// </summary>
	static internal unsafe void* DestroyMoveExtraData(cc.mwMoveExtraData* self, uint flags)
	{
		DestroyMoveReport((stdr.PointerZf*)self);
		if (0 != (flags & 1))
			delete(self, 16ul);
		return self;
	}
	static internal unsafe void* DestroyMoveReportWithFlags(cc.mwMoveReport* self, uint flags)
	{
		DestructMoveReport((stdr.adj*)self);
		// Bit 0 of flags frees the 24-byte block after DestructMoveReport. Otherwise the memory is
		// left to the caller.
		if (0 != (flags & 1))
			delete(self, 24ul);
		return self;
	}
	static internal unsafe stdr.PointerAai* InitAaiWithNode(
		stdr.PointerAai* self,
		stdr.BlockAci* node,
		stdr.IteratorAcj* list)
	{
		*(long*)self = (long)node;
		return self;
	}
	static internal unsafe stdr.IteratorTz* InitTzWithNode(
		stdr.IteratorTz* self,
		stdr.BlockAci* node,
		stdr.IteratorAcj* list)
	{
		*(long*)self = (long)node;
		return self;
	}
	/// <summary>
	/// Only destructs. No memory is freed here, unlike DestroyMoveExtraData with bit 0 set.
	/// </summary>
	static internal unsafe void ReleaseMoveExtraData(cc.mwMoveExtraData* self)
	{
		DestroyMoveReport((stdr.PointerZf*)self);
	}
	static internal unsafe void ReleaseMoveReport(cc.mwMoveReport* self)
	{
		DestructMoveReport((stdr.adj*)self);
	}
	static internal unsafe stdr.PointerAcn* InitAcnWithNode(
		stdr.PointerAcn* self,
		stdr.BlockAci* _Pnode,
		stdr.IteratorAcj* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}
	static internal unsafe bool IsEqualIterator(cc.aad* self, cc.aad* iter)
	{
		return *(long*)self == *(long*)iter;
	}
	static internal unsafe void NoOpUj(
		stdr.uj* self,
		stdr.uj* _Right)
	{
	}
	static internal unsafe stdr.uj* InitUjWithCadPoint(
		stdr.uj* self,
		cc.CadPoint* _Parg,
		stdr._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	static internal unsafe stdr.AllocatorAbe* CastAcyToAbe(stdr.acy* self)
	{
		return (stdr.AllocatorAbe*)self;
	}
	static internal unsafe stdr.AllocatorAbe* CastXhToAbeAlt(stdr.xh* self)
	{
		return (stdr.AllocatorAbe*)self;
	}
	/// <summary>
	/// Each node takes 88 bytes. The count limit keeps the product within 64 bits:
	/// 209622091746699450 × 88 = 18446744073709551600.
	/// </summary>
	static internal unsafe stdr.PointerZz* AllocateNodes(stdr.AllocatorAbe* self, ulong _Count)
	{
		if (_Count > 209622091746699450ul)
			ThrowBadArrayLength();
		ulong bytes = _Count * 88;
		void* buffer;
		// For example, 46 nodes need 4048 bytes and go to @new, while 47 nodes need 4136 bytes and
		// go to AllocateLargeBlock.
		if (bytes >= 4096)
		{
			buffer = AllocateLargeBlock(bytes);
		}
		else if (bytes != 0)
		{
			buffer = @new(bytes);
		}
		else
		{
			buffer = null;
		}
		return (stdr.PointerZz*)buffer;
	}
	static internal unsafe stdr.AllocatorAbl* CastAdaToAbl(stdr.ada* self)
	{
		return (stdr.AllocatorAbl*)self;
	}
	static internal unsafe stdr.AllocatorAbl* CastYuToAblAlt(stdr.ContainerYu* self)
	{
		return (stdr.AllocatorAbl*)self;
	}
	static internal unsafe stdr.AllocatorAbn* CastAdbToAbn(stdr.adb* self)
	{
		return (stdr.AllocatorAbn*)self;
	}
	static internal unsafe stdr.AllocatorAbn* CastYvToAbnAlt(stdr.ContainerYv* self)
	{
		return (stdr.AllocatorAbn*)self;
	}
	static internal unsafe stdr.AllocatorAbp* CastAdeToAbp(stdr.ade* self)
	{
		return (stdr.AllocatorAbp*)self;
	}
	static internal unsafe stdr.AllocatorAbp* CastYwToAbpAlt(stdr.ContainerYw* self)
	{
		return (stdr.AllocatorAbp*)self;
	}
	static internal unsafe ulong GetYxValue(mwstd.VisitableYx* self)
	{
		return (ulong)(*(long*)self);
	}
	static internal unsafe stdr.BlockAdh* CastXnToAdh(stdr.AllocatorXn* self)
	{
		return (stdr.BlockAdh*)self;
	}
	/// <summary>
	/// Nonzero in the first word means a report pointer is present. GetMoveReportFromUy reads that
	/// same word.
	/// </summary>
	static internal unsafe bool HasUyValue(m.uy* self)
	{
		return *(long*)self != 0L;
	}
	static internal unsafe cc.mwMoveReport* GetMoveReportFromZf(stdr.PointerZf* self)
	{
		return (cc.mwMoveReport*)*(long*)self;
	}
	static internal unsafe void ReleaseAdj(stdr.adj* self)
	{
		DestructMoveReport(self);
	}
	static internal unsafe float GetFloatLength(cc.kf* self)
	{
		// The same pointer is passed as both arguments to RootOfDotProduct.
		return RootOfDotProduct(self, self);
	}
	/// <summary>
	/// The byte difference is divided by the 12-byte element size, with truncation toward zero:
	/// addresses 1036 and 1000 give 3.
	/// </summary>
	static internal unsafe long DistanceUj(stdr.uj* self, stdr.uj* _Right)
	{
		return (*(long*)self - *(long*)_Right) / 12;
	}
	static internal unsafe stdr.uj* RetreatUj(stdr.uj* self)
	{
		*(long*)self = ((*(long*)self) + (-12));
		return self;
	}
	static internal unsafe stdr.AllocatorAbe* CastAcyToAbeAlt(stdr.acy* self)
	{
		return (stdr.AllocatorAbe*)self;
	}
	static internal unsafe stdr.AllocatorAbl* CastAdaToAblAlt(stdr.ada* self)
	{
		return (stdr.AllocatorAbl*)self;
	}
	static internal unsafe stdr.AllocatorAbn* CastAdbToAbnAlt(stdr.adb* self)
	{
		return (stdr.AllocatorAbn*)self;
	}
	static internal unsafe stdr.AllocatorAbp* CastAdeToAbpAlt(stdr.ade* self)
	{
		return (stdr.AllocatorAbp*)self;
	}
	static internal unsafe stdr.BlockAdh* CastAdwToAdh(stdr.PointerAdw* self)
	{
		return (stdr.BlockAdh*)self;
	}
	static internal unsafe cc.mwMoveReport* GetMoveReportFromUy(m.uy* self)
	{
		return ((cc.mwMoveReport*)((*(long*)self)));
	}
	static internal unsafe stdr.AllocatorAdx* CastAcbToAdx(stdr.PointerAcb* self)
	{
		return (stdr.AllocatorAdx*)self;
	}
	static internal unsafe stdr.AllocatorAea* CastAbbToAea(stdr.AllocatorAbb* self)
	{
		return (stdr.AllocatorAea*)self;
	}
	static internal unsafe cc.mwMoveReport* GetMoveReportFromZfAlt(stdr.PointerZf* self)
	{
		return ((cc.mwMoveReport*)((*(long*)self)));
	}
	static internal unsafe stdr.AllocatorAec* CastAdjToAec(stdr.adj* self)
	{
		return (stdr.AllocatorAec*)self;
	}
	static internal unsafe stdr.AllocatorAdx* CastAeeToAdx(stdr.aee* self)
	{
		return (stdr.AllocatorAdx*)self;
	}
	static internal unsafe stdr.AllocatorAea* CastAegToAea(stdr.PointerAeg* self)
	{
		return (stdr.AllocatorAea*)self;
	}
	static internal unsafe stdr.AllocatorAec* CastAehToAec(stdr.aeh* self)
	{
		return (stdr.AllocatorAec*)self;
	}
	static internal unsafe void ReleaseHolderBase(m.HolderBase* self)
	{
		ulong dataAddress;
		m.autoPtrData* data;
		// This has the same shape as ReleaseNativeBuffer: the pointer is reread after
		// DropHolderReference before UnlockAutoPtrData runs.
		if ((dataAddress = (ulong)*(long*)self) != 0)
		{
			LockAutoPtrData((m.autoPtrData*)dataAddress);
			DropHolderReference(self);
			if ((data = (m.autoPtrData*)*(long*)self) != null)
				UnlockAutoPtrData(data);
		}
	}
	static internal unsafe stdr.PointerZf* MoveAssignZf(stdr.PointerZf* self, stdr.PointerZf* _Right)
	{
		// The source is read before it is cleared. If self and _Right are the same slot, the final
		// store puts the value back instead of losing it, and the old report read after the clear
		// is null, so nothing is released.
		cc.mwMoveReport* report = (cc.mwMoveReport*)*(long*)_Right;
		*(long*)_Right = 0L;
		cc.mwMoveReport* old = (cc.mwMoveReport*)*(long*)self;
		*(long*)self = (long)report;
		// DeleteAcaReport does not use its first argument; it destructs and frees only old. For
		// example, if self held A and _Right held B, then self ends with B, _Right with 0, and A
		// is released.
		DeleteAcaReport((stdr.PointerAca*)self, old);
		return self;
	}
	/// <summary>
	/// The old pointer in self is overwritten without being released.
	/// </summary>
	static internal unsafe stdr.NullablePointerZe* InitZeWithData(stdr.NullablePointerZe* self, cc.mwMoveExtraData* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}
	/// <summary>
	/// nullValue is not read. The result is true only when the stored word is zero.
	/// </summary>
	static internal unsafe bool IsNullZe(stdr.NullablePointerZe* _Left, void* nullValue)
	{
		return *(long*)_Left == 0L;
	}
}
