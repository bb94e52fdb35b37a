/*
 * Binds the entry points of the native "rdacc" library and builds two kinds of per-instance
 * objects on top of them: a timer owned by OutRemote and a reference map owned by RefMap. Each
 * object's data lives inside a ModuleData block, at an offset read from a class record. Most
 * handlers get that record from MesonLookup on first use, cache it in a static field, and add the
 * int stored 32 bytes into the record to self. RefMap gives out sequential IDs for refnums and
 * keeps a dictionary in each direction. Its item events queue IDs that RefMapGetChanges later
 * hands over. On a given self, Construct must run before the other handlers and Destruct must run
 * last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Every ThisCall entry point in this table passes its first pointer as the native this, so p0
    /// is always the object the call works on.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RNListDestruct(RNList* p0);

    /// <summary>
    /// Construct entry points take raw storage for the object as this and return a pointer typed as
    /// that object. The callers in this class keep using their own slot pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ScriptExecBlock* ScriptExecBlockConstruct(ScriptExecBlock* p0);

    /// <summary>
    /// Placement form of new. OutRemoteConstruct and RefMapConstruct pass the byte size and the
    /// slot inside self, and the pairing comments below rely on getting that slot back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint p0, void* p1);

    /// <summary>
    /// StdCall entry with a Win32-style name, bound from rdacc like every other DllImport here. It
    /// takes and returns an untyped pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* LocalFree(void* p0);

    /// <summary>
    /// OutRemoteClassQuit passes Module1.dc here and ignores the int result.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CloseHandle(void* p0);

    /// <summary>
    /// Cdecl, with two int arguments. RDSetAppQuit calls it with -1201 and 0, and only when
    /// MEGetRetroExp reports 1.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int WindAllClose(int p0, int p1);

    /// <summary>
    /// Registers the current thread under a TString name and returns its TThread record.
    /// ThreadUnRegister at the end of UnRegThread is the matching release.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TThread* ThreadRegister(TString* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void LicMakeCat(uint p0, uint p1, short p2);

    /// <summary>
    /// Returns an int that the handlers below cache and read as an address. The int 32 bytes into
    /// it is the offset of the handler's data inside a ModuleData.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int MesonLookup(int p0);

    /// <summary>
    /// Security group (SID length, SID allocation and freeing, ACL and security descriptor set-up).
    /// All use StdCall with raw pointers, so buffer sizes and lifetimes are the caller's job.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetSidLengthRequired(byte p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* FreeSid(void* p0);

    /// <summary>
    /// Takes the ACL to extend, two uint values and the SID pointer. The int result is a status
    /// that callers must test against zero themselves.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int AddAccessAllowedAce(_ACL* p0, uint p1, uint p2, void* p3);

    /// <summary>
    /// Returns an untyped pointer sized by the second uint. LocalFree above takes and returns the
    /// same kind of pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* LocalAlloc(uint p0, uint p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int MEGetQuitting();

    /// <summary>
    /// Takes the authority pointer, a byte count, eight uint values and a void** that receives the
    /// new SID. FreeSid takes that pointer back.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int AllocateAndInitializeSid(_SID_IDENTIFIER_AUTHORITY* p0, byte p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7, uint p8, uint p9, void** p10);

    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InitializeAcl(_ACL* p0, uint p1, uint p2);

    /// <summary>
    /// Copy-construct overload. The second TInterval is the source and the first is the storage
    /// being built.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TInterval* TIntervalConstruct(TInterval* p0, TInterval* p1);

    /// <summary>
    /// Builds an interval from five int parts. A third overload further down builds the default
    /// interval.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TInterval* TIntervalConstruct(TInterval* p0, int p1, int p2, int p3, int p4, int p5);

    /// <summary>
    /// Comparison entry points such as this one return int and not bool. No bool marshalling
    /// happens, so a result must be tested against zero.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TIntervalEquals(TInterval* p0, TInterval* p1);

    /// <summary>
    /// Placement delete matching the two-argument new. The Construct handlers call it from their
    /// finally blocks with the object pointer and the slot.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* p0, void* p1);

    /// <summary>
    /// Single-argument delete, paired with the single-argument new declared further down.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// Takes no arguments and works on the calling thread. UnRegThread calls it last, after
    /// unwinding that thread's stack.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThreadUnRegister();

    /// <summary>
    /// OutRemoteServe calls this with two codes and -1, after the nested lookups and before pushing
    /// onto the thread stack.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int Define(int p0, int p1, int p2);

    /// <summary>
    /// Buffers are passed as char* and their lengths as uint*, so the native side can report sizes
    /// back through those pointers. The last int* is an out value as well.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int LookupAccountSidW(char* p0, void* p1, char* p2, uint* p3, char* p4, uint* p5, int* p6);

    /// <summary>
    /// Creates a window from two TString arguments, style, position and size ints, an optional
    /// parent window and menu, and two untyped pointers.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* UCreateWindow(TString* p0, TString* p1, uint p2, int p3, int p4, int p5, int p6, HWND__* p7, HMENU__* p8, void* p9, void* p10);

    /// <summary>
    /// The first call OutRemoteServe makes, always with argument 0.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseFork(int p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetSecurityDescriptorDacl(void* p0, int p1, _ACL* p2, int p3);

    /// <summary>
    /// Copy constructor for TDate. Overloads for a default date and for seven ushort parts appear
    /// elsewhere in this table.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TDate* TDateConstruct(TDate* p0, TDate* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TDate* TDateConstruct(TDate* p0);

    /// <summary>
    /// Pairs with every TDateConstruct overload. Storage built by a constructor must be destructed
    /// exactly once.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDateDestruct(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateIsValid(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDateClear(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TDate* TDateAssign(TDate* p0, TDate* p1);

    /// <summary>
    /// Takes this date, storage for the resulting interval and a second date, and returns the
    /// interval pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TInterval* TDateSubtract(TDate* p0, TInterval* p1, TDate* p2);

    /// <summary>
    /// Takes this date, storage for the result date and the interval to add, and returns a TDate
    /// pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TDate* TDateAdd(TDate* p0, TDate* p1, TInterval* p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateEquals(TDate* p0, TDate* p1);

    /// <summary>
    /// OutRemoteDestruct calls this on the slot inside self. No delete follows it.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TTimerDestruct(TTimer* p0);

    /// <summary>
    /// OutRemoteConstruct calls this with 0u, a null ModuleData and a code. OutRemoteRestartTimer
    /// later passes the same code to TTimerStart.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TTimer* TTimerConstruct(TTimer* p0, uint p1, ModuleData* p2, int p3);

    /// <summary>
    /// OutRemoteRestartTimer calls this with 600000u and self, so unlike construction, the
    /// restarted timer is given a module.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TTimerStart(TTimer* p0, uint p1, ModuleData* p2, int p3);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HINSTANCE__* UGetModuleHandle(TString* p0);

    /// <summary>
    /// Takes a pointer to a UWNDCLASSEX record and returns a ushort.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ushort URegisterClassEx(UWNDCLASSEX* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InitializeSecurityDescriptor(void* p0, uint p1);

    /// <summary>
    /// Takes a window, a message and two parameters, and returns an int result.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int UDefWindowProc(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// UnRegThread calls TThreadDepth and TThreadPop in a loop until the depth reaches zero.
    /// OutRemoteServe pushes with TThreadPush.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TThreadPop(TThread* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TThreadPush(TThread* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TThreadDepth(TThread* p0);

    /// <summary>
    /// Builds a TString from a ushort character pointer and an int count.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringConstruct(TString* p0, ushort* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringConstruct(TString* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TStringDestruct(TString* p0);

    /// <summary>
    /// Each TStringLockAnsi call must be matched by TStringUnlockAnsi on the same TString. The
    /// sbyte pointer is only meant to be used between the two calls.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* TStringLockAnsi(TString* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TStringUnlockAnsi(TString* p0);

    /// <summary>
    /// Takes a pointer to a uint as its second argument. TPreserveDestruct is the matching release.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TPreserve* TPreserveConstruct(TPreserve* p0, uint* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TPreserveDestruct(TPreserve* p0);

    /// <summary>
    /// Takes one int code. RefMapSetSession uses its result as the type module when no module is
    /// passed in.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int Lookup(int p0);

    /// <summary>
    /// RNList group. In this class the handlers call RNListAdd, RNListGet, RNListCount,
    /// RNListRemove and RNListRemoveList, passing RNList pointers that point into RefMap's data.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe RNList* RNListConstruct(RNList* p0);

    /// <summary>
    /// RefMapGetChanges uses this once both output lists are complete, to drop every ID in the
    /// second list from the first.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RNListRemoveList(RNList* p0, RNList* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RNListAdd(RNList* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RNListRemove(RNList* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RNListCount(RNList* p0);

    /// <summary>
    /// Reads by index. RefMapGetChanges walks an index from 0 up to RNListCount, reading the count
    /// again on each pass.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RNListGet(RNList* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int* RNListItemPtr(RNList* p0, int p1);

    /// <summary>
    /// Returns the calling thread's TThread record. UnRegThread calls it again for every depth
    /// check and every pop instead of keeping the pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TThread* Thread();

    /// <summary>
    /// RDSetAppQuit compares this result with 1 to decide whether WindAllClose runs.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int MEGetRetroExp();

    /// <summary>
    /// Takes optional security attributes, two int flags and a TString, and returns an untyped
    /// pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* UCreateEvent(_SECURITY_ATTRIBUTES* p0, int p1, int p2, TString* p3);

    /// <summary>
    /// Takes a pointer and a byte count as uint.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ZeroFill(void* p0, uint p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DbvInfoDestruct(DbvInfo* p0);

    /// <summary>
    /// TDict group. RefMap keeps two of these inside its data, and every handler treats a TDictGet
    /// result of 0 as "no entry".
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TDict* TDictConstruct(TDict* p0, int p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDictDestruct(TDict* p0);

    /// <summary>
    /// Stores a key and value, both int. RefMapGetID calls it twice so that both directions of the
    /// mapping change together.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDictSet(TDict* p0, int p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDictGet(TDict* p0, int p1);

    /// <summary>
    /// RefMapItemDeleted removes the refnum key from one dictionary and the ID key from the other.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDictRemove(TDict* p0, int p1);

    /// <summary>
    /// RefMapGetName calls this when it cannot resolve an ID, so namep never keeps its old text on
    /// that path.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TStringClear(TString* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe DbvInfo* DbvInfoConstruct(DbvInfo* p0);

    /// <summary>
    /// RefMapGetChanges calls this on both pending lists, after copying them out.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TMemoryClear(TMemory* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint TMemorySize(TMemory* p0);

    /// <summary>
    /// Returns a pointer to the memory block's bytes. TMemorySize gives their count as uint.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* TMemoryData(TMemory* p0);

    /// <summary>
    /// Reads one ushort character by int index.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ushort TStringCharAt(TString* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringLength(TString* p0);

    /// <summary>
    /// Returns int, not bool, like the other tests in this table.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringIsEmpty(TString* p0);

    /// <summary>
    /// Constructs an ExreIBlock. ExreIBlockDestruct further down releases it.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ExreIBlock* ExreIBlockConstruct(ExreIBlock* p0);

    /// <summary>
    /// Destructor group for file, selection, handle, buffer, folder, exec-info, snapshot and
    /// archive objects. Each must run once on storage built by the matching constructor.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TFileLocDestruct(TFileLoc* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CndSavedSel* CndSavedSelConstruct(CndSavedSel* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CndSavedSelDestruct(CndSavedSel* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TLocHandleDestruct(TLocHandle* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TUint32BufferDestruct(TUint32Buffer* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DbaDataDestruct(DbaData* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TFolderLocDestruct(TFolderLoc* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ProgExecInfoDestruct(ProgExecInfo* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SnapBlockDestruct(SnapBlock* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ArcStateDestruct(ArcState* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ExreIBlockDestruct(ExreIBlock* p0);

    /// <summary>
    /// Single-argument new, taking only a byte count. It matches the single-argument delete
    /// declared above.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TUint32Buffer* TUint32BufferConstruct(TUint32Buffer* p0);

    /// <summary>
    /// Returns a pointer to one uint element at a uint index, so callers can write through it.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint* TUint32BufferItem(TUint32Buffer* p0, uint p1);

    /// <summary>
    /// Resizes the buffer to a uint count. Pointers returned by TUint32BufferItem before the resize
    /// should not be reused after it.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TUint32BufferResize(TUint32Buffer* p0, uint p1);

    /// <summary>
    /// Cdecl. Fills the given TString from a ushort and a uint and returns a TString pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TokenToString(TString* p0, ushort p1, uint p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe SnapBlock* SnapBlockConstruct(SnapBlock* p0);

    /// <summary>
    /// Takes a uint key, a data pointer and an int length. ProgGetOptionBlock further down reads
    /// back into a TMemory instead.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ProgSetOptionBlock(uint p0, void* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TFile* TFileConstruct(TFile* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TFileDestruct(TFile* p0);

    /// <summary>
    /// Opens this TFile at the location in a TFileLoc with an int mode. TFileClose is the matching
    /// call.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TFileOpen(TFile* p0, TFileLoc* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TFileClose(TFile* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TFileWriteString(TFile* p0, TString* p1);

    /// <summary>
    /// TDictCount and TDictKeyAt let a caller walk a dictionary by index, from 0 to count minus
    /// one.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDictCount(TDict* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDictKeyAt(TDict* p0, int p1);

    /// <summary>
    /// Cdecl, unlike most TString calls here. It takes three TString pointers as plain arguments.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringConcat(TString* p0, TString* p1, TString* p2);

    /// <summary>
    /// TTicker group: construct with a uint, reset, read elapsed as uint, then destruct.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TTicker* TTickerConstruct(TTicker* p0, uint p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TTickerDestruct(TTicker* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TTickerReset(TTicker* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint TTickerElapsed(TTicker* p0);

    /// <summary>
    /// Default-construct overload of TInterval. TIntervalAssign copies one interval into another.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TInterval* TIntervalConstruct(TInterval* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TInterval* TIntervalAssign(TInterval* p0, TInterval* p1);

    /// <summary>
    /// TIntervalSeconds and TIntervalTicks both return int.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TIntervalSeconds(TInterval* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TIntervalTicks(TInterval* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TIntervalLess(TInterval* p0, TInterval* p1);

    /// <summary>
    /// Fills a TMemory for a uint key and returns an int status.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ProgGetOptionBlock(uint p0, TMemory* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TLocHandle* TLocHandleConstruct(TLocHandle* p0);

    /// <summary>
    /// Opens a location handle from a TString path and an int mode.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TLocHandleOpen(TLocHandle* p0, TString* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TFileLoc* TFileLocConstruct(TFileLoc* p0);

    /// <summary>
    /// Sets a file location from a folder location plus a TString name. TFileLocExists then tests
    /// it.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TFileLocSet(TFileLoc* p0, TFolderLoc* p1, TString* p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TFileLocExists(TFileLoc* p0);

    /// <summary>
    /// Builds a date from seven ushort parts. The other TDate constructors are the default and copy
    /// forms.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TDate* TDateConstruct(TDate* p0, ushort p1, ushort p2, ushort p3, ushort p4, ushort p5, ushort p6, ushort p7);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ushort TDateYear(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ushort TDateMonth(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ushort TDateDay(TDate* p0);

    /// <summary>
    /// Changes only the day part of this date.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDateSetDay(TDate* p0, ushort p1);

    /// <summary>
    /// TDateRead and TDateWrite take a raw buffer and an int length. They return an int status.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateRead(TDate* p0, void* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateWrite(TDate* p0, void* p1, int p2);

    /// <summary>
    /// TDateIsNull, TDateLess and TDateGreater each return int, which must be tested against zero.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateIsNull(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateLess(TDate* p0, TDate* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TDateGreater(TDate* p0, TDate* p1);

    /// <summary>
    /// Takes a uint, an int, a TString and an int, and returns an int status.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int LicUsageCheck(uint p0, int p1, TString* p2, int p3);

    /// <summary>
    /// Sets a uint state with an int flag on the given thread record.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TThreadSetState(TThread* p0, uint p1, int p2);

    /// <summary>
    /// Constructs a DbaData. DbaDataDestruct above releases it.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe DbaData* DbaDataConstruct(DbaData* p0);

    /// <summary>
    /// Cdecl, unlike the ThisCall TString members, so both strings are ordinary arguments.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringEquals(TString* p0, TString* p1);

    /// <summary>
    /// ArcState and TFolderLoc constructors, each paired with the destructor declared earlier.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ArcState* ArcStateConstruct(ArcState* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TFolderLoc* TFolderLocConstruct(TFolderLoc* p0);

    /// <summary>
    /// Builds a TString from one ushort character and a uint. The next overload takes the character
    /// alone.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringConstruct(TString* p0, ushort p1, uint p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringConstruct(TString* p0, ushort p1);

    /// <summary>
    /// Sets the text from a ushort pointer and an int count.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TStringSet(TString* p0, ushort* p1, int p2);

    /// <summary>
    /// TStringAssign and TStringAppend each take either a ushort pointer or another TString.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringAssign(TString* p0, ushort* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringAssign(TString* p0, TString* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringAppend(TString* p0, ushort* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringAppend(TString* p0, TString* p1);

    /// <summary>
    /// Takes a source TString, a replacement TString and three int arguments, and returns an int.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringReplace(TString* p0, TString* p1, TString* p2, int p3, int p4, int p5);

    /// <summary>
    /// TStringInsert and TStringInsertChars both take a ushort as their first argument after this.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringInsert(TString* p0, ushort p1, ushort* p2, int p3);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringInsertChars(TString* p0, ushort p1, uint p2, int p3);

    /// <summary>
    /// TStringIndexOf and TStringIndexOfChar take a TString or a ushort to search for, plus two int
    /// arguments.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringIndexOf(TString* p0, TString* p1, int p2, int p3);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringIndexOfChar(TString* p0, ushort p1, int p2, int p3);

    /// <summary>
    /// StringFromTString calls this with -1 and then TStringUnlockChars with -1. It reads the
    /// characters only between the two calls.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ushort* TStringLockChars(TString* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TStringUnlockChars(TString* p0, int p1);

    /// <summary>
    /// TStringLeft and TStringRight each write into the second TString and take an int count.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringLeft(TString* p0, TString* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TString* TStringRight(TString* p0, TString* p1, int p2);

    /// <summary>
    /// Sets the text from a raw byte pointer with two int arguments.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringSetBytes(TString* p0, void* p1, int p2, int p3);

    /// <summary>
    /// Takes an int third argument in addition to the two strings.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringCompare(TString* p0, TString* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TStringAppendChar(TString* p0, ushort p1);

    /// <summary>
    /// RNListCopy, RNListRemoveAt and RNListIndexOf complete the list operations used by RefMap.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RNListCopy(RNList* p0, RNList* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RNListRemoveAt(RNList* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RNListIndexOf(RNList* p0, int p1);

    /// <summary>
    /// Two Cdecl overloads, one taking a raw ushort buffer and one taking a TString, each with an
    /// int argument.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TextStrip(ushort* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TextStrip(TString* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe ProgExecInfo* ProgExecInfoConstruct(ProgExecInfo* p0);

    /// <summary>
    /// Loads an exec-info record from a byte pointer and an int length.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ProgExecInfoLoad(ProgExecInfo* p0, byte* p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TMemory* TMemoryConstruct(TMemory* p0);

    /// <summary>
    /// Copies the second TMemory into the first and returns the first's pointer.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TMemory* TMemoryCopy(TMemory* p0, TMemory* p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TMemoryDestruct(TMemory* p0);

    /// <summary>
    /// Takes a uint size and a short, and returns an int status.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TMemoryResize(TMemory* p0, uint p1, short p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TPCFolderLocDestruct(TPCFolderLoc* p0);

    /// <summary>
    /// CndName construct and destruct pair. The folder location destructor above pairs with
    /// TPCFolderLocConstruct below.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CndName* CndNameConstruct(CndName* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CndNameDestruct(CndName* p0);

    /// <summary>
    /// Takes an int count for this dictionary.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDictReserve(TDict* p0, int p1);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe TPCFolderLoc* TPCFolderLocConstruct(TPCFolderLoc* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TPCFolderLocSet(TPCFolderLoc* p0, TString* p1);

    /// <summary>
    /// TDateSetNow takes only this date. TDateGetFileTime and TDateSetFileTime move the date
    /// through a 64-bit ulong.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDateSetNow(TDate* p0);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDateGetFileTime(TDate* p0, ulong* p1);

    /// <summary>
    /// TStringLastIndexOfChar and TStringLastIndexOf search for a ushort or a TString, with an int
    /// argument.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringLastIndexOfChar(TString* p0, ushort p1, int p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int TStringLastIndexOf(TString* p0, TString* p1, int p2);

    /// <summary>
    /// Returns int, not bool.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RNListContains(RNList* p0, int p1);

    /// <summary>
    /// Cdecl, with two untyped pointers and a uint byte count.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void BlockMove(void* p0, void* p1, uint p2);

    [DllImport("rdacc", CallingConvention  = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void TDateSetFileTime(TDate* p0, ulong* p1);

    /// <summary>
    /// StdCall with a single uint argument.
    /// </summary>
    [DllImport("rdacc", CallingConvention  = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Builds the timer that lives inside this module's instance data. The instance data does not
    /// start at self: the offset is read from the class record at 32 bytes in, and the result is
    /// added to self. The class record is looked up once and cached in outRemoteConstructRecord.
    /// </summary>
    internal static unsafe void OutRemoteConstruct(ModuleData* self)
    {
        // The static cache starts null, so only the first call pays for MesonLookup.
        // OutRemoteDestruct and OutRemoteRestartTimer cache the same code in fields of their own.
        if (outRemoteConstructRecord == null)
            outRemoteConstructRecord = Module1.MesonLookup(1080185453);
        // Worked example: if the int 32 bytes into the record is 40 and self is at 0x1000, the
        // slot is at 0x1028. OutRemoteDestruct and OutRemoteRestartTimer compute the same address
        // the same way.
        OutRemoteData* timer;
        // The timer is placement-constructed into this slot, not into a separate heap block.
        // @new(16u, slot) returns slot, or null if that fails.
        OutRemoteData* slot = (OutRemoteData*)(*(int*)((nint)outRemoteConstructRecord + 32) + (nint)self);
        // 16u is the byte size requested for the timer inside the slot.
        timer = (OutRemoteData*)Module1.@new(16u, slot);
        // constructed is set only after the constructor returns. If TTimerConstruct throws, the
        // finally block hands the slot back through the matching placement delete. On a null slot
        // constructed is still set, so nothing is deleted and no constructor runs.
        bool constructed = false;
        try
        {
            // A null result means there is nothing to construct or release, so the flag is set and
            // the finally block does nothing.
            if (timer == null)
            {
                constructed = true;
            }
            else
            {
                // A null module and 0u are passed here. OutRemoteRestartTimer later passes self
                // and 600000u, with the same code in the last argument.
                Module1.TTimerConstruct((TTimer*)timer, 0u, (ModuleData*)null, 1416195442);
                constructed = true;
            }
        }
        finally
        {
            // Reached only when TTimerConstruct threw before constructed became true.
            if (!constructed)
                Module1.delete((void*)timer, (void*)slot);
        }
        // Runs only after the timer exists. RefMapConstruct ends with the same tt call and code,
        // and both destruct handlers use a second code.
        Module1.tt((ClassData*)OutRemoteClass, 1131639922);
    }

    /// <summary>
    /// Destroys the timer in place, at the same self-relative slot. No delete follows, because the
    /// slot is part of self and was never a separate heap block.
    /// </summary>
    internal static unsafe void OutRemoteDestruct(ModuleData* self)
    {
        if (outRemoteDestructRecord == null)
            outRemoteDestructRecord = Module1.MesonLookup(1080185453);
        OutRemoteData* slot = (OutRemoteData*)(*(int*)((nint)outRemoteDestructRecord + 32) + (nint)self);
        Module1.TTimerDestruct((TTimer*)slot);
        Module1.tt((ClassData*)OutRemoteClass, 1148417138);
    }

    /// <summary>
    /// Has an empty body.
    /// </summary>
    internal static unsafe void OutRemoteInit(ModuleData* self)
    {
    }

    /// <summary>
    /// Unwinds the calling thread's TThread stack, then unregisters the thread. With depth 3 it
    /// pops three times. With depth 150 it stops after 100 pops, leaving 50 entries, and still
    /// unregisters.
    /// </summary>
    internal static unsafe void UnRegThread()
    {
        int pops = 0;
        // The depth is checked before each pop, so an already empty stack causes no pops at all.
        while (Module1.TThreadDepth(Module1.Thread()) != 0)
        {
            Module1.TThreadPop(Module1.Thread(), 0);
            ++pops;
            // Caps the number of pops at 100.
            if (pops >= 100)
                break;
        }
        // Runs whether or not the loop emptied the stack.
        Module1.ThreadUnRegister();
    }

    internal static void RDSetAppQuit()
    {
        // WindAllClose runs only when MEGetRetroExp returns exactly 1. TransBlock below runs on
        // every call.
        if (Module1.MEGetRetroExp() == 1)
        {
            Module1.WindAllClose(-1201, 0);
        }
        Module1.TransBlock(1347635307, 1400133700, 1);
    }

    /// <summary>
    /// Restarts the timer built by OutRemoteConstruct. The slot comes from this handler's own
    /// cached record plus self, and self is passed as the module argument.
    /// </summary>
    internal static unsafe void OutRemoteRestartTimer(ModuleData* self)
    {
        if (outRemoteRestartTimerRecord == null)
            outRemoteRestartTimerRecord = Module1.MesonLookup(1080185453);
        Module1.TTimerStart((TTimer*)(*(int*)((nint)outRemoteRestartTimerRecord + 32) + (nint)self), 600000u, self, 1416195442);
    }

    internal static unsafe void OutRemoteClassQuit(
      ModuleClassData* self,
      bool* testQuitp,
      int isQuitting,
      int askUser)
    {
        // Acts only when isQuitting is nonzero. In that case it passes Module1.dc to CloseHandle
        // and then stores -1 in Module1.dc, in that order.
        if (isQuitting != 0)
        {
            Module1.CloseHandle(Module1.dc);
            Module1.dc = -1;
        }
    }

    /// <summary>
    /// Order matters here: ReleaseFork(0), then BeginServing, then the nested td calls, then
    /// Define, and last a push onto the calling thread's stack. That stack is the one UnRegThread
    /// later pops to depth zero.
    /// </summary>
    internal static unsafe void OutRemoteServe()
    {
        Module1.ReleaseFork(0);
        RetrospectDirectEngine.RDAccess.BeginServing();
        // MesonLookup is not cached here, unlike in the handlers. The inner td result becomes the
        // first argument of the outer td.
        Module1.td(Module1.td(Module1.MesonLookup(1080185453), 1315272480), 1399157877);
        Module1.Define(1414688628, 1969836880, -1);
        Module1.TThreadPush(Module1.Thread(), 1282371668);
    }

    /// <summary>
    /// Has an empty body.
    /// </summary>
    internal static void RetroExtInit()
    {
    }

    /// <summary>
    /// RefMap data is a 2224-byte block inside self. The handlers below read a session ID at +0, a
    /// type module at +4, a session module at +8 and the last issued ID at +12. They also use a
    /// refnum-to-ID dictionary at +16, an ID-to-refnum dictionary at +68, a deleted-ID list at +120
    /// and a modified-ID list at +1172.
    /// </summary>
    internal static unsafe void RefMapConstruct(ModuleData* self)
    {
        if (refMapConstructRecord == null)
            refMapConstructRecord = Module1.MesonLookup(1080185421);
        RefMapData* map;
        RefMapData* slot = (RefMapData*)(*(int*)((nint)refMapConstructRecord + 32) + (nint)self);
        // 2224u must cover the highest offset the handlers use, which is the list at +1172.
        map = (RefMapData*)Module1.@new(2224u, slot);
        // constructed is set only once py has returned. The finally block therefore releases the slot
        // through the placement delete only when construction threw.
        bool constructed = false;
        try
        {
            if (map == null)
            {
                constructed = true;
            }
            else
            {
                Module1.py(map);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                Module1.delete((void*)map, (void*)slot);
        }
        Module1.tt((ClassData*)RefMapClass, 1131639922);
    }

    /// <summary>
    /// Releases the map in place at its self-relative slot through qa, then calls tt with the
    /// destruct code. No delete follows.
    /// </summary>
    internal static unsafe void RefMapDestruct(ModuleData* self)
    {
        if (refMapDestructRecord == null)
            refMapDestructRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapDestructRecord + 32) + (nint)self);
        Module1.qa(map);
        Module1.tt((ClassData*)RefMapClass, 1148417138);
    }

    /// <summary>
    /// Has an empty body.
    /// </summary>
    internal static unsafe void RefMapInit(ModuleData* self)
    {
    }

    /// <summary>
    /// Returns the ID for a refnum and gives out a new one on first sight. Example: the counter at
    /// +12 is 5 and refnum 900 is unmapped, so the counter becomes 6 and the dictionaries gain
    /// 900→6 and 6→900, and 6 is returned. A second call for 900 returns 6 and leaves the counter
    /// alone.
    /// </summary>
    internal static unsafe uint RefMapGetID(ModuleData* self, int refnum)
    {
        if (refMapGetIDRecord == null)
            refMapGetIDRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetIDRecord + 32) + (nint)self);
        // Refnum 0 always maps to ID 0 and is never stored, which keeps 0 free to mean "no entry"
        // in both dictionaries.
        if (refnum == 0)
            return 0;
        RefMapData* refnumToID = (RefMapData*)((nint)map + 16);
        // A result of 0 is read as "not mapped yet", which is why ID 0 is never given out.
        uint id = (uint)Module1.TDictGet((TDict*)refnumToID, refnum);
        if (id == 0U)
        {
            *(int*)((nint)map + 12) = *(int*)((nint)map + 12) + 1;
            // The counter is raised before it is read, so each new ID is one more than the last
            // one. IDs are not reused after a delete.
            id = (uint)*(int*)((nint)map + 12);
            Module1.TDictSet((TDict*)refnumToID, refnum, (int)id);
            // The reverse entry is written at the same time, so RefMapGetRefnum and the other
            // by-ID handlers find the ID at once.
            Module1.TDictSet((TDict*)((nint)map + 68), (int)id, refnum);
        }
        return id;
    }

    /// <summary>
    /// Only reads the ID-to-refnum dictionary and never creates entries. ID 0, or an ID removed by
    /// RefMapItemDeleted, gives the dictionary's 0 for a missing entry.
    /// </summary>
    internal static unsafe int RefMapGetRefnum(ModuleData* self, uint thisID)
    {
        if (refMapGetRefnumRecord == null)
            refMapGetRefnumRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetRefnumRecord + 32) + (nint)self);
        return thisID != 0U ? Module1.TDictGet((TDict*)((nint)map + 68), (int)thisID) : 0;
    }

    /// <summary>
    /// Reads the int at self plus offset plus 4, which is map+4, where RefMapSetSession stores the
    /// type module. It returns that value as a ModuleData pointer.
    /// </summary>
    internal static unsafe ModuleData* RefMapGetTypeModule(ModuleData* self)
    {
        if (refMapGetTypeModuleRecord == null)
            refMapGetTypeModuleRecord = Module1.MesonLookup(1080185421);
        return (ModuleData*)*(int*)((nint)self + *(int*)((nint)refMapGetTypeModuleRecord + 32) + 4);
    }

    /// <summary>
    /// Appends the pending modified and deleted IDs to the caller's lists, then empties both
    /// pending lists so the next call reports only newer events. Example: modified {3,5,7} and
    /// deleted {5} give modIDs 3,5,7 and delIDs 5, and after the removal modIDs holds 3,7. The
    /// output lists are added to, not reset first.
    /// </summary>
    internal static unsafe void RefMapGetChanges(ModuleData* self, RNList* modIDs, RNList* delIDs)
    {
        if (refMapGetChangesRecord == null)
            refMapGetChangesRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetChangesRecord + 32) + (nint)self);
        int i = 0;
        // The count is checked before the do-while, so an empty pending list copies nothing. The
        // count is read again after each item.
        if (0 < Module1.RNListCount((RNList*)((nint)map + 1172)))
        {
            do
            {
                Module1.RNListAdd(modIDs, Module1.RNListGet((RNList*)((nint)map + 1172), i));
                ++i;
            }
            while (i < Module1.RNListCount((RNList*)((nint)map + 1172)));
        }
        // Clears the modified list only after every entry has been copied out.
        Module1.TMemoryClear((TMemory*)((nint)map + 1172));
        int j = 0;
        // The deleted list at +120 is drained the same way.
        RefMapData* deleted = (RefMapData*)((nint)map + 120);
        if (0 < Module1.RNListCount((RNList*)deleted))
        {
            do
            {
                Module1.RNListAdd(delIDs, Module1.RNListGet((RNList*)deleted, j));
                ++j;
            }
            while (j < Module1.RNListCount((RNList*)deleted));
        }
        Module1.TMemoryClear((TMemory*)deleted);
        // This runs only after both output lists are filled, so it works on the complete sets from
        // this collection: a deleted ID is reported as deleted, not as modified.
        Module1.RNListRemoveList(modIDs, delIDs);
    }

    /// <summary>
    /// Resolves an ID to its refnum, asks the session module at +8 for the parent refnum, and turns
    /// that refnum into an ID through RefMapGetID. A parent seen for the first time is therefore
    /// given a new ID here. A parent refnum of 0 comes back as 0.
    /// </summary>
    internal static unsafe int RefMapGetParentID(ModuleData* self, uint theID)
    {
        if (refMapGetParentIDRecord == null)
            refMapGetParentIDRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetParentIDRecord + 32) + (nint)self);
        if (theID == 0U)
            return 0;
        int refnum = Module1.TDictGet((TDict*)((nint)map + 68), (int)theID);
        // An unknown or deleted ID returns 0 without asking the session module.
        return refnum == 0 ? 0 : (int)Module1.RefMapGetID(self, Module1.td(*(int*)((nint)map + 8), 1349470032, refnum));
    }

    /// <summary>
    /// Fills namep through the session module at +8 when the ID resolves to a refnum. On ID 0 or an
    /// unknown ID, namep is cleared instead.
    /// </summary>
    internal static unsafe void RefMapGetName(ModuleData* self, uint theID, TString* namep)
    {
        if (refMapGetNameRecord == null)
            refMapGetNameRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetNameRecord + 32) + (nint)self);
        if (theID != 0U)
        {
            int refnum = Module1.TDictGet((TDict*)((nint)map + 68), (int)theID);
            if (refnum != 0)
            {
                // The return skips the clear that follows, so a resolved name is left in namep.
                Module1.td(*(int*)((nint)map + 8), 1346850413, refnum, namep, 0);
                return;
            }
        }
        Module1.TStringClear(namep);
    }

    /// <summary>
    /// Asks the type module at +4, not the session module at +8. ID 0 and unknown IDs give 0.
    /// </summary>
    internal static unsafe uint RefMapGetItemType(ModuleData* self, uint theID)
    {
        if (refMapGetItemTypeRecord == null)
            refMapGetItemTypeRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetItemTypeRecord + 32) + (nint)self);
        if (theID != 0U)
        {
            int refnum = Module1.TDictGet((TDict*)((nint)map + 68), (int)theID);
            if (refnum != 0)
                return (uint)Module1.td(*(int*)((nint)map + 4), 1414743124, refnum);
        }
        return 0;
    }

    /// <summary>
    /// Passes msg and args to the session module at +8 for the refnum behind theID and returns its
    /// result. When theID is 0 or unknown, the fixed value -833 is returned and nothing is sent.
    /// </summary>
    internal static unsafe int RefMapSendMessage(ModuleData* self, int msg, uint theID, Args args)
    {
        if (refMapSendMessageRecord == null)
            refMapSendMessageRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapSendMessageRecord + 32) + (nint)self);
        if (theID != 0U)
        {
            int refnum = Module1.TDictGet((TDict*)((nint)map + 68), (int)theID);
            if (refnum != 0)
                return Module1.td(*(int*)((nint)map + 8), 1349471591, msg, refnum, args);
        }
        return -833;
    }

    /// <summary>
    /// Works like RefMapGetItemType, through the type module at +4 but with a different request
    /// code. ID 0 and unknown IDs give 0.
    /// </summary>
    internal static unsafe uint RefMapGetItemClass(ModuleData* self, uint theID)
    {
        if (refMapGetItemClassRecord == null)
            refMapGetItemClassRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapGetItemClassRecord + 32) + (nint)self);
        if (theID != 0U)
        {
            int refnum = Module1.TDictGet((TDict*)((nint)map + 68), (int)theID);
            if (refnum != 0)
                return (uint)Module1.td(*(int*)((nint)map + 4), 1414742867, refnum);
        }
        return 0;
    }

    /// <summary>
    /// Stores the session ID at +0, the type module at +4 and the session module at +8. It must run
    /// before the by-ID queries, which call through +4 and +8. The item event handlers also ignore
    /// every sender until +8 holds the session module.
    /// </summary>
    internal static unsafe void RefMapSetSession(ModuleData* self, int sessID, ModuleData* typeModule)
    {
        if (refMapSetSessionRecord == null)
            refMapSetSessionRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapSetSessionRecord + 32) + (nint)self);
        *(int*)map = sessID;
        // A null typeModule is replaced by the module from Lookup, so +4 is filled either way.
        if (typeModule == null)
            typeModule = (ModuleData*)Module1.Lookup(1415136069);
        *(int*)((nint)map + 4) = (int)typeModule;
        // The session module is fetched from the chosen type module. It is stored at +8, and then
        // handed to td with self.
        int sessionModule = Module1.td(typeModule, 1414743885, 1347571505);
        *(int*)((nint)map + 8) = sessionModule;
        Module1.td(self, 1886339428, sessionModule);
    }

    /// <summary>
    /// Passes the cached class record itself to tt. Unlike the other handlers, it reads no data
    /// from self.
    /// </summary>
    internal static unsafe void RefMapRefresh(ModuleData* self)
    {
        if (refMapRefreshRecord == null)
            refMapRefreshRecord = Module1.MesonLookup(1080185421);
        Module1.tt((ClassData*)refMapRefreshRecord, 1148416111);
    }

    /// <summary>
    /// Records an add only when the event comes from the session module stored at +8. Only refnums
    /// that already have an ID are queued as modified, because IDs come only from RefMapGetID.
    /// </summary>
    internal static unsafe void RefMapItemAdded(
      ModuleData* self,
      ModuleData* who,
      int paref,
      int refnum)
    {
        if (refMapItemAddedRecord == null)
            refMapItemAddedRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapItemAddedRecord + 32) + (nint)self);
        // The stored int is widened through uint before the compare, so the compare is between the
        // two raw addresses.
        if ((nint)who == (nint)(uint)*(int*)((nint)map + 8))
        {
            int id = Module1.TDictGet((TDict*)((nint)map + 16), refnum);
            if (id != 0)
                Module1.RNListAdd((RNList*)((nint)map + 1172), id);
        }
    }

    /// <summary>
    /// Uses the same sender check and the same rule as RefMapItemAdded: a changed refnum without an
    /// ID is not queued.
    /// </summary>
    internal static unsafe void RefMapItemChanged(
      ModuleData* self,
      ModuleData* who,
      int paref,
      int refnum)
    {
        if (refMapItemChangedRecord == null)
            refMapItemChangedRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapItemChangedRecord + 32) + (nint)self);
        if ((nint)who == (nint)(uint)*(int*)((nint)map + 8))
        {
            int id = Module1.TDictGet((TDict*)((nint)map + 16), refnum);
            if (id != 0)
                Module1.RNListAdd((RNList*)((nint)map + 1172), id);
        }
    }

    /// <summary>
    /// Queues up to three IDs in the order old parent, moved item, new parent, skipping any refnum
    /// that has no ID. When the old and new parents match, the same ID is added twice.
    /// </summary>
    internal static unsafe void RefMapItemMoved(
      ModuleData* self,
      ModuleData* who,
      int newParef,
      int moveRef,
      int oldParef)
    {
        if (refMapItemMovedRecord == null)
            refMapItemMovedRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapItemMovedRecord + 32) + (nint)self);
        if ((nint)who == (nint)(uint)*(int*)((nint)map + 8))
        {
            int oldParentID = Module1.TDictGet((TDict*)((nint)map + 16), oldParef);
            if (oldParentID != 0)
                Module1.RNListAdd((RNList*)((nint)map + 1172), oldParentID);
            int movedID = Module1.TDictGet((TDict*)((nint)map + 16), moveRef);
            if (movedID != 0)
                Module1.RNListAdd((RNList*)((nint)map + 1172), movedID);
            int newParentID = Module1.TDictGet((TDict*)((nint)map + 16), newParef);
            if (newParentID != 0)
                Module1.RNListAdd((RNList*)((nint)map + 1172), newParentID);
        }
    }

    /// <summary>
    /// Moves a mapped item from modified to deleted and forgets both dictionary entries. Example:
    /// refnum 900 with ID 6 puts 6 on the deleted list, takes 6 off the modified list and drops
    /// 900→6 and 6→900. A later RefMapGetID(900) then gives a new, higher ID.
    /// </summary>
    internal static unsafe void RefMapItemDeleted(
      ModuleData* self,
      ModuleData* who,
      int paref,
      int refnum)
    {
        if (refMapItemDeletedRecord == null)
            refMapItemDeletedRecord = Module1.MesonLookup(1080185421);
        RefMapData* map = (RefMapData*)(*(int*)((nint)refMapItemDeletedRecord + 32) + (nint)self);
        if ((nint)who == (nint)(uint)*(int*)((nint)map + 8))
        {
            RefMapData* refnumToID = (RefMapData*)((nint)map + 16);
            int id = Module1.TDictGet((TDict*)refnumToID, refnum);
            if (id != 0)
            {
                // The ID is added to the deleted list before the dictionaries lose it, while it is
                // still known.
                Module1.RNListAdd((RNList*)((nint)map + 120), id);
                Module1.RNListRemove((RNList*)((nint)map + 1172), id);
                Module1.TDictRemove((TDict*)refnumToID, refnum);
                Module1.TDictRemove((TDict*)((nint)map + 68), id);
            }
        }
    }

    /// <summary>
    /// Caches the class record and does nothing else with its arguments.
    /// </summary>
    internal static unsafe void RefMapUpdateBlock(
      ModuleData* self,
      ModuleData* who,
      int upRef,
      [MarshalAs(UnmanagedType.U1)] bool doBegin)
    {
        if (refMapUpdateBlockRecord == null)
            refMapUpdateBlockRecord = Module1.MesonLookup(1080185421);
    }

    /// <summary>
    /// Copies a TString into a managed string. The string(char*) constructor reads up to the first
    /// null character and copies it, so the result stays valid after the unlock, and an embedded
    /// null cuts the text short.
    /// </summary>
    internal static unsafe string StringFromTString(TString* tstr)
    {
        string str = new string((char*)Module1.TStringLockChars(tstr, -1));
        // Unlocks with the same -1 used for the lock. This happens after the copy, so the pointer
        // is never read once it is unlocked.
        Module1.TStringUnlockChars(tstr, -1);
        return str;
    }
}
