/*
 * Low-level helpers that treat native holder structs as raw 8-byte slots and read or write them
 * through pointer casts. Each Init or CopyConstruct routine writes into the memory at self and
 * returns self, so calls can be chained. The MultiSessionData routines act as a single owner of
 * one pointer: assigning, resetting or detaching a slot either frees the previous pointer or hands
 * it back to the caller. Bridge getters cast a bridge pointer and return its managed target as a
 * typed interface. Forward, AddressOf and the empty Destroy overloads pass their argument through
 * unchanged or do nothing.
 */
using MeldeRix;
using Util = MeldeRix.Util;
using sys = global::System;
internal partial class Module1
{
	/// <summary>
	/// Only the first four bytes of self are written, from the int at _Arg; the rest of self is
	/// left as it was.
	/// </summary>
	internal static unsafe std.bqq* InitFromInt(std.bqq* self, int* _Arg)
	{
		*(int*)self = *_Arg;
		return self;
	}

	/// <summary>
	/// exactArgs is a tag that selects this overload and is never read; the copy is done by CopyApx
	/// on self reinterpreted as std.apx.
	/// </summary>
	internal static unsafe std.asd* CopyConstructList(std.asd* self, std._Exact_args_t exactArgs, std.apx* _This_arg)
	{
		CopyApx((std.apx*)self, _This_arg);
		return self;
	}

	internal static unsafe std.asf* CopyConstructMoveAttributes(std.asf* self, galsaVo.mwIOFMoveAttributes* _Arg)
	{
		CopyIofMoveAttributes((galsaVo.mwIOFMoveAttributes*)self, _Arg);
		return self;
	}

	internal static unsafe std.asm* CopyConstructPostedMoveInfo(std.asm* self, mcamPostedMoveInfo* _Arg)
	{
		CopyPostedMoveInfo((mcamPostedMoveInfo*)self, _Arg);
		return self;
	}

	/// <summary>
	/// All 8 bytes at self receive the handler's address, so the closure's first slot holds the
	/// pointer it was built from.
	/// </summary>
	internal static unsafe galsaVo.bw.__l2.btb* InitSyncViewHandlerClosure(galsaVo.bw.__l2.btb* self, galsaVo.mwSyncViewHandler* _This)
	{
		*(long*)self = (long)_This;
		return self;
	}

	/// <summary>
	/// GetBridgeTarget hands back the managed object behind the bridge; the cast throws
	/// InvalidCastException if it is not an ISyncViewHandler.
	/// </summary>
	internal static unsafe ISyncViewHandler GetSyncViewHandler(galsaVo.appdomain.auz* self)
	{
		return (ISyncViewHandler)GetBridgeTarget((galsaVo.appdomain.Bridge*)self);
	}

	/// <summary>
	/// This and the two readers below return the bridge pointer stored in the first slot of self
	/// without changing it.
	/// </summary>
	internal static unsafe galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* GetSyncViewHandlerBridge(std.avb* self)
	{
		return *(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge**)self;
	}

	internal static unsafe galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* DerefSyncViewHandlerBridge(std.avb* self)
	{
		return *(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge**)self;
	}

	internal static unsafe galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* GetSyncViewHandlerBridge(std.avd* self)
	{
		return *(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge**)self;
	}

	/// <summary>
	/// The handler looked up from the bridge stored in the token is not kept, so a target that is
	/// not an ISyncViewHandler surfaces here as an InvalidCastException.
	/// </summary>
	internal static unsafe void DispatchSyncViewToken(galsaVo.appdomain.detail.bte* token)
	{
		GetSyncViewHandler(*(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge**)token);
	}

	/// <summary>
	/// Releases the bridge whose pointer sits in the token's first slot; the token's own memory is
	/// not cleared.
	/// </summary>
	internal static unsafe void ReleaseSyncViewToken(galsaVo.appdomain.detail.btg* token)
	{
		ReleaseBridge(*(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge**)token);
	}

	/// <summary>
	/// The exception is only written to the debug window with its extended stack trace; it is not
	/// rethrown.
	/// </summary>
	internal static void LogBridgeBackupException(sys.Exception exp)
	{
		string extendedStacktrace = Util.ExceptionUtils.GetExtendedStackTrace(exp);
		Util.DebugWin.WriteLine("Backup Exception: " + extendedStacktrace);
	}

