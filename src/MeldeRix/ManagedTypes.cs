/*
 * Declares the managed model the library gives the host: mostly empty interfaces and classes that
 * serve as type markers, small holders (matrices, a colour gradient, a stream value) whose
 * constructors store their arguments as given, plain point and vector structs, and enums whose
 * members number implicitly from zero unless set. The one piece of static state is the
 * UbvsIniParams setting. MachineTreeNode is the only type whose methods walk other instances,
 * searching its subtree depth first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

namespace MeldeRix
{
	public interface IMcamUbvsEventListener
	{
	}

	public interface IMultiSessionData
	{
	}

	public interface IPrintHandler
	{
	}

	public interface ISession
	{
	}

	public interface ISyncViewHandler
	{
	}

	public interface IColumnId
	{
	}

	public class Geometry3d
	{
	}

	public class Meshf
	{
	}

	public class Polyline3df
	{
	}

	public class Contour2df
	{
	}

	public class Tool
	{
	}

	public class ToolHolder
	{
	}

	/// <summary>
	/// The sixteen values of a 4x4 matrix, row by row, as the native matrix holds them.
	/// </summary>
	public class TransformationMatrixManaged
	{
		/// <summary>
		/// Keeps the caller's array itself, not a copy, so later writes to that array show through
		/// Values; the length is not checked against sixteen.
		/// </summary>
		public TransformationMatrixManaged(float[] values)
		{
			Values = values;
		}

		public float[] Values { get; }
	}

	public class TransformationMatrixManagedD
	{
		public TransformationMatrixManagedD(double[] values)
		{
			Values = values;
		}

		public double[] Values { get; }
	}

	public class ColorGradient
	{
		public ColorGradient(int value, Color startColor, Color endColor)
		{
			Value = value;
			StartColor = startColor;
			EndColor = endColor;
		}

		public int Value { get; }
		public Color StartColor { get; }
		public Color EndColor { get; }
	}

	/// <summary>
	/// The fields are public and mutable; a default instance holds default(T) in each.
	/// </summary>
	public struct Point2d<T>
	{
		public T X;
		public T Y;
	}

	public struct Point3d<T>
	{
		public T X;
		public T Y;
		public T Z;
	}

	public struct Vectorf
	{
		public float X;
		public float Y;
		public float Z;
	}

	public struct Vectord
	{
		public double X;
		public double Y;
		public double Z;
	}

	/// <summary>
	/// Settings the host reads from its ini file; the host may change them at any time.
	/// </summary>
	public static class UbvsIniParams
	{
		/// <summary>
		/// False until the host sets it; it is a plain static auto-property with no locking.
		/// </summary>
		public static bool UnloadAppDomain { get; set; }
	}

	/// <summary>
	/// Members number from 0 in order, so mwLathe_Tailstock is 10; inserting or reordering members
	/// changes these numbers.
	/// </summary>
	public enum LatheComponents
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

	public enum LineStyle
	{
		SLS_MATERIAL,
		SLS_REMOVAL,
		SLS_ADDITIVE,
		SLS_GOUGE,
		SLS_NEVER_COLLIDE
	}

	public enum LatheCutOffKeepPartStock
	{
	}

	public enum SimulationType
	{
	}

	[Flags]
	public enum SimulationTypes
	{
	}

	/// <summary>
	/// Keeps the numeric values of measures.mwUnitsFactory.Units, which Converters casts to.
	/// </summary>
	public enum Unit
	{
		/// <summary>
		/// Metric is 0, so a default Unit value is Metric, not Default.
		/// </summary>
		Metric = 0,
		Inch = 1,
		Default = 2
	}
}

namespace MeldeRix.Util
{
	/// <summary>
	/// The debug window of the host; its lines go to the trace listeners.
	/// </summary>
	public static class DebugWin
	{
		/// <summary>
		/// Trace.WriteLine is conditional on the TRACE symbol, so if this assembly is built without
		/// it, this method writes nothing.
		/// </summary>
		public static void WriteLine(string text)
		{
			Trace.WriteLine(text);
		}
	}

	public static class ExceptionUtils
	{
		/// <summary>
		/// The exception's type, message and stack trace, with those of its inner exceptions.
		/// </summary>
		public static string GetExtendedStackTrace(Exception exception)
		{
			// A null exception makes this throw NullReferenceException rather than return empty
			// text.
			return exception.ToString();
		}
	}
}

namespace MeldeRix.Streaming.Model
{
	public interface ISimulationStream
	{
	}

	public class Serializable<T>
	{
		public Serializable(T value)
		{
			Value = value;
		}

		public T Value { get; }
	}

	public class StreamInfo
	{
		public string Name { get; set; }
	}

	public class CollisionGroup
	{
		public List<string> Nodes { get; set; }
	}

	public class ShortestPathRotationCommand
	{
		public string RotationAxis { get; set; }
	}

	public class AdditiveCommand
	{
		public bool AddMaterial { get; set; }
	}
}

namespace MeldeRix.Streaming.Model.MachineTree
{
	public class MachineTreeNode
	{
		/// <summary>
		/// The property cannot be reassigned, but the list itself is mutable; nodes are added
		/// straight to it.
		/// </summary>
		public List<MachineTreeNode> Children { get; } = new List<MachineTreeNode>();

		/// <summary>
		/// Every node of type T below this one, depth first.
		/// </summary>
		public IEnumerable<T> FindAll<T>() where T : MachineTreeNode
		{
			// The node the search starts from is never yielded, only its descendants. Each child
			// comes before its own descendants, and a child that does not match is still searched:
			// for Root, then A, then B beneath A, both of type T, the order is A, then B.
			foreach (MachineTreeNode child in Children)
			{
				if (child is T match)
				{
					yield return match;
				}
				// Each level adds a nested iterator, so an item n levels down passes through n
				// iterators; changing a Children list during the walk makes its enumerator throw
				// InvalidOperationException.
				foreach (T found in child.FindAll<T>())
				{
					yield return found;
				}
			}
		}
	}

	public class WorkpieceTransformNode : MachineTreeNode
	{
	}

	public class MachineTree
	{
		/// <summary>
		/// Each tree starts with an empty root of the base node type.
		/// </summary>
		public MachineTreeNode Root { get; } = new MachineTreeNode();
	}
}

namespace MeldeRix.Streaming.Model.Enums
{
	public enum SpindleMode
	{
		Passive,
		Speed,
		Sync
	}

	public enum MachType
	{
		FourAxis,
		FourAxisTable,
		FiveAxis,
		ThreeAxis
	}

	public enum MoveProperty
	{
		AXIS_VALUE,
		CMT,
		FEEDRATE,
		RAPID,
		SPINDLESPEED
	}

	public enum VerifyAxis
	{
		/// <summary>
		/// NONE is 0, so a default VerifyAxis means no axis; J is 8.
		/// </summary>
		NONE,
		X,
		Y,
		Z,
		A,
		B,
		C,
		I,
		J
	}

	public enum ClampState
	{
		Inside,
		Outside
	}

	public enum KindOfIgnorance
	{
		Full,
		Semi,
		Advanced
	}

	public enum MoveType
	{
		Rapid,
		Feed,
		Tolerance,
		Arc,
		Drill,
		Probe,
		FeedRate,
		RapidRate,
		Dwell
	}

	[Flags]
	public enum MoveFlags : byte
	{
	}

	public enum RtcpMode
	{
		mcamRtcpNone,
		mcamRtcpRadial,
		mcamRtcpForwardLooking
	}

	public enum McamCutterCompensationType
	{
		mwCutterCompensationTypeNONE,
		mwCutterCompensationTypeLEFT,
		mwCutterCompensationTypeRIGHT,
		mwCutterCompensationTypeTIP_D_AXIS_TIP_RADIUS,
		mwCutterCompensationTypeTIP_DH_AXIS_TIP_RADIUS,
		mwCutterCompensationTypeTIP_D_AXIS_CENTER_RADIUS,
		mwCutterCompensationTypeTIP_DH_AXIS_CENTER_RADIUS
	}

	public enum CutterCompensationDir
	{
		NONE,
		CCW,
		CW
	}
}

namespace UBVS.App
{
	public interface IUbvsLauncher
	{
	}
}
