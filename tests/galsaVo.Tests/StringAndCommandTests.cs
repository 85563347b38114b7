/*
 * Builds native wide strings by hand and checks Module1's conversion, copy and three-way
 * comparison across both storage forms. It also checks the memmove-style copies and the converters
 * that turn native commands, stream infos and collision groups into managed objects. The helpers
 * read the capacity word to find the characters, so FreeHeapChars has to run before the 32-byte
 * block itself is freed. The last test requires a workpiece transform node at any depth under the
 * machine tree's root.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix.Streaming.Model.MachineTree;
using Xunit;

namespace galsaVo.Tests
{
	// Native wide strings (chars inline while capacity <= 7, else a heap pointer; size at 16,
	// capacity at 24), the C-string reader, memmove, and the commands and infos built on them.
	public unsafe class StringAndCommandTests
	{
		// Capacity 0 picks the smallest: the size, and at least 7 (the inline buffer).
		private static void InitWide(void* str, string text, ulong capacity)
		{
			// "abc" with capacity 0 becomes capacity 7 and stays inline. "previous heap text" with
			// capacity 0 becomes 18 and goes to the heap.
			capacity = Math.Max(capacity, Math.Max((ulong)text.Length, 7ul));
			char* chars = (char*)str;
			if (capacity > 7)
			{
				// Allocates capacity + 1 zeroed chars, so the terminator is already in place.
				chars = (char*)NativeMemory.AllocZeroed((nuint)(capacity + 1) * 2);
				*(char**)str = chars;
			}
			// Only the text is copied; the terminator comes from the zeroed memory.
			text.AsSpan().CopyTo(new Span<char>(chars, text.Length));
			*(ulong*)((byte*)str + 16) = (ulong)text.Length;
			*(ulong*)((byte*)str + 24) = capacity;
		}

		private static misc.mwstring* NewWide(string text, ulong capacity = 0)
		{
			void* str = NativeMemory.AllocZeroed(32);
			InitWide(str, text, capacity);
			return (misc.mwstring*)str;
		}

		private static char* Chars(void* str)
		{
			// The capacity, not the size, picks the form, matching the "abc" case with capacity
			// 15.
			return *(ulong*)((byte*)str + 24) > 7 ? *(char**)str : (char*)str;
		}

		private static void FreeHeapChars(void* str)
		{
			if (*(ulong*)((byte*)str + 24) > 7)
			{
				NativeMemory.Free(*(void**)str);
			}
		}

		[Theory]
		[InlineData("abcdefg", 7ul)]
		[InlineData("abcdefgh", 8ul)]
		[InlineData("abc", 15ul)] // heap: the capacity decides the form, not the size
		public void ConvertMwStringReadsInlineAndHeapForms(string text, ulong capacity)
		{
			misc.mwstring* str = NewWide(text, capacity);

			Assert.Equal(text, Module1.ConvertMwString(str));

			FreeHeapChars(str);
			NativeMemory.Free(str);
		}

		[Theory]
		[InlineData("", 7ul, "abc")] // fits inline
		[InlineData("", 7ul, "X rotary axis")] // an inline target grows to the heap
		[InlineData("previous heap text", 0ul, "xy")] // a heap target keeps its buffer
		[InlineData("abcdefgh", 8ul, "a much longer heap text")] // a small heap buffer is replaced
		public void CopyMwStringMakesAnEqualIndependentCopy(string targetText, ulong targetCapacity, string sourceText)
		{
			misc.mwstring* target = NewWide(targetText, targetCapacity);
			misc.mwstring* source = NewWide(sourceText);
			// Recorded to check that the copy never shrinks the target's capacity.
			ulong capacityBefore = *(ulong*)((byte*)target + 24);
			try
			{
				Assert.True(Module1.CopyMwString(target, source) == target);

				ulong size = *(ulong*)((byte*)target + 16);
				ulong capacity = *(ulong*)((byte*)target + 24);
				Assert.Equal(sourceText, Module1.ConvertMwString(target));
				// The copy must write a terminator right after the last char.
				Assert.Equal('\0', Chars(target)[size]);
				Assert.True(capacity >= size && capacity >= capacityBefore, "capacity " + capacity);
				Assert.True(Chars(target) != Chars(source));
				// Changing the source after the copy must not show up in the target.
				Chars(source)[0] = '#';
				Assert.Equal(sourceText, Module1.ConvertMwString(target));
			}
			finally
			{
				// Frees the target's chars only if the buffers are distinct, so a shared buffer is
				// not freed twice.
				if (Chars(target) != Chars(source))
				{
					FreeHeapChars(target);
				}
				FreeHeapChars(source);
				NativeMemory.Free(target);
				NativeMemory.Free(source);
			}
		}

		[Theory]
		[InlineData("abc", "abc", 0)]
		[InlineData("abc", "abd", -1)]
		[InlineData("abd", "abc", 1)]
		[InlineData("abcdefg", "abcdefgh", -1)] // an inline prefix of a heap string orders first
		[InlineData("abcdefgh", "abcdefg", 1)]
		[InlineData("Zebra", "apple", -1)] // ordinal code units, not culture
		[InlineData("\u8000", "a", 1)] // code units are unsigned
		public void CompareStringsIsThreeWayAndDrivesEqualAndLess(string left, string right, int sign)
		{
			misc.mwstring* a = NewWide(left);
			misc.mwstring* b = NewWide(right);

			// Only the sign is compared. 'Z' is 0x5A, below 'a' at 0x61, and 0x8000 ranks above
			// 'a' because code units compare unsigned.
			Assert.Equal(sign, Math.Sign(Module1.CompareStrings(a, b)));
			Assert.Equal(sign == 0, Module1.StringsEqual(a, b));
			Assert.Equal(sign < 0, Module1.StringLessThan(a, b));

			FreeHeapChars(a);
			FreeHeapChars(b);
			NativeMemory.Free(a);
			NativeMemory.Free(b);
		}

		[Fact]
		public void MoveCharsCopiesOverlappingCharsThroughMemmove()
		{
			char* buffer = stackalloc char[6];
			for (int i = 0; i < 6; i++)
			{
				buffer[i] = (char)('a' + i);
			}

			// Moving 4 chars one place right turns "abcdef" into "aabcdf". A naive forward copy
			// would give "aaaaaf", so this checks the overlap is handled.
			Assert.True(Module1.MoveChars(buffer + 1, buffer, 4) == buffer + 1);

			Assert.Equal("aabcdf", new string(buffer, 0, 6));
		}

		[Fact]
		public void CopyMemoryBytesCopiesOverlappingBytesThroughMemmove()
		{
			sbyte* buffer = stackalloc sbyte[8];
			for (int i = 0; i < 8; i++)
			{
				buffer[i] = (sbyte)('a' + i);
			}

			// The same overlapping move on bytes gives "aabcdfgh".
			Assert.True(Module1.CopyMemoryBytes(buffer + 1, buffer, 4) == buffer + 1);

			Assert.Equal("aabcdfgh", new string(buffer, 0, 8));
		}

		[Fact]
		public void ConvertStringReadsACStringFromANarrowBuffer()
		{
			// Reading must stop at the NUL and ignore the bytes after it.
			ReadOnlySpan<byte> text = "X-Achse\0tail"u8;
			sbyte* buffer = Module1.AllocateSBytes(null, (ulong)text.Length);
			text.CopyTo(new Span<byte>(buffer, text.Length));

			Assert.Equal("X-Achse", MeldeRix.Converters.ConvertString(buffer));

			Module1.@delete(buffer, (ulong)text.Length);
		}

		[Fact]
		public void ToShortestPathRotationCommandGivesTheAxisNameItsStringHolds()
		{
			misc.mwstring* axis = NewWide("B");
			// The command's first word points at the axis string. "B" is stored inline, so only
			// the block itself is freed.
			long* command = stackalloc long[3];
			command[0] = (long)axis;

			Assert.Equal("B", Module1.ToShortestPathRotationCommand((mwShortestPathRotationCommand*)command).RotationAxis);

			NativeMemory.Free(axis);
		}

		[Theory]
		[InlineData(0, 0xFF, false)] // only the first byte counts
		[InlineData(1, 0, true)]
		[InlineData(0x80, 0, true)] // any nonzero byte, read unsigned
		public void ToAdditiveCommandTreatsAnyNonzeroFirstByteAsTrue(byte first, byte second, bool addMaterial)
		{
			byte* command = stackalloc byte[8];
			// Cleared so that only the two bytes set below can matter.
			new Span<byte>(command, 8).Clear();
			command[0] = first;
			command[1] = second;

			Assert.Equal(addMaterial, Module1.ToAdditiveCommand((mwAdditiveCommand*)command).AddMaterial);
		}

		[Fact]
		public void ToStreamInfoReadsTheNameAtOffsetZero()
		{
			// The info's name sits at offset 0, so a bare string serves as the info.
			misc.mwstring* info = NewWide("Main machine stream");

			Assert.Equal("Main machine stream", Module1.ToStreamInfo((StreamInfo*)info).Name);

			FreeHeapChars(info);
			NativeMemory.Free(info);
		}

		[Theory]
		[InlineData]
		[InlineData("X", "Spindle housing", "Z")]
		public void ToCollisionGroupGivesTheNodeNamesOfTheEngineList(params string[] names)
		{
			// The group's list: a vector (first, last, end) of 64-byte elements, each led by a string.
			byte* elements = (byte*)NativeMemory.AllocZeroed((nuint)Math.Max(names.Length, 1) * 64);
			for (int i = 0; i < names.Length; i++)
			{
				InitWide(elements + i * 64, names[i], 0);
			}
			byte** group = stackalloc byte*[3];
			group[0] = elements;
			// last and end are equal, so the list holds exactly names.Length elements. With no
			// names, all three pointers point at the one spare element.
			group[1] = group[2] = elements + names.Length * 64;

			Assert.Equal(names, Module1.ToCollisionGroup((mwMachSimCollisionGroup*)group).Nodes);

			for (int i = 0; i < names.Length; i++)
			{
				FreeHeapChars(elements + i * 64);
			}
			NativeMemory.Free(elements);
		}

		[Fact]
		public void RequireWorkpieceTransformNeedsTheNodeAnywhereUnderTheRoot()
		{
			MachineTree tree = new MachineTree();
			MachineTreeNode axis = new MachineTreeNode();
			tree.Root.Children.Add(axis);

			// The axis child has no workpiece transform yet, so the call throws with this exact
			// message. Adding the node under that child then satisfies it, which shows the search
			// goes below the root's direct children.
			InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => Module1.RequireWorkpieceTransform(tree));
			Assert.Equal("Machine does not contain a node called \"workpiece_transform\"", error.Message);

			axis.Children.Add(new WorkpieceTransformNode());
			Module1.RequireWorkpieceTransform(tree);
		}
	}
}
