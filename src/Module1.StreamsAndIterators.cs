/*
 * Translates native simulation, machine and stream values into managed model types, and supplies
 * small pointer helpers over native iterator and handle records. The enum translators map each
 * known member to its managed counterpart and throw ArgumentException for anything else, so a new
 * native member fails loudly until a case is added. The pointer helpers treat each iterator or
 * handle record as holding one pointer in its first word: they set it, copy it, compare it, null
 * it, step it by a fixed byte count, or read a field at a fixed offset past it. Most helpers
 * return the pointer they were given so calls can be chained, and the class keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using MeldeRix.Streaming;
using MeldeRix.Streaming.Model;
using MeldeRix.Streaming.Model.MachineTree;
using MeldeRix.Streaming.Model.Enums;

internal unsafe partial class Module1
{
    /// <summary>
    /// Maps each native lathe component to the managed member of the same name, including the
    /// Spidle spellings as they stand; any unlisted value, such as a cast integer, throws
    /// ArgumentException.
    /// </summary>
    internal static MeldeRix.LatheComponents ToLatheComponent(mwLatheComponents comp) => comp switch
    {
        mwLatheComponents.mwLathe_None => MeldeRix.LatheComponents.mwLathe_None,
        mwLatheComponents.mwLathe_Spindle_1 => MeldeRix.LatheComponents.mwLathe_Spindle_1,
        mwLatheComponents.mwLathe_Spindle_2 => MeldeRix.LatheComponents.mwLathe_Spindle_2,
        mwLatheComponents.mwLathe_Spindle_3 => MeldeRix.LatheComponents.mwLathe_Spindle_3,
        mwLatheComponents.mwLathe_Chuck_1 => MeldeRix.LatheComponents.mwLathe_Chuck_1,
        mwLatheComponents.mwLathe_Chuck_2 => MeldeRix.LatheComponents.mwLathe_Chuck_2,
        mwLatheComponents.mwLathe_Chuck_3 => MeldeRix.LatheComponents.mwLathe_Chuck_3,
        mwLatheComponents.mwLathe_Spidle_Chuck_1 => MeldeRix.LatheComponents.mwLathe_Spidle_Chuck_1,
        mwLatheComponents.mwLathe_Spidle_Chuck_2 => MeldeRix.LatheComponents.mwLathe_Spidle_Chuck_2,
        mwLatheComponents.mwLathe_Spidle_Chuck_3 => MeldeRix.LatheComponents.mwLathe_Spidle_Chuck_3,
        mwLatheComponents.mwLathe_Tailstock => MeldeRix.LatheComponents.mwLathe_Tailstock,
        _ => throw new ArgumentException("Unknown component type"),
    };


    /// <summary>
    /// Five line styles map one to one; a value outside them throws instead of falling back to a
    /// default style.
    /// </summary>
    internal static MeldeRix.LineStyle ToLineStyle(mwLineStyle lineStyle) => lineStyle switch
    {
        mwLineStyle.SLS_ADDITIVE => MeldeRix.LineStyle.SLS_ADDITIVE,
        mwLineStyle.SLS_GOUGE => MeldeRix.LineStyle.SLS_GOUGE,
        mwLineStyle.SLS_MATERIAL => MeldeRix.LineStyle.SLS_MATERIAL,
        mwLineStyle.SLS_NEVER_COLLIDE => MeldeRix.LineStyle.SLS_NEVER_COLLIDE,
        mwLineStyle.SLS_REMOVAL => MeldeRix.LineStyle.SLS_REMOVAL,
        _ => throw new ArgumentException("Unknown line style"),
    };


    /// <summary>
    /// Only the four listed mill kinds convert, with the two 4-axis variants kept distinct; any
    /// other machine type throws ArgumentException whose parameter name is "machineType".
    /// </summary>
    internal static MachType ToMachType(post.mw5axMachDef.MachType machType) => machType switch
    {
        post.mw5axMachDef.MachType._3_AXIS_MILL => MachType.ThreeAxis,
        post.mw5axMachDef.MachType._4_AXIS_MILL => MachType.FourAxis,
        post.mw5axMachDef.MachType._4_AXIS_MILL_TABLE => MachType.FourAxisTable,
        post.mw5axMachDef.MachType._5_AXIS_MILL => MachType.FiveAxis,
        _ => throw new ArgumentException("Not supported", "machineType"),
    };


    /// <summary>
    /// Builds a fresh CollisionGroup whose Nodes come from reading the native group's list and
    /// converting each entry; the native group is passed through unchanged, so its lifetime stays
    /// with the caller.
    /// </summary>
    internal static unsafe CollisionGroup ToCollisionGroup(mwMachSimCollisionGroup* group)
    {
        CollisionGroup colGroup = new CollisionGroup();
        colGroup.Nodes = ConvertCollisionNodes(GetCollisionGroupList(group));
        return colGroup;
    }


    /// <summary>
    /// Guards code that needs a workpiece transform: it searches the whole tree from Root for nodes
    /// of type WorkpieceTransformNode and throws InvalidOperationException when none exist. The
    /// check is by node type even though the message names the node "workpiece_transform".
    /// </summary>
    internal static void RequireWorkpieceTransform(MachineTree machineTree)
    {
        IEnumerable<WorkpieceTransformNode> workpieceTransformNode = machineTree.Root.FindAll<WorkpieceTransformNode>();
        // Only the first element is requested, so the search result is tested for emptiness
        // without being counted.
        if (!workpieceTransformNode.GetEnumerator().MoveNext())
        {
            throw new InvalidOperationException("Machine does not contain a node called \"workpiece_transform\"");
        }
    }


    /// <summary>
    /// Reads the stream name by treating the start of the native StreamInfo record as a mwstring,
    /// so this depends on the name occupying offset zero of that record.
    /// </summary>
    internal static unsafe StreamInfo ToStreamInfo(galsaVo.StreamInfo* streamInfo)
    {
        StreamInfo info = new();
        info.Name = ConvertMwString((misc.mwstring*)streamInfo);
        return info;
    }


    /// <summary>
    /// Five move properties convert; the native RAPID_MOVE member becomes RAPID. Other values throw
    /// ArgumentException, whose parameter name is the text "MoveProperty".
    /// </summary>
    internal static MoveProperty ToMoveProperty(galsaVo.MoveProperty from) => from switch
    {
        galsaVo.MoveProperty.MOVE_PROP_AXIS_VALUE => MoveProperty.AXIS_VALUE,
        galsaVo.MoveProperty.MOVE_PROP_CMT => MoveProperty.CMT,
        galsaVo.MoveProperty.MOVE_PROP_FEEDRATE => MoveProperty.FEEDRATE,
        galsaVo.MoveProperty.MOVE_PROP_RAPID_MOVE => MoveProperty.RAPID,
        galsaVo.MoveProperty.MOVE_PROP_SPINDLESPEED => MoveProperty.SPINDLESPEED,
        _ => throw new ArgumentException("Not supported", nameof(MoveProperty)),
    };


    internal static VerifyAxis ToVerifyAxis(galsaVo.VerifyAxis from) => from switch
    {
        galsaVo.VerifyAxis.VERIFY_AXIS_NONE => VerifyAxis.NONE,
        galsaVo.VerifyAxis.VERIFY_AXIS_X => VerifyAxis.X,
        galsaVo.VerifyAxis.VERIFY_AXIS_Y => VerifyAxis.Y,
        galsaVo.VerifyAxis.VERIFY_AXIS_Z => VerifyAxis.Z,
        galsaVo.VerifyAxis.VERIFY_AXIS_A => VerifyAxis.A,
        galsaVo.VerifyAxis.VERIFY_AXIS_B => VerifyAxis.B,
        galsaVo.VerifyAxis.VERIFY_AXIS_C => VerifyAxis.C,
        galsaVo.VerifyAxis.VERIFY_AXIS_I => VerifyAxis.I,
        galsaVo.VerifyAxis.VERIFY_AXIS_J => VerifyAxis.J,
        _ => throw new ArgumentException("Not supported", nameof(VerifyAxis)),
    };


    /// <summary>
    /// List.ToArray returns a new array, so later changes to the list do not reach the returned
    /// array.
    /// </summary>
    internal static MeldeRix.IColumnId[] ToColumnIdArray(List<MeldeRix.IColumnId> list)
    {
        return list.ToArray();
    }


    /// <summary>
    /// Binds a cursor to its stream by writing the stream pointer into the cursor's first
    /// pointer-sized word; the rest of the cursor is left as it was. The nine InitStreamCursor
    /// helpers that follow do the same for their own cursor types.
    /// </summary>
    internal static unsafe galsaVo.eb.__l2.bdg* InitStreamCursorEb(galsaVo.eb.__l2.bdg* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Same binding as InitStreamCursorEb: stores _This in the first word of the cursor and returns
    /// the cursor.
    /// </summary>
    internal static unsafe galsaVo.br.__l2.bdh* InitStreamCursorBr(galsaVo.br.__l2.bdh* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Stores the stream pointer in the cursor's first word; no other field is set here.
    /// </summary>
    internal static unsafe galsaVo.bd.__l2.bdj* InitStreamCursorBd(galsaVo.bd.__l2.bdj* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Binds this cursor type to the stream in the same way, by its first word only.
    /// </summary>
    internal static unsafe galsaVo.dw.__l2.bdy* InitStreamCursorDw(galsaVo.dw.__l2.bdy* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// First-word binding of the cursor to _This, returning the cursor for chaining.
    /// </summary>
    internal static unsafe galsaVo.dv.__l2.bdz* InitStreamCursorDv(galsaVo.dv.__l2.bdz* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Writes _This into the cursor's leading pointer slot.
    /// </summary>
    internal static unsafe galsaVo.bg.__l2.bfd* InitStreamCursorBg(galsaVo.bg.__l2.bfd* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Binds the cursor by storing the stream pointer at offset zero.
    /// </summary>
    internal static unsafe galsaVo.be.__l2.bfe* InitStreamCursorBe(galsaVo.be.__l2.bfe* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Same first-word binding of the stream into this cursor type.
    /// </summary>
    internal static unsafe galsaVo.bf.__l2.bfg* InitStreamCursorBf(galsaVo.bf.__l2.bfg* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Stores _This at the front of the cursor and returns the cursor.
    /// </summary>
    internal static unsafe galsaVo.bj.__l2.bfz* InitStreamCursorBj(galsaVo.bj.__l2.bfz* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Tenth variant of the cursor binding; only the first word is written.
    /// </summary>
    internal static unsafe galsaVo.bc.__l2.bgk* InitStreamCursorBc(galsaVo.bc.__l2.bgk* cursor, galsaVo.mwSimulationStream* _This)
    {
        *(galsaVo.mwSimulationStream**)cursor = _This;
        return cursor;
    }


    /// <summary>
    /// Two iterators are equal when their first words hold the same pointer, that is when they
    /// refer to the same position; the pointed-to contents are never compared.
    /// </summary>
    internal static unsafe bool IsEqualBgm(std.bgm* _Left, std.bgm* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Despite the name, this steps the iterator: the same memory is handed to IncrementBin as a
    /// std.bin, so the caller's iterator changes in place and the same pointer comes back.
    /// </summary>
    internal static unsafe std.bgm* ClearNodeBgm(std.bgm* _Tmp)
    {
        IncrementBin((std.bin*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Loads the pointer held in the iterator and returns the address 32 bytes past it; the
    /// iterator must hold a valid pointer, or the result is meaningless.
    /// </summary>
    internal static unsafe std.bgn* GetStorageBgm(std.bgm* _It)
    {
        return (std.bgn*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// Copies only the first word of _Right into _Copy; any later words of _Copy keep their old
    /// values.
    /// </summary>
    internal static unsafe std.bgm* CopyIteratorBgm(std.bgo* _Right, std.bgm* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Reads the ArmOrTurretAxis pointer stored in the iterator's first word; it does not copy the
    /// axis.
    /// </summary>
    internal static unsafe galsaVo.ArmOrTurretAxis* ReadArmOrTurretAxis(std.bgf* _It2)
    {
        return *(galsaVo.ArmOrTurretAxis**)_It2;
    }


    /// <summary>
    /// Returns the SpindleAxis pointer held at the front of the iterator.
    /// </summary>
    internal static unsafe galsaVo.SpindleAxis* ReadSpindleAxis(std.bgd* _It2)
    {
        return *(galsaVo.SpindleAxis**)_It2;
    }


    /// <summary>
    /// Position equality by first-word pointer, as in IsEqualBgm.
    /// </summary>
    internal static unsafe bool IsEqualBgp(std.bgp* _Left, std.bgp* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Steps the iterator in place through IncrementBio on the same memory and returns it.
    /// </summary>
    internal static unsafe std.bgp* ClearNodeBgp(std.bgp* _Tmp)
    {
        IncrementBio((std.bio*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Address 32 bytes past the pointer stored in the iterator.
    /// </summary>
    internal static unsafe std.bgq* GetStorageBgp(std.bgp* _It)
    {
        return (std.bgq*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// Copies the position word from _Right into _Copy and returns _Copy.
    /// </summary>
    internal static unsafe std.bgp* CopyIteratorBgp(std.bgr* _Right, std.bgp* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// True only when both iterators hold the same pointer in their first word.
    /// </summary>
    internal static unsafe bool IsEqualBgs(std.bgs* _Left, std.bgs* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Advances the iterator through IncrementBip, reusing the caller's memory.
    /// </summary>
    internal static unsafe std.bgs* ClearNodeBgs(std.bgs* _Tmp)
    {
        IncrementBip((std.bip*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Returns the pointer stored in _It plus 32 bytes, typed as std.bgt.
    /// </summary>
    internal static unsafe std.bgt* GetStorageBgs(std.bgs* _It)
    {
        return (std.bgt*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// First-word copy from the std.bgu source into the std.bgs iterator.
    /// </summary>
    internal static unsafe std.bgs* CopyIteratorBgs(std.bgu* _Right, std.bgs* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Compares the stored pointers of two std.bgv iterators.
    /// </summary>
    internal static unsafe bool IsEqualBgv(std.bgv* _Left, std.bgv* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Steps the stored pointer forward by 192 bytes, so a pointer at address 1000 becomes 1192;
    /// repeated calls walk a contiguous block in 192-byte steps, and nothing checks the end.
    /// </summary>
    internal static unsafe std.bgv* AdvanceBgv(std.bgv* _Tmp)
    {
        *(byte**)_Tmp += 192;
        return _Tmp;
    }


    /// <summary>
    /// Returns the pointer the iterator currently holds, with no offset added.
    /// </summary>
    internal static unsafe std.bgw* ReadBgvNode(std.bgv* _It)
    {
        return *(std.bgw**)_It;
    }


    /// <summary>
    /// Copies the first word of the std.bfm source into the iterator.
    /// </summary>
    internal static unsafe std.bgv* CopyIteratorBgv(std.bfm* _Right, std.bgv* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Equality of two std.bgx iterators by their stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualBgx(std.bgx* _Left, std.bgx* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Advances in place through IncrementBiq on the same memory.
    /// </summary>
    internal static unsafe std.bgx* ClearNodeBgx(std.bgx* _Tmp)
    {
        IncrementBiq((std.biq*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Address 32 bytes past the stored pointer, typed as std.bfk.
    /// </summary>
    internal static unsafe std.bfk* GetStorageBgx(std.bgx* _It)
    {
        return (std.bfk*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// First-word copy from _Right into _Copy.
    /// </summary>
    internal static unsafe std.bgx* CopyIteratorBgx(std.bgy* _Right, std.bgx* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Equality of two std.bgz iterators by their stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualBgz(std.bgz* _Left, std.bgz* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Advances in place through IncrementBir.
    /// </summary>
    internal static unsafe std.bgz* ClearNodeBgz(std.bgz* _Tmp)
    {
        IncrementBir((std.bir*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Returns the stored pointer plus 32 bytes as std.bha.
    /// </summary>
    internal static unsafe std.bha* GetStorageBha(std.bgz* _It)
    {
        return (std.bha*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// Same computation as GetStorageBha; both yield the identical address for the same iterator.
    /// </summary>
    internal static unsafe std.bha* GetStorageBhaAlt(std.bgz* _It2)
    {
        return (std.bha*)(*(byte**)_It2 + 32);
    }


    /// <summary>
    /// Copies the first word of the std.bhb source into _Copy.
    /// </summary>
    internal static unsafe std.bgz* CopyIteratorBgz(std.bhb* _Right, std.bgz* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Equality by first-word pointer.
    /// </summary>
    internal static unsafe bool IsEqualBhc(std.bhc* _Left, std.bhc* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Steps the iterator in place through IncrementBis.
    /// </summary>
    internal static unsafe std.bhc* ClearNodeBhc(std.bhc* _Tmp)
    {
        IncrementBis((std.bis*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Address 32 bytes past the stored pointer.
    /// </summary>
    internal static unsafe std.bhd* GetStorageBhd(std.bhc* _It)
    {
        return (std.bhd*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// First-word copy into the std.bhc iterator.
    /// </summary>
    internal static unsafe std.bhc* CopyIteratorBhc(std.bhe* _Right, std.bhc* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Returns the mwToolJobInfo pointer held at the start of the iterator.
    /// </summary>
    internal static unsafe galsaVo.mwToolJobInfo* ReadToolJobInfo(std.bfa* _It2)
    {
        return *(galsaVo.mwToolJobInfo**)_It2;
    }


    /// <summary>
    /// Returns the mwMcamMoveInfo pointer held in the iterator's first word.
    /// </summary>
    internal static unsafe mwMcamMoveInfo* ReadMoveInfo(std.bek* _It2)
    {
        return *(mwMcamMoveInfo**)_It2;
    }


    /// <summary>
    /// Returns the MoveData pointer stored at the front of _It2.
    /// </summary>
    internal static unsafe MoveData* ReadMoveData(std.bej* _It2)
    {
        return *(MoveData**)_It2;
    }


    /// <summary>
    /// Reads the misc.afo pointer from the first word of _It2.
    /// </summary>
    internal static unsafe misc.afo* ReadAfo(std.beh* _It2)
    {
        return *(misc.afo**)_It2;
    }


    /// <summary>
    /// Equality of two std.bhf iterators by stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualBhf(std.bhf* _Left, std.bhf* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Advances in place through IncrementBit.
    /// </summary>
    internal static unsafe std.bhf* ClearNodeBhf(std.bhf* _Tmp)
    {
        IncrementBit((std.bit*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Returns the stored pointer plus 32 bytes as std.bhg.
    /// </summary>
    internal static unsafe std.bhg* GetStorageBhg(std.bhf* _It)
    {
        return (std.bhg*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// Copies the first word of the std.bhh source into _Copy.
    /// </summary>
    internal static unsafe std.bhf* CopyIteratorBhf(std.bhh* _Right, std.bhf* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Reads the wo pointer stored at the start of _It2.
    /// </summary>
    internal static unsafe wo* ReadWo(std.bdq* _It2)
    {
        return *(wo**)_It2;
    }


    /// <summary>
    /// Returns the raw 64-bit count at the start of the chrono record, with no unit conversion.
    /// </summary>
    internal static unsafe long ReadDurationTicks(std.chrono.bhw* _Time1)
    {
        return *(long*)_Time1;
    }


    /// <summary>
    /// Returns the mwstring pointer the iterator holds; the string itself is not copied.
    /// </summary>
    internal static unsafe misc.mwstring* ReadMwString(std.wa* _It)
    {
        return *(misc.mwstring**)_It;
    }


    /// <summary>
    /// Equality by first-word pointer for std.wb.
    /// </summary>
    internal static unsafe bool IsEqualWb(std.wb* _Left, std.wb* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Equality by first-word pointer for std.wc.
    /// </summary>
    internal static unsafe bool IsEqualWc(std.wc* _Left, std.wc* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Steps the std.wc iterator in place through IncrementAaw.
    /// </summary>
    internal static unsafe std.wc* ClearNodeWc(std.wc* _Tmp)
    {
        IncrementAaw((std.aaw*)_Tmp);
        return _Tmp;
    }


    /// <summary>
    /// Address 32 bytes past the stored pointer, typed as std.wd.
    /// </summary>
    internal static unsafe std.wd* GetStorageWd(std.wc* _It)
    {
        return (std.wd*)(*(byte**)_It + 32);
    }


    /// <summary>
    /// Negation of IsEqualWe, so it is true exactly when that comparison is false.
    /// </summary>
    internal static unsafe bool IsNotEqualWe(misc.we* _Left, misc.we* tc) =>
        !IsEqualWe(_Left, tc);


    /// <summary>
    /// Equality of two std.ts handles by their stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualTs(std.ts* _Left, std.ts* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// The name is read as a mwstring located 16 bytes past the pointer held in the iterator.
    /// </summary>
    internal static unsafe misc.mwstring* GetNameTs(std.ts* _It)
    {
        return (misc.mwstring*)(*(byte**)_It + 16);
    }


    /// <summary>
    /// Equality of two std.uo handles by their stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualUo(std.uo* _Left, std.uo* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Same 16-byte offset as GetNameTs, applied to a std.uo handle.
    /// </summary>
    internal static unsafe misc.mwstring* GetNameUo(std.uo* _It)
    {
        return (misc.mwstring*)(*(byte**)_It + 16);
    }


    /// <summary>
    /// True exactly when IsEqualVn returns false.
    /// </summary>
    internal static unsafe bool IsNotEqualVn(misc.vn* _Left, misc.vn* tc) =>
        !IsEqualVn(_Left, tc);


    /// <summary>
    /// Equality of two std.wg iterators by their stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualWg(std.wg* _Left, std.wg* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// The stream infos are taken from 16 bytes past the pointer stored in the iterator.
    /// </summary>
    internal static unsafe mwMcamOperationInfo.OperationStreamInfos* GetOperationStreamInfos(std.wg* _It)
    {
        return (mwMcamOperationInfo.OperationStreamInfos*)(*(byte**)_It + 16);
    }


    /// <summary>
    /// _Pos counts ints, not bytes, so position 3 yields the address 12 bytes past the vector's
    /// stored base; the caller must keep _Pos inside the vector.
    /// </summary>
    internal static unsafe int* ElementAtInt(std.vr* _Vector, ulong _Pos)
    {
        return *(int**)_Vector + _Pos;
    }


    /// <summary>
    /// Copies the first word of the std.ws source into the std.wg iterator.
    /// </summary>
    internal static unsafe std.wg* CopyIteratorWg(std.ws* _Right, std.wg* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// First-word copy from std.ww into std.wc.
    /// </summary>
    internal static unsafe std.wc* CopyIteratorWc(std.ww* _Right, std.wc* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// First-word copy from the VoHandle into the std.uo handle.
    /// </summary>
    internal static unsafe std.uo* CopyIteratorUo(std.VoHandle* _Right, std.uo* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// First-word copy from the VoHandle into the std.ts handle.
    /// </summary>
    internal static unsafe std.ts* CopyIteratorTs(std.VoHandle* _Right, std.ts* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Points the iterator at _Parg by writing it into the first word; _Pvector is not read.
    /// </summary>
    internal static unsafe std.wa* SetNodeWa(std.wa* _This, misc.mwstring* _Parg, std._Container_base0* _Pvector)
    {
        *(misc.mwstring**)_This = _Parg;
        return _This;
    }


    /// <summary>
    /// Copies the first word of the JyHandle into the std.wa iterator.
    /// </summary>
    internal static unsafe std.wa* CopyIteratorWa(std.JyHandle* _Right, std.wa* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Sets the iterator's position to _Pnode; _Plist is accepted but not read.
    /// </summary>
    internal static unsafe std.bgm* SetNodeBgm(std.bgm* _This, std.bhy* _Pnode, std.bhz* _Plist)
    {
        *(std.bhy**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Stores _Pnode as the iterator's position; the list argument is not used.
    /// </summary>
    internal static unsafe std.bgp* SetNodeBgp(std.bgp* _This, std.bia* _Pnode, std.bib* _Plist)
    {
        *(std.bia**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Writes _Pnode into the first word of _This.
    /// </summary>
    internal static unsafe std.bgs* SetNodeBgs(std.bgs* _This, std.bic* _Pnode, std.bid* _Plist)
    {
        *(std.bic**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Sets the std.bgx position to _Pnode and returns _This.
    /// </summary>
    internal static unsafe std.bgx* SetNodeBgx(std.bgx* _This, std.bie* _Pnode, std.bif* _Plist)
    {
        *(std.bie**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Sets the std.bgz position to _Pnode; _Plist is not read.
    /// </summary>
    internal static unsafe std.bgz* SetNodeBgz(std.bgz* _This, std.big* _Pnode, std.bih* _Plist)
    {
        *(std.big**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Stores _Pnode at the front of the std.bhc iterator.
    /// </summary>
    internal static unsafe std.bhc* SetNodeBhc(std.bhc* _This, std.bii* _Pnode, std.bij* _Plist)
    {
        *(std.bii**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Writes _Pnode into the std.bhf iterator's first word.
    /// </summary>
    internal static unsafe std.bhf* SetNodeBhf(std.bhf* _This, std.bik* _Pnode, std.bil* _Plist)
    {
        *(std.bik**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Sets the std.wg position to _Pnode.
    /// </summary>
    internal static unsafe std.wg* SetNodeWg(std.wg* _This, std.zp* _Pnode, std.zq* _Plist)
    {
        *(std.zp**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Sets the std.wc position to _Pnode.
    /// </summary>
    internal static unsafe std.wc* SetNodeWc(std.wc* _This, std.zr* _Pnode, std.zs* _Plist)
    {
        *(std.zr**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Nulls the first word, leaving a handle that compares equal only to other null handles under
    /// IsEqualZu.
    /// </summary>
    internal static unsafe std.zu* ResetZu(std.zu* _This)
    {
        *(void**)_This = null;
        return _This;
    }


    /// <summary>
    /// Stores _Pnode into the std.ts handle's first word.
    /// </summary>
    internal static unsafe std.ts* SetNodeTs(std.ts* _This, std.zv* _Pnode, std.zw* _Plist)
    {
        *(std.zv**)_This = _Pnode;
        return _This;
    }


    internal static unsafe bool IsValidAav(cadcam.aav* currentItem, double localTime) => true;


    /// <summary>
    /// True when the two iterators hold different pointers; this is the inverse of IsEqualZj.
    /// </summary>
    internal static unsafe bool IsNotEqualZj(cadcam.zj* _This, cadcam.zj* iter)
    {
        return *(void**)_This != *(void**)iter;
    }


    /// <summary>
    /// Returns whatever DereferenceZj yields for the iterator.
    /// </summary>
    internal static unsafe cadcam.aav* GetCurrentAav(cadcam.zj* _This)
    {
        return DereferenceZj(_This);
    }


    /// <summary>
    /// Equality of two std.uq iterators by stored pointer.
    /// </summary>
    internal static unsafe bool IsEqualUq(std.uq* _Left, std.uq* _Right)
    {
        return *(void**)_Left == *(void**)_Right;
    }


    /// <summary>
    /// Moves the stored pointer 24 bytes forward, the same step RetreatUq takes back and CountUq
    /// divides by.
    /// </summary>
    internal static unsafe std.uq* AdvanceUq(std.uq* _Tmp)
    {
        *(byte**)_Tmp += 24;
        return _Tmp;
    }


    /// <summary>
    /// Returns the BlockJz pointer the iterator currently holds.
    /// </summary>
    internal static unsafe cadcam.BlockJz* ReadJz(std.uq* _It)
    {
        return *(cadcam.BlockJz**)_It;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.bha* IdentityBha(std.bha* _Val) =>
        _Val;


    /// <summary>
    /// Writes _Pnode into the first word of the std.bin record; _Plist is not read.
    /// </summary>
    internal static unsafe std.bin* SetNodeBin(std.bin* _This, std.bhy* _Pnode, std.bhz* _Plist)
    {
        *(std.bhy**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets the pointer as std.bhz; no data moves or changes.
    /// </summary>
    internal static unsafe std.bhz* CastToBhz(std.bgo* _Source) =>
        (std.bhz*)_Source;


    /// <summary>
    /// Stores _Pnode at the front of the std.bio record.
    /// </summary>
    internal static unsafe std.bio* SetNodeBio(std.bio* _This, std.bia* _Pnode, std.bib* _Plist)
    {
        *(std.bia**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Pointer reinterpretation only, with the address unchanged.
    /// </summary>
    internal static unsafe std.bib* CastToBib(std.bgr* _Source)
    {
        return (std.bib*)_Source;
    }


    /// <summary>
    /// Writes _Pnode into the std.bip record's first word.
    /// </summary>
    internal static unsafe std.bip* SetNodeBip(std.bip* _This, std.bic* _Pnode, std.bid* _Plist)
    {
        *(std.bic**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets the std.bgu pointer as std.bid.
    /// </summary>
    internal static unsafe std.bid* CastToBid(std.bgu* _Source)
    {
        return (std.bid*)_Source;
    }


    internal static unsafe void ReleaseBgv(std.bgv* _This, std.bgv* _Right)
    {
    }


    /// <summary>
    /// Points the iterator at _Parg; the vector argument is not read.
    /// </summary>
    internal static unsafe std.bgv* SetNodeBgvFromVector(std.bgv* _This, std.bgw* _Parg, std._Container_base0* _Pvector)
    {
        *(std.bgw**)_This = _Parg;
        return _This;
    }


    /// <summary>
    /// Stores _Pnode into the std.biq record.
    /// </summary>
    internal static unsafe std.biq* SetNodeBiq(std.biq* _This, std.bie* _Pnode, std.bif* _Plist)
    {
        *(std.bie**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets the pointer as std.bif without changing the address.
    /// </summary>
    internal static unsafe std.bif* CastToBif(std.bgy* _Source)
    {
        return (std.bif*)_Source;
    }


    /// <summary>
    /// Writes _Pnode into the first word of the std.bir record.
    /// </summary>
    internal static unsafe std.bir* SetNodeBir(std.bir* _This, std.big* _Pnode, std.bih* _Plist)
    {
        *(std.big**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets std.bhb as std.bih.
    /// </summary>
    internal static unsafe std.bih* CastToBih(std.bhb* _Source)
    {
        return (std.bih*)_Source;
    }


    /// <summary>
    /// Stores _Pnode into the std.bis record.
    /// </summary>
    internal static unsafe std.bis* SetNodeBis(std.bis* _This, std.bii* _Pnode, std.bij* _Plist)
    {
        *(std.bii**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets std.bhe as std.bij.
    /// </summary>
    internal static unsafe std.bij* CastToBij(std.bhe* _Source)
    {
        return (std.bij*)_Source;
    }


    /// <summary>
    /// Reinterprets the mwstd.beg pointer as std.beh; CastToBehFromBeg below performs the same
    /// cast.
    /// </summary>
    internal static unsafe std.beh* CastToBeh(mwstd.beg* _Source)
    {
        return (std.beh*)_Source;
    }


    /// <summary>
    /// Writes _Pnode into the std.bit record's first word.
    /// </summary>
    internal static unsafe std.bit* SetNodeBit(std.bit* _This, std.bik* _Pnode, std.bil* _Plist)
    {
        *(std.bik**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets std.bhh as std.bil.
    /// </summary>
    internal static unsafe std.bil* CastToBil(std.bhh* _Source)
    {
        return (std.bil*)_Source;
    }


    internal static unsafe void ReleaseWb(std.wb* _This, std.wb* _Right)
    {
    }


    /// <summary>
    /// Steps the stored pointer by 64 bytes, so address 1000 becomes 1064.
    /// </summary>
    internal static unsafe std.wb* AdvanceWb(std.wb* _Tmp)
    {
        *(byte**)_Tmp += 64;
        return _Tmp;
    }


    /// <summary>
    /// Returns the mwstring pointer held at the iterator's current position.
    /// </summary>
    internal static unsafe misc.mwstring* ReadWbString(std.wb* _It) =>
        *(misc.mwstring**)_It;


    /// <summary>
    /// Points the std.wb iterator at _Parg; _Pvector is not read.
    /// </summary>
    internal static unsafe std.wb* SetNodeWb(std.wb* _This, misc.mwstring* _Parg, std._Container_base0* _Pvector)
    {
        *(misc.mwstring**)_This = _Parg;
        return _This;
    }


    /// <summary>
    /// Writes _Pnode into the std.aaw record's first word.
    /// </summary>
    internal static unsafe std.aaw* SetNodeAaw(std.aaw* _This, std.zr* _Pnode, std.zs* _Plist)
    {
        *(std.zr**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Stores _Pnode at the front of the std.uo handle.
    /// </summary>
    internal static unsafe std.uo* SetNodeUo(std.uo* _This, std.zv* _Pnode, std.zw* _Plist)
    {
        *(std.zv**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Writes _Pnode into the std.aax record.
    /// </summary>
    internal static unsafe std.aax* SetNodeAax(std.aax* _This, std.zp* _Pnode, std.zq* _Plist)
    {
        *(std.zp**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Reinterprets std.ww as std.zs.
    /// </summary>
    internal static unsafe std.zs* CastToZs(std.ww* _Source)
    {
        return (std.zs*)_Source;
    }


    /// <summary>
    /// Returns the BlockJz pointer held in the first word of the AllocatorAbb record.
    /// </summary>
    internal static unsafe cadcam.BlockJz* ReadJzFromAbb(std.AllocatorAbb* _It)
    {
        return *(cadcam.BlockJz**)_It;
    }


    /// <summary>
    /// Stores _Parg in the std.tu record; _Pvector is not read.
    /// </summary>
    internal static unsafe std.tu* SetNodeTu(std.tu* _This, cadcam.BlockJz* _Parg, std._Container_base0* _Pvector)
    {
        *(cadcam.BlockJz**)_This = _Parg;
        return _This;
    }


    /// <summary>
    /// Copies the AllocatorAbb record's first word into a std.uq iterator, so the iterator starts
    /// at the pointer that record holds.
    /// </summary>
    internal static unsafe std.uq* CopyIteratorUq(std.AllocatorAbb* _Right, std.uq* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Same first-word copy, into a std.tu record.
    /// </summary>
    internal static unsafe std.tu* CopyIteratorTu(std.AllocatorAbb* _Right, std.tu* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Equality by stored pointer; two handles cleared by ResetZu compare equal.
    /// </summary>
    internal static unsafe bool IsEqualZu(std.zu* _Left, std.zu* _Right) =>
        *(void**)_Left == *(void**)_Right;


    /// <summary>
    /// Returns the address 16 bytes past the stored pointer, typed as a pointer to a misc.wf
    /// pointer.
    /// </summary>
    internal static unsafe misc.wf** GetPointerZu(std.zu* _It)
    {
        return (misc.wf**)(*(byte**)_It + 16);
    }


    /// <summary>
    /// Nulls the first word of the std.abg record.
    /// </summary>
    internal static unsafe std.abg* ResetAbg(std.abg* _This)
    {
        *(void**)_This = null;
        return _This;
    }


    /// <summary>
    /// First-word copy from std.abh into std.zu.
    /// </summary>
    internal static unsafe std.zu* CopyIteratorZu(std.abh* _Right, std.zu* _Copy)
    {
        *(void**)_Copy = *(void**)_Right;
        return _Copy;
    }


    /// <summary>
    /// Reinterprets the JyHandle as std.adk.
    /// </summary>
    internal static unsafe std.adk* CastToAdk(std.JyHandle* _Source)
    {
        return (std.adk*)_Source;
    }


    /// <summary>
    /// Returns _This unchanged; _Al is not read.
    /// </summary>
    internal static unsafe std.adk* IdentityAdk(std.adk* _This, std.adk* _Al)
    {
        return _This;
    }


    /// <summary>
    /// Writes _Pnode into the std.zu handle's first word; _Plist is not read.
    /// </summary>
    internal static unsafe std.zu* SetNodeZu(std.zu* _This, std.acg* _Pnode, std.ach* _Plist)
    {
        *(std.acg**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// True when both iterators hold the same pointer.
    /// </summary>
    internal static unsafe bool IsEqualZj(cadcam.zj* _This, cadcam.zj* iter)
    {
        return *(void**)_This == *(void**)iter;
    }


    internal static unsafe void ReleaseUq(std.uq* _This, std.uq* _Right)
    {
    }


    /// <summary>
    /// Points the std.uq iterator at _Parg; _Pvector is not read.
    /// </summary>
    internal static unsafe std.uq* SetNodeUq(std.uq* _This, cadcam.BlockJz* _Parg, std._Container_base0* _Pvector)
    {
        *(cadcam.BlockJz**)_This = _Parg;
        return _This;
    }


    /// <summary>
    /// Same reinterpretation as CastToBeh.
    /// </summary>
    internal static unsafe std.beh* CastToBehFromBeg(mwstd.beg* _Source)
    {
        return (std.beh*)_Source;
    }


    /// <summary>
    /// Delegates to DeallocateAbb; afterwards the record's memory belongs to that call, not to the
    /// caller.
    /// </summary>
    internal static unsafe void ReleaseAbb(std.AllocatorAbb* _This)
    {
        DeallocateAbb(_This);
    }


    /// <summary>
    /// Writes _Pnode into the std.abg record.
    /// </summary>
    internal static unsafe std.abg* SetNodeAbg(std.abg* _This, std.acg* _Pnode, std.ach* _Plist)
    {
        *(std.acg**)_This = _Pnode;
        return _This;
    }


    /// <summary>
    /// Square root of the vector's dot product with itself: a DotProduct of 25 gives a length of 5.
    /// </summary>
    internal static unsafe double VectorLength(cadcam.BlockJz* vector)
    {
        return Math.Sqrt(DotProduct(vector, vector));
    }


    /// <summary>
    /// Reinterprets std.ady as std.adk.
    /// </summary>
    internal static unsafe std.adk* CastToAdkFromAdy(std.ady* _Source)
    {
        return (std.adk*)_Source;
    }


    /// <summary>
    /// Copies _Count bytes from _First2 to _First1 with memmove, which handles overlapping ranges,
    /// and returns the destination.
    /// </summary>
    internal static unsafe sbyte* CopyMemoryBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }


    /// <summary>
    /// Byte difference of the two stored pointers divided by the 24-byte step: left at 1072 and
    /// right at 1000 gives 72 / 24 = 3. The result is negative when _Left is before _Right.
    /// </summary>
    internal static unsafe long CountUq(std.uq* _Left, std.uq* _Right)
    {
        return (*(long*)_Left - *(long*)_Right) / 24L;
    }


    /// <summary>
    /// Moves the stored pointer 24 bytes back, undoing one AdvanceUq.
    /// </summary>
    internal static unsafe std.uq* RetreatUq(std.uq* _Tmp)
    {
        *(byte**)_Tmp -= 24;
        return _Tmp;
    }


    /// <summary>
    /// Returns the same address typed as void*.
    /// </summary>
    internal static unsafe void* AsVoidPointer(mwstd.beg* _Src)
    {
        return _Src;
    }


    /// <summary>
    /// Skips the square root, so comparing lengths through this keeps the same order as
    /// VectorLength at lower cost.
    /// </summary>
    internal static unsafe double SquaredLength(cadcam.BlockJz* vector)
    {
        return DotProduct(vector, vector);
    }


    /// <summary>
    /// Fills the pending operation by copying the holder base from __self into the same memory,
    /// then returns it.
    /// </summary>
    internal static unsafe misc.Frames.__l5.PendingOperation* InitPendingOperation(misc.Frames.__l5.PendingOperation* _This, misc.HolderBase* __self)
    {
        CopyHolderBase((misc.HolderBase*)_This, __self);
        return _This;
    }


    /// <summary>
    /// Locks the shared data, detaches the holder, then reads the holder's slot again, because
    /// detaching can change it; unlock is called only on the pointer found after detach and is
    /// skipped when that is null. A holder with null data is left untouched.
    /// </summary>
    internal static unsafe void ReleaseAutoPtr(misc.wp* holder)
    {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null)
        {
            LockAutoPtrData(data);
            DetachAutoPtr(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null)
            {
                UnlockAutoPtrData(data);
            }
        }
    }


    /// <summary>
    /// Same lock, detach, re-read and unlock sequence as ReleaseAutoPtr, using DetachAutoPtrXt for
    /// this record type.
    /// </summary>
    internal static unsafe void ReleaseAutoPtrXt(misc.XtRecord* holder)
    {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null)
        {
            LockAutoPtrData(data);
            DetachAutoPtrXt(holder);
            data = *(misc.autoPtrData**)holder;
            if (data != null)
            {
                UnlockAutoPtrData(data);
            }
        }
    }


    /// <summary>
    /// Copies the AewRecord from __self into the slot's memory and returns the slot.
    /// </summary>
    internal static unsafe misc.Handles.__l5.NativeCallbackSlot* InitNativeCallbackSlot(misc.Handles.__l5.NativeCallbackSlot* _This, misc.AewRecord* __self)
    {
        CopyAewRecord((misc.AewRecord*)_This, __self);
        return _This;
    }


    /// <summary>
    /// Returns the VbRecord pointer held in the adapter's first word.
    /// </summary>
    internal static unsafe cadcam.VbRecord* ReadVb(std.PointerAdapterJ* _It)
    {
        return *(cadcam.VbRecord**)_It;
    }


    /// <summary>
    /// Delegates to MeldeRix.Converters.ConvertPoint, which yields a float 2D point.
    /// </summary>
    internal static unsafe MeldeRix.Point2d<float> ToPoint2d(cadcam.kf* pt)
    {
        return MeldeRix.Converters.ConvertPoint(pt);
    }


    /// <summary>
    /// Copies the std.ts handle's first word into the std.uo handle; AssignUoFromTsAlt below does
    /// the same.
    /// </summary>
    internal static unsafe std.uo* AssignUoFromTs(std.uo* _This, std.ts* _It)
    {
        *(void**)_This = *(void**)_It;
        return _This;
    }


    internal static unsafe std.uo* AssignUoFromTsAlt(std.uo* _This, std.ts* _It)
    {
        *(void**)_This = *(void**)_It;
        return _This;
    }


    /// <summary>
    /// Returns val unchanged.
    /// </summary>
    internal static int IdentityInt(int val)
    {
        return val;
    }


    /// <summary>
    /// Copies the 64-bit count from _Val into the chrono record.
    /// </summary>
    internal static unsafe std.chrono.bhx* SetDurationValue(std.chrono.bhx* _This, long* _Val)
    {
        *(long*)_This = *_Val;
        return _This;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.StdTextBuffer* IdentityStdTextBuffer(std.StdTextBuffer* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Integer division by 1,000,000 truncates toward zero, so 2,999,999 becomes 2 and -1,500,000
    /// becomes -1.
    /// </summary>
    internal static unsafe std.chrono.bhw* DurationToMilliseconds(std.chrono.bhw* _This, std.chrono.bhx* _Dur)
    {
        *(long*)_This = *(long*)_Dur / 1000000L;
        return _This;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe MoveData* IdentityMoveData(MoveData* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe mwMcamMoveInfo* IdentityMoveInfo(mwMcamMoveInfo* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Forwards to ConstructMoveResult, which fills result from the move data and move info.
    /// </summary>
    internal static unsafe std.aqi* MakeMoveResult(std.apq* result, MoveData* moveData, mwMcamMoveInfo* moveInfo)
    {
        return ConstructMoveResult(result, moveData, moveInfo);
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.apx* IdentityApx(std.apx* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe mcamPostedMoveInfo* IdentityPostedMoveInfo(mcamPostedMoveInfo* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe galsaVo.mwIOFMoveAttributes* IdentityIofMoveAttributes(galsaVo.mwIOFMoveAttributes* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe galsaVo.mwExtMoveAttributes* IdentityExtMoveAttributes(galsaVo.mwExtMoveAttributes* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Forwards all six arguments, in order, to ConstructMoveRecord.
    /// </summary>
    internal static unsafe std.aqe* CreateMoveRecord(std.apo* result, std.apx* move, mcamMoveInfo.mwMoveFlags* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        return ConstructMoveRecord(result, move, flags, postedInfo, iofAttributes, extAttributes);
    }


    /// <summary>
    /// Like CreateMoveRecord, but passes the flags as an int pointer to
    /// ConstructMoveRecordWithFlags.
    /// </summary>
    internal static unsafe std.aqg* CreateMoveRecordWithFlags(std.app* result, std.apx* move, int* flags, mcamPostedMoveInfo* postedInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, galsaVo.mwExtMoveAttributes* extAttributes)
    {
        return ConstructMoveRecordWithFlags(result, move, flags, postedInfo, iofAttributes, extAttributes);
    }


    /// <summary>
    /// Forwards to ConstructMoveRecordPosted; the move is passed last here, after the attributes.
    /// </summary>
    internal static unsafe std.aqc* CreateMoveRecordPosted(std.apn* result, mwMcamMoveInfo* moveInfo, galsaVo.mwIOFMoveAttributes* iofAttributes, std.apx* move)
    {
        return ConstructMoveRecordPosted(result, moveInfo, iofAttributes, move);
    }
}