	/// <summary>
	/// This and the next three overloads reinterpret their pointer as a base Bridge, so every
	/// bridge kind goes through the single ReleaseBridge(Bridge*) path.
	/// </summary>
	internal static unsafe void ReleaseBridge(galsaVo.appdomain.bridges.mwMultiSessionDataBridge* self)
	{
		ReleaseBridge((galsaVo.appdomain.Bridge*)self);
	}

	internal static unsafe void ReleaseBridge(galsaVo.appdomain.awu* self)
	{
		ReleaseBridge((galsaVo.appdomain.Bridge*)self);
	}

	internal static unsafe void ReleaseBridge(galsaVo.appdomain.bridges.mwSessionBridge* self)
	{
		ReleaseBridge((galsaVo.appdomain.Bridge*)self);
	}

	internal static unsafe void ReleaseBridge(galsaVo.appdomain.azh* self)
	{
		ReleaseBridge((galsaVo.appdomain.Bridge*)self);
	}

	/// <summary>
	/// This and the next three overloads do the same for different closure types: the launcher's
	/// address goes into the first 8 bytes of self.
	/// </summary>
	internal static unsafe galsaVo.av.__l2.bum* InitLauncherClosure(galsaVo.av.__l2.bum* self, galsaVo.mwUbvsLauncher* _This)
	{
		*(long*)self = (long)_This;
		return self;
	}

	internal static unsafe galsaVo.aw.__l2.bun* InitLauncherClosure(galsaVo.aw.__l2.bun* self, galsaVo.mwUbvsLauncher* _This)
	{
		*(long*)self = (long)_This;
		return self;
	}

	internal static unsafe galsaVo.am.__l2.buo* InitLauncherClosure(galsaVo.am.__l2.buo* self, galsaVo.mwUbvsLauncher* _This)
	{
		*(long*)self = (long)_This;
		return self;
	}

	internal static unsafe galsaVo.dz.__l2.buq* InitLauncherClosure(galsaVo.dz.__l2.buq* self, galsaVo.mwUbvsLauncher* _This)
	{
		*(long*)self = (long)_This;
		return self;
	}

	/// <summary>
	/// Works like GetSyncViewHandler, but the cast is to IUbvsLauncher and throws
	/// InvalidCastException for any other target.
	/// </summary>
	internal static unsafe UBVS.App.IUbvsLauncher GetUbvsLauncher(galsaVo.appdomain.apf* self)
	{
		return (UBVS.App.IUbvsLauncher)GetBridgeTarget((galsaVo.appdomain.Bridge*)self);
	}

	internal static unsafe galsaVo.mwMultiSessionData* GetMultiSessionData(std.apl* self)
	{
		return *(galsaVo.mwMultiSessionData**)self;
	}

	/// <summary>
	/// Right is cleared before self's old pointer is read, which makes a self-move harmless: with
	/// self == _Right holding P, _Val is P, the slot becomes 0, _Ptr reads 0, P is stored back, and
	/// nothing is deleted.
	/// </summary>
	internal static unsafe std.apl* MoveAssignMultiSessionData(std.apl* self, std.apl* _Right)
	{
		galsaVo.mwMultiSessionData* _Val = *(galsaVo.mwMultiSessionData**)_Right;
		*(long*)_Right = 0L;
		galsaVo.mwMultiSessionData* _Ptr = *(galsaVo.mwMultiSessionData**)self;
		*(long*)self = (long)_Val;
		if (_Ptr != null)
		{
			DeleteMultiSessionData((std.apv*)self, _Ptr);
		}

		return self;
	}

