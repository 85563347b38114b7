/*
 * Declares a flat set of internal, opaque value types in namespace std, each a sequential-layout
 * struct that holds one private 64-bit field and carries the NativeCppClass attribute, which tags
 * a type as an unmanaged, native one. None of them has methods or properties, so they share no
 * state and need no order of calls. What they offer other code is only their identity as distinct
 * types, their size and their layout. Most are exactly 8 bytes. Seven set a StructLayout Size to
 * reserve larger blocks, and three outer types nest further types of the same shape.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>
	/// Sequential layout keeps fields in declared order. With a single long it gives the struct a
	/// size of 8 bytes. Because long is blittable, the whole struct is too, so an instance, or a
	/// pointer to one, can cross into native code with no conversion. Every struct below repeats
	/// this shape, so the same holds for each unless a Size argument says otherwise.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AdkValue
	{
		/// <summary>
		/// This is the only field, and it is private with no member that reads or sets it. C# code
		/// can therefore move these 8 bytes only as a whole, by assignment or passing by value, or
		/// reach them through a pointer or a reinterpreting cast. It sits at offset 0.
		/// </summary>
		private long _storage;
	}

	/// <summary>
	/// Each Allocator struct has the same 8-byte layout as the others, yet each is a separate type.
	/// The compiler rejects an AllocatorAbb where an AllocatorAbe is expected, so code that mixes
	/// them needs an explicit pointer cast or a call such as Unsafe.As. Keeping them distinct is
	/// what lets signatures tell them apart.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAbb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAbe
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAbl
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAbn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAbp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAdx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAea
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAec
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAiw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorAiy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AllocatorXn
	{
		private long _storage;
	}

	/// <summary>
	/// The struct holds only an unmanaged field, so it meets the C# unmanaged constraint. It can be
	/// used with stackalloc, with sizeof in unsafe code, and in generic code declared with where T
	/// : unmanaged. Adding any reference-type field would remove that and break such uses.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AtaValue
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct BlockAci
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct BlockAdc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct BlockAdh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ContainerYu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ContainerYv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ContainerYw
	{
		private long _storage;
	}

	/// <summary>
	/// The name suggests otherwise, but the layout is not empty: the long field makes the struct 8
	/// bytes, the same as every unsized struct here. Code that allocates or copies it must count
	/// those bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct EmptyValueA
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct EmptyValueB
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct IteratorAcj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct IteratorTx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct IteratorTy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct IteratorTz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct JyHandle
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct LauncherBridgePair
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct LauncherBridgePointer
	{
		private long _storage;
	}

	/// <summary>
	/// Size = 32 makes the struct 32 bytes. The long fills bytes 0 to 7, and bytes 8 to 31 are
	/// padding with no field, reachable only through a pointer or a raw byte copy. Size only sets a
	/// minimum, so fields added past 32 bytes would grow the struct beyond it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct MfBuffer
	{
		/// <summary>
		/// This field sits at offset 0 of the 32-byte block, and assigning an MfBuffer copies the
		/// whole 32-byte value.
		/// </summary>
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct MoveDataHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct MoveInfoHolderA
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct MoveInfoHolderB
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct NullablePointerZe
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PairAbx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PairAbz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAai
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAca
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAcb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAcn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAdapterJ
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAdw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerAeg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerZf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PointerZz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct RuntimeHostPair
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct RuntimeHostPointer
	{
		private long _storage;
	}

	/// <summary>
	/// Nothing runs when an instance goes out of scope. A struct cannot have a finalizer, and this
	/// one has no Dispose, so copying or dropping it releases nothing and duplicates nothing beyond
	/// its 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct SharedHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct StdAllocatorBase
	{
		private long _storage;
	}

	/// <summary>
	/// This has the same 32-byte size and padding as MfBuffer: 8 bytes of long plus 24 unnamed
	/// bytes. It is still a separate type, so the two are not interchangeable without a
	/// reinterpreting cast, even though their bytes line up.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct StdTextBuffer
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct StdVectorBase
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct StdVectorDerived
	{
		private long _storage;
	}

	/// <summary>
	/// TrivialA through TrivialH share this exact 8-byte shape. A pointer to any of them can be
	/// read as a pointer to a long, since the field fills the whole struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialA
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialB
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialC
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialD
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialE
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialF
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialG
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct TrivialH
	{
		private long _storage;
	}

	/// <summary>
	/// Like SharedHolder, this struct declares no Dispose and no other behaviour, so releasing any
	/// resource is left entirely to code outside it. Copies are independent 8-byte values.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct UniqueDeleter
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct UniqueHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct UniqueHolderBase
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct VoHandle
	{
		private long _storage;
	}

	/// <summary>
	/// Passing this, or any 8-byte struct here, by value costs the same as passing a long. At this
	/// size, ref or in saves nothing, unlike the padded structs further down.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Container_base0
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Exact_args_t
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Fake_allocator
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Fake_proxy_ptr_impl
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Iterator_base0
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Iterator_base12
	{
		private long _storage;
	}

	/// <summary>
	/// As a struct, this type has value semantics: copying an instance duplicates its 8 bytes, and
	/// the two copies change independently. Code that needs one shared instance has to pass a
	/// pointer or a ref to it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Ref_count_base
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct _Zero_then_variadic_args_t
	{
		private long _storage;
	}

	/// <summary>
	/// The short-named structs from here on have the same code as the named ones above: one private
	/// long, 8 bytes, sequential layout, NativeCppClass.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aaa
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aaw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aax
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aay
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct abg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct abh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aby
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct acg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ach
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct acq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct acy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ada
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct adb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ade
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct adh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct adj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct adk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ado
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ady
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aea
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aee
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aeh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct afy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ali
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct alj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct api
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apl
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct app
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apz
	{
		private long _storage;
	}

	/// <summary>
	/// Size = 24 reserves 24 bytes: the long takes 8, followed by 16 bytes of padding. Code that
	/// walks an array of these in unmanaged memory must step by 24, not by 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct aqa
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqb
	{
		private long _storage;
	}

	/// <summary>
	/// Size = 512 makes this a 512-byte block of which only the first 8 bytes are named; the other
	/// 504 exist only as layout. Passing it by value copies all 512 bytes, so ref, in or a pointer
	/// avoids that copy.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 512)]
	[NativeCppClass]
	internal struct aqc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqd
	{
		private long _storage;
	}

	/// <summary>
	/// Size = 592 gives 8 bytes of long and 584 bytes of padding. In unmanaged memory consecutive
	/// instances sit 592 bytes apart, so an array of four spans 2368 bytes. A stackalloc of many of
	/// them uses up the stack far sooner than the single field suggests.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 592)]
	[NativeCppClass]
	internal struct aqe
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqf
	{
		private long _storage;
	}

	/// <summary>
	/// This struct has the same 592 bytes as aqe, split the same way into 8 named and 584 padding
	/// bytes. The two remain separate types despite matching sizes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 592)]
	[NativeCppClass]
	internal struct aqg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqh
	{
		private long _storage;
	}

	/// <summary>
	/// Size = 200 gives 8 bytes of long plus 192 bytes of padding, so Marshal.SizeOf reports 200
	/// for this type rather than 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 200)]
	[NativeCppClass]
	internal struct aqi
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aql
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqt
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aqx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct arp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ase
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ash
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asi
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ask
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asl
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aso
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ast
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct asz
	{
		private long _storage;
	}

	/// <summary>
	/// ata and AtaValue have identical 8-byte layouts but are distinct types, so one cannot be
	/// assigned to the other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ata
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct atb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct atc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct atd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ate
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct atf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct atg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ath
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ati
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct atr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ats
	{
		private long _storage;
	}

	/// <summary>
	/// MemoryMarshal.AsBytes over a span of these yields 8 bytes per element. That is one way code
	/// can read the field's content when no member exposes it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct avb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct avd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ave
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct avh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct avp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct avr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct azi
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct azj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct azn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct azo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct azq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bad
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bdq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct beh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bej
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bek
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bfa
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bfk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bfm
	{
		private long _storage;
	}

	/// <summary>
	/// A local of this type can have its address taken with &amp; directly, because the struct is
	/// unmanaged. An instance stored as a field of a class must first be pinned with fixed, since
	/// the garbage collector may move the containing object.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgs
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgt
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bgz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bha
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhe
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bhz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bia
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bib
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bic
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bid
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bie
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bif
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct big
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bih
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bii
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bij
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bik
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bil
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bin
	{
		private long _storage;
	}

	/// <summary>
	/// For a pointer p to this struct, p + 1 advances 8 bytes, because pointer arithmetic steps by
	/// sizeof(bio).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bio
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bip
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct biq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bir
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bis
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bit
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct biy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct biz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bja
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bjv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmu
	{
		private long _storage;
	}

	/// <summary>
	/// NativeCppClass adds only metadata. It declares no field and leaves the 8-byte size, set by
	/// the long, unchanged.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bqi
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bqj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bqp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bqq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bup
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bvn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bvp
	{
		private long _storage;
	}

	/// <summary>
	/// The nested types below are declarations, not fields, so they add nothing to chrono's size.
	/// chrono stays 8 bytes, and from outside the nested types are reached as chrono.bhw and
	/// chrono.bhx.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct chrono
	{
		private long _storage;

		/// <summary>
		/// This type is nested inside chrono but laid out on its own, with its own 8-byte long.
		/// Because it is internal inside an internal struct, it is visible only within this
		/// assembly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct bhw
		{
			private long _storage;
		}

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct bhx
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct jy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct md
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mf
	{
		private long _storage;
	}

	/// <summary>
	/// Like chrono, mx stays 8 bytes; its nested _Bxty adds no bytes to it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mx
	{
		private long _storage;

		/// <summary>
		/// This _Bxty and the one inside om share a simple name but are two distinct types,
		/// mx._Bxty and om._Bxty, and cannot be swapped for each other.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct _Bxty
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct oi
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ol
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct om
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct _Bxty
		{
			private long _storage;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct oo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct oz
	{
		private long _storage;
	}

	/// <summary>
	/// This is a struct, not a class deriving from System.Exception, so it cannot be thrown or
	/// caught. It only holds an 8-byte long like the others.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct runtime_error
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct sm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ts
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct tu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct uj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct uo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct uq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vs
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct vz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wa
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct wg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ws
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ww
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct xh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zs
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zv
	{
		private long _storage;
	}

	/// <summary>
	/// This is the last of the 8-byte structs. Structs cannot inherit from one another, so any
	/// change to the shared pattern, such as widening the field, has to be made on each type
	/// separately.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct zw
	{
		private long _storage;
	}
}
