/*
 * Fixed-size value types that stand in for native objects: each declares one private long at
 * offset 0, so a type without a Size takes 8 bytes, and a Size makes it that many bytes with
 * everything past the long left undeclared. Content beyond the long is reached by casting a
 * pointer to the type and indexing at fixed offsets, as DotProduct, RootOfDotProduct,
 * SetIdentityMatrix and ToManagedMatrix do. Changing a Size here would break the offsets those
 * methods assume.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace cadcam
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AefRecord
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[NativeCppClass]
	internal struct BlockAgt
	{
		private long _storage;
	}

	/// <summary>
	/// Size 36 is not a multiple of the long's 8 bytes, so 28 undeclared bytes follow the long.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 36)]
	[NativeCppClass]
	internal struct BlockAhr
	{
		private long _storage;
	}

	/// <summary>
	/// DotProduct reads these 24 bytes as three doubles at 0, 8 and 16 and sums their pairwise
	/// products: (1, 2, 3) with (4, 5, 6) gives 4 + 10 + 18 = 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct BlockJz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct CadPoint
	{
		private long _storage;
	}

	/// <summary>
	/// The 128 bytes are 16 doubles. SetIdentityMatrix writes 1 at each index divisible by 5, that
	/// is 0, 5, 10 and 15, which is the diagonal of the 4x4 grid, and 0 everywhere else.
	/// ToManagedMatrix copies all 16 into a new array.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	[NativeCppClass]
	internal struct KiValue
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct kj
		{
			private long _storage;
		}
	}

	/// <summary>
	/// The same 16-entry pattern at half the width: 64 bytes are 16 floats, so the identity indices
	/// and the 16-element copy match KiValue.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	internal struct KlValue
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct km
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct Point2
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ShapeHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ShapeOwner
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct DestroyTag
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct VbRecord
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aad
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aaj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aav
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct afk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct jz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct kc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ke
	{
		private long _storage;
	}

	/// <summary>
	/// With no Size it is just the long's 8 bytes, which RootOfDotProduct reads as two floats at 0
	/// and 4. For (3, 4) with itself it returns the square root of 9 + 16, which is 5.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct kf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct kg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct kh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMoveExtraData
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMoveExtraDataIndirectValue
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMoveReport
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwTool
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct oa
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ob
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zj
	{
		private long _storage;
	}
}
