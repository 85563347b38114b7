/*
 * Value types in the global, measures, misc, mwstd and post namespaces, each holding one private
 * long at offset 0, which makes it 8 bytes unless a Size widens it. SetColor and the gradient
 * accessors read floats and a double at fixed offsets inside mwColor and mwColorGradient, so those
 * two Sizes must match. Many types share a nested __clr_placement_new_t. The partial declarations
 * add the long to mcamMoveInfo, mcamPostedMoveInfo, mwMachSimOperationDefines, mwUnitsFactory and
 * mw5axMachDef, whose nested enums are in NativeEnums.cs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Types in the global namespace are reached by bare name from any namespace, unless that namespace
/// declares a type of the same name.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct CadHandle
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct CutterCompensationDirection
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct CutterCompensationType
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct DetailBlock
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct DetailBlockRef
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootHandle
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct MoveData
{
	private long _storage;
}

/// <summary>
/// Its nested __clr_placement_new_t is a distinct type from the one in PlacementScopeB and the
/// others in this file, though all have the same 8-byte layout; a parameter typed with one will not
/// accept another.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct PlacementScopeA
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct PlacementScopeB
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct StdIteratorA
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct StdIteratorB
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct StdWrapper
{
	private long _storage;
}

/// <summary>
/// ae, f, g, h, j, l, n, q, s and w share the PlacementScopeA shape: one long plus a nested
/// __clr_placement_new_t of one long, with each nested type distinct.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ae
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct agw
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct agz
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ahc
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ahd
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ahe
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ahf
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct apd
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ape
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct auy
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct awx
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct aye
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct f
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct g
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct h
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct j
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct l
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal partial struct mcamMoveInfo
{
	/// <summary>
	/// This long is mcamMoveInfo's only field. The NativeEnums.cs part adds the nested mwMoveFlags
	/// enum, which as a type takes no space, so the merged struct is 8 bytes.
	/// </summary>
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal partial struct mcamPostedMoveInfo
{
	/// <summary>
	/// Merged with the NativeEnums.cs part, mcamPostedMoveInfo has this long, the nested mwRtcpInfo
	/// type and the mwRtcpMode enum. Neither nested type adds bytes, so the struct stays 8 bytes.
	/// </summary>
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwRtcpInfo
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct mwMachSimCollisionGroup
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal partial struct mwMachSimOperationDefines
{
	/// <summary>
	/// The TurningSpindleMode enum from the NativeEnums.cs part nests here without adding size, so
	/// the long is the struct's whole 8 bytes.
	/// </summary>
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct mwMcamMoveInfo
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct mwMcamOperationInfo
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct OperationStreamInfos
	{
		private long _storage;
	}
}

/// <summary>
/// Unlike every other type here, it is public, so a public member of a public type may use it in
/// its signature; its layout is still the single 8-byte long.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
public struct mwMcamUbvsEventListener
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct mwPrintHandler
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct n
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct q
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct s
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct type_info
{
	private long _storage;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct w
{
	private long _storage;

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}
}

/// <summary>
/// Size 40 is five words: the long plus 32 undeclared bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct wo
{
	private long _storage;
}

namespace measures
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMeasurable
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal partial struct mwUnitsFactory
	{
		/// <summary>
		/// Merged with the NativeEnums.cs part that nests the Units enum, mwUnitsFactory is still
		/// just this long, 8 bytes.
		/// </summary>
		private long _storage;
	}
}

namespace misc
{
	/// <summary>
	/// Size 16 is two words, the long and 8 undeclared bytes; AutoPtr1 to AutoPtr16 and
	/// ElementPointer below share this width.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AafRecord
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AewRecord
	{
		private long _storage;
	}

	/// <summary>
	/// AutoPtr1 through AutoPtr16 all declare Size 16. They are separate types with equal layout,
	/// so a pointer to one converts to a pointer to another only with an explicit cast.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr1
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr10
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr11
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr12
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr13
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr14
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr15
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr16
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr2
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr3
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr4
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr5
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr6
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr7
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr8
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct AutoPtr9
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct ElementPointer
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct HolderBase
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct MemoryBlock
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct XtRecord
	{
		private long _storage;
	}

	/// <summary>
	/// Inside the misc namespace the bare name __clr_placement_new_t means this top-level type. The
	/// nested ones need their outer struct's name, such as f.__clr_placement_new_t, except within
	/// that struct, where its own nested type wins.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct afo
	{
		private long _storage;
	}

	/// <summary>
	/// Size 24, 8 bytes wider than the AutoPtr types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct autoPtrData
	{
		private long _storage;
	}

	/// <summary>
	/// misc.detail and mwstd.detail are unrelated types that share a name. Each has its own nested
	/// types: deleterBase here, and three visitor and init types there.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct detail
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct deleterBase
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwAutoPointerBase
	{
		private long _storage;
	}

	/// <summary>
	/// The long covers bytes 0 to 7, where SetColor writes red and green, so the blue float at 8
	/// lies past every declared field and is reached only through the float pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct mwColor
	{
		private long _storage;
	}

	/// <summary>
	/// The 32 bytes end exactly where the end colour does: 20 plus the 12 bytes of an mwColor is
	/// 32, so the pointer from GetGradientEndColor stays inside the struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct mwColorGradient
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwException
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct ExceptionData
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMemoryHeap
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMessageFormat
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct FormatArgument
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwParserException
	{
		private long _storage;
	}

	/// <summary>
	/// Size 32 is four words; only the first is the declared long.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct mwstring
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct uy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct we
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wp
	{
		private long _storage;
	}
}

namespace mwstd
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAed
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct VisitableYx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct beg
	{
		private long _storage;
	}

	/// <summary>
	/// Its nested copy_construct_visitor, destruct_visitor and nullopt_init are three separate
	/// 8-byte types, named through detail but not stored in it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct detail
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct copy_construct_visitor
		{
			private long _storage;
		}

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct destruct_visitor
		{
			private long _storage;
		}

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct nullopt_init
		{
			private long _storage;
		}
	}

	/// <summary>
	/// nullopt_t and detail.nullopt_init are distinct types with the same one-long layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct nullopt_t
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vl
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vt
	{
		private long _storage;
	}
}

namespace post
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal partial struct mw5axMachDef
	{
		/// <summary>
		/// With MachType nested from NativeEnums.cs, mw5axMachDef's instance data is still only
		/// this long. In that enum _3_AXIS_MILL is 0 and _5_AXIS_MILL is 3.
		/// </summary>
		private long _storage;
	}
}
