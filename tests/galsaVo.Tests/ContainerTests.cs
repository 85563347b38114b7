/*
 * Unit tests for Module1's native-container helpers. Each test builds a small record or vector by
 * hand in native or stack memory, with vectors as three pointers (first, last, end). It then calls
 * one helper through pointer casts and checks the resulting bytes, the addresses or the returned
 * pointer. The tests cover a tree iterator, array iterator steps and distances, element
 * addressing, and vector growth, reserve and destruction. They also cover duration conversion,
 * min/max and tolerance rules, the layout of built move records, and delete routines that free
 * their block only when bit 0 of the flags is set.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace galsaVo.Tests
{
	public unsafe class ContainerTests
	{
		// Tree node: left 0, parent 8, right 16, is-nil byte 25, value 32. Node 0 is the head.
		private static byte* Tree()
		{
			// Five 40-byte nodes, zeroed so each is-nil byte starts at 0. Node i sits at b + i *
			// 40 and holds the int value i, so the values read back name the nodes visited.
			byte* b = (byte*)NativeMemory.AllocZeroed(5 * 40);
			void Set(int i, int l, int p, int r)
			{
				byte* n = b + i * 40;
				*(byte**)n = b + l * 40;
				*(byte**)(n + 8) = b + p * 40;
				*(byte**)(n + 16) = b + r * 40;
				*(int*)(n + 32) = i;
			}
			// Root 2; 1 left of 2; 4 right of 2; 3 left of 4.
			Set(0, 1, 2, 4);
			// Only the head gets its is-nil byte set. Its left, parent and right links point at
			// the leftmost node 1, the root 2 and the rightmost node 4, and every child link of 0
			// in the other nodes points back at the head.
			b[25] = 1;
			Set(2, 1, 0, 4);
			Set(1, 0, 2, 0);
			Set(4, 3, 2, 0);
			Set(3, 0, 4, 0);
			return b;
		}

		/// <summary>
		/// True when all n bytes at p equal v. Used to check that a region was filled, copied or
		/// left untouched.
		/// </summary>
		private static bool All(byte* p, int n, byte v)
		{
			for (int i = 0; i < n; i++)
			{
				if (p[i] != v)
				{
					return false;
				}
			}
			return true;
		}

		[Fact]
		public void TreeIteratorVisitsNodesInOrderThenStaysAtHead()
		{
			byte* b = Tree();
			// The end iterator is a copy of the head pointer, and the walk starts from the head's
			// left link, which is the leftmost node 1.
			void* head = b;
			void* end;
			Module1.CopyIteratorBgm((std.bgo*)&head, (std.bgm*)&end);
			void* it = *(void**)b;
			string seen = "";
			// Capped at five steps, so a step that never reached the head ends the loop and fails
			// the string check instead of hanging. The expected in-order walk is 1, 2, 3 (leftmost
			// of 2's right subtree), 4, then the head.
			for (int n = 0; n < 5 && !Module1.IsEqualBgm((std.bgm*)&it, (std.bgm*)&end); n++)
			{
				seen += *(int*)Module1.GetStorageBgm((std.bgm*)&it);
				// Each step must move the iterator in place and return the pointer it was given.
				Assert.True(Module1.ClearNodeBgm((std.bgm*)&it) == &it);
			}
			// One more step taken at the head must leave the iterator on the head.
			Module1.ClearNodeBgm((std.bgm*)&it);
			Assert.Equal("1234", seen);
			Assert.True(it == b);
			NativeMemory.Free(b);
		}

		[Theory]
		[InlineData("AdvanceUq", 24)]
		[InlineData("RetreatUq", -24)]
		[InlineData("AdvanceWb", 64)]
		[InlineData("AdvanceBgv", 192)]
		[InlineData("AdvanceUj", 12)]
		[InlineData("RetreatUj", -12)]
		public void ArrayIteratorsStepByElementSize(string step, int delta)
		{
			byte* block = stackalloc byte[512];
			// The iterator starts in the middle of a 512-byte block so that forward and backward
			// steps both stay inside it. The deltas are the element sizes 24, 64, 192 and 12.
			void* it = block + 256;
			void* p = &it;
			void* r = step switch
			{
				"AdvanceUq" => Module1.AdvanceUq((std.uq*)p),
				"RetreatUq" => Module1.RetreatUq((std.uq*)p),
				"AdvanceWb" => Module1.AdvanceWb((std.wb*)p),
				"AdvanceBgv" => Module1.AdvanceBgv((std.bgv*)p),
				"AdvanceUj" => Module1.AdvanceUj((std.uj*)p),
				_ => Module1.RetreatUj((std.uj*)p),
			};
			// Steps update the iterator variable in place and return its address.
			Assert.True(r == p);
			Assert.Equal(delta, (long)((byte*)it - (block + 256)));
		}

		[Theory]
		[InlineData(true, 240, 10)]
		[InlineData(true, -48, -2)]
		[InlineData(false, 36, 3)]
		[InlineData(false, -12, -1)]
		public void IteratorCountsDivideByElementSize(bool uq, int bytesApart, long expected)
		{
			byte* block = stackalloc byte[512];
			void* right = block + 256;
			// left lies bytesApart from right, and the count is (left - right) divided by the
			// element size. For example 240 / 24 = 10, -48 / 24 = -2, 36 / 12 = 3 and -12 / 12 =
			// -1, so the argument order sets the sign.
			void* left = block + 256 + bytesApart;
			long count = uq ? Module1.CountUq((std.uq*)&left, (std.uq*)&right) : Module1.DistanceUj((std.uj*)&left, (std.uj*)&right);
			Assert.Equal(expected, count);
		}

		[Theory]
		[InlineData("Handle", 3UL, 72)]
		[InlineData("Segment", 2UL, 1024)]
		[InlineData("Attribute", 1UL, 592)]
		[InlineData("MoveInfo", 5UL, 1000)]
		[InlineData("FunctionId", 10UL, 40)]
		[InlineData("Int", 3UL, 12)]
		public void ElementAccessLandsOnElement(string kind, ulong pos, int offset)
		{
			byte* storage = stackalloc byte[1100];
			// A vector whose first pointer is storage. Expected offsets are pos times the element
			// size, e.g. 3 × 24 = 72 for handles, 2 × 512 = 1024 for segments and 5 × 200 = 1000
			// for move infos. Only the returned address is compared.
			void** v = stackalloc void*[3] { storage, storage + 1100, storage + 1100 };
			void* e = kind switch
			{
				"Handle" => Module1.GetHandleAt((std.apm*)v, pos),
				"Segment" => Module1.GetSegmentAt((std.apn*)v, pos),
				"Attribute" => Module1.GetAttributeAt((std.apo*)v, pos),
				"MoveInfo" => Module1.GetMoveInfoAt((std.apq*)v, pos),
				"FunctionId" => Module1.GetFunctionIdAt((std.apr*)v, pos),
				_ => Module1.ElementAtInt((std.vr*)v, pos),
			};
			Assert.True(e == storage + offset);
		}

		[Fact]
		public void PushElementGrowsFromItsOwnElementAndClearKeepsStorage()
		{
			// One reference held here, one by the vector's only element (capacity 1).
			int* data = (int*)NativeMemory.AllocZeroed(24);
			*data = 2;
			// One 16-byte element (the shared pointer, then 77) fills a vector of capacity 1.
			// Pushing a copy of that very element therefore forces growth while the source still
			// lives in the old storage.
			long* storage = (long*)NativeMemory.Alloc(16);
			storage[0] = (long)data;
			storage[1] = 77;
			void** v = stackalloc void*[3] { storage, storage + 2, storage + 2 };

			Module1.PushElement((std.StdAllocatorBase*)v, (misc.ElementPointer*)storage);

			// After the push there must be two elements (32 bytes) and a capacity of at least two.
			// Both copies must equal the original, and the shared count must rise from 2 to 3.
			long* first = (long*)v[0];
			Assert.Equal(32L, (byte*)v[1] - (byte*)first);
			Assert.True((byte*)v[2] - (byte*)first >= 32);
			Assert.Equal(new[] { (long)data, 77, (long)data, 77 }, new[] { first[0], first[1], first[2], first[3] });
			Assert.Equal(3, *data);

			// Clearing must release both elements, dropping the count back to 1, and empty the
			// vector while keeping first and end. The storage is then still the test's to free.
			void* end = v[2];
			Module1.ClearElements((std.StdAllocatorBase*)v);

			Assert.Equal(1, *data);
			Assert.True(v[0] == first && v[1] == first && v[2] == end);
			NativeMemory.Free(first);
			NativeMemory.Free(data);
		}

		[Fact]
		public void ReserveJyCapacityGrowsKeepsElementsAndRejectsTooMany()
		{
			// 128 bytes of 9s make two 64-byte elements at full capacity.
			byte* storage = (byte*)NativeMemory.Alloc(128);
			new Span<byte>(storage, 128).Fill(9);
			void** v = stackalloc void*[3] { storage, storage + 128, storage + 128 };

			// Reserving 5 must move the elements to a new block with last at first + 128 and end
			// at first + 320 (5 × 64).
			Module1.ReserveJyCapacity((std.jy*)v, 5);
			byte* first = (byte*)v[0];
			Assert.True(first != storage && v[1] == first + 128 && v[2] == first + 320);
			Assert.True(All(first, 128, 9));

			// A request for 3 is below the capacity of 5 and changes nothing. 2^58 elements of 64
			// bytes is 2^64 bytes, which overflows, so that request must throw and leave the
			// vector as it was.
			Module1.ReserveJyCapacity((std.jy*)v, 3);
			Assert.True(v[0] == first && v[2] == first + 320);
			Assert.Throws<ArgumentOutOfRangeException>(() => Module1.ReserveJyCapacity((std.jy*)v, 1UL << 58));
			Assert.True(v[0] == first && v[2] == first + 320);
			NativeMemory.Free(first);
		}

		[Theory]
		[InlineData("Handle", 24)]
		[InlineData("Segment", 512)]
		[InlineData("Attribute", 592)]
		[InlineData("PostedAttribute", 592)]
		[InlineData("MoveInfo", 200)]
		[InlineData("FunctionId", 4)]
		[InlineData("KeepPartPositions", 16)]
		public void VectorDestructorFreesStorageAndLeavesNulls(string kind, int size)
		{
			// Each vector holds two zeroed elements of its record size (e.g. 592 for move
			// attributes) at full capacity. Destruction must free the block and null all three
			// pointers.
			byte* storage = (byte*)NativeMemory.AllocZeroed((nuint)(2 * size));
			void** v = stackalloc void*[3] { storage, storage + 2 * size, storage + 2 * size };
			switch (kind)
			{
				case "Handle": Module1.DestroyHandleVector((std.apm*)v); break;
				case "Segment": Module1.DestroySegmentVector((std.apn*)v); break;
				case "Attribute": Module1.DestroyAttributeVector((std.apo*)v); break;
				case "PostedAttribute": Module1.DestroyPostedAttributeVector((std.app*)v); break;
				case "MoveInfo": Module1.DestroyMoveInfoVector((std.apq*)v); break;
				case "FunctionId": Module1.DestroyFunctionIdVector((std.apr*)v); break;
				default: Module1.DestroyKeepPartPositions((std.vz*)v); break;
			}
			Assert.True(v[0] == null && v[1] == null && v[2] == null);
		}

		[Theory]
		[InlineData(2_499_999L, 2L)]
		[InlineData(-1_500_000L, -1L)]
		[InlineData(-999_999L, 0L)]
		public void DurationToMillisecondsTruncatesTowardZero(long nanoseconds, long expected)
		{
			long duration;
			long milliseconds;
			// The nanosecond count is stored as a duration, converted to milliseconds, then read
			// back as ticks. -999,999 ns must give 0 and not -1, which shows truncation rather
			// than flooring.
			Module1.SetDurationValue((std.chrono.bhx*)&duration, &nanoseconds);
			Module1.DurationToMilliseconds((std.chrono.bhw*)&milliseconds, (std.chrono.bhx*)&duration);
			Assert.Equal(expected, Module1.ReadDurationTicks((std.chrono.bhw*)&milliseconds));
		}

		[Theory]
		[InlineData("MaxDouble", 2.0, 1.0, true)]
		[InlineData("MaxDouble", double.NaN, 1.0, false)]
		[InlineData("MaxDouble", -0.0, 0.0, false)]
		[InlineData("MinDouble", 2.0, 1.0, false)]
		[InlineData("MinDouble", 1.0, double.NaN, true)]
		[InlineData("MinDouble", 0.0, -0.0, true)]
		[InlineData("MaxFloat", double.NaN, 1.0, false)]
		[InlineData("MaxFloat", 0.0, -0.0, false)]
		[InlineData("MinFloat", 1.0, double.NaN, true)]
		[InlineData("MinFloat", -0.0, 0.0, true)]
		public void MinMaxFollowNaNAndTieRules(string op, double left, double right, bool givesLeft)
		{
			// Results are compared by bit pattern, so -0.0 and 0.0 differ. The data expect max to
			// return left only when right < left, and min to return right only when right < left.
			// A NaN operand or a signed-zero tie therefore gives right for max and left for min.
			float lf = (float)left;
			float rf = (float)right;
			double got = op switch
			{
				"MaxDouble" => Module1.MaxDouble(&left, &right),
				"MinDouble" => Module1.MinDouble(&left, &right),
				"MaxFloat" => Module1.MaxFloat(&lf, &rf),
				_ => Module1.MinFloat(&lf, &rf),
			};
			Assert.Equal(BitConverter.DoubleToInt64Bits(givesLeft ? left : right), BitConverter.DoubleToInt64Bits(got));
		}

		[Theory]
		[InlineData(true, 5UL, 5UL, true)]
		[InlineData(true, 4UL, 5UL, false)]
		[InlineData(false, 5UL, 5UL, true)]
		[InlineData(false, 4UL, 5UL, true)]
		[InlineData(false, 6UL, 5UL, false)]
		public void ULongPointerMinMaxGiveLeftOnTie(bool max, ulong left, ulong right, bool givesLeft)
		{
			// The helpers return one of the two pointers, so identity shows which was chosen; a
			// tie gives left for both max and min.
			ulong* got = max ? Module1.MaxULongPointer(&left, &right) : Module1.MinULongPointer(&left, &right);
			Assert.True(got == (givesLeft ? &left : &right));
		}

		[Theory]
		[InlineData(0.5f, 0.5f, true)]
		[InlineData(-0.5f, 0.5f, true)]
		[InlineData(0.50001f, 0.5f, false)]
		[InlineData(float.NaN, 1f, false)]
		[InlineData(0f, -1f, false)]
		public void IsWithinToleranceIsInclusive(float value, float tolerance, bool expected)
		{
			// An inclusive bound on the magnitude: -0.5 is within 0.5 but 0.50001 is not, NaN
			// never is, and a negative tolerance excludes even 0.
			Assert.Equal(expected, Module1.IsWithinTolerance(value, tolerance));
		}

		[Theory]
		[InlineData(1.0, 1)]
		[InlineData(1.0000001, 0)]
		[InlineData(double.NaN, 0)]
		public void ChangeUnitsIfScaleOnePassesTrueOnlyForExactlyOne(double scale, byte expected)
		{
			// All bytes start as 0xFF, so a 0 read at byte 4 proves the flag was written. The
			// units int at 0 must read 2 whatever the scale, and the flag is 1 only for a scale of
			// exactly 1.0.
			long measurable = -1;
			Module1.ChangeUnitsIfScaleOne(null, (measures.mwMeasurable*)&measurable, measures.mwUnitsFactory.Units.eDefault, &scale);
			Assert.Equal(2, *(int*)&measurable);
			Assert.Equal(expected, ((byte*)&measurable)[4]);
		}

		// Parts, filled 1..6: ext attributes 0, IOF attributes 24, posted info 400, move holder 576,
		// move info 584, move data 712.
		private static byte* Parts()
		{
			// Six consecutive parts filling 784 bytes, each filled with its own index, so every
			// region of a built record shows by its byte value which part it came from.
			byte* p = (byte*)NativeMemory.Alloc(784);
			int[] spans = { 0, 24, 400, 576, 584, 712, 784 };
			for (int i = 0; i < 6; i++)
			{
				new Span<byte>(p + spans[i], spans[i + 1] - spans[i]).Fill((byte)(i + 1));
			}
			return p;
		}

		[Fact]
		public void CreateMoveRecordAppendsTheRecordBuiltFromParts()
		{
			byte* p = Parts();
			// Starting from an empty vector, each append must return the new last 592-byte record,
			// and the vector grows by one record per pass.
			void** v = stackalloc void*[3] { null, null, null };
			for (int flags = 1; flags <= 2; flags++)
			{
				std.aqe* r = Module1.CreateMoveRecord((std.apo*)v, (std.apx*)(p + 576), (mcamMoveInfo.mwMoveFlags*)&flags, (mcamPostedMoveInfo*)(p + 400), (mwIOFMoveAttributes*)(p + 24), (mwExtMoveAttributes*)p);
				Assert.True(r == (byte*)v[1] - 592 && v[1] == (byte*)v[0] + flags * 592);
				// The record must hold the ext attributes (1s) at 0, the IOF attributes (2s) at 24
				// and the 8-byte move holder (4s) at 584.
				Assert.True(All((byte*)Module1.GetAttributesFromTuple(r), 24, 1) && All((byte*)r + 24, 376, 2) && All((byte*)r + 584, 8, 4));
			}
			// Each record keeps its own flags at 576, which shows the first record survived the
			// reallocation made by the second append.
			Assert.Equal(1, *(int*)((byte*)v[0] + 576));
			Assert.Equal(2, *(int*)((byte*)v[0] + 592 + 576));
			Module1.DestroyAttributeVector((std.apo*)v);
			NativeMemory.Free(p);
		}

		[Theory]
		[InlineData("WithFlags", 592, new[] { 0, 24, 1, 24, 376, 2, 400, 176, 3, 584, 8, 4 })]
		[InlineData("Posted", 512, new[] { 0, 8, 4, 8, 376, 2, 384, 128, 5 })]
		[InlineData("Result", 200, new[] { 0, 128, 5, 128, 72, 6 })]
		public void MoveRecordsLayOutTheirParts(string kind, int size, int[] layout)
		{
			byte* p = Parts();
			void** v = stackalloc void*[3] { null, null, null };
			int flags = 9;
			// Each layout entry is a triple (offset, length, fill byte). The tuple getters read at
			// offset 0, so the pointer they return must be the vector's first and only element.
			void* r = kind switch
			{
				"WithFlags" => Module1.GetPostedAttributesFromTuple(Module1.CreateMoveRecordWithFlags((std.app*)v, (std.apx*)(p + 576), &flags, (mcamPostedMoveInfo*)(p + 400), (mwIOFMoveAttributes*)(p + 24), (mwExtMoveAttributes*)p)),
				"Posted" => Module1.GetSegmentFromTuple(Module1.CreateMoveRecordPosted((std.apn*)v, (mwMcamMoveInfo*)(p + 584), (mwIOFMoveAttributes*)(p + 24), (std.apx*)(p + 576))),
				_ => Module1.GetMoveInfoFromTuple(Module1.MakeMoveResult((std.apq*)v, (MoveData*)(p + 712), (mwMcamMoveInfo*)(p + 584))),
			};
			// One record was appended, so last must be first plus the record size.
			Assert.True(r == v[0] && v[1] == (byte*)r + size);
			for (int i = 0; i < layout.Length; i += 3)
			{
				Assert.True(All((byte*)r + layout[i], layout[i + 1], (byte)layout[i + 2]), "part at " + layout[i]);
			}
			Assert.True(kind != "WithFlags" || *(int*)((byte*)r + 576) == 9);
			// The single record's storage is freed directly rather than through a vector
			// destructor.
			NativeMemory.Free(v[0]);
			NativeMemory.Free(p);
		}

		[Theory]
		[InlineData("Arc", 152)]
		[InlineData("Thread", 136)]
		[InlineData("ShortestPathRotation", 24)]
		[InlineData("Clamp", 96)]
		[InlineData("StockTransfer", 128)]
		[InlineData("Launcher", 32)]
		public void DeleteRoutinesFreeOnlyWithBitZero(string kind, int size)
		{
			byte* p = (byte*)NativeMemory.Alloc((nuint)size);
			new Span<byte>(p, size).Fill(0x5A);
			// Flags 0 and 2 come before 1 so the block is checked while still allocated. Each call
			// must return the pointer it was given.
			foreach (uint flags in new uint[] { 0, 2, 1 })
			{
				void* r = kind switch
				{
					"Arc" => Module1.DeleteArcCommand((mwArcCommand*)p, flags),
					"Thread" => Module1.DeleteThreadCommand((mwThreadCommand*)p, flags),
					"ShortestPathRotation" => Module1.DeleteShortestPathRotationCommand((mwShortestPathRotationCommand*)p, flags),
					"Clamp" => Module1.DeleteClampCommand((mwClampCommand*)p, flags),
					"StockTransfer" => Module1.DeleteStockTransferCommand((mwStockTransferCommand*)p, flags),
					_ => Module1.DeleteLauncher((mwUbvsLauncher*)p, flags),
				};
				// Without bit 0 the block stays the caller's, untouched; the last call frees it.
				Assert.True(r == p && (flags == 1 || All(p, size, 0x5A)));
			}
		}
	}
}
