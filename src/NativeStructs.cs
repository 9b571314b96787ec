/*
 * Declares three opaque value types whose byte size comes from StructLayout rather than from their
 * single field.
 */
using System.Runtime.InteropServices;

namespace Aldebex
{
    /// <summary>
    /// Size pads the struct to 408 bytes, though only its first eight bytes are named.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 408)]
    public unsafe struct IVE_CameraView
    {
        long data;
    };

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    unsafe struct sSharedParameters
    {
        long data;
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    unsafe struct sRect
    {
        int data;
    };
}
