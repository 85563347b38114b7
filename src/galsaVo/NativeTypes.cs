/*
 * Value types grouped by namespace, each of which (FunctionId aside) holds a single private long
 * at offset 0. Without a Size such a type is 8 bytes; with a Size it spans that many bytes, and
 * everything past the long is undeclared. Nested __l2, __l3 or __l5 structs form chains of further
 * one-long types, but the nesting adds names and not bytes: an outer struct does not contain its
 * nested types. None of these types declares methods or public fields, so managed code can handle
 * them only as whole values or through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace galsaVo
{
	/// <summary>
	/// The nested __l3 and CleanupClosure are separate types of one long each; they are named
	/// through AppDomainCleanup but not stored inside it, so all three are 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct AppDomainCleanup
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l3
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct CleanupClosure
			{
				private long _storage;
			}
		}
	}

	/// <summary>
	/// No Size is given, so sizeof returns 8 and a by-value copy moves exactly those 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ArmOrTurretAxis
	{
		private long _storage;
	}

	/// <summary>
	/// Built like AppDomainCleanup, with __l3 and ListenerClosure as its two nested 8-byte types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct ListenerSetup
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l3
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct ListenerClosure
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct SpindleAxis
	{
		private long _storage;
	}

	/// <summary>
	/// Nothing past the long is declared, so any wider data behind a StreamInfo pointer can only be
	/// read through a pointer cast, in the way the Module1 colour accessors read mwColorGradient.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct StreamInfo
	{
		private long _storage;
	}

	/// <summary>
	/// Each short-named struct from am to eb repeats one shape: an 8-byte outer type, a nested
	/// __l2, and inside that a third type, all of one long each.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct am
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct buo
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct av
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bum
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct aw
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			/// <summary>
			/// Inside aw.__l2 the bare name bun means this nested type. Elsewhere in galsaVo it
			/// means the top-level bun declared further down, which has its own __l2.buw.
			/// </summary>
			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bun
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bc
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bgk
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bd
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bdj
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct be
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bfe
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bf
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bfg
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bg
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bfd
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bi
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct aya
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bj
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bfz
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bn
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct azl
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bo
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct azk
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct br
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bdh
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bs
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct azm
			{
				private long _storage;
			}
		}
	}

	/// <summary>
	/// This top-level bun is not the same type as aw.__l2.bun despite the shared name; a pointer to
	/// one converts to a pointer to the other only with an explicit cast.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bun
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct buw
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bw
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct btb
			{
				private long _storage;
			}
		}
	}

	/// <summary>
	/// dv and dw differ only in their own names and their nested type names; default(dv) and
	/// default(dw) are both 8 zero bytes, yet C# keeps them apart as types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct dv
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bdz
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct dw
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bdy
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct dz
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct buq
			{
				private long _storage;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct eb
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l2
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct bdg
			{
				private long _storage;
			}
		}
	}

	/// <summary>
	/// From here to the end of galsaVo no type has nested types; those without a Size, like this
	/// one, are 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwAdditiveCommand
	{
		private long _storage;
	}

	/// <summary>
	/// Size 152 is 19 eight-byte words, with the long as the first. Pointer arithmetic on
	/// mwArcCommand* steps 152 bytes per element, so element 2 starts 304 bytes past element 0.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 152)]
	[NativeCppClass]
	internal struct mwArcCommand
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwAxisValue
	{
		private long _storage;
	}

	/// <summary>
	/// Size 96 is 12 words. After the long, 88 bytes are undeclared, but a by-value copy still
	/// moves all 96.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	[NativeCppClass]
	internal struct mwClampCommand
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwExtMoveAttributes
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwIOFMoveAttributes
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwIgnoreCollisionPairsCommand
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwKeepPartPosition
	{
		private long _storage;
	}

	/// <summary>
	/// Size 32 is 4 words, so an array of 10 segments spans 320 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct mwMachineMoveSegment
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMultiSessionData
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwSession
	{
		private long _storage;
	}

	/// <summary>
	/// Size 24 is 3 words: the long followed by 16 undeclared bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct mwShortestPathRotationCommand
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwSimulationStream
	{
		private long _storage;
	}

	/// <summary>
	/// Size 128 is 16 words; a local of this type reserves all 128 bytes even though only the first
	/// 8 have a name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	[NativeCppClass]
	internal struct mwStockTransferCommand
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwSyncViewHandler
	{
		private long _storage;
	}

	/// <summary>
	/// Size 136 is 17 words, 8 bytes more than mwStockTransferCommand.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	[NativeCppClass]
	internal struct mwThreadCommand
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwToolJobInfo
	{
		private long _storage;
	}

	/// <summary>
	/// Size 32, the same as mwMachineMoveSegment. The separate mwUbvsLauncherBridge in the bridges
	/// namespace declares no Size and so is only 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct mwUbvsLauncher
	{
		private long _storage;
	}
}

namespace galsaVo.appdomain
{
	/// <summary>
	/// Types in galsaVo.appdomain follow the same one-long pattern; only FunctionId departs from
	/// it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct Bridge
	{
		private long _storage;
	}

	/// <summary>
	/// No field is declared, so Size 4 alone sets its width. All 4 bytes are 0 in a default value,
	/// and they can be read only through a pointer cast such as (int*).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct FunctionId
	{
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct LauncherBridgeHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PrintHandlerBridgeHolder
	{
		private long _storage;
	}

	/// <summary>
	/// SimulationStreamBridge here and mwSimulationStreamBridge in galsaVo.appdomain.bridges are
	/// distinct types with the same 8-byte layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct SimulationStreamBridge
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct SyncViewHandlerBridgeHolder
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct apf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct auz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct awu
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct azh
	{
		private long _storage;
	}

	/// <summary>
	/// The nested __l5 holds apw. As with the __l2 and __l3 layers above, each level is a separate
	/// 8-byte type, not a field of the one around it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct hs
	{
		private long _storage;

		[StructLayout(LayoutKind.Sequential)]
		[NativeCppClass]
		internal struct __l5
		{
			private long _storage;

			[StructLayout(LayoutKind.Sequential)]
			[NativeCppClass]
			internal struct apw
			{
				private long _storage;
			}
		}
	}
}

namespace galsaVo.appdomain.bridges
{
	/// <summary>
	/// Every type in galsaVo.appdomain.bridges is one long with no Size, so each is 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwMultiSessionDataBridge
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwPrintHandlerBridge
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwSessionBridge
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwSimulationStreamBridge
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwSyncViewHandlerBridge
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct mwUbvsLauncherBridge
	{
		private long _storage;
	}
}

namespace galsaVo.appdomain.detail
{
	/// <summary>
	/// The types in galsaVo.appdomain.detail all share this shape, one long with no Size and no
	/// nested type. They differ only by name, yet C# treats each as its own type, so one cannot be
	/// passed where another is expected.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct arc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bjx
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bjy
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bjz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bka
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bke
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bki
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkl
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bko
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bks
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkt
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bku
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkv
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bky
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bkz
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bla
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bld
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bli
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blk
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bll
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bln
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bls
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blt
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blw
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bly
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct blz
	{
		private long _storage;
	}

	/// <summary>
	/// Like any detail type, an array of these takes 8 bytes per element, so 5 elements span 40
	/// bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bma
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmb
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmc
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmd
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bme
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmf
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmh
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmi
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmj
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bml
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmm
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmn
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmo
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmp
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmq
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmr
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bmt
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct bte
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct btg
	{
		private long _storage;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct buv
	{
		private long _storage;
	}
}
