// Plain stand-in for the native machining-simulation engine and the host CAD program: the
// construct, copy and destroy routines of their records (moves, commands, segments, attributes,
// reports, shapes, launcher and session objects). Those records are not rebuilt here: a copy copies
// the record's bytes, a destroy releases only what this stand-in allocated (the records themselves
// own nothing), and a constructor lays the given parts out at the fixed offsets below.
using System;

internal unsafe partial class Module1
{
    // Move records are tuples laid out last part first, as the tuple getters read them
    // (GetAttributesFromTuple, GetSegmentFromTuple, GetMoveInfoFromTuple: offset 0). The callers fix
    // only the record sizes; the part sizes are chosen here so that the parts fill them exactly:
    //   aqe/aqg (592): ext attributes 0 (24), IOF attributes 24 (376), posted info 400 (176),
    //                  flags 576 (int), move segment holder 584 (8)
    //   aqc (512):     move segment holder 0 (8), IOF attributes 8 (376), move info 384 (128)
    //   aqi (200):     move info 0 (128), move data 128 (72)
    private const int SegmentHolderSize = 8;
    private const int ExtAttributesSize = 24;
    private const int IofAttributesSize = 376;
    private const int PostedInfoSize = 176;
    private const int McamMoveInfoSize = 128;
    private const int MoveDataSize = 72;
    private const int VectorSize = 24;
    private const int MoveExtraDataSize = 16;
    private const int MoveReportSize = 24;

    private static T* CopyRecord<T>(T* target, T* source, int size) where T : unmanaged
    {
        Buffer.MemoryCopy(source, target, size, size);
        return target;
    }

    // The engine's records own nothing the stand-in allocated, so destroying one releases nothing.
    private static T* DestroyEngineRecord<T>(T* record) where T : unmanaged
    {
        return record;
    }

    // Copies: the record's bytes.
    internal static misc.mwException.ExceptionData* CopyExceptionData(misc.mwException.ExceptionData* target, misc.mwException.ExceptionData* source) => CopyRecord(target, source, sizeof(misc.mwException.ExceptionData));
    internal static cadcam.BlockAgt* CopyBlockAgt(cadcam.BlockAgt* target, cadcam.BlockAgt* source) => CopyRecord(target, source, sizeof(cadcam.BlockAgt));
    internal static cadcam.BlockAhr* CopyBlockAhr(cadcam.BlockAhr* target, cadcam.BlockAhr* source) => CopyRecord(target, source, sizeof(cadcam.BlockAhr));
    internal static cadcam.vf* krf(cadcam.vf* target, cadcam.vf* source) => CopyRecord(target, source, sizeof(cadcam.vf));
    internal static MoveData* CopyMoveData(MoveData* target, MoveData* source) => CopyRecord(target, source, MoveDataSize);
    internal static MoveData* jtu(MoveData* target, MoveData* source) => CopyRecord(target, source, MoveDataSize);
    internal static mwMcamMoveInfo* CopyMoveInfo(mwMcamMoveInfo* target, mwMcamMoveInfo* source) => CopyRecord(target, source, McamMoveInfoSize);
    internal static mwMcamMoveInfo* rwc(mwMcamMoveInfo* target, mwMcamMoveInfo* source) => CopyRecord(target, source, McamMoveInfoSize);
    internal static std.apx* mkk(std.apx* target, std.apx* source) => CopyRecord(target, source, SegmentHolderSize);
    internal static galsaVo.mwIOFMoveAttributes* mjy(galsaVo.mwIOFMoveAttributes* target, galsaVo.mwIOFMoveAttributes* source) => CopyRecord(target, source, IofAttributesSize);
    internal static mcamPostedMoveInfo* mkh(mcamPostedMoveInfo* target, mcamPostedMoveInfo* source) => CopyRecord(target, source, PostedInfoSize);
    internal static std.jy* mkv(std.jy* target, std.jy* source) => CopyRecord(target, source, VectorSize);
    internal static std.JyHandle* rxm(std.JyHandle* target, std.JyHandle* source) => CopyRecord(target, source, VectorSize);
    internal static std.aqc* mjt(std.aqc* target, std.aqc* source) => CopyRecord(target, source, sizeof(std.aqc));
    internal static std.aqe* mjz(std.aqe* target, std.aqe* source) => CopyRecord(target, source, sizeof(std.aqe));
    internal static std.aqg* mki(std.aqg* target, std.aqg* source) => CopyRecord(target, source, sizeof(std.aqg));

