/*
 * Exercises the assembly resolver set up by UbvsAssemblyResolverProvider, the managed event
 * listener wrapped around a native pointer, and app domain cleanup. Resolver tests write a probe
 * assembly, or a file that is no assembly, next to galsaVo.dll under a fresh name. They then
 * initialise the proxy with a zeroed native listener and load by name with the test runner's own
 * resolvers detached, so only the resolver under test can find the file. Listener tests use zeroed
 * native memory and reflection on private fields and on the finalizer to check disposal. Files and
 * native blocks are freed in finally blocks.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Xunit;

namespace galsaVo.Tests
{
	// The resolver, the AssemblyResolve event and UbvsIniParams are process-wide: one collection.
	[Collection("HostGlobals")]
	public unsafe class AssemblyResolverTests
	{
		/// <summary>
		/// The provider keeps its resolver in this private static field, which the tests read to
		/// see which instance is in use.
		/// </summary>
		private static readonly FieldInfo ResolverField = typeof(UbvsAssemblyResolverProvider).GetField("m_assemblyResolver", BindingFlags.NonPublic | BindingFlags.Static);

		// Writes "<name>.dll" into the folder of galsaVo.dll: a real assembly, or bytes that are none.
		private static string WriteLibraryFile(string name, bool validAssembly)
		{
			// The target folder is the directory galsaVo.dll was loaded from; the first resolver
			// test shows the resolver loads from there.
			string path = Path.Combine(Path.GetDirectoryName(typeof(UbvsAssemblyResolver).Assembly.Location), name + ".dll");
			if (validAssembly)
			{
				// Saves a one-type assembly to disk so the test can look up its Probe type after
				// loading.
				PersistedAssemblyBuilder builder = new PersistedAssemblyBuilder(new AssemblyName(name), typeof(object).Assembly);
				builder.DefineDynamicModule(name).DefineType(name + ".Probe", TypeAttributes.Public).CreateType();
				builder.Save(path);
			}
			else
			{
				File.WriteAllText(path, "not an assembly");
			}

			return path;
		}

		// The test runner resolves from the test folder through AssemblyLoadContext.Default.Resolving,
		// which runs before AppDomain.AssemblyResolve; it is detached while the runtime is asked.
		private static Assembly LoadWithoutRunnerResolvers(string name)
		{
			// _resolving is the private delegate behind the Resolving event; GetInvocationList
			// yields each handler so it can be removed one at a time.
			FieldInfo field = typeof(AssemblyLoadContext).GetField("_resolving", BindingFlags.NonPublic | BindingFlags.Instance);
			Delegate[] runner = ((Delegate)field.GetValue(AssemblyLoadContext.Default))?.GetInvocationList() ?? Array.Empty<Delegate>();
			foreach (Delegate handler in runner)
			{
				AssemblyLoadContext.Default.Resolving -= (Func<AssemblyLoadContext, AssemblyName, Assembly>)handler;
			}

			try
			{
				return Assembly.Load(new AssemblyName(name));
			}
			finally
			{
				// The handlers are restored in finally even when the load throws, so later tests
				// keep the runner's resolution.
				foreach (Delegate handler in runner)
				{
					AssemblyLoadContext.Default.Resolving += (Func<AssemblyLoadContext, AssemblyName, Assembly>)handler;
				}
			}
		}

		private static string UniqueName()
		{
			// A new GUID on each call gives a name never loaded before in this process, so no
			// earlier load can answer the request.
			return "t3Probe" + Guid.NewGuid().ToString("N");
		}

		[Fact]
		public void InitializedProxyLoadsAnUnknownAssemblyFromTheLibraryFolder()
		{
			mwMcamUbvsEventListener* listener = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			string name = UniqueName();
			string path = WriteLibraryFile(name, true);
			try
			{
				// The listener is 8 zeroed bytes of native memory and is freed only after the test
				// ends.
				UbvsAssemblyResolverProvider.InitializeProxy(listener, false);

				Assert.True(UbvsAssemblyResolverProvider.IsInitializedProxy());
				Assembly loaded = LoadWithoutRunnerResolvers(name);
				// Matching paths show the file was loaded from the library folder.
				Assert.Equal(path, loaded.Location);
				Assert.NotNull(loaded.GetType(name + ".Probe"));
			}
			finally
			{
				File.Delete(path);
				NativeMemory.Free(listener);
			}
		}

		[Fact]
		public void OnlyTheFirstInitializeProxyCreatesAResolver()
		{
			mwMcamUbvsEventListener* first = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			mwMcamUbvsEventListener* second = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			try
			{
				UbvsAssemblyResolverProvider.InitializeProxy(first, false);
				// The resolver may already exist from an earlier test; the check is only that the
				// second call leaves the stored instance in place.
				object resolver = ResolverField.GetValue(null);

				UbvsAssemblyResolverProvider.InitializeProxy(second, true);

				Assert.NotNull(resolver);
				Assert.Same(resolver, ResolverField.GetValue(null));
			}
			finally
			{
				NativeMemory.Free(first);
				NativeMemory.Free(second);
			}
		}

		// No file, a file that is no assembly (TryLoadFrom swallows the load error), and a valid
		// file asked for while another request is resolving (m_resolving): the handler gives null,
		// so the runtime reports the assembly as not found.
		[Theory]
		[InlineData(false, false, false)]
		[InlineData(true, false, false)]
		[InlineData(true, true, true)]
		public void HandlerGivesNullWhenNothingLoadable(bool writeFile, bool validAssembly, bool whileResolving)
		{
			mwMcamUbvsEventListener* listener = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			string name = UniqueName();
			string path = writeFile ? WriteLibraryFile(name, validAssembly) : null;
			FieldInfo resolving = typeof(UbvsAssemblyResolver).GetField("m_resolving", BindingFlags.NonPublic | BindingFlags.Instance);
			object resolver = null;
			try
			{
				UbvsAssemblyResolverProvider.InitializeProxy(listener, false);
				resolver = ResolverField.GetValue(null);
				// Setting m_resolving makes the handler behave as if a request is already in
				// progress. It is reset to false in finally because the resolver is shared across
				// tests.
				resolving.SetValue(resolver, whileResolving);

				// When every handler returns null, Assembly.Load raises FileNotFoundException.
				Assert.Throws<FileNotFoundException>(() => LoadWithoutRunnerResolvers(name));
			}
			finally
			{
				if (resolver != null)
				{
					resolving.SetValue(resolver, false);
				}

				if (path != null)
				{
					File.Delete(path);
				}

				NativeMemory.Free(listener);
			}
		}
	}

	public unsafe class EventListenerTests
	{
		[Fact]
		public void ToEventListenerGivesANewListenerOnEveryCall()
		{
			mwMcamUbvsEventListener* native = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			try
			{
				// Two calls on the same native pointer must give two separate listeners, both
				// disposed below.
				MeldeRix.IMcamUbvsEventListener first = Module1.ToEventListener(native);
				MeldeRix.IMcamUbvsEventListener second = Module1.ToEventListener(native);

				Assert.IsType<McamUbvsEventListener>(first);
				Assert.NotSame(first, second);
				((IDisposable)first).Dispose();
				((IDisposable)second).Dispose();
			}
			finally
			{
				NativeMemory.Free(native);
			}
		}

		/// <summary>
		/// Kept out of line so that no reference to the listener outlives this frame in the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeakReference DisposedListener(mwMcamUbvsEventListener* native)
		{
			McamUbvsEventListener listener = (McamUbvsEventListener)Module1.ToEventListener(native);
			listener.Dispose();
			// With trackResurrection set to true, the reference stays alive while a finalizer is
			// still pending.
			return new WeakReference(listener, true);
		}

		[Fact]
		public void DisposeSuppressesTheFinalizer()
		{
			mwMcamUbvsEventListener* native = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			try
			{
				WeakReference weak = DisposedListener(native);
				// A single collection is enough only if Dispose took the listener off the
				// finalization queue.
				GC.Collect();

				// A listener still owed its finalizer would survive this collection (long weak reference).
				Assert.False(weak.IsAlive);
			}
			finally
			{
				NativeMemory.Free(native);
			}
		}

		// Dispose() and the finalizer (Dispose(false)) both free the native handlers through
		// DestroyNativeHandlers and null them, so a second teardown frees nothing twice.
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TeardownFreesTheNativeHandlersOnce(bool throughFinalizer)
		{
			mwMcamUbvsEventListener* native = (mwMcamUbvsEventListener*)NativeMemory.AllocZeroed(8);
			try
			{
				McamUbvsEventListener listener = (McamUbvsEventListener)Module1.ToEventListener(native);
				string[] names = { "m_printHandler", "m_syncViewHandler" };
				foreach (string name in names)
				{
					// Each private handler field gets a fresh zeroed 8-byte block, boxed with the
					// field's own pointer type so that SetValue accepts it.
					typeof(McamUbvsEventListener).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(listener, Pointer.Box(NativeMemory.AllocZeroed(8), typeof(McamUbvsEventListener).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).FieldType));
				}

				MethodInfo finalizer = typeof(McamUbvsEventListener).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance);
				// In the second round the teardown finds the fields already null.
				for (int round = 0; round < 2; round++)
				{
					if (throughFinalizer)
					{
						finalizer.Invoke(listener, null);
					}
					else
					{
						listener.Dispose();
					}
				}

				// The test has already run the teardown itself, so the runtime's finalizer is
				// suppressed.
				GC.SuppressFinalize(listener);
				foreach (string name in names)
				{
					object value = typeof(McamUbvsEventListener).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(listener);
					Assert.True(Pointer.Unbox(value) == null, name);
				}
			}
			finally
			{
				NativeMemory.Free(native);
			}
		}
	}

	[Collection("HostGlobals")]
	public class AppDomainCleanupTests
	{
		[Fact]
		public unsafe void UnloadCurrentAppDomainKeepsTheDefaultDomainAndCollects()
		{
			// The flag is process-wide, so its old value is restored in finally.
			bool saved = MeldeRix.UbvsIniParams.UnloadAppDomain;
			int collections = GC.CollectionCount(GC.MaxGeneration);
			AppDomain domain = AppDomain.CurrentDomain;
			try
			{
				// Even with the host asking for an unload, the default domain stays.
				MeldeRix.UbvsIniParams.UnloadAppDomain = true;
				Module1.UnloadCurrentAppDomain(null);
			}
			finally
			{
				MeldeRix.UbvsIniParams.UnloadAppDomain = saved;
			}

			Assert.Same(domain, AppDomain.CurrentDomain);
			// A rise in the max-generation collection count shows a full collection ran during the
			// call.
			Assert.True(GC.CollectionCount(GC.MaxGeneration) > collections);
		}
	}
}
