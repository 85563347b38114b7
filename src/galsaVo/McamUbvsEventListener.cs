using System;
using System.Runtime.ExceptionServices;

namespace galsaVo
{
	internal partial class McamUbvsEventListener : MeldeRix.IMcamUbvsEventListener, IDisposable
	{
		private unsafe mwMcamUbvsEventListener* m_nativeListener;
		private unsafe mwPrintHandler* m_printHandler;
		private unsafe mwSyncViewHandler* m_syncViewHandler;

		public unsafe McamUbvsEventListener(mwMcamUbvsEventListener* nativeListener)
		{
			m_nativeListener = nativeListener;
			m_printHandler = null;
			m_syncViewHandler = null;
		}

		private void DisposeManaged()
		{
			DestroyNativeHandlers();
		}

		/// <summary>
		/// Lets corrupted-state exceptions from native teardown reach this method instead of
		/// bypassing its handlers.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches end in DestroyNativeHandlers(); the managed path just goes through
			// DisposeManaged.
			if (disposing)
			{
				DisposeManaged();
			}
			else
			{
				DestroyNativeHandlers();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Skips finalization, since the native side has already been torn down here.
			GC.SuppressFinalize(this);
		}

		~McamUbvsEventListener()
		{
			Dispose(false);
		}

		/// <summary>
		/// Frees the native handlers and nulls the fields, so a second call finds nothing to free.
		/// </summary>
		private unsafe void DestroyNativeHandlers()
		{
			if (m_printHandler != null)
			{
				Module1.@delete(m_printHandler, (ulong)sizeof(mwPrintHandler));
				m_printHandler = null;
			}

			if (m_syncViewHandler != null)
			{
				Module1.@delete(m_syncViewHandler, (ulong)sizeof(mwSyncViewHandler));
				m_syncViewHandler = null;
			}
		}
	}

	internal class mwActionKeyBindingToInputGestureConverter
	{
	}
}
