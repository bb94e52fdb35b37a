/*
 * Binds managed signatures to exports of the native rdacc library and holds the static state that
 * the code around them shares. Several exports, te and td among them, are declared more than once
 * with different argument lists. With no EntryPoint given, every overload of a name reaches the
 * same export. Under the cdecl convention the caller removes its own arguments from the stack,
 * which is what lets one export be called with differing counts. THandle wraps the raw pointer
 * that dc holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// What the engine's glue uses of Module1 beyond rdacc.rpx.cs: the native calls by their short
/// names, the class records looked up once and cached, and the native handle dc.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// SetLastError makes each import save the thread's last Win32 error for
    /// Marshal.GetLastWin32Error, and SuppressUnmanagedCodeSecurity skips the runtime's
    /// unmanaged-code permission stack walk on every call. te takes a thread, an int, a module and
    /// ints: five arguments here, eight in the next overload.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int te(TThread* p0, int p1, ModuleData* p2, int p3, int p4);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int te(TThread* p0, int p1, ModuleData* p2, int p3, int p4, int p5, int p6, int p7);

    /// <summary>
    /// The six td overloads are told apart only by their managed argument types, so the compiler
    /// picks one at each call site; the native side receives no count and sees only what that
    /// overload pushes.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int td(int p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int td(int p0, int p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int td(int p0, int p1, int p2, TString* p3, int p4);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int td(int p0, int p1, int p2, int p3, Args p4);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int td(ModuleData* p0, int p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void tt(ClassData* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void py(RefMapData* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void qa(RefMapData* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ti(TDate* p0, TDate* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void tg(TInterval* p0, TInterval* p1);

    /// <summary>
    /// TransBlock takes and returns plain ints with no pointer, so unlike most imports here it
    /// needs no unsafe context.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int TransBlock(int p0, int p1, int p2);

    // Class records from MesonLookup, cached by the methods that use them.
    internal static int outRemoteConstructRecord, outRemoteDestructRecord, outRemoteRestartTimerRecord;
    internal static int refMapConstructRecord, refMapDestructRecord, refMapGetIDRecord, refMapGetRefnumRecord,
        refMapGetTypeModuleRecord, refMapGetChangesRecord, refMapGetParentIDRecord, refMapGetNameRecord,
        refMapGetItemTypeRecord, refMapSendMessageRecord, refMapGetItemClassRecord, refMapSetSessionRecord,
        refMapRefreshRecord, refMapItemAddedRecord, refMapItemChangedRecord, refMapItemMovedRecord,
        refMapItemDeletedRecord, refMapUpdateBlockRecord;

    internal static int OutRemoteClass;
    internal static int RefMapClass;

    /// <summary>
    /// As a static struct, dc starts as a null pointer until assigned; assigning an int, such as -1
    /// once closed, goes through THandle's implicit conversion.
    /// </summary>
    internal static THandle dc;

    /// <summary>
    /// A native handle: passed as the pointer it holds, and set to -1 once closed.
    /// </summary>
    internal unsafe struct THandle
    {
        /// <summary>
        /// The only field, so a THandle has the size and blittable form of a raw pointer.
        /// </summary>
        private void* value;

        /// <summary>
        /// Lets a THandle go wherever a void* is expected without a cast; the stored pointer is
        /// handed over unchanged.
        /// </summary>
        public static implicit operator void*(THandle handle)
        {
            return handle.value;
        }

        /// <summary>
        /// Lets an int be assigned directly, as in dc = -1; the int becomes the pointer value, and
        /// 0 gives null.
        /// </summary>
        public static implicit operator THandle(int value)
        {
            // Assigning the single field definitely assigns the whole struct, so no new is needed.
            THandle handle;
            handle.value = (void*)value;
            return handle;
        }
    }
}
