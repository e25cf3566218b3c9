/*
 * Declares a fixed 16-byte sequential struct holding one private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct HTMLExportPrefsRec
{
    /// <summary>
    /// Fills the first eight bytes; the explicit Size pads the rest.
    /// </summary>
    private long enf;
}
