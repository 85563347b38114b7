/*
 * Hooks AppDomain.AssemblyResolve so that an assembly the runtime cannot find is loaded by file
 * name from this library's folder and, for the Ubvs domain, from the domain's base directory.
 * Candidates are tried in that order, and the first successful load wins. A flag blocks nested
 * resolves while one is running. UbvsAssemblyResolverProvider keeps one resolver in a static
 * field, and later initialize calls leave it unchanged.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace galsaVo
{
	public partial class UbvsAssemblyResolver
	{
		/// <summary>
		/// Set while a resolve runs, so a resolve event raised during the load returns null instead
		/// of recursing.
		/// </summary>
		private bool m_resolving;
		private bool m_isubvsdomain;
		private unsafe mwMcamUbvsEventListener* m_listener;

		/// <summary>
		/// The handler is attached here, so each instance adds its own subscription to the domain.
		/// </summary>
		public unsafe UbvsAssemblyResolver(mwMcamUbvsEventListener* listener, [MarshalAs(UnmanagedType.U1)] bool isUbvsDomain)
		{
			m_resolving = false;
			m_isubvsdomain = isUbvsDomain;
			m_listener = listener;
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
		}

		public unsafe UbvsAssemblyResolver(mwMcamUbvsEventListener* listener)
		{
			m_resolving = false;
			m_isubvsdomain = false;
			m_listener = listener;
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
		}

		/// <summary>
		/// Looks for "&lt;simple name&gt;.dll" next to this library and, for the simulator's own
		/// domain, in the domain's base folder; a request made while one is resolving gives null.
		/// </summary>
		private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			if (m_resolving)
			{
				return null;
			}

			m_resolving = true;
			try
			{
				Assembly resolvedAssembly = null;
				string fileName = new AssemblyName(args.Name).Name + ".dll";
				string libraryFolder = Path.GetDirectoryName(typeof(UbvsAssemblyResolver).Assembly.Location);
				if (!string.IsNullOrEmpty(libraryFolder))
				{
					TryLoadFrom(ref resolvedAssembly, Path.Combine(libraryFolder, fileName));
				}

				if (m_isubvsdomain)
				{
					// Reached with a result already set only when the first folder succeeded, in
					// which case TryLoadFrom returns at once.
					TryLoadFrom(ref resolvedAssembly, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
				}

				return resolvedAssembly;
			}
			finally
			{
				m_resolving = false;
			}
		}

		/// <summary>
		/// Does nothing once an assembly is found; a missing file or a failed load leaves the
		/// result null, so the next candidate can still be tried.
		/// </summary>
		private bool TryLoadFrom(ref Assembly resolvedAssembly, string path)
		{
			if (resolvedAssembly != null)
			{
				return false;
			}

			try
			{
				if (File.Exists(path))
				{
					resolvedAssembly = Assembly.LoadFrom(path);
					return true;
				}

				return false;
			}
			catch (Exception)
			{
				resolvedAssembly = null;
				return false;
			}
		}
	}

	public class UbvsAssemblyResolverProvider
	{
		private static UbvsAssemblyResolver m_assemblyResolver;

		public static bool IsInitializedProxy()
		{
			return m_assemblyResolver != null;
		}

		/// <summary>
		/// Only the first call creates the resolver; on later calls the listener and flag are
		/// ignored.
		/// </summary>
		public static unsafe void InitializeProxy(mwMcamUbvsEventListener* listener, [MarshalAs(UnmanagedType.U1)] bool isCustomAppDomain)
		{
			if (m_assemblyResolver == null)
			{
				m_assemblyResolver = new UbvsAssemblyResolver(listener, isCustomAppDomain);
			}
		}
	}
}
