/*
 * Gives each native type that the engine's imports name a managed counterpart with no fields, so
 * that pointers such as TThread* or RefMapData* can appear in DllImport signatures and fields.
 * Every struct carries the same attributes: a sequential layout fixed at one byte, the
 * NativeCppClass marker for a native C++ type, and MiscellaneousBits and DebugInfoInPDB. None of
 * these attributes adds a member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// The engine's native types, used here only by pointer: opaque, their layout is the native
/// code's own. ModuleData is public because the tree classes take it in their constructors.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TString {
}

/// <summary>
/// C# rejects a public constructor whose parameter type is less accessible than the constructor
/// (CS0051). RTreeNode is public and has a public constructor taking ModuleData*. Every other
/// struct here has no modifier and so is internal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
public struct ModuleData {
}

/// <summary>
/// Size=1 is the managed size only, so sizeof or pointer arithmetic on these types says nothing
/// about the native object; a pointer to one is only to be passed on, never stepped or
/// dereferenced.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct RNList {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TMemory {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TDict {
}

/// <summary>
/// te takes this as its first argument in both overloads.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TThread {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TFile {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TFileLoc {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TFolderLoc {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TPCFolderLoc {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TLocHandle {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TTimer {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TTicker {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TUint32Buffer {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct TPreserve {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct ProgExecInfo {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct SnapBlock {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct ExreIBlock {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct DbvInfo {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct DbaData {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct CndSavedSel {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct CndName {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct ArcState {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct ScriptExecBlock {
}

/// <summary>
/// HWND__, HMENU__ and HINSTANCE__ carry the tag names that the Windows headers give the structs
/// behind HWND, HMENU and HINSTANCE, so these pointers stand for window, menu and module handles.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct HWND__ {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct HMENU__ {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct HINSTANCE__ {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct UWNDCLASSEX {
}

/// <summary>
/// _ACL, _SID_IDENTIFIER_AUTHORITY and _SECURITY_ATTRIBUTES carry the Win32 tags behind ACL,
/// SID_IDENTIFIER_AUTHORITY and SECURITY_ATTRIBUTES; being empty here, their Win32 fields cannot be
/// read or set from managed code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct _ACL {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct _SID_IDENTIFIER_AUTHORITY {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct _SECURITY_ATTRIBUTES {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct ModuleClassData {
}

/// <summary>
/// One td overload takes Args by value rather than by pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct Args {
}

[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct OutRemoteData {
}

/// <summary>
/// py and qa each take a pointer to this.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct RefMapData {
}

/// <summary>
/// tt takes a pointer to this, with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=1)]
[NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
struct ClassData {
}