    /// <summary>
    /// Copy of an indirect value: a new 16-byte extra-data block with its own copy of the 24-byte
    /// report it points to, both freed later by DeleteMoveExtraData. Null gives null.
    /// </summary>
    internal static cadcam.mwMoveExtraData* jtn(cadcam.mwMoveExtraDataIndirectValue* source)
    {
        byte* data = *(byte**)source;
        if (data == null)
        {
            return null;
        }
        byte* copy = CopyRecord((byte*)@new(MoveExtraDataSize), data, MoveExtraDataSize);
        if (*(byte**)data != null)
        {
            *(byte**)copy = CopyRecord((byte*)@new(MoveReportSize), *(byte**)data, MoveReportSize);
        }
        return (cadcam.mwMoveExtraData*)copy;
    }

    // Destroys.
    internal static void DestroyMoveData(MoveData* record) => DestroyEngineRecord(record);
    internal static cadcam.vb* ktl(cadcam.vb* record) => DestroyEngineRecord(record);
    internal static void kbq(std.adj* report) => DestroyEngineRecord(report);
    internal static void kbg(std.PointerAcb* record) => DestroyEngineRecord(record);
    internal static void jua(misc.mwException* exception) => DestroyEngineRecord(exception);
    internal static void lui(std.JyHandle* record) => DestroyEngineRecord(record);
    internal static void mdy(std.aqc* record) => DestroyEngineRecord(record);
    internal static void med(galsaVo.mwIOFMoveAttributes* record) => DestroyEngineRecord(record);
    internal static void meg(std.aqe* record) => DestroyEngineRecord(record);
    internal static void mej(std.asi* record) => DestroyEngineRecord(record);
    internal static void mep(mcamPostedMoveInfo* record) => DestroyEngineRecord(record);
    internal static void mgk(std.apx* record) => DestroyEngineRecord(record);
    internal static void mgm(std.vy* record) => DestroyEngineRecord(record);
    internal static void mgn(std.vx* record) => DestroyEngineRecord(record);
    internal static void mgo(std.vw* record) => DestroyEngineRecord(record);
    internal static void mgp(std.vv* record) => DestroyEngineRecord(record);
    internal static void mgq(std.vu* record) => DestroyEngineRecord(record);
    internal static void mgr(mwstd.vt* record) => DestroyEngineRecord(record);
    internal static void mgs(std.vs* record) => DestroyEngineRecord(record);
    internal static void mgt(std.vr* record) => DestroyEngineRecord(record);
    internal static void mhn(galsaVo.mwStockTransferCommand* command) => DestroyEngineRecord(command);
    internal static void mlc(galsaVo.mwArcCommand* command) => DestroyEngineRecord(command);
    internal static void mle(galsaVo.mwThreadCommand* command) => DestroyEngineRecord(command);
    internal static void mll(galsaVo.mwClampCommand* command) => DestroyEngineRecord(command);
    internal static void mnk(std.vq* segment) => DestroyEngineRecord(segment);
    internal static void mol(galsaVo.mwAxisValue* value) => DestroyEngineRecord(value);
    internal static void DestroyLauncher(galsaVo.mwUbvsLauncher* launcher) => DestroyEngineRecord(launcher);
    internal static void ReleaseShapeOwner(cadcam.ShapeOwner* owner) => DestroyEngineRecord(owner);

    // These hold this library's own auto pointers and GC handle, so their destroys are the
    // library's releases.
    internal static void lip(misc.MemoryBlock* block) => ReleaseMemoryBlock(block);
    internal static void lis(misc.ElementPointer* element) => ReleaseElementPointer(element);
    internal static void lqo(apd* bridge) => lan((galsaVo.appdomain.Bridge*)bridge);

