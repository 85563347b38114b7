/*
 * Opaque value types sized to match native objects, with each static helper handing the pointer to
 * a Module1 routine that destroys, releases or assigns it. Only one long is declared, and the Size
 * in StructLayout reserves the remaining bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace misc
{
	/// <summary>
	/// Size fixes the struct at 16 bytes, although the declared field covers only 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeBuffer
	{
		private long _storage;

		public static unsafe void Release(NativeBuffer* buffer)
		{
			Module1.ReleaseNativeBuffer(buffer);
		}
	}
}

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct exception_ptr
	{
		private long _storage;

		public static unsafe void Destroy(exception_ptr* pointer)
		{
			Module1.__ExceptionPtrDestroy(pointer);
		}
	}
}

namespace cadcam
{
	[StructLayout(LayoutKind.Sequential, Size = 112)]
	[NativeCppClass]
	internal struct NativeTransform
	{
		private long _storage;

		/// <summary>
		/// A null target makes Assign a no-op; source is passed on without a check.
		/// </summary>
		public static unsafe void Assign(NativeTransform* target, NativeTransform* source)
		{
			if (target != null)
			{
				Module1.AssignTransform(target, source);
			}
		}

		public static unsafe void Destroy(NativeTransform* transform)
		{
			Module1.DestroyTransform(transform);
		}
	}
}

namespace misc.Frames.__l5
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct PendingOperation
	{
		private long _storage;

		/// <summary>
		/// The operation is released through its HolderBase view, the same path NativeCallbackSlot
		/// uses.
		/// </summary>
		public static unsafe void Destroy(PendingOperation* operation)
		{
			Module1.ReleaseHolderBase((HolderBase*)operation);
		}
	}
}

namespace misc.Handles.__l5
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeCallbackSlot
	{
		private long _storage;

		public static unsafe void Destroy(NativeCallbackSlot* slot)
		{
			Module1.ReleaseHolderBase((HolderBase*)slot);
		}
	}
}

/// <summary>
/// Eight bytes, exactly the one declared long, freed through FreeRefHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRefHandle
{
	private long _storage;

	public static unsafe void Destroy(NativeRefHandle* handle)
	{
		Module1.FreeRefHandle(handle);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWeakHandle
{
	private long _storage;

	public static unsafe void Destroy(NativeWeakHandle* handle)
	{
		Module1.FreeWeakHandle(handle);
	}
}
