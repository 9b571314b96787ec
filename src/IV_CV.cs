/*
 * Holds a raw pointer to a native IVE_CameraView inside a managed class.
 */
namespace Aldebex
{
	public unsafe class IV_CV
	{
		public IVE_CameraView* v;
	}
}
