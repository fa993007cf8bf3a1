/*
 * Describes a 52-byte native struct whose member cleanup destroys the string stored four bytes
 * into it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using std;

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal struct CPart
{
    [SpecialName]
    public unsafe static void DestroyMembers(CPart* part)
    {
        Module1.DestroyString((di*)((byte*)part + 4));
    }
}
