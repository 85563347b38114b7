using System;
using System.Runtime.InteropServices;
using galsaVo.appdomain;

internal unsafe partial class Module1
{
    // A bridge, a NativeRefHandle and every token keep a GCHandle in IntPtr form in their first
    // 8 bytes, so a bridge or a NativeRefHandle is read and freed as a GcRootHandle.

    // The token releases get the handle by value, so only the handle is freed; the token's own
    // slot is left as it was (the callers say so). A zero value means "holds nothing".
    internal static void FreeGcHandleValue(long value)
    {
        if (value != 0L)
        {
            GCHandle.FromIntPtr(new IntPtr(value)).Free();
        }
    }

    internal static object GetBridgeTarget(Bridge* bridge)
    {
        return GetHandleTarget((GcRootHandle*)bridge);
    }

    internal static void ReleaseBridge(Bridge* bridge)
    {
        FreeHandle((GcRootHandle*)bridge);
    }

    internal static void FreeRefHandle(NativeRefHandle* handle)
    {
        FreeHandle((GcRootHandle*)handle);
    }

    // The sync-view and launcher tokens point at their bridge: dispatching resolves the managed
    // handler behind it (a handler of another type throws InvalidCastException).
    internal static MeldeRix.ISyncViewHandler GetSyncViewHandler(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* bridge)
    {
        return (MeldeRix.ISyncViewHandler)GetBridgeTarget((Bridge*)bridge);
    }

    internal static void ReleaseBridge(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* bridge)
    {
        ReleaseBridge((Bridge*)bridge);
    }

    internal static UBVS.App.IUbvsLauncher GetUbvsLauncher(galsaVo.bun.__l2.buw* bridge)
    {
        return (UBVS.App.IUbvsLauncher)GetBridgeTarget((Bridge*)bridge);
    }
}
