/*
 * Tests Module1's native-memory helpers through raw pointers. It covers allocators that size
 * blocks as count times element size, byte-size calculators with overflow guards, delete routines
 * driven by a flag bit, and reference-counted holders over a 24-byte data block. Block sizes are
 * checked with libc's malloc_usable_size, so these tests need a libc platform. Holder tests build
 * the data block by hand with NewData and then follow its count and guard word through copies,
 * releases and a second thread. Non-public members are reached by reflection, with raw pointers
 * boxed by Pointer.Box to match each parameter type.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace galsaVo.Tests
{
	public unsafe class MemoryTests
	{
		// The size malloc really gave a block (NativeMemory.Alloc is malloc here).
		[DllImport("libc")]
		private static extern nuint malloc_usable_size(void* block);

		/// <summary>
		/// Returns a zeroed 24-byte block with the count in its first int. The later words start at
		/// zero, and the guard tests read them at offsets 8 and 16. The caller owns the block.
		/// </summary>
		private static misc.autoPtrData* NewData(int count)
		{
			misc.autoPtrData* data = (misc.autoPtrData*)NativeMemory.AllocZeroed(24);
			*(int*)data = count;
			return data;
		}

		[Fact]
		public void StringBuffersGetOneMoreElementThanTheCapacityAndDeleteFreesThem()
		{
			// 2047 chars take 4094 bytes and 4095 sbytes take 4095 bytes. One more element makes
			// 4096 bytes in both cases, which is why both deletes pass 4096.
			ulong wide = 2047, narrow = 4095;
			char* chars = Module1.AllocateCharWithCapacity(null, &wide);
			sbyte* bytes = Module1.AllocateSByteWithCapacity(null, &narrow);

			// The capacities are passed by pointer, and these asserts show the calls leave them
			// unchanged.
			Assert.Equal(2047ul, wide);
			Assert.Equal(4095ul, narrow);
			Assert.True(malloc_usable_size(chars) >= 4096 && malloc_usable_size(bytes) >= 4096);
			Module1.delete(chars, 4096);
			Module1.delete(bytes, 4096);
		}

		/// <summary>
		/// Dispatches by name so that one theory covers every allocator. Each takes the count's
		/// address except AllocateNodes, which takes the value, and any unlisted name falls through
		/// to AllocateAttributesFor.
		/// </summary>
		private static void* Allocate(string name, ulong count)
		{
			ulong* n = &count;
			return name switch
			{
				"AllocateCharByCount" => (void*)Module1.AllocateCharByCount(null, n),
				"AllocateSByteByCount" => (void*)Module1.AllocateSByteByCount(null, n),
				"AllocateFunctionIdBuffer" => (void*)Module1.AllocateFunctionIdBuffer(null, n),
				"AllocateElementsFor" => (void*)Module1.AllocateElementsFor(null, n),
				"AllocateHandlesFor" => (void*)Module1.AllocateHandlesFor(null, n),
				"AllocateStringsFromCount" => (void*)Module1.AllocateStringsFromCount(null, n),
				"AllocateNodes" => (void*)Module1.AllocateNodes(null, count),
				"AllocateAqiBuffer" => (void*)Module1.AllocateAqiBuffer(null, n),
				"AllocateSegmentsFor" => (void*)Module1.AllocateSegmentsFor(null, n),
				_ => (void*)Module1.AllocateAttributesFor(null, n),
			};
		}

		// Rows differ in element size (and so in guard); AllocateAqgBuffer shares the 592-byte path.
		[Theory]
		[InlineData("AllocateSByteByCount", 1)]
		[InlineData("AllocateCharByCount", 2)]
		[InlineData("AllocateFunctionIdBuffer", 4)]
		[InlineData("AllocateElementsFor", 16)]
		[InlineData("AllocateHandlesFor", 24)]
		[InlineData("AllocateStringsFromCount", 64)]
		[InlineData("AllocateNodes", 88)]
		[InlineData("AllocateAqiBuffer", 200)]
		[InlineData("AllocateSegmentsFor", 512)]
		[InlineData("AllocateAttributesFor", 592)]
		public void AllocatorsGiveCountTimesSizeBytesNullForZeroAndGuardTheProduct(string name, ulong size)
		{
			// A zero count yields null rather than an empty block.
			Assert.True(Allocate(name, 0) == null);
			// Under 4096 bytes (@new) and from 4096 bytes (AllocateLargeBlock).
			foreach (ulong count in new[] { 4095 / size, (4096 + size - 1) / size })
			{
				// For size 88 the counts are 4095/88 = 46 (4048 bytes) and 4183/88 = 47 (4136
				// bytes), one on each side of 4096. For size 1 they are 4095 and 4096.
				void* block = Allocate(name, count);
				Assert.True(malloc_usable_size(block) >= count * size, $"{count} x {size}");
				// Delete is given the same byte count that was allocated.
				Module1.delete(block, count * size);
			}
			// The largest count whose product fits reaches the allocator (and fails there); one more
			// is refused before the product can wrap.
			ulong guard = ulong.MaxValue / size;
			// guard times size never exceeds ulong.MaxValue, so this request gets past the
			// overflow check and fails only in the allocator.
			Assert.Throws<OutOfMemoryException>(() => { Allocate(name, guard); });
			// For size 1 the guard is ulong.MaxValue itself, so guard + 1 wraps to 0 and would hit
			// the null case instead of an overflow.
			if (size > 1)
			{
				Assert.Throws<OverflowException>(() => { Allocate(name, guard + 1); });
			}
		}

		[Theory]
		[InlineData("ByteSizeFor12", 12)]
		[InlineData("ByteSizeFor24", 24)]
		[InlineData("ByteSizeFor32", 32)]
		[InlineData("ByteSizeFor36", 36)]
		[InlineData("ByteSizeFor48", 48)]
		[InlineData("GetElementByteCount", 16)]
		[InlineData("DoubleCountBytes", 2)]
		[InlineData("ComputeByteSize", 64)]
		public void ByteSizesThrowBadArrayLengthPastTheLargestCountThatFits(string name, ulong size)
		{
			// These byte-size routines are non-public, so they are called through reflection.
			// Invoke wraps what they throw in TargetInvocationException, which is why the overflow
			// is read from InnerException.
			MethodInfo method = typeof(Module1).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
			ulong guard = ulong.MaxValue / size;

			// For size 12 the guard is 1537228672809129301 and the product is
			// 18446744073709551612, three below ulong.MaxValue.
			Assert.Equal(guard * size, (ulong)method.Invoke(null, new object[] { guard }));
			TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => method.Invoke(null, new object[] { guard + 1 }));
			Assert.IsType<OverflowException>(error.InnerException);
		}

		[Fact]
		public void ReserveJyCapacityThrowsLengthErrorPastTheLargest64ByteCount()
		{
			// A zeroed three-pointer vector, so the reserve starts from empty.
			void** vector = stackalloc void*[3] { null, null, null };
			ulong guard = ulong.MaxValue / 64;

			// One past the largest fitting count is refused with ArgumentOutOfRangeException. The
			// largest fitting count itself gets through to the allocator and fails with
			// OutOfMemoryException.
			Assert.Throws<ArgumentOutOfRangeException>(() => Module1.ReserveJyCapacity((std.jy*)vector, guard + 1));
			Assert.Throws<OutOfMemoryException>(() => Module1.ReserveJyCapacity((std.jy*)vector, guard));
		}

		[Fact]
		public void PlacementNewReturnsItsAddressAndPlacementDeleteFreesNothing()
		{
			long* place = stackalloc long[2];

			// Placement new with size 16 hands back the stack address it was given. The matching
			// delete on the next line must leave that stack memory alone.
			Assert.True(Module1.PlacementNew(16, place) == place);
			Module1.delete(place, place, default(w.__clr_placement_new_t));
		}

		// Each routine with flags lacking bit 0 must leave a stack block alone (freeing it would abort
		// the process), and with bit 0 frees a NativeMemory block; both return the address.
		[Theory]
		[InlineData("DeleteAutoPtrData", 24)]
		[InlineData("DeleteAutoPtr1", 16)]
		[InlineData("DeleteAafRecord", 16)]
		[InlineData("DeleteBlock", 40)]
		[InlineData("DeleteElementPointer", 16)]
		[InlineData("DeleteBlockAgt", 48)]
		[InlineData("DeleteBlockAhr", 36)]
		[InlineData("DeleteAqiObject", 200)]
		[InlineData("DestroyMoveExtraData", 16)]
		public void DeleteRoutinesFreeOnlyWhenBit0IsSet(string name, int size)
		{
			MethodInfo method = typeof(Module1).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
			Type type = method.GetParameters()[0].ParameterType;
			// The stack block is zeroed so the routine sees the same zeroed fields as the heap
			// block.
			byte* stack = stackalloc byte[size];
			new Span<byte>(stack, size).Clear();
			void* heap = NativeMemory.AllocZeroed((nuint)size);

			// ~1u sets every bit except bit 0, which also shows that no other bit triggers a free.
			object kept = method.Invoke(null, new object[] { Pointer.Box(stack, type), ~1u });
			object freed = method.Invoke(null, new object[] { Pointer.Box(heap, type), 1u });

			// Only the returned addresses are compared; the freed heap block is never read.
			Assert.True(Pointer.Unbox(kept) == stack && Pointer.Unbox(freed) == heap);
		}

		[Fact]
		public void CopiedHolderAddsAReferenceAndEachReleaseDropsOne()
		{
			misc.autoPtrData* data = NewData(1);
			misc.autoPtrData* first = data, second = null;

			// Copying first into second makes both holders point at data and raises the count from
			// 1 to 2.
			Module1.InitPendingOperation((misc.Frames.__l5.PendingOperation*)&second, (misc.HolderBase*)&first);
			Assert.True(second == data);
			Assert.Equal(2, Module1.GetRefCount(data));
			Module1.ReleaseHolderBase((misc.HolderBase*)&first);
			Assert.Equal(1, Module1.GetRefCount(data));
			// Releasing the last reference clears the holder to null.
			Module1.ReleaseHolderBase((misc.HolderBase*)&second);
			Assert.True(second == null);
		}

		/// <summary>
		/// Eight named routines plus ReleaseAutoPtr1 to ReleaseAutoPtr16, 24 cases in all.
		/// </summary>
		public static TheoryData<string> HolderReleases()
		{
			TheoryData<string> names = new TheoryData<string> { "ReleaseNativeBuffer", "ReleaseHolderBase", "ReleaseMemoryBlock", "ReleaseElementPointer", "ReleaseAutoPtr", "ReleaseAutoPtrXt", "DestroyAafRecord", "DisposeAliHolderBase" };
			for (int i = 1; i <= 16; i++)
			{
				names.Add("ReleaseAutoPtr" + i);
			}
			return names;
		}

		[Theory]
		[MemberData(nameof(HolderReleases))]
		public void ReleaseDropsOneReferenceAndTheLastClearsTheHolder(string name)
		{
			MethodInfo method = typeof(Module1).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
			Type type = method.GetParameters()[0].ParameterType;
			// A count of 2 means the first release leaves one reference and the holder still
			// pointing at data.
			misc.autoPtrData* data = NewData(2);
			// The holder is two longs: the data pointer first, then zero.
			long* holder = stackalloc long[2] { (long)data, 0 };
			object[] args = { Pointer.Box(holder, type) };

			method.Invoke(null, args);
			Assert.Equal(1, Module1.GetRefCount(data));
			Assert.Equal((long)data, holder[0]);
			// The re-read found the data and gave its guard back.
			Assert.Equal(0L, ((long*)data)[1]);
			Assert.Equal(0, ((int*)data)[4]);
			// The second release drops the last reference and empties the holder.
			method.Invoke(null, args);
			Assert.Equal(0L, holder[0]);
			// A third call on the now-empty holder must return without touching data.
			method.Invoke(null, args);
		}

		[Fact]
		public void RefCountRoutinesShareTheCountAtOffsetZero()
		{
			// The count is read as a whole long at offset 0, so two increments and one decrement
			// leave exactly 1 with the upper bytes still zero.
			long* data = stackalloc long[3] { 0, 0, 0 };

			Module1.IncrementRefCount((misc.autoPtrData*)data);
			Module1.IncrementRefCount((misc.autoPtrData*)data);
			Module1.DecrementRefCount((misc.autoPtrData*)data);
			Assert.Equal(1, Module1.GetRefCount((misc.autoPtrData*)data));
			Assert.Equal(1L, data[0]);
		}

		[Fact]
		public void SetAutoPointerStoresTheDataOrNullUnderAGuardItGivesBack()
		{
			long* data = stackalloc long[3] { 1, 0, 0 };
			long holder = 0;

			// Storing the pointer takes the guard word at offset 8 and then hands it back, so that
			// word reads zero again afterwards.
			Module1.SetAutoPointer((misc.mwAutoPointerBase*)&holder, (misc.autoPtrData*)data);
			Assert.Equal((long)data, holder);
			Assert.Equal(0L, data[1]);
			// Passing null clears the holder.
			Module1.SetAutoPointer((misc.mwAutoPointerBase*)&holder, null);
			Assert.Equal(0L, holder);
		}

		[Fact]
		public void AutoPtrGuardNestsOnOneThreadAndHoldsOtherThreadsOff()
		{
			misc.autoPtrData* data = NewData(1);
			IntPtr address = (IntPtr)data;
			// Two acquires followed by one release leave this thread still holding the guard,
			// because acquires nest on one thread.
			Module1.AcquireAutoPtrData(data);
			Module1.AcquireAutoPtrData(data);
			Module1.ReleaseAutoPtrData(data);
			Thread other = new Thread(() =>
			{
				Module1.AcquireAutoPtrData((misc.autoPtrData*)address);
				Module1.ReleaseAutoPtrData((misc.autoPtrData*)address);
			}) { IsBackground = true };
			other.Start();

			// The other thread stays blocked while this thread holds the guard.
			Assert.False(other.Join(200));
			// The last release lets the other thread through. The guard word is zero once both
			// threads are done, and null is accepted by both calls.
			Module1.ReleaseAutoPtrData(data);
			Assert.True(other.Join(10000));
			Assert.Equal(0L, ((long*)data)[1]);
			Module1.AcquireAutoPtrData(null);
			Module1.ReleaseAutoPtrData(null);
			NativeMemory.Free(data);
		}

		[Fact]
		public void MoveAssignReleasesTheOldObjectAndSurvivesSelfMove()
		{
			galsaVo.mwMultiSessionData kept;
			std.apl self, right;
			// self starts out owning an 8-byte heap block, which the move must release. kept lives
			// on the stack and is only ever used by address.
			Module1.InitMultiSessionDataPtr(&self, (galsaVo.mwMultiSessionData*)NativeMemory.AllocZeroed(8));
			Module1.InitMultiSessionDataPtr(&right, &kept);

			Module1.MoveAssignMultiSessionData(&self, &right);
			// A self-move must keep &kept in place; freeing that stack address would be fatal.
			Module1.MoveAssignMultiSessionData(&self, &self);

			Assert.True(Module1.GetMultiSessionData(&right) == null);
			// Detaching returns the held pointer and leaves self empty, so nothing later tries to
			// free the stack struct.
			Assert.True(Module1.DetachMultiSessionData(&self) == &kept);
			Assert.True(Module1.GetMultiSessionData(&self) == null);
		}

		[Fact]
		public void ResetStoresTheNewPointerAndReleasesTheOld()
		{
			galsaVo.mwMultiSessionData kept;
			std.apl self;
			Module1.InitMultiSessionDataPtr(&self, (galsaVo.mwMultiSessionData*)NativeMemory.AllocZeroed(8));

			// Reset releases the heap block and stores &kept; detaching afterwards keeps the stack
			// struct from being freed.
			Module1.ResetMultiSessionData(&self, &kept);

			Assert.True(Module1.DetachMultiSessionData(&self) == &kept);
		}

		[Fact]
		public void ExchangeAndSwapMoveRawPointersOnly()
		{
			// Small arbitrary addresses that are never dereferenced.
			galsaVo.mwMultiSessionData* a = (galsaVo.mwMultiSessionData*)16, b = (galsaVo.mwMultiSessionData*)32;
			galsaVo.mwSession* c = (galsaVo.mwSession*)48, d = (galsaVo.mwSession*)64;

			// Exchange writes b's value into a and returns a's old value, leaving b unchanged.
			// Swap exchanges both pointers.
			Assert.True(Module1.Exchange(&a, &b) == (void*)16);
			Module1.Swap(&c, &d);

			Assert.True(a == (void*)32 && b == (void*)32);
			Assert.True(c == (void*)64 && d == (void*)48);
		}

		[Fact]
		public void UniqueHolderFreesTheBlockItOwnsAndNothingWhenEmpty()
		{
			void** holder = stackalloc void*[1] { NativeMemory.AllocZeroed(8) };

			// The owned block is freed. With the holder set to null, the second call frees
			// nothing.
			Module1.ReleaseUniqueHolder((std.UniqueHolder*)holder);
			holder[0] = null;
			Module1.ReleaseUniqueHolder((std.UniqueHolder*)holder);
		}

		[Fact]
		public void MoveAssignZfMovesTheReportAndSurvivesSelfAssignment()
		{
			long report = 0, self = 0, right = (long)&report;

			// The move copies right's pointer into self and nulls right. Self started at zero, so
			// nothing is released.
			Module1.MoveAssignZf((std.PointerZf*)&self, (std.PointerZf*)&right);
			// Self-assignment must keep the pointer.
			Module1.MoveAssignZf((std.PointerZf*)&self, (std.PointerZf*)&self);

			Assert.Equal((long)&report, self);
			Assert.Equal(0L, right);
		}

		[Fact]
		public void DeleteMoveExtraDataFreesTheReportAndThenItsBlock()
		{
			// A 16-byte block whose first word points at a 24-byte report. The delete frees the
			// report first and then the block.
			void** extra = (void**)NativeMemory.AllocZeroed(16);
			extra[0] = NativeMemory.AllocZeroed(24);
			void* slot = extra;

			Module1.DeleteMoveExtraData((std.NullablePointerZe*)&slot);
			// A null slot must be a no-op.
			slot = null;
			Module1.DeleteMoveExtraData((std.NullablePointerZe*)&slot);
		}
	}
}
