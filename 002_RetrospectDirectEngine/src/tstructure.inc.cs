/*
 * Declares two fixed-size sequential structs, TDate of 16 bytes and TInterval of 8. Each has only
 * an Assign helper, which hands its target and source pointers to a Module1 member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size=16)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
unsafe struct TDate {
   [SpecialName]
   public static void Assign (TDate* target, TDate* source) {
       Module1.ti(target, source);
   }
}

[StructLayout(LayoutKind.Sequential, Size=8)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
unsafe struct TInterval {
   [SpecialName]
   public static void Assign (TInterval* target, TInterval* source) {
       Module1.tg(target, source);
   }
}
