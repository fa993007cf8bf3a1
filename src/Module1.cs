/*
 * Declares the native entry points the program calls directly, as extern static methods of one
 * class, together with static fields that native code can address. The entry points cover Win32
 * windowing, input, timing and synchronization, C runtime string, file and memory routines, C++
 * runtime support, Direct3D/D3DX, DirectInput, DirectSound and FMOD. Several declarations use
 * ThisCall and pass a native C++ object pointer first. Only bool values marked U1 and the LPStr
 * string get real marshalling conversion; every other argument is a raw pointer or number that
 * must match the native signature exactly. Results come back as raw HRESULTs, FMOD_RESULT values,
 * Win32 BOOL/handle values or pointers, so each caller has to check for failure itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

/// <summary>
/// Every method of this part is extern and runs native code, and no wrapper stands between a
/// caller and these functions. Several signatures use 32-bit types for pointer-sized Win32 values,
/// and ThisCall exists only on x86, so these declarations match only a 32-bit process.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for its whole lifetime, so native
    /// code may hold a pointer to it. Removing the attribute drops that guarantee, and such
    /// pointers could then go stale.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitializedFlag;

    /// <summary>
    /// The four Progress.State fields share one type but each has its own pinned storage, so
    /// writing one leaves the others unchanged.
    /// </summary>
    [FixedAddressValueType]
    internal static g.Progress.State fourthProgress;

    /// <summary>
    /// A C# bool occupies one byte, so native code reading this field through a pointer must read a
    /// single byte, not a 4-byte BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool startupFlag;

    [FixedAddressValueType]
    internal static g.Progress.State secondProgress;

    /// <summary>
    /// Like every static, this holds zero until code assigns it, so any test made before the first
    /// assignment sees that zero default.
    /// </summary>
    [FixedAddressValueType]
    internal static int initializedFlag;

    [FixedAddressValueType]
    internal static g.Progress.State firstProgress;

    [FixedAddressValueType]
    internal static g.Progress.State thirdProgress;

    /// <summary>
    /// Unsigned, so the count can never go negative: decrementing it from 0 wraps to 4294967295
    /// rather than producing -1.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static g.q km;

    /// <summary>
    /// A raw pointer to unmanaged function pointers that take no arguments and return nothing. The
    /// type carries no length, so any walk over the entries must stop by comparing against another
    /// pointer or a count.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Has the same element type as the field above, so subtracting the two pointers counts
    /// entries, not bytes. For example, two pointers 8 bytes apart on x86 are 2 entries apart.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Has no DllImport, unlike most declarations here; the Unmanaged flag alone marks the body as
    /// native, and PreserveSig passes the uint result back exactly as the native code produced it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint _WinMainCRTStartup();

    /// <summary>
    /// The result is an untyped pointer with no declared target type, so it can only be compared by
    /// value, not read through.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// The C runtime uses this to report a runtime error by its numeric code and end the process,
    /// so control does not come back to the caller.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);

    /// <summary>
    /// This sets the stack-protection cookie. It has to run before any cookie-checked function is
    /// entered; calling it later would change the value that already-running frames check against
    /// on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Takes milliseconds. Sleep(0) only gives up the rest of the time slice to ready threads, and
    /// 0xFFFFFFFF waits forever.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// The LPStr string is converted to a temporary ANSI copy that is freed after the call returns,
    /// so native code must not keep the pointer it receives.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReportLoadFailure([In][MarshalAs(UnmanagedType.LPStr)] string p0, [In] Exception p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReportLoadFailure([In][MarshalAs(UnmanagedType.LPStr)] string p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void dzp();

    /// <summary>
    /// Both parameters have the same type, so swapping the arguments still compiles; callers have
    /// to keep the order the native side expects.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReportCleanupFailure([In] Exception p0, [In] Exception p1);

    /// <summary>
    /// The delegate is turned into a native function pointer, but the marshaller does not keep the
    /// delegate alive. The caller must hold a reference for as long as native code can call back,
    /// or the garbage collector may reclaim it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterUnloadHandler([In] EventHandler p0);

    /// <summary>
    /// Runs the C runtime's registered exit-time cleanup without ending the process, so code can
    /// still execute after it returns.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    /// <summary>
    /// An encoded pointer is only meaningful to _decode_pointer in the same process. Calling or
    /// dereferencing the encoded value directly uses the wrong address.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer([In] void* p0);

    /// <summary>
    /// Only reverses _encode_pointer. Decoding a value that was never encoded gives an unrelated
    /// address.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer([In] void* p0);

    /// <summary>
    /// Gives the encoded form of null, which is generally not zero. Encoded slots should therefore
    /// be compared with this value, not with a plain null pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// Does not return; it calls the current terminate handler, which by default aborts the
    /// process.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    /// <summary>
    /// Used as an exception filter, so its result follows the filter convention: 1 runs the
    /// handler, 0 keeps searching, -1 resumes execution.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint dzt(sbyte* p0);

    /// <summary>
    /// U1 makes the marshaller read a one-byte native bool. Without it, the default 4-byte BOOL
    /// read could pick up garbage from the upper three bytes and report true.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool dzu([In] int* p0, [In] int* p1);

    /// <summary>
    /// With ThisCall, p0 is passed as the native object's this pointer in ECX, so it must point at
    /// a live object of the declared type.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool dzv([In] std.ios_base* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int dzw(std.ios_base* p0);

    /// <summary>
    /// [In] on a raw pointer changes no marshalling, because pointers are passed unchanged and the
    /// callee can still write through them.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int dzx([In] std.ios_base* p0);

    /// <summary>
    /// Shares its name with the one-argument form above; adding an int argument selects this
    /// overload instead.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int dzx(std.ios_base* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dzy(std.dp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dzz(std.dq* p0);

    /// <summary>
    /// Takes storage for the native object through p0 and returns a pointer of the same type; the
    /// managed side allocates nothing for it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* ConstructString(std.di* p0);

    /// <summary>
    /// p1 must point at a zero-terminated narrow string; the callee reads up to the first zero
    /// byte.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* ConstructString(std.di* p0, [In] sbyte* p1);

    /// <summary>
    /// The second pointer is a separate std.di object read as input; it is not the storage given in
    /// p0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* ConstructString(std.di* p0, [In] std.di* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyString(std.di* p0);

    /// <summary>
    /// One overload takes a pointer to a zero-terminated narrow string and the next takes a single
    /// sbyte value, so an argument of type sbyte picks the second overload.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* AssignString(std.di* p0, [In] sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* AssignString(std.di* p0, sbyte p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* ead(std.di* p0, uint p1);

    /// <summary>
    /// The result is raw native memory. Turning it into a managed string needs an explicit copy
    /// such as new string(sbyte*), which reads up to the first zero byte.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* GetStringChars([In] std.di* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint eaf(std.di* p0);

    /// <summary>
    /// eag and eah have exactly the same signature, so swapping their names compiles but calls the
    /// other native function.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eag(std.ds* p0, int p1, [MarshalAs(UnmanagedType.U1), In] bool p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eah(std.ds* p0, int p1, [MarshalAs(UnmanagedType.U1), In] bool p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dr* eai(std.ds* p0);

    /// <summary>
    /// The int, float and uint overloads are chosen by the argument's static type: 5 picks int, 5u
    /// picks uint, 5f picks float. A double has no overload and must be cast.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dt* eaj(std.dt* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dt* eaj(std.dt* p0, float p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dt* eak(std.dt* p0);

    /// <summary>
    /// The int* and float* overloads pass an address the callee may write through, so it must point
    /// at pinned or stack memory.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* eal(std.dj* p0, int* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* eal(std.dj* p0, float* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dq* eam(std.dq* p0, sbyte* p1, int p2, int p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ean(std.dq* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eao(std.dq* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dp* eap(std.dp* p0, sbyte* p1, int p2, int p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool eaq(std.dp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ear(std.dp* p0, sbyte* p1, int p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eas(std.dp* p0);

    /// <summary>
    /// An sbyte argument is passed as a single signed byte, so values above 127 arrive as negative
    /// numbers.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int eat(std.dr* p0, sbyte p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eau(std.dr* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte eav(std.ds* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eaw(std.dr* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dt* eax(std.ds* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eay(std.dt* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int eaz(std.dr* p0, sbyte* p1, int p2);

    /// <summary>
    /// The @ prefix lets a C# keyword serve as the method name. Memory from this allocator has to
    /// be released through delete, not free.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// p1 counts wide characters including the terminator, so copying "abc" needs at least 4. A
    /// destination that is too small makes the call fail rather than truncate.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int wcscpy_s(char* p0, uint p1, [In] char* p2);

    /// <summary>
    /// The critical section must not be owned or waited on by any thread when it is deleted, and it
    /// cannot be entered afterward without being initialized again.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Does not return normally; p1 describes the thrown object's type so that native catch clauses
    /// can match it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// Called when a pure virtual function is invoked through an incompletely built object; by
    /// default it ends the process.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _purecall();

    /// <summary>
    /// Runtime work between two interop calls can overwrite the thread's error code.
    /// Marshal.GetLastWin32Error returns the value saved right after the previous SetLastError
    /// call, which this direct read may no longer see.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();

    /// <summary>
    /// p1 is the destination size in bytes including the terminator, so copying "hello" needs 6. If
    /// p1 is 5, the call fails instead of truncating.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcpy_s(sbyte* p0, uint p1, [In] sbyte* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eba(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* ebb(uint p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ebc();

    /// <summary>
    /// Cdecl even though an object pointer comes first, so p0 goes on the stack. Switching to
    /// ThisCall would move it into ECX and break the call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* ebd(std.dj* p0, [In] std.di* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* ebe(std.dj* p0, [In] sbyte* p1);

    /// <summary>
    /// Three overloads share this name: one takes a second std.exception pointer, one a pointer to
    /// a char pointer read through one more level of indirection, and one takes no extra argument.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ebf(std.exception* p0, [In] std.exception* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ebf(std.exception* p0, sbyte** p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ebf(std.exception* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ebg(std.exception* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* ebh(std.exception* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dt* ebi(std.dt* p0, [In] std.di* p1);

    /// <summary>
    /// Fails without copying when p3 (bytes to copy) exceeds p1 (destination size); for example, 16
    /// bytes into an 8-byte buffer is rejected. Overlapping ranges are allowed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memmove_s(void* p0, uint p1, [In] void* p2, uint p3);

    /// <summary>
    /// The angle is in radians, so a quarter turn is about 1.5708, not 90. The returned pointer is
    /// p0 itself, which lets calls be chained.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationY(D3DXMATRIX* p0, float p1);

    /// <summary>
    /// The field of view is vertical and in radians. With pi/4 and aspect 4/3, the y scale is
    /// cot(pi/8), about 2.414, and the x scale is 2.414 / 1.333, about 1.811.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixPerspectiveFovLH(D3DXMATRIX* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Rotates about the given axis vector by p2 radians; the axis should be unit length for the
    /// result to stay a pure rotation.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationAxis(D3DXMATRIX* p0, [In] D3DXVECTOR3* p1, float p2);

    /// <summary>
    /// The result is p1 times p2 with row vectors, so p1's transform applies first. Scale * rotate
    /// * translate scales first and moves last.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixMultiply(D3DXMATRIX* p0, [In] D3DXMATRIX* p1, [In] D3DXMATRIX* p2);

    /// <summary>
    /// Returns a value from 0 to RAND_MAX, which is 32767 in this runtime, so rand() % 6 gives 0 to
    /// 5.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int rand();

    /// <summary>
    /// Changes a display counter rather than setting visibility: the cursor shows while the counter
    /// is 0 or more. Starting at 0, two hide calls reach -2, and two show calls are then needed
    /// before it reappears.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ShowCursor([In] int p0);

    /// <summary>
    /// Takes screen coordinates, not client coordinates.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetCursorPos(int p0, int p1);

    /// <summary>
    /// Writes screen coordinates into the tagPOINT; a zero result means nothing was written.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetCursorPos(tagPOINT* p0);

    /// <summary>
    /// Divides by the length: (3,0,4) has length 5 and becomes (0.6,0,0.8). Output and input may
    /// point at the same vector.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR3* D3DXVec3Normalize(D3DXVECTOR3* p0, [In] D3DXVECTOR3* p1);

    /// <summary>
    /// Treats the vector as (x,y,z,1) and divides the result by its w, so projection matrices give
    /// points in normalized space.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR3* D3DXVec3TransformCoord(D3DXVECTOR3* p0, [In] D3DXVECTOR3* p1, [In] D3DXMATRIX* p2);

    /// <summary>
    /// p1 is the total buffer size: an 8-byte buffer holding "abc" can take "defg" (7 characters
    /// plus the terminator) but not "defgh".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcat_s(sbyte* p0, uint p1, [In] sbyte* p2);

    /// <summary>
    /// On x86 the variable-argument list is just a pointer into the caller's stack, which is why it
    /// is declared as sbyte*.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int vsprintf_s(sbyte* p0, uint p1, [In] sbyte* p2, [In] sbyte* p3);

    /// <summary>
    /// Returns seconds since 1970-01-01 UTC and also stores the value through p0 unless p0 is null.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe long _time64(long* p0);

    /// <summary>
    /// The frequency is fixed at boot, so reading it once is enough; a zero result means no
    /// high-resolution counter is available.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int QueryPerformanceFrequency(_LARGE_INTEGER* p0);

    /// <summary>
    /// The same seed always gives the same rand sequence, so seeding from _time64 changes the
    /// sequence at most once per second.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void srand(uint p0);

    /// <summary>
    /// Elapsed seconds are (c2 - c1) / frequency. With a frequency of 10000000, a difference of
    /// 166667 is about 0.0167 s, one frame at 60 Hz.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int QueryPerformanceCounter(_LARGE_INTEGER* p0);

    /// <summary>
    /// Sends a narrow string to an attached debugger and has no visible effect without one.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void OutputDebugStringA([In] sbyte* p0);

    /// <summary>
    /// Returns null when the version argument does not match the installed runtime; a non-null
    /// result holds a COM reference that needs a matching Release.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe IDirect3D9* Direct3DCreate9(uint p0);

    /// <summary>
    /// Like the other D3DX creators here, it returns an HRESULT: negative means failure and the out
    /// pointer should not be used; on success the caller owns one reference.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateSprite(IDirect3DDevice9* p0, ID3DXSprite** p1);

    /// <summary>
    /// Returns the previous value. Since zero can be a real previous value, only zero combined with
    /// a nonzero last error means failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetWindowLongA(HWND__* p0, int p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

    /// <summary>
    /// The index picks which metric is returned; for example, 0 and 1 are the primary screen's
    /// width and height in pixels.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetSystemMetrics(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateLine(IDirect3DDevice9* p0, ID3DXLine** p1);

    /// <summary>
    /// p2 must point at a 256-byte key-state array like the one GetKeyboardState fills, and the
    /// return value is how many characters were written to p3.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ToAsciiEx(uint p0, uint p1, byte* p2, ushort* p3, uint p4, HKL__* p5);

    /// <summary>
    /// p4 must be null unless aggregating; on success p3 receives an interface pointer of the type
    /// named by p2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DirectInput8Create(HINSTANCE__* p0, uint p1, _GUID* p2, void** p3, [In] IUnknown* p4);

    /// <summary>
    /// Fills 256 bytes indexed by virtual-key code; a set high bit (0x80) means the key is down.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetKeyboardState(byte* p0);

    /// <summary>
    /// 0 selects the calling thread's current layout.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HKL__* GetKeyboardLayout(uint p0);

    /// <summary>
    /// Blocks until the user closes the box and returns the id of the button pressed, or 0 on
    /// failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    /// <summary>
    /// p1 picks the direction of the mapping; an unmapped value comes back as 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint MapVirtualKeyExA(uint p0, uint p1, HKL__* p2);

    /// <summary>
    /// A null p0 selects the default playback device, and p2 must be null.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DirectSoundCreate8(_GUID* p0, IDirectSound8** p1, [In] IUnknown* p2);

    /// <summary>
    /// The box is centered on the origin, with the three floats as its width, height and depth.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateBox(IDirect3DDevice9* p0, float p1, float p2, float p3, ID3DXMesh** p4, ID3DXBuffer** p5);

    /// <summary>
    /// Every non-null buffer it returns, such as materials or adjacency, is a COM object the caller
    /// must release in addition to the mesh.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXLoadMeshFromXA([In] sbyte* p0, uint p1, IDirect3DDevice9* p2, ID3DXBuffer** p3, ID3DXBuffer** p4, ID3DXBuffer** p5, uint* p6, ID3DXMesh** p7);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateBuffer(uint p0, ID3DXBuffer** p1);

    /// <summary>
    /// The stride follows from the FVF flags: position plus normal is 12 + 12 = 24 bytes, the value
    /// the bounding functions need as their stride.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint D3DXGetFVFVertexSize(uint p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixScaling(D3DXMATRIX* p0, float p1, float p2, float p3);

    /// <summary>
    /// p1 is the adjacency array with three entries per face, so a 12-face mesh needs 36 entries.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXGeneratePMesh(ID3DXMesh* p0, [In] uint* p1, [In] _D3DXATTRIBUTEWEIGHTS* p2, [In] float* p3, uint p4, uint p5, ID3DXPMesh** p6);

    /// <summary>
    /// Writes a new mesh and, through p4, its adjacency, which needs the same
    /// three-entries-per-face size as the input adjacency in p2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCleanMesh(_D3DXCLEANTYPE p0, ID3DXMesh* p1, [In] uint* p2, ID3DXMesh** p3, uint* p4, ID3DXBuffer** p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationX(D3DXMATRIX* p0, float p1);

    /// <summary>
    /// More slices and stacks give a smoother sphere with more triangles; the radius is p1.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateSphere(IDirect3DDevice9* p0, float p1, uint p2, uint p3, ID3DXMesh** p4, ID3DXBuffer** p5);

    /// <summary>
    /// p1 is the vertex count and p2 the byte stride between positions, which lets interleaved
    /// vertex data be read in place.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXComputeBoundingSphere(D3DXVECTOR3* p0, uint p1, uint p2, D3DXVECTOR3* p3, float* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationZ(D3DXMATRIX* p0, float p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreatePolygon(IDirect3DDevice9* p0, float p1, uint p2, ID3DXMesh** p3, ID3DXBuffer** p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixTranslation(D3DXMATRIX* p0, float p1, float p2, float p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateCylinder(IDirect3DDevice9* p0, float p1, float p2, float p3, uint p4, uint p5, ID3DXMesh** p6, ID3DXBuffer** p7);

    /// <summary>
    /// Writes the minimum and maximum corners through p3 and p4, using the same count and stride
    /// rules as the bounding sphere call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXComputeBoundingBox(D3DXVECTOR3* p0, uint p1, uint p2, D3DXVECTOR3* p3, D3DXVECTOR3* p4);

    /// <summary>
    /// On failure the out texture is not valid; on success the caller owns one reference.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateTextureFromFileA(IDirect3DDevice9* p0, [In] sbyte* p1, IDirect3DTexture9** p2);

    /// <summary>
    /// A light w of 0 treats the light as directional and a w of 1 as a point light at that
    /// position.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixShadow(D3DXMATRIX* p0, [In] D3DXVECTOR4* p1, [In] D3DXPLANE* p2);

    /// <summary>
    /// Compares without regard to ASCII case and returns negative, zero or positive, so "ABC"
    /// versus "abd" is negative.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _stricmp(sbyte* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int stricmp(sbyte* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCreateTextureFromFileExA(IDirect3DDevice9* p0, [In] sbyte* p1, uint p2, uint p3, uint p4, uint p5, _D3DFORMAT p6, _D3DPOOL p7, uint p8, uint p9, uint p10, _D3DXIMAGE_INFO* p11, tagPALETTEENTRY* p12, IDirect3DTexture9** p13);

    /// <summary>
    /// Each handle from CreateEventA or CreateMutexA needs exactly one CloseHandle; closing it
    /// twice can close an unrelated handle that reused the value.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CloseHandle(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Returns whole elements read, not bytes: reading 10 elements of 4 bytes from a 22-byte file
    /// returns 5.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Returns null on failure, and fread, fseek, ftell and fclose all need a non-null stream.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen([In] sbyte* p0, [In] sbyte* p1);

    /// <summary>
    /// p1 nonzero makes a manual-reset event that stays signaled until reset; zero gives an
    /// auto-reset event that releases one waiter per signal.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateEventA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, [In] sbyte* p3);

    /// <summary>
    /// Returns 0 when the object is signaled and 0x102 when the timeout in p1 (milliseconds) passes
    /// first; 0xFFFFFFFF waits forever.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WaitForSingleObject([In] void* p0, uint p1);

    /// <summary>
    /// The client rectangle always starts at 0,0, so right and bottom are the client width and
    /// height.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetClientRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Every successful call on a thread, including one that finds COM already initialized, needs a
    /// matching CoUninitialize on the same thread.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoInitialize(void* p0);

    /// <summary>
    /// Wraps to 0 after about 49.7 days; subtracting two unsigned readings still gives the right
    /// interval across one wrap.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetTickCount();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void CoUninitialize();

    /// <summary>
    /// Creates a COM object; p3 names the interface written to p4, and the caller owns that
    /// reference.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoCreateInstance([In] _GUID* p0, [In] IUnknown* p1, uint p2, [In] _GUID* p3, void** p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _wcsicmp(char* p0, char* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EndPaint(HWND__* p0, [In] tagPAINTSTRUCT* p1);

    /// <summary>
    /// The structure's size field must be set before the call; failure returns atom 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort RegisterClassExA([In] tagWNDCLASSEXA* p0);

    /// <summary>
    /// Only posts WM_QUIT to this thread's queue, so the message loop has to see that message to
    /// end.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void PostQuitMessage(int p0);

    /// <summary>
    /// If the named mutex already exists, this opens it and the last error is ERROR_ALREADY_EXISTS,
    /// which a single-instance check can test.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateMutexA([In] _SECURITY_ATTRIBUTES* p0, int p1, [In] sbyte* p2);

    /// <summary>
    /// Must be paired with EndPaint using the same paint structure; skipping EndPaint leaves the
    /// window's paint state unfinished.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HDC__* BeginPaint([In] HWND__* p0, [In] tagPAINTSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int TranslateMessage([In] tagMSG* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int UnregisterClassA([In] sbyte* p0, [In] HINSTANCE__* p1);

    /// <summary>
    /// Returns null on failure, and the window procedure already receives messages before this call
    /// returns.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* CreateWindowExA(uint p0, [In] sbyte* p1, [In] sbyte* p2, uint p3, int p4, int p5, int p6, int p7, [In] HWND__* p8, [In] HMENU__* p9, [In] HINSTANCE__* p10, void* p11);

    /// <summary>
    /// Returns nonzero only if a message was retrieved, so a loop can render between messages
    /// instead of blocking.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PeekMessageA([In] tagMSG* p0, [In] HWND__* p1, uint p2, uint p3, uint p4);

    /// <summary>
    /// The 32-bit wParam/lParam types match only a 32-bit process.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DefWindowProcA([In] HWND__* p0, uint p1, uint p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DispatchMessageA([In] tagMSG* p0);

    /// <summary>
    /// Grows the client rectangle in place to full window size: an 800x600 client area becomes
    /// larger once borders and caption are added.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int AdjustWindowRectEx(tagRECT* p0, uint p1, int p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LoadImageA([In] HINSTANCE__* p0, [In] sbyte* p1, uint p2, int p3, int p4, uint p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GetStockObject(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* AssignString(std.di* p0, [In] std.di* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ebk(std.di* p0, [In] std.di* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dt* eaj(std.dt* p0, uint p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ebl([In] std.di* p0, [In] std.di* p1);

    /// <summary>
    /// Returns null when a pointer cast fails; a nonzero p4 requests a reference cast, which throws
    /// instead.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* __RTDynamicCast([In] void* p0, int p1, [In] void* p2, [In] void* p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ebl([In] std.di* p0, [In] sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ebm(std.ios_base* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ebn(std.dq* p0, sbyte* p1, int p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ebo(std.du* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* ebp(std.dj* p0, sbyte* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.du* ebq(std.du* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ebr(std.du* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ebs(std.du* p0, sbyte* p1, int p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ebt(std.du* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.du* ebq(std.du* p0, sbyte* p1, int p2, int p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixInverse(D3DXMATRIX* p0, [In] float* p1, [In] D3DXMATRIX* p2);

    /// <summary>
    /// Copies correctly even when source and destination overlap, unlike a plain copy.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memmove(void* p0, [In] void* p1, uint p2);

    /// <summary>
    /// Gives no error report: unparsable text returns 0.0, just like a real "0".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double atof([In] sbyte* p0);

    /// <summary>
    /// Origin 0 is the file start and 2 the end; seeking to the end and calling ftell gives the
    /// file size.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

    /// <summary>
    /// Returns a 32-bit offset, with -1 on failure, so files of 2 GB or more cannot be measured
    /// this way.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ftell(_iobuf* p0);

    /// <summary>
    /// Like atof it reports no errors: "12ab" gives 12 and "ab" gives 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int atoi([In] sbyte* p0);

    /// <summary>
    /// A count of _TRUNCATE makes it fill the buffer and return -1 on truncation instead of
    /// failing.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _vsnprintf_s(sbyte* p0, uint p1, uint p2, [In] sbyte* p3, [In] sbyte* p4);

    /// <summary>
    /// The argument must be EOF or a value from 0 to 255; a negative sbyte above 127, such as -23,
    /// has to be cast through byte first.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isalpha(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int tolower(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isalnum(int p0);

    /// <summary>
    /// Returns a pointer into the same buffer, or null if the character is absent; searching for 0
    /// finds the terminator.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strchr(sbyte* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isspace(int p0);

    /// <summary>
    /// Compares at most p2 characters, so "abcX" and "abcY" are equal when p2 is 3.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strncmp(sbyte* p0, sbyte* p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.di* ebx(std.di* p0, sbyte p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eby(std.di* p0, [In] std.di* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint ebz(std.di* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eca(std.di* p0, uint p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dp* eap(std.dp* p0, int p1);

    /// <summary>
    /// Nonzero means the file was deleted, and zero means failure, with the reason in the last
    /// error.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DeleteFileA([In] sbyte* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ecb([In] std.di* p0, [In] sbyte* p1);

    /// <summary>
    /// On failure, p7 can receive the compiler's messages as a buffer that the caller releases.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int D3DXCompileShaderFromFileA([In] sbyte* p0, [In] _D3DXMACRO* p1, [In] ID3DXInclude* p2, [In] sbyte* p3, [In] sbyte* p4, uint p5, ID3DXBuffer** p6, ID3DXBuffer** p7, ID3DXConstantTable** p8);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int toupper(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isdigit(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* eeb(std.dj* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.dj* eea(std.dj* p0, int* p1);

    /// <summary>
    /// Has no DllImport; it maps an FMOD_RESULT to a narrow string pointer that the caller does not
    /// free.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* ecc(FMOD_RESULT p0);

    /// <summary>
    /// Runs exit-time cleanup and ends the process without returning, so no managed code after it
    /// executes.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void exit(int p0);

    /// <summary>
    /// Each FMOD call here returns FMOD_RESULT, where 0 is FMOD_OK and anything else is an error
    /// the caller must check.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecd(FMOD.Channel* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ece(FMOD.Channel* p0, [MarshalAs(UnmanagedType.U1), In] bool p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecf(FMOD.Channel* p0, float p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecg(FMOD.Channel* p0, float p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ech(FMOD.Channel* p0, FMOD_VECTOR* p1, FMOD_VECTOR* p2);

    /// <summary>
    /// A C# bool is one byte, so p1 must point at single-byte storage.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT eci(FMOD.Channel* p0, bool* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecj(FMOD.System* p0, int p1, uint p2, void* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT eck(FMOD.System* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecl(FMOD.System* p0, float p1, float p2, float p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecm(FMOD.System* p0, int p1, FMOD_VECTOR* p2, FMOD_VECTOR* p3, FMOD_VECTOR* p4, FMOD_VECTOR* p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecn(FMOD.System* p0, sbyte* p1, uint p2, FMOD_CREATESOUNDEXINFO* p3, FMOD.Sound** p4);

    /// <summary>
    /// U1 sends the flag as a single byte, as the native bool parameter expects.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT eco(FMOD.System* p0, FMOD_CHANNELINDEX p1, FMOD.Sound* p2, [MarshalAs(UnmanagedType.U1), In] bool p3, FMOD.Channel** p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecp(FMOD.Sound* p0, float p1, float p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecq(FMOD.Sound* p0, uint p1);

    /// <summary>
    /// Writes a new system object through p0 on success; on failure that pointer must not be used.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT FMOD_System_Create(FMOD_SYSTEM** p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FMOD_RESULT ecr(FMOD.System* p0, int p1);
}
