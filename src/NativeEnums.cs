/// <summary>
/// Integer enumerations whose values follow declaration order: a member without an initializer
/// takes the previous value plus one, starting at 0, and an enum with no members still holds any
/// value cast into it, with 0 as its default. Here mwLathe_None is 0, the spindles are 1 to 3, the
/// chucks 4 to 6, the spindle chucks 7 to 9 and mwLathe_Tailstock is 10.
/// </summary>
internal enum mwLatheComponents
{
	mwLathe_None,
	mwLathe_Spindle_1,
	mwLathe_Spindle_2,
	mwLathe_Spindle_3,
	mwLathe_Chuck_1,
	mwLathe_Chuck_2,
	mwLathe_Chuck_3,
	mwLathe_Spidle_Chuck_1,
	mwLathe_Spidle_Chuck_2,
	mwLathe_Spidle_Chuck_3,
	mwLathe_Tailstock
}

internal enum mwLineStyle
{
	SLS_MATERIAL,
	SLS_REMOVAL,
	SLS_ADDITIVE,
	SLS_GOUGE,
	SLS_NEVER_COLLIDE
}

internal enum mwClampState
{
	Inside,
	Outside
}

internal enum mwKindOfIgnorance
{
	Full,
	Semi,
	Advanced
}

internal enum mwMoveType
{
}

internal enum mwLatheCutOffKeepPartStock
{
}

internal enum McamSimulationType
{
}

internal enum McamSimulationTypes
{
}

internal partial struct mcamMoveInfo
{
	internal enum mwMoveFlags
	{
	}
}

internal partial struct mcamPostedMoveInfo
{
	internal enum mwRtcpMode
	{
		mwRtcpNone,
		mwRtcpRadial,
		mwRtcpForwardLooking
	}
}

internal partial struct mwMachSimOperationDefines
{
	internal enum TurningSpindleMode
	{
		mwMachSimOperationDefines_TurningSpindleMode_PASSIVE,
		mwMachSimOperationDefines_TurningSpindleMode_SPEED_MODE,
		mwMachSimOperationDefines_TurningSpindleMode_CONTV_MODE,
		mwMachSimOperationDefines_TurningSpindleMode_SYNC_MODE
	}
}

namespace measures
{
	internal partial struct mwUnitsFactory
	{
		internal enum Units
		{
			/// <summary>
			/// Both values are explicit, so e0Metric stays 0 and eDefault stays 2 whatever order
			/// the two members are written in.
			/// </summary>
			e0Metric = 0,
			eDefault = 2
		}
	}
}

namespace post
{
	internal partial struct mw5axMachDef
	{
		internal enum MachType
		{
			_3_AXIS_MILL,
			_4_AXIS_MILL,
			_4_AXIS_MILL_TABLE,
			_5_AXIS_MILL
		}
	}
}

namespace galsaVo
{
	internal enum MoveProperty
	{
		MOVE_PROP_AXIS_VALUE,
		MOVE_PROP_CMT,
		MOVE_PROP_FEEDRATE,
		MOVE_PROP_RAPID_MOVE,
		MOVE_PROP_SPINDLESPEED
	}

	/// <summary>
	/// VERIFY_AXIS_NONE is 0, so a zeroed or default value reads as no axis; VERIFY_AXIS_X through
	/// VERIFY_AXIS_J run from 1 to 8.
	/// </summary>
	internal enum VerifyAxis
	{
		VERIFY_AXIS_NONE,
		VERIFY_AXIS_X,
		VERIFY_AXIS_Y,
		VERIFY_AXIS_Z,
		VERIFY_AXIS_A,
		VERIFY_AXIS_B,
		VERIFY_AXIS_C,
		VERIFY_AXIS_I,
		VERIFY_AXIS_J
	}
}
