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
    internal static cadcam.vf* CopyVf(cadcam.vf* target, cadcam.vf* source) => CopyRecord(target, source, sizeof(cadcam.vf));
    internal static MoveData* CopyMoveData(MoveData* target, MoveData* source) => CopyRecord(target, source, MoveDataSize);
    internal static mwMcamMoveInfo* CopyMoveInfo(mwMcamMoveInfo* target, mwMcamMoveInfo* source) => CopyRecord(target, source, McamMoveInfoSize);
    internal static std.apx* CopyApx(std.apx* target, std.apx* source) => CopyRecord(target, source, SegmentHolderSize);
    internal static galsaVo.mwIOFMoveAttributes* CopyIofMoveAttributes(galsaVo.mwIOFMoveAttributes* target, galsaVo.mwIOFMoveAttributes* source) => CopyRecord(target, source, IofAttributesSize);
    internal static mcamPostedMoveInfo* CopyPostedMoveInfo(mcamPostedMoveInfo* target, mcamPostedMoveInfo* source) => CopyRecord(target, source, PostedInfoSize);
    internal static std.jy* CopyJy(std.jy* target, std.jy* source) => CopyRecord(target, source, VectorSize);
    internal static std.JyHandle* CopyJyHandle(std.JyHandle* target, std.JyHandle* source) => CopyRecord(target, source, VectorSize);
    internal static std.aqc* CopyAqc(std.aqc* target, std.aqc* source) => CopyRecord(target, source, sizeof(std.aqc));
    internal static std.aqe* CopyAqe(std.aqe* target, std.aqe* source) => CopyRecord(target, source, sizeof(std.aqe));
    internal static std.aqg* CopyAqg(std.aqg* target, std.aqg* source) => CopyRecord(target, source, sizeof(std.aqg));

    /// <summary>
    /// Copy of an indirect value: a new 16-byte extra-data block with its own copy of the 24-byte
    /// report it points to, both freed later by DeleteMoveExtraData. Null gives null.
    /// </summary>
    internal static cadcam.mwMoveExtraData* CloneMoveExtraData(cadcam.mwMoveExtraDataIndirectValue* source)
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
    internal static cadcam.vb* DestructVb(cadcam.vb* record) => DestroyEngineRecord(record);
    internal static void DestructMoveReport(std.adj* report) => DestroyEngineRecord(report);
    internal static void DestructAcb(std.PointerAcb* record) => DestroyEngineRecord(record);
    internal static void DestructException(misc.mwException* exception) => DestroyEngineRecord(exception);
    internal static void DestructJyHandle(std.JyHandle* record) => DestroyEngineRecord(record);
    internal static void DestructAqc(std.aqc* record) => DestroyEngineRecord(record);
    internal static void DestructIofMoveAttributes(galsaVo.mwIOFMoveAttributes* record) => DestroyEngineRecord(record);
    internal static void DestructAqe(std.aqe* record) => DestroyEngineRecord(record);
    internal static void DestructAsi(std.asi* record) => DestroyEngineRecord(record);
    internal static void DestructPostedMoveInfo(mcamPostedMoveInfo* record) => DestroyEngineRecord(record);
    internal static void DestructApx(std.apx* record) => DestroyEngineRecord(record);
    internal static void DestructVy(std.vy* record) => DestroyEngineRecord(record);
    internal static void DestructVx(std.vx* record) => DestroyEngineRecord(record);
    internal static void DestructVw(std.vw* record) => DestroyEngineRecord(record);
    internal static void DestructVv(std.vv* record) => DestroyEngineRecord(record);
    internal static void DestructVu(std.vu* record) => DestroyEngineRecord(record);
    internal static void DestructVt(mwstd.vt* record) => DestroyEngineRecord(record);
    internal static void DestructVs(std.vs* record) => DestroyEngineRecord(record);
    internal static void DestructVr(std.vr* record) => DestroyEngineRecord(record);
    internal static void DestructStockTransferCommand(galsaVo.mwStockTransferCommand* command) => DestroyEngineRecord(command);
    internal static void DestructArcCommand(galsaVo.mwArcCommand* command) => DestroyEngineRecord(command);
    internal static void DestructThreadCommand(galsaVo.mwThreadCommand* command) => DestroyEngineRecord(command);
    internal static void DestructClampCommand(galsaVo.mwClampCommand* command) => DestroyEngineRecord(command);
    internal static void DestructVq(std.vq* segment) => DestroyEngineRecord(segment);
    internal static void DestructAxisValue(galsaVo.mwAxisValue* value) => DestroyEngineRecord(value);
    internal static void DestroyLauncher(galsaVo.mwUbvsLauncher* launcher) => DestroyEngineRecord(launcher);
    internal static void ReleaseShapeOwner(cadcam.ShapeOwner* owner) => DestroyEngineRecord(owner);

    // Move records, built from the parts given (layout above).
    private static void BuildMoveRecord(byte* record, std.apx* move, int flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        CopyRecord(record, (byte*)extAttributes, ExtAttributesSize);
        CopyIofMoveAttributes((galsaVo.mwIOFMoveAttributes*)(record + 24), iofAttributes);
        CopyPostedMoveInfo((mcamPostedMoveInfo*)(record + 400), postedInfo);
        *(int*)(record + 576) = flags;
        CopyApx((std.apx*)(record + 584), move);
    }

    internal static std.aqe* ConstructAqe(std.aqe* record, std._Exact_args_t tag, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        BuildMoveRecord((byte*)record, move, (int)*flags, postedInfo, iofAttributes, extAttributes);
        return record;
    }

    internal static std.aqg* ConstructAqg(std.aqg* record, std._Exact_args_t tag, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        BuildMoveRecord((byte*)record, move, *flags, postedInfo, iofAttributes, extAttributes);
        return record;
    }

    internal static std.aqc* ConstructAqc(std.aqc* record, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        CopyApx((std.apx*)record, move);
        CopyIofMoveAttributes((galsaVo.mwIOFMoveAttributes*)((byte*)record + 8), iofAttributes);
        CopyMoveInfo((mwMcamMoveInfo*)((byte*)record + 384), moveInfo);
        return record;
    }

    // The Construct... routines append the record to the vector given (first, last, end) and
    // return it, the new last element; the vector's destructor frees the storage.
    internal static std.aqe* ConstructMoveRecord(std.apo* result, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std.aqe* record = (std.aqe*)BeginVectorAppend(result, (ulong)sizeof(std.aqe), out byte* retired, out ulong retiredBytes);
        ConstructAqe(record, default, move, flags, postedInfo, iofAttributes, extAttributes);
        EndVectorAppend(result, (ulong)sizeof(std.aqe), retired, retiredBytes);
        return record;
    }

    internal static std.aqg* ConstructMoveRecordWithFlags(std.app* result, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        std.aqg* record = (std.aqg*)BeginVectorAppend(result, (ulong)sizeof(std.aqg), out byte* retired, out ulong retiredBytes);
        ConstructAqg(record, default, move, flags, postedInfo, iofAttributes, extAttributes);
        EndVectorAppend(result, (ulong)sizeof(std.aqg), retired, retiredBytes);
        return record;
    }

    internal static std.aqc* ConstructMoveRecordPosted(std.apn* result, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        std.aqc* record = (std.aqc*)BeginVectorAppend(result, (ulong)sizeof(std.aqc), out byte* retired, out ulong retiredBytes);
        ConstructAqc(record, moveInfo, iofAttributes, move);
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