	/// <summary>
	/// An empty holder is a zero pointer, which the assign, reset and detach routines treat as
	/// nothing to delete.
	/// </summary>
	internal static unsafe std.apl* InitMultiSessionDataPtr(std.apl* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe galsaVo.appdomain.bridges.mwUbvsLauncherBridge* GetUbvsLauncherBridge(std.api* self)
	{
		return *(galsaVo.appdomain.bridges.mwUbvsLauncherBridge**)self;
	}

	/// <summary>
	/// The new pointer is stored before the old one is deleted, a null old pointer skips deletion,
	/// and passing null empties the holder.
	/// </summary>
	internal static unsafe void ResetMultiSessionData(std.apl* self, galsaVo.mwMultiSessionData* _Ptr)
	{
		galsaVo.mwMultiSessionData* _Ptr2 = *(galsaVo.mwMultiSessionData**)self;
		*(long*)self = (long)_Ptr;
		if (_Ptr2 != null)
		{
			DeleteMultiSessionData((std.apv*)self, _Ptr2);
		}
	}

	/// <summary>
	/// Ownership passes to the caller: the slot is zeroed, so a later reset or assign on it deletes
	/// nothing.
	/// </summary>
	internal static unsafe galsaVo.mwMultiSessionData* DetachMultiSessionData(std.apl* self)
	{
		galsaVo.mwMultiSessionData* result = *(galsaVo.mwMultiSessionData**)self;
		*(long*)self = 0L;
		return result;
	}

	/// <summary>
	/// This and the other Forward overloads return their argument unchanged.
	/// </summary>
	internal static unsafe std.apv* Forward(std.apv* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The tag only selects the overload; the pair's first 8 bytes are zeroed.
	/// </summary>
	internal static unsafe std.apu* InitPair(std.apu* self, std._Zero_then_variadic_args_t tag)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe std.aqk* Forward(std.aqk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Whatever self held before is overwritten, not deleted.
	/// </summary>
	internal static unsafe std.apl* InitMultiSessionDataPtr(std.apl* self, galsaVo.mwMultiSessionData* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	internal static unsafe std.azi* Forward(std.azi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe galsaVo.mwSession* Forward(galsaVo.mwSession* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bup* Forward(std.bup* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aqk* AddressOf(std.aqk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the old value and copies the new one in; *_New_val itself is left unchanged.
	/// </summary>
	internal static unsafe galsaVo.mwMultiSessionData* Exchange(galsaVo.mwMultiSessionData** _Val, galsaVo.mwMultiSessionData** _New_val)
	{
		galsaVo.mwMultiSessionData* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal static unsafe galsaVo.mwMultiSessionData* Exchange(galsaVo.mwMultiSessionData** _Val, void** _New_val)
	{
		galsaVo.mwMultiSessionData* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	/// <summary>
	/// Copies the pointer stored at value into the pair's first slot.
	/// </summary>
	internal static unsafe std.apu* InitPair(std.apu* self, std._Zero_then_variadic_args_t tag, galsaVo.mwMultiSessionData** value)
	{
		*(long*)self = *(long*)value;
		return self;
	}

	/// <summary>
	/// Same as DispatchSyncViewToken for the launcher: the looked-up target is cast and then not
	/// kept.
	/// </summary>
	internal static unsafe void DispatchLauncherToken(galsaVo.appdomain.detail.buv* token)
	{
		GetUbvsLauncher(*(galsaVo.bun.__l2.buw**)token);
	}

	/// <summary>
	/// This and the next Destroy overload have empty bodies, so destroying these holders frees
	/// nothing.
	/// </summary>
	internal static unsafe void Destroy(std.bvn* self)
	{
	}

	internal static unsafe void Destroy(std.bvp* self)
	{
	}

	internal static unsafe galsaVo.mwMultiSessionData** Forward(galsaVo.mwMultiSessionData** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.azi* AddressOf(std.azi* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges the two 8-byte values; if both arguments point to the same slot, it ends
	/// unchanged.
	/// </summary>
	internal static unsafe void Swap(galsaVo.mwSession** _Left, galsaVo.mwSession** _Right)
	{
		galsaVo.mwSession* _Ptr = *_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)_Ptr;
	}

	internal static unsafe void Swap(galsaVo.appdomain.bridges.mwMultiSessionDataBridge** _Left, galsaVo.appdomain.bridges.mwMultiSessionDataBridge** _Right)
	{
		galsaVo.appdomain.bridges.mwMultiSessionDataBridge* _Ptr = *_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)_Ptr;
	}

	internal static unsafe galsaVo.appdomain.bridges.mwSessionBridge** Forward(galsaVo.appdomain.bridges.mwSessionBridge** _Arg)
	{
		return _Arg;
	}

	internal static unsafe galsaVo.appdomain.bridges.mwMultiSessionDataBridge** Forward(galsaVo.appdomain.bridges.mwMultiSessionDataBridge** _Arg)
	{
		return _Arg;
	}

	internal static unsafe galsaVo.mwSession** Forward(galsaVo.mwSession** _Arg)
	{
		return _Arg;
	}

	internal static unsafe galsaVo.appdomain.bridges.mwMultiSessionDataBridge** AddressOf(galsaVo.appdomain.bridges.mwMultiSessionDataBridge** _Arg)
	{
		return _Arg;
	}
}
