using System;
using System.Runtime.InteropServices;
using galsaVo.appdomain;

internal unsafe partial class Module1
{
    // A bridge, a NativeRefHandle and every token keep a GCHandle in IntPtr form in their first
    // 8 bytes (GAPS.md section 2), so a bridge or a NativeRefHandle is read and freed as a
    // GcRootHandle.

    // The token releases get the handle by value, so only the handle is freed; the token's own
    // slot is left as it was (the callers say so). A zero value means "holds nothing".
    internal static void FreeGcHandleValue(long value)
    {
        if (value != 0L)
        {
            GCHandle.FromIntPtr(new IntPtr(value)).Free();
        }
    }

    internal static object laq(Bridge* bridge)
    {
        return GetHandleTarget((GcRootHandle*)bridge);
    }

    internal static void lan(Bridge* bridge)
    {
        FreeHandle((GcRootHandle*)bridge);
    }

    internal static void kfh(NativeRefHandle* handle)
    {
        FreeHandle((GcRootHandle*)handle);
    }

    // The sync-view and launcher tokens point at their bridge: dispatching resolves the managed
    // handler behind it (a handler of another type throws InvalidCastException).
    internal static MeldeRix.ISyncViewHandler oqu(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* bridge)
    {
        return (MeldeRix.ISyncViewHandler)laq((Bridge*)bridge);
    }

    internal static void ora(galsaVo.appdomain.bridges.mwSyncViewHandlerBridge* bridge)
    {
        lan((Bridge*)bridge);
    }

    internal static UBVS.App.IUbvsLauncher ost(galsaVo.bun.__l2.buw* bridge)
    {
        return (UBVS.App.IUbvsLauncher)laq((Bridge*)bridge);
    }

    internal static void lui(ulong handle) => FreeGcHandleValue((long)handle);
    internal static void lnr(long token) => FreeGcHandleValue(token);
    internal static void lor(long token) => FreeGcHandleValue(token);
    internal static void lte(long token) => FreeGcHandleValue(token);
    internal static void mpt(long token) => FreeGcHandleValue(token);
    internal static void mpw(long token) => FreeGcHandleValue(token);
    internal static void mpz(long token) => FreeGcHandleValue(token);
    internal static void mqc(long token) => FreeGcHandleValue(token);
    internal static void mqg(long token) => FreeGcHandleValue(token);
    internal static void mqj(long token) => FreeGcHandleValue(token);
    internal static void mqm(long token) => FreeGcHandleValue(token);
    internal static void mqp(long token) => FreeGcHandleValue(token);
    internal static void mqy(long token) => FreeGcHandleValue(token);
    internal static void mre(long token) => FreeGcHandleValue(token);
    internal static void mrh(long token) => FreeGcHandleValue(token);
    internal static void mrk(long token) => FreeGcHandleValue(token);
    internal static void mrn(long token) => FreeGcHandleValue(token);
    internal static void mrq(long token) => FreeGcHandleValue(token);
    internal static void mrt(long token) => FreeGcHandleValue(token);
    internal static void mrw(long token) => FreeGcHandleValue(token);
    internal static void msa(long token) => FreeGcHandleValue(token);
    internal static void mse(long token) => FreeGcHandleValue(token);
    internal static void msi(long token) => FreeGcHandleValue(token);
    internal static void msl(long token) => FreeGcHandleValue(token);
    internal static void mso(long token) => FreeGcHandleValue(token);
    internal static void msx(long token) => FreeGcHandleValue(token);
    internal static void mta(long token) => FreeGcHandleValue(token);
    internal static void mtd(long token) => FreeGcHandleValue(token);
    internal static void mtg(long token) => FreeGcHandleValue(token);
    internal static void mtj(long token) => FreeGcHandleValue(token);
    internal static void mtm(long token) => FreeGcHandleValue(token);
    internal static void mtu(long token) => FreeGcHandleValue(token);
    internal static void mtz(long token) => FreeGcHandleValue(token);
    internal static void muc(long token) => FreeGcHandleValue(token);
    internal static void mui(long token) => FreeGcHandleValue(token);
    internal static void mum(long token) => FreeGcHandleValue(token);
    internal static void mup(long token) => FreeGcHandleValue(token);
    internal static void mus(long token) => FreeGcHandleValue(token);
    internal static void muv(long token) => FreeGcHandleValue(token);
    internal static void muy(long token) => FreeGcHandleValue(token);
    internal static void mvc(long token) => FreeGcHandleValue(token);
    internal static void mvf(long token) => FreeGcHandleValue(token);
    internal static void mvi(long token) => FreeGcHandleValue(token);
    internal static void mvl(long token) => FreeGcHandleValue(token);
    internal static void mvo(long token) => FreeGcHandleValue(token);
    internal static void mvr(long token) => FreeGcHandleValue(token);
    internal static void mwc(long token) => FreeGcHandleValue(token);
    internal static void mwj(long token) => FreeGcHandleValue(token);
    internal static void mwo(long token) => FreeGcHandleValue(token);
    internal static void mwr(long token) => FreeGcHandleValue(token);
    internal static void mwv(long token) => FreeGcHandleValue(token);
    internal static void mwy(long token) => FreeGcHandleValue(token);
    internal static void mxc(long token) => FreeGcHandleValue(token);
    internal static void mxg(long token) => FreeGcHandleValue(token);
    internal static void mxk(long token) => FreeGcHandleValue(token);
    internal static void mxn(long token) => FreeGcHandleValue(token);
    internal static void mxq(long token) => FreeGcHandleValue(token);
    internal static void mxt(long token) => FreeGcHandleValue(token);
    internal static void mxw(long token) => FreeGcHandleValue(token);
    internal static void myd(long token) => FreeGcHandleValue(token);
    internal static void myh(long token) => FreeGcHandleValue(token);
    internal static void myk(long token) => FreeGcHandleValue(token);
    internal static void myn(long token) => FreeGcHandleValue(token);
    internal static void myr(long token) => FreeGcHandleValue(token);
    internal static void myv(long token) => FreeGcHandleValue(token);
    internal static void myz(long token) => FreeGcHandleValue(token);
    internal static void mzg(long token) => FreeGcHandleValue(token);
}
