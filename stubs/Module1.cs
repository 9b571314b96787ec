// A stand-in for the native module functions that DeleteLayout calls; the native module is not rebuilt.
using System.Runtime.InteropServices;

namespace Aldebex
{
	internal static unsafe class Module1
	{
		// The native camera view's destructor: the renderer resources it would release are not rebuilt.
		internal static void DestroyCameraView(IVE_CameraView* view)
		{
		}

		// The C++ runtime's sized delete.
		internal static void delete(void* p, ulong size)
		{
			NativeMemory.Free(p);
		}
	}
}
