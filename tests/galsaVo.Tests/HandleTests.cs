/*
 * Checks how Module1 keeps managed objects behind native slots as GC handles, reads them back by
 * type, frees them, and logs or raises errors. Each slot is a 64-bit stackalloc cell that holds a
 * handle as an integer; when a test fills a slot directly, Handle makes the handle and Free
 * releases it. Lifetime checks create the object in Held and keep only a WeakReference to it.
 * Collected then asks whether a forced collection reclaimed the object, so the outcome depends on
 * the handle alone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MeldeRix;
using MeldeRix.Streaming.Model;
using galsaVo.appdomain;
using galsaVo.appdomain.bridges;
using UBVS.App;
using Xunit;

namespace galsaVo.Tests
{
	// GC handles, bridges and error reporting. The class adds a trace listener, so it shares a
	// collection with other tests that touch the trace listeners.
	[Collection("Trace listeners")]
	public unsafe class HandleTests
	{
		/// <summary>
		/// The Module1 members reached through reflection here are non-public statics.
		/// </summary>
		private const BindingFlags Internal = BindingFlags.Static | BindingFlags.NonPublic;

		[Fact]
		public void AllocHandleHoldsTargetUntilFreeHandleZeroesSlot()
		{
			long* slot = stackalloc long[1];
			GcRootHandle* root = (GcRootHandle*)slot;
			// The target is made inside Held so that, once AllocHandle stores it, the handle is
			// the only thing keeping it alive.
			WeakReference target = Held(() => new object(), o => Module1.AllocHandle(root, o));

			Assert.False(Collected(target));
			// Reads does the comparison in its own frame, so the returned target is not left
			// behind as a live local here.
			Assert.True(Reads(target, () => Module1.GetHandleTarget(root)));
			Module1.FreeHandle(root);
			// FreeHandle clears the slot to 0 as well as releasing the handle.
			Assert.Equal(0L, *slot);
			Assert.True(Collected(target));
		}

		[Fact]
		public void AllocHandleWithoutTargetHoldsNull()
		{
			long* slot = stackalloc long[1];
			Module1.AllocHandle((GcRootHandle*)slot);

			// Even without a target, AllocHandle fills the slot with a non-zero handle that reads
			// back as null.
			Assert.NotEqual(0L, *slot);
			Assert.Null(Module1.GetHandleTarget((GcRootHandle*)slot));
			Module1.FreeHandle((GcRootHandle*)slot);
			Assert.Equal(0L, *slot);
		}

		[Fact]
		public void CopyWeakHandleGivesIndependentHandle()
		{
			long* slots = stackalloc long[2];
			Meshf mesh = new Meshf();
			Module1.CreateWeakHandle((NativeWeakHandle*)slots, mesh);
			Module1.CopyWeakHandle((NativeWeakHandle*)(slots + 1), (NativeWeakHandle*)slots);

			// The two handle values differ, and freeing the first must leave the copy still
			// pointing at the same mesh.
			Assert.NotEqual(slots[0], slots[1]);
			Module1.FreeWeakHandle((NativeWeakHandle*)slots);
			Assert.Equal(0L, slots[0]);
			Assert.Same(mesh, Module1.GetMeshFromHandle((NativeWeakHandle*)(slots + 1)));
			Module1.FreeWeakHandle((NativeWeakHandle*)(slots + 1));
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DestroyFreesWhatCreateStored(bool weak)
		{
			long* slot = stackalloc long[1];
			WeakReference target = weak
				? Held(() => new Meshf(), o => Module1.CreateWeakHandle((NativeWeakHandle*)slot, (Meshf)o))
				: Held(() => new Geometry3d(), o => Module1.CreateGcHandle((NativeRefHandle*)slot, (Geometry3d)o));

			// Until Destroy runs, each handle keeps its target from being collected, including the
			// one made by CreateWeakHandle.
			Assert.False(Collected(target));
			if (weak)
			{
				NativeWeakHandle.Destroy((NativeWeakHandle*)slot);
			}
			else
			{
				NativeRefHandle.Destroy((NativeRefHandle*)slot);
			}
			Assert.Equal(0L, *slot);
			Assert.True(Collected(target));
		}

		// Rows pair up (0-1, 2-3, 4-5; 6 with a plain object): each reader is given its partner's
		// type as the wrong target, so the two matrix readers must tell each other apart.
		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		public void FromHandleReaderReturnsItsTypeAndRejectsAnother(int reader)
		{
			object right = Make(reader);
			long* slot = stackalloc long[1];
			*slot = Handle(right);
			// Each handle is freed in finally, so a failing assert does not leave it allocated
			// into the next part of the test.
			try
			{
				Assert.Same(right, Read(reader, slot));
			}
			finally
			{
				Free(*slot);
			}
			*slot = Handle(Make(reader ^ 1));
			try
			{
				Assert.Throws<InvalidCastException>(() => Read(reader, slot));
			}
			finally
			{
				Free(*slot);
			}
		}

		public static IEnumerable<object[]> TokenReleases()
		{
			// Gathers the non-public static release functions by name, leaving out
			// ReleaseSyncViewToken, which Release covers through its default case.
			return typeof(Module1).GetMethods(Internal)
				.Where(m => m.Name is "DestroyArcToken" or "ReleaseBmuHandle"
					|| (m.Name.StartsWith("Release") && m.Name.EndsWith("Token") && m.Name != "ReleaseSyncViewToken"))
				.Select(m => new object[] { m.Name });
		}

		[Theory]
		[MemberData(nameof(TokenReleases))]
		public void TokenReleaseFreesTheHandleItsTokenHolds(string name)
		{
			MethodInfo release = typeof(Module1).GetMethod(name, Internal);
			// Pointer.Box needs the first parameter's pointer type so that reflection can pass the
			// raw token address.
			Type tokenType = release.GetParameters()[0].ParameterType;
			long* token = stackalloc long[1];
			// This first call runs before the test stores any handle in the token.
			release.Invoke(null, new[] { Pointer.Box(token, tokenType) });
			WeakReference target = Held(() => new object(), o => *token = Handle(o));

			// The second call must free the handle stored above, leaving the object collectable.
			release.Invoke(null, new[] { Pointer.Box(token, tokenType) });
			Assert.True(Collected(target));
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		public void BridgeGivesTheObjectBehindIt(int reader)
		{
			// A single BridgeTarget implements all six interfaces, so the same object answers
			// every reader.
			BridgeTarget target = new BridgeTarget();
			long* bridge = stackalloc long[1];
			*bridge = Handle(target);

			Assert.Same(target, GetFromBridge(reader, bridge));
			Free(*bridge);
		}

		[Fact]
		public void BridgeHoldingAnotherTypeThrowsInvalidCast()
		{
			long* bridge = stackalloc long[1];
			*bridge = Handle(new object());

			// A plain object does not implement ISession, so GetSession throws
			// InvalidCastException on it.
			Assert.Throws<InvalidCastException>(() => Module1.GetSession((azh*)bridge));
			Free(*bridge);
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		[InlineData(7)]
		[InlineData(8)]
		[InlineData(9)]
		[InlineData(10)]
		[InlineData(11)]
		[InlineData(12)]
		public void BridgeReleaseFreesItsHandle(int release)
		{
			long* bridge = stackalloc long[1];
			WeakReference target = Held(() => new BridgeTarget(), o => *bridge = Handle(o));

			// Rows 0..12 cover each bridge, holder and token release in Release; each one must
			// free the handle so that the target is collected.
			Release(release, bridge);
			Assert.True(Collected(target));
		}

		[Theory]
		[InlineData("LogBackupException")]
		[InlineData("LogBackupExceptionAlt")]
		[InlineData("LogBackupExceptionTwo")]
		[InlineData("LogBackupException1")]
		[InlineData("LogBackupException2")]
		[InlineData("LogBackupException3")]
		[InlineData("LogBackupException4")]
		[InlineData("LogBackupException5")]
		[InlineData("LogBackupException6")]
		[InlineData("LogBackupException7")]
		[InlineData("LogBridgeBackupException")]
		[InlineData("ReportBackupException")]
		public void LogBackupExceptionWritesExtendedTraceWithoutRethrowing(string name)
		{
			Exception error;
			try
			{
				// Throwing and catching gives the exception a stack trace that includes this test
				// method's name, which is asserted below.
				throw new InvalidOperationException("outer " + name, new FormatException("inner " + name));
			}
			catch (Exception caught)
			{
				error = caught;
			}
			StringWriter text = new StringWriter();
			TextWriterTraceListener listener = new TextWriterTraceListener(text);
			// The listener is attached only around the call and removed in finally, so it does not
			// collect trace output from other tests.
			Trace.Listeners.Add(listener);
			try
			{
				// Invoke would wrap a rethrown exception in TargetInvocationException and fail the
				// test, so a pass means the error was logged and not rethrown.
				typeof(Module1).GetMethod(name, Internal).Invoke(null, new object[] { error });
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}
			listener.Flush();

			Assert.Contains("Backup Exception: System.InvalidOperationException: outer " + name, text.ToString());
			Assert.Contains("inner " + name, text.ToString());
			Assert.Contains(nameof(LogBackupExceptionWritesExtendedTraceWithoutRethrowing), text.ToString());
		}

		[Theory]
		[InlineData(0, false)]
		[InlineData(1, false)]
		[InlineData(int.MaxValue, false)]
		[InlineData(-1, true)]
		[InlineData(unchecked((int)0x80004005), true)]
		public void ThrowIfFailedThrowsForNegativeHresultsOnly(int hr, bool fails)
		{
			// Record.Exception returns null when nothing was thrown. In these rows 0 and the
			// positive values pass, while the negative ones throw.
			Assert.Equal(fails, Record.Exception(() => Module1.ThrowIfFailed(hr)) != null);
		}

		[Fact]
		public void ExceptionPtrHelpersAssignTestAndDestroyConsistently()
		{
			// Three exception_ptr blocks of two longs each: source at 0, target at 2 and empty at
			// 4. Clearing the span makes all three start out empty.
			long* slots = stackalloc long[6];
			new Span<long>(slots, 6).Clear();
			global::std.exception_ptr* source = (global::std.exception_ptr*)slots;
			global::std.exception_ptr* target = (global::std.exception_ptr*)(slots + 2);
			global::std.exception_ptr* empty = (global::std.exception_ptr*)(slots + 4);
			// The exception's handle goes into the first long of source.
			WeakReference error = Held(() => new InvalidOperationException(), o => slots[0] = Handle(o));

			Assert.False(Module1.ExceptionPtrHasValue(target));
			Assert.True(target == Module1.AssignExceptionPtr(target, source));
			// A self-assignment must keep the value in target.
			Module1.AssignExceptionPtr(target, target);
			// Destroying source empties it, but target still holds the exception through its own
			// handle in slots[2].
			Module1.DestroyExceptionPtr(source);
			Assert.False(Module1.ExceptionPtrHasValue(source));
			Assert.True(Module1.ExceptionPtrHasValue(target));
			Assert.True(Reads(error, () => GCHandle.FromIntPtr(new IntPtr(slots[2])).Target));
			// Assigning the empty pointer drops target's hold, after which the exception can be
			// collected.
			Module1.AssignExceptionPtr(target, empty);
			Assert.False(Module1.ExceptionPtrHasValue(target));
			Assert.True(Collected(error));
			// This final destroy runs on a pointer that is already empty.
			Module1.DestroyExceptionPtr(target);
		}

		private sealed class BridgeTarget : ISession, IPrintHandler, IMultiSessionData, ISyncViewHandler, IUbvsLauncher, ISimulationStream
		{
		}

		/// <summary>
		/// Indexes 0..6 give the types that readers 0..6 expect; any other index gives a plain
		/// object.
		/// </summary>
		private static object Make(int type) => type switch
		{
			0 => new TransformationMatrixManaged(new float[16]),
			1 => new TransformationMatrixManagedD(new double[16]),
			2 => new Polyline3df(),
			3 => new Contour2df(),
			4 => new Tool(),
			5 => new ToolHolder(),
			6 => new Meshf(),
			_ => new object(),
		};

		/// <summary>
		/// Reader 6 reads a mesh through the weak-handle type; the others use their per-type handle
		/// readers.
		/// </summary>
		private static object Read(int reader, long* slot) => reader switch
		{
			0 => Module1.GetMatrixManagedFromHandle((ahe*)slot),
			1 => Module1.GetMatrixManagedDFromHandle((ahd*)slot),
			2 => Module1.GetPolylineFromHandle((agw*)slot),
			3 => Module1.GetContour2dFromHandle((ahf*)slot),
			4 => Module1.GetToolFromHandle((ahc*)slot),
			5 => Module1.GetToolHolderFromHandle((agz*)slot),
			_ => Module1.GetMeshFromHandle((NativeWeakHandle*)slot),
		};

		private static object GetFromBridge(int reader, long* bridge) => reader switch
		{
			0 => Module1.GetSession((azh*)bridge),
			1 => Module1.GetPrintHandler((auy*)bridge),
			2 => Module1.GetMultiSessionData((awu*)bridge),
			3 => Module1.GetSyncViewHandler((auz*)bridge),
			4 => Module1.GetUbvsLauncher((apf*)bridge),
			_ => Module1.GetSimulationStream((SimulationStreamBridge*)bridge),
		};

		/// <summary>
		/// The case numbers match the rows of BridgeReleaseFreesItsHandle. The default case passes
		/// the address of the local bridge pointer instead of the pointer itself.
		/// </summary>
		private static void Release(int release, long* bridge)
		{
			switch (release)
			{
				case 0: Module1.ReleaseBridge((mwMultiSessionDataBridge*)bridge); break;
				case 1: Module1.ReleaseBridge((awu*)bridge); break;
				case 2: Module1.ReleaseBridge((mwSessionBridge*)bridge); break;
				case 3: Module1.ReleaseBridge((azh*)bridge); break;
				case 4: Module1.DestroyApeBridge((ape*)bridge); break;
				case 5: Module1.DestroyLauncherBridge((mwUbvsLauncherBridge*)bridge); break;
				case 6: Module1.DestroyLauncherBridgeHolder((LauncherBridgeHolder*)bridge); break;
				case 7: Module1.DestroyPrintHandlerBridge((mwPrintHandlerBridge*)bridge); break;
				case 8: Module1.DestroyPrintHandlerHolder((PrintHandlerBridgeHolder*)bridge); break;
				case 9: Module1.DestroySyncViewHandlerBridge((mwSyncViewHandlerBridge*)bridge); break;
				case 10: Module1.DestroySyncViewHandlerHolder((SyncViewHandlerBridgeHolder*)bridge); break;
				case 11: Module1.DestroySimulationStreamBridge((mwSimulationStreamBridge*)bridge); break;
				default: Module1.ReleaseSyncViewToken((galsaVo.appdomain.detail.btg*)&bridge); break;
			}
		}

		/// <summary>
		/// Allocates a normal GCHandle and returns it as a 64-bit integer to store in a slot.
		/// </summary>
		private static long Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target)).ToInt64();

		private static void Free(long handle) => GCHandle.FromIntPtr(new IntPtr(handle)).Free();

		// The object is made and stored in this frame only, so nothing in the test's frame keeps it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeakReference Held(Func<object> make, Action<object> store)
		{
			object target = make();
			store(target);
			return new WeakReference(target);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Reads(WeakReference expected, Func<object> read) => ReferenceEquals(expected.Target, read());

		/// <summary>
		/// The second collection, after finalizers have run, reclaims objects that survived the
		/// first one only because they were waiting to be finalized.
		/// </summary>
		private static bool Collected(WeakReference target)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			return !target.IsAlive;
		}
	}
}