    // Move records, built from the parts given (layout above).
    private static void BuildMoveRecord(byte* record, std.apx* move, int flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        CopyRecord(record, (byte*)extAttributes, ExtAttributesSize);
        mjy((galsaVo.mwIOFMoveAttributes*)(record + 24), iofAttributes);
        mkh((mcamPostedMoveInfo*)(record + 400), postedInfo);
        *(int*)(record + 576) = flags;
        mkk((std.apx*)(record + 584), move);
    }

    internal static std.aqe* opo(std.aqe* record, std._Exact_args_t tag, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        BuildMoveRecord((byte*)record, move, (int)*flags, postedInfo, iofAttributes, extAttributes);
        return record;
    }

    internal static std.aqg* opp(std.aqg* record, std._Exact_args_t tag, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        BuildMoveRecord((byte*)record, move, *flags, postedInfo, iofAttributes, extAttributes);
        return record;
    }

    internal static std.aqc* oot(std.aqc* record, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        mkk((std.apx*)record, move);
        mjy((galsaVo.mwIOFMoveAttributes*)((byte*)record + 8), iofAttributes);
        rwc((mwMcamMoveInfo*)((byte*)record + 384), moveInfo);
        return record;
    }

    // The Construct... routines append the record to the vector given (first, last, end) and
    // return it, the new last element; the vector's destructor frees the storage.
    internal static std.aqe* ConstructMoveRecord(std.apo* result, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std.aqe* record = (std.aqe*)BeginVectorAppend(result, (ulong)sizeof(std.aqe), out byte* retired, out ulong retiredBytes);
        opo(record, default, move, flags, postedInfo, iofAttributes, extAttributes);
        EndVectorAppend(result, (ulong)sizeof(std.aqe), retired, retiredBytes);
        return record;
    }

    internal static std.aqg* ConstructMoveRecordWithFlags(std.app* result, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std.aqg* record = (std.aqg*)BeginVectorAppend(result, (ulong)sizeof(std.aqg), out byte* retired, out ulong retiredBytes);
        opp(record, default, move, flags, postedInfo, iofAttributes, extAttributes);
        EndVectorAppend(result, (ulong)sizeof(std.aqg), retired, retiredBytes);
        return record;
    }

    internal static std.aqc* ConstructMoveRecordPosted(std.apn* result, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        std.aqc* record = (std.aqc*)BeginVectorAppend(result, (ulong)sizeof(std.aqc), out byte* retired, out ulong retiredBytes);
        oot(record, moveInfo, iofAttributes, move);
        EndVectorAppend(result, (ulong)sizeof(std.aqc), retired, retiredBytes);
        return record;
    }

    internal static std.aqi* ConstructMoveResult(std.apq* result, MoveData* moveData, mwMcamMoveInfo* moveInfo)
    {
        byte* record = BeginVectorAppend(result, (ulong)sizeof(std.aqi), out byte* retired, out ulong retiredBytes);
        CopyMoveInfo((mwMcamMoveInfo*)record, moveInfo);
        CopyMoveData((MoveData*)(record + McamMoveInfoSize), moveData);
        EndVectorAppend(result, (ulong)sizeof(std.aqi), retired, retiredBytes);
        return (std.aqi*)record;
    }

    // Accessors and setters.

    /// <summary>
    /// A collision group begins with its list of node names: a vector (first, last, end) of
    /// 64-byte mwstring elements, the stride the code's string vectors use (AdvanceWb).
    /// </summary>
    internal static std.jy* GetCollisionGroupList(mwMachSimCollisionGroup* group) => (std.jy*)group;

    /// <summary>
    /// The measurable keeps its units as the int at 0 and the flag as the byte at 4.
    /// </summary>
    internal static void SetMeasurableUnits(measures.mwMeasurable* measurable, measures.mwUnitsFactory.Units units, bool changeOnNewUnits)
    {
        *(int*)measurable = (int)units;
        *((byte*)measurable + 4) = changeOnNewUnits ? (byte)1 : (byte)0;
    }
}
