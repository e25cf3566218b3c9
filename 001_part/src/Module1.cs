/*
 * Holds the managed-side startup, shutdown and helper code for a module that mixes native and
 * managed code. It declares the native runtime, string, stream, file and synchronization entry
 * points, and provides many small pointer helpers for native containers. Those helpers treat
 * objects as raw memory: an iterator is one node or element pointer in its first 8 bytes, a tree
 * value sits 32 bytes into its node, and allocator, comparator and data views are the same address
 * recast. InitializeLanguageSupport counts each loading domain in allDomainsCount and keeps a
 * phase message in a GCHandle-backed string. DomainUnload or CleanupAfterFailure decrement that
 * count and tear down native state once it reaches zero. InitializeLock must succeed before the
 * exit lists are allocated.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1 {
    /// <summary>
    /// Set to 1 through Interlocked.Exchange in DomainUnload, so only the first unload call after
    /// it was last 0 runs cleanup; ResetUninitialized puts it back to 0. FixedAddressValueType
    /// keeps this static at one fixed address that native code can hold.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitialized;

    /// <summary>
    /// Startup progress marker for native initialization; ResetInitializedNative returns it to
    /// NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress initializedNative;

    /// <summary>
    /// Startup progress marker for per-appdomain initialization; ResetInitializedPerAppDomain
    /// returns it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress initializedPerAppDomain;

    /// <summary>
    /// Gate for DomainUnload: while this is 0, an unload event does no cleanup and leaves
    /// allDomainsCount unchanged.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;

    /// <summary>
    /// Cleared by ResetIsDefaultDomain.
    /// </summary>
    [FixedAddressValueType]
    internal static bool isDefaultDomain;

    /// <summary>
    /// Startup progress marker for vtable setup; ResetInitializedVtables returns it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress initializedVtables;

    /// <summary>
    /// Startup progress marker for per-process initialization; ResetInitializedPerProcess returns
    /// it to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress initializedPerProcess;

    /// <summary>
    /// End of the app-domain exit list. _initatexit_app_domain sets it equal to the begin pointer,
    /// so a freshly created list is empty with begin equal to end, and it holds the same
    /// EncodePointer-encoded value.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw IntPtr of the GCHandle for the lock object, or null when none is stored. GetLockHandle
    /// rebuilds a boxed GCHandle from it, and SetLockHandle clears it before storing a new one.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// Number of InitializeLock calls not yet matched by UninitializeLock. It is reset to 0
    /// whenever AddLockRef has to create a new lock object. When a decrement brings it to 0, the
    /// lock handle is released.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// Capacity of the app-domain exit list in entries: 32 entries of 8 bytes fill the 256-byte
    /// buffer allocated in _initatexit_app_domain.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list, stored as the value returned by EncodePointer. It must be
    /// passed through DecodePointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer; the exit-list begin and end pointers are kept encoded and must be
    /// decoded here before any use.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical, SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Used by _initatexit_m and _initatexit_app_domain to encode the freshly allocated exit-list
    /// buffer before it is stored in the static fields.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer"), ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SuppressUnmanagedCodeSecurity, SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringCtor(QUARK.STRING.CoreString* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CoreStringDtor(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// Sized delete used by the ScalarDeletingDestructor overloads, which pass the object size in
    /// bytes (16, 24, 32 or 8 depending on the type) along with the pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void XLengthError(sbyte* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void XOutOfRange(sbyte* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void XBadAlloc();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// Raw allocation used by CreateFileProxy and CreateHandleDataProvider; both check the returned
    /// pointer for null before constructing into it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Copy that tolerates overlapping ranges; CharTraitsMove calls it only when the byte count is
    /// non-zero.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteArray(void* p0, ulong p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Strict less-than for core strings. The string-keyed tree comparators (Compare and
    /// CompareKeys) delegate to it, so the trees' ordering is exactly this function's ordering.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CoreStringLess(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringCtor(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringCtor(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAssign(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QLoggerLibInterface* GetLoggerInterface();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LogMessage(QLoggerLibInterface* p0, LogType p1, sbyte* p2, sbyte* p3, int p4, std.ch* p5, LogLevel p6);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long IosWidth(std.ios_base* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* OstreamFlush(std.cp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* IosTie(std.dh* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UncaughtException();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IosGood(std.ios_base* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OstreamOsfx(std.cp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IosFlags(std.ios_base* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort StreambufSputc(std.dg* p0, ushort p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dg* IosRdbuf(std.dh* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort IosFill(std.dh* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long IosWidth(std.ios_base* p0, long p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dh* BasicIosInit(std.dh* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LockitEnter(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong LocaleIdValue(std.locale.id* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale._Locimp* LocaleGetGlobal();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong CtypeGetcat(std.locale.facet** p0, std.locale* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LockitLeave(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale* IosGetloc(std.ios_base* p0, std.locale* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort CtypeWiden(std.cd* p0, sbyte p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void IosSetstate(std.dh* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* OstreamCtor(std.cp* p0, std.dg* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OstreamDtor(std.cp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BasicIosDtor(std.dh* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dg* StreambufCtor(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufEback(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreambufGbump(std.dg* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreambufSetPointers(std.dg* p0, ushort* p1, ushort* p2, ushort* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufGptr(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufEgptr(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreambufPbump(std.dg* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreambufDtor(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufPbase(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufPptr(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufEpptr(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* StreambufGetBase(std.dg* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreambufSetPutPointers(std.dg* p0, ushort* p1, ushort* p2, ushort* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreambufSetPointers(std.dg* p0, ushort* p1, ushort* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NewArray(ulong p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* OstreamInsert(std.cp* p0, long p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* OstreamInsert(std.cp* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* CoreStringData(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint CoreStringLength(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.COREREGISTRY.ICoreRegistry* GetCoreRegistry();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteArray(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAppend(QUARK.STRING.CoreString* p0, ushort p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAssign(QUARK.STRING.CoreString* p0, ushort* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CoreStringEquals(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAdd(QUARK.STRING.CoreString* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoreStringCompare(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringReplace(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1, QUARK.STRING.CoreString* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoreStringCompareAscii(QUARK.STRING.CoreString* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* TokenizerGetToken(QUARK.STRING.StringTokenizer* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TokenizerCount(QUARK.STRING.StringTokenizer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TokenizerDtor(QUARK.STRING.StringTokenizer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.StringTokenizer* TokenizerCtor(QUARK.STRING.StringTokenizer* p0, QUARK.STRING.CoreString* p1, QUARK.STRING.CoreString* p2, byte p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAppend(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAppend(QUARK.STRING.CoreString* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CoreStringIsEmpty(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringSubstring(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1, int p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoreStringFind(QUARK.STRING.CoreString* p0, ushort p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoreStringReverseFind(QUARK.STRING.CoreString* p0, ushort p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringAdd(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CoreStringClear(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringCtor(QUARK.STRING.CoreString* p0, ushort* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoreStringFind(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort CoreStringCharAt(QUARK.STRING.CoreString* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QUARK.STRING.CoreString* CoreStringReplaceRange(QUARK.STRING.CoreString* p0, uint p1, uint p2, ushort* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint CoreStringHash(QUARK.STRING.CoreString* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long StreambufSputn(std.dg* p0, ushort* p1, long p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CoreStringEqualsNoCase(QUARK.STRING.CoreString* p0, QUARK.STRING.CoreString* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoreStringToUtf8(QUARK.STRING.CoreString* p0, byte* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(ulong p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* OstreamInsert(std.cp* p0, uint p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cp* OstreamInsertFlags(std.cp* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GlobalReAlloc(void* p0, ulong p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GlobalUnlock(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GlobalLock(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GlobalAlloc(uint p0, ulong p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GlobalFree(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetEndOfFile(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetFileSizeEx(void* p0, _LARGE_INTEGER* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetFilePointerEx(void* p0, _LARGE_INTEGER p1, _LARGE_INTEGER* p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFileW(ushort* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetFileAttributesW(ushort* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReleaseMutex(void* p0);

    /// <summary>
    /// ConstructLockable calls this with null attributes, 0 for the initial-owner flag and a null
    /// name, so each lockable gets its own unnamed mutex that no thread owns at creation.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateMutexW(_SECURITY_ATTRIBUTES* p0, int p1, ushort* p2);

    /// <summary>
    /// Lock calls this with uint.MaxValue as the timeout, which waits without a time limit.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint WaitForSingleObject(void* p0, uint p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateEventW(_SECURITY_ATTRIBUTES* p0, int p1, int p2, ushort* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloseHandle(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LocalFree(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, sbyte** p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true)][MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Releases whatever the exception_ptr holds through the native destroy routine; self is passed
    /// as an untyped pointer.
    /// </summary>
    internal static unsafe void Destroy(std.exception_ptr* self) {
        __ExceptionPtrDestroy((void*)self);
    }

    /// <summary>
    /// Copies _Rhs into self through the native copy routine and returns self, so assignments can
    /// be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs) {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Placement form: no memory is allocated and _Size plays no part; the caller's storage address
    /// comes straight back. The matching placement delete further down does nothing.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where) {
        return _Where;
    }

    /// <summary>
    /// A zero count returns the destination without calling memmove, so empty moves work even with
    /// null pointers. Otherwise the result is memmove's return value, which is the destination
    /// _First1.
    /// </summary>
    internal static unsafe sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, ulong _Count) {
        sbyte* result;
        if (_Count == 0ul)
            result = _First1;
        else
            result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        return result;
    }

    internal static unsafe void CharTraitsAssign(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }

    /// <summary>
    /// Writes 0 into the first 8 bytes of self and reads nothing from other, so a copied container
    /// starts without the source's first-word link.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* ContainerBase12Ctor(std._Container_base12* self, std._Container_base12* other) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies the parent's first 8 bytes into the iterator. A null parent leaves the iterator's
    /// existing first word untouched rather than clearing it.
    /// </summary>
    internal static unsafe void IteratorBase12Adopt(std._Iterator_base12* self, std._Container_base12* _Parent) {
        if (_Parent != null)
            *(long*)self = *(long*)_Parent;
    }

    /// <summary>
    /// Writes nothing into self and reads nothing from other; the result is just the destination
    /// address. The CopyConstruct and Assign overloads for the interface types below follow the
    /// same pattern.
    /// </summary>
    [SpecialName]
    internal static unsafe std.bx* CopyConstruct(std.bx* self, std.bx* other) {
        return self;
    }

    [SpecialName]
    internal static unsafe std.cf* CopyConstruct(std.cf* self, std.cf* other) {
        return self;
    }

    internal static unsafe QUARK.IObject* CopyConstruct(QUARK.IObject* self, QUARK.IObject* other) {
        return self;
    }

    internal static unsafe QUARK.IClassFactory* CopyConstruct(QUARK.IClassFactory* self, QUARK.IClassFactory* other) {
        return self;
    }

    internal static unsafe QUARK.IClassFactory* Assign(QUARK.IClassFactory* self, QUARK.IClassFactory* other) {
        return self;
    }

    internal static unsafe QUARK.IDictionary* CopyConstruct(QUARK.IDictionary* self, QUARK.IDictionary* other) {
        return self;
    }

    internal static unsafe QUARK.IDictionary* Assign(QUARK.IDictionary* self, QUARK.IDictionary* other) {
        return self;
    }

    internal static unsafe QUARK.FILE_SYS.IFile* CopyConstruct(QUARK.FILE_SYS.IFile* self, QUARK.FILE_SYS.IFile* other) {
        return self;
    }

    internal static unsafe QUARK.FILE_SYS.IDirContents* CopyConstruct(QUARK.FILE_SYS.IDirContents* self, QUARK.FILE_SYS.IDirContents* other) {
        return self;
    }

    internal static unsafe QUARK.FILE_SYS.IDir* CopyConstruct(QUARK.FILE_SYS.IDir* self, QUARK.FILE_SYS.IDir* other) {
        return self;
    }

    internal static unsafe QUARK.FILE_SYS.ISystemDirContainer* CopyConstruct(QUARK.FILE_SYS.ISystemDirContainer* self, QUARK.FILE_SYS.ISystemDirContainer* other) {
        return self;
    }

    internal static unsafe QUARK.FILE_SYS.ISystemDirContainer* Assign(QUARK.FILE_SYS.ISystemDirContainer* self, QUARK.FILE_SYS.ISystemDirContainer* other) {
        return self;
    }

    internal static unsafe QUARK.FILE_SYS.IDirContainer* CopyConstruct(QUARK.FILE_SYS.IDirContainer* self, QUARK.FILE_SYS.IDirContainer* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IUIDContainer* CopyConstruct(QUARK.COREREGISTRY.IUIDContainer* self, QUARK.COREREGISTRY.IUIDContainer* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IRegistryKeys* CopyConstruct(QUARK.COREREGISTRY.IRegistryKeys* self, QUARK.COREREGISTRY.IRegistryKeys* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IRegistry* CopyConstruct(QUARK.COREREGISTRY.IRegistry* self, QUARK.COREREGISTRY.IRegistry* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IRegistry* Assign(QUARK.COREREGISTRY.IRegistry* self, QUARK.COREREGISTRY.IRegistry* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.ICoreRegistry* CopyConstruct(QUARK.COREREGISTRY.ICoreRegistry* self, QUARK.COREREGISTRY.ICoreRegistry* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.ICoreRegistry* Assign(QUARK.COREREGISTRY.ICoreRegistry* self, QUARK.COREREGISTRY.ICoreRegistry* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IClassFactoryRegistrar* CopyConstruct(QUARK.COREREGISTRY.IClassFactoryRegistrar* self, QUARK.COREREGISTRY.IClassFactoryRegistrar* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IClassFactoryRegistrar* Assign(QUARK.COREREGISTRY.IClassFactoryRegistrar* self, QUARK.COREREGISTRY.IClassFactoryRegistrar* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IRegistryEnv* CopyConstruct(QUARK.COREREGISTRY.IRegistryEnv* self, QUARK.COREREGISTRY.IRegistryEnv* other) {
        return self;
    }

    internal static unsafe QUARK.COREREGISTRY.IRegistryEnv* Assign(QUARK.COREREGISTRY.IRegistryEnv* self, QUARK.COREREGISTRY.IRegistryEnv* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IURICredential* CopyConstruct(QUARK.IO.IURICredential* self, QUARK.IO.IURICredential* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IReporter* CopyConstruct(QUARK.IO.IReporter* self, QUARK.IO.IReporter* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IPersistentData* CopyConstruct(QUARK.IO.IPersistentData* self, QUARK.IO.IPersistentData* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IPersistentDataEx* CopyConstruct(QUARK.IO.IPersistentDataEx* self, QUARK.IO.IPersistentDataEx* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IURI* CopyConstruct(QUARK.IO.IURI* self, QUARK.IO.IURI* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IURIContainer* CopyConstruct(QUARK.IO.IURIContainer* self, QUARK.IO.IURIContainer* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IRelativeURI* CopyConstruct(QUARK.IO.IRelativeURI* self, QUARK.IO.IRelativeURI* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IURIFile* CopyConstruct(QUARK.IO.IURIFile* self, QUARK.IO.IURIFile* other) {
        return self;
    }

    internal static unsafe QUARK.IO.IURIRegistry* CopyConstruct(QUARK.IO.IURIRegistry* self, QUARK.IO.IURIRegistry* other) {
        return self;
    }

    internal static unsafe QUARK.IStringDictionary* CopyConstruct(QUARK.IStringDictionary* self, QUARK.IStringDictionary* other) {
        return self;
    }

    internal static unsafe QUARK.IStringDictionary* Assign(QUARK.IStringDictionary* self, QUARK.IStringDictionary* other) {
        return self;
    }

    /// <summary>
    /// Runs Destruct on the object, then frees its 16 bytes only if bit 0 of flags is set, and
    /// returns self either way. With flags 1, the object is destroyed and freed. With flags 0, it
    /// is only destroyed and the memory stays with the caller, as for an array element or an
    /// embedded object. The overloads that follow differ only in type and byte count.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(QUARK.cg* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.ci* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.ck* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.cl* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.cj* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.cm* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.cn* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.co* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    /// <summary>
    /// All teardown is delegated to Tidy, called with the fixed arguments true and 0.
    /// </summary>
    internal static unsafe void Destroy(std.bz* self) {
        Tidy(self, true, 0ul);
    }

    /// <summary>
    /// A copied container takes the source's allocator object, not the destination's existing one.
    /// </summary>
    internal static unsafe std.dz* SelectOnCopy(std.dz* self, std.dz* source, std._Nil nil) {
        return source;
    }

    /// <summary>
    /// The allocator view shares the container's own address, so no offset is added; the same holds
    /// for the const variant and the other GetAllocator overloads that just recast self.
    /// </summary>
    internal static unsafe std.dz* GetAllocator(std.eb* self) {
        return (std.dz*)self;
    }

    internal static unsafe std.dz* GetAllocatorConst(std.eb* self) {
        return (std.dz*)self;
    }

    internal static unsafe std.dz* GetAllocator(std.eo* self) {
        return (std.dz*)self;
    }

    internal static unsafe std.dz* GetAllocatorConst(std.eo* self) {
        return (std.dz*)self;
    }

    internal static unsafe std.ec* RebindConstruct(std.ec* self, std.ec* _Al) {
        return self;
    }

    internal static unsafe void Deallocate(std.dz* self, sbyte* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.dz* RebindConstruct(std.dz* self, std.ec* _Right) {
        return self;
    }

    /// <summary>
    /// Storage and value views of eb also begin at offset 0, so each is a plain recast of self.
    /// </summary>
    internal static unsafe std.ep._Bxty* GetStorage(std.eb* self) {
        return (std.ep._Bxty*)self;
    }

    internal static unsafe std.ep* GetValue(std.eb* self) {
        return (std.ep*)self;
    }

    internal static unsafe std.ep* GetValueConst(std.eb* self) {
        return (std.ep*)self;
    }

    internal static unsafe std.ep* GetValue(std.eo* self) {
        return (std.ep*)self;
    }

    internal static unsafe std.ep* GetValueConst(std.eo* self) {
        return (std.ep*)self;
    }

    /// <summary>
    /// Size limit for this string type, one less than ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong MaxSize(std.bz* self) {
        return ulong.MaxValue - 1ul;
    }

    [SpecialName]
    internal static unsafe std.dy* CopyConstruct(std.dy* self, std.dy* other) {
        return self;
    }

    internal static unsafe void Deallocate(std.ec* self, sbyte* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    [SpecialName]
    internal static unsafe std.ec* CopyConstruct(std.ec* self, std.ec* other) {
        return self;
    }

    internal static unsafe ulong MaxSize(std.dz* self, std._Nil nil) {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Forwards the count to AllocateChars with a default hint of 0 and true as the last argument;
    /// all size checks and failure handling are in AllocateChars.
    /// </summary>
    internal static unsafe sbyte* Allocate(std.dz* self, ulong _Count) {
        return AllocateChars(_Count, default(ulong), true);
    }

    internal static unsafe ulong TraitsMaxSize(std.ec* _Al) {
        return ulong.MaxValue;
    }

    internal static unsafe sbyte* Allocate(std.ec* self, ulong _Count) {
        return AllocateChars(_Count, default(ulong), true);
    }

    internal static unsafe ulong MaxSize(std.ec* self) {
        return ulong.MaxValue;
    }

    internal static unsafe std.ec* Forward(std.ec* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Elements here are plain pointers, so destroying one does nothing.
    /// </summary>
    internal static unsafe void DestroyElement(std.dz* self, sbyte** _Ptr) {
    }

    internal static unsafe sbyte* Unfancy(sbyte* _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies the 8-byte pointer from value into the slot. A null slot is skipped without error,
    /// which matches the null check of placement construction.
    /// </summary>
    internal static unsafe void ConstructElement(std.dz* self, sbyte** _Ptr, sbyte** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    [SpecialName]
    internal static unsafe std.du* CopyConstruct(std.du* self, std.du* other) {
        return self;
    }

    [SpecialName]
    internal static unsafe std.dw* CopyConstruct(std.dw* self, std.dw* other) {
        return self;
    }

    internal static unsafe std.ec* Move(std.ec* _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsDestroy(std.ec* _Al, sbyte** _Ptr) {
    }

    /// <summary>
    /// Moving a pointer is the same as copying it, so the value comes back unchanged; the tag
    /// argument only selects this overload.
    /// </summary>
    internal static unsafe sbyte* MoveTagged(sbyte* _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe sbyte** Forward(sbyte** _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.ec* _Al, sbyte** _Ptr, sbyte** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe void DestroyElement(std.ec* self, sbyte** _Ptr) {
    }

    internal static unsafe void ConstructElement(std.ec* self, sbyte** _Ptr, sbyte** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Teardown for the factory is the jd teardown applied to the same address; the factory's start
    /// is treated as a jd object. The other factory Destroy overloads do the same.
    /// </summary>
    internal static unsafe void Destroy(QUARK.IO.StringDictionaryFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    /// <summary>
    /// An iterator's first word is a node pointer, and the stored value starts 32 bytes into the
    /// node. For example, a node at address 4096 yields its value at 4128.
    /// </summary>
    internal static unsafe std.jc* Dereference(std.jf* self) {
        return (std.jc*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Two iterators are equal exactly when they hold the same node pointer; the container they
    /// came from is not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.iw* self, std.iw* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }

    /// <summary>
    /// Advancing is done by IncrementNode on the same memory viewed as jl. Self is returned so
    /// calls can be chained like prefix increment.
    /// </summary>
    internal static unsafe std.iw* Increment(std.iw* self) {
        IncrementNode((std.jl*)self);
        return self;
    }

    internal static unsafe std.jc* Dereference(std.iw* self) {
        return (std.jc*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Copies the tree's first word, the head-node pointer stored by CreateHead, into the iterator.
    /// </summary>
    internal static unsafe std.iw* Begin(std.jg* self, std.iw* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.jf* Begin(std.jg* self, std.jf* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// InsertNode fills result (the iterator and flag pair) directly. The false argument and the
    /// empty nil tag are fixed for this overload, and result is returned for chaining.
    /// </summary>
    internal static unsafe std.jh* Insert(std.jg* self, std.jh* result, std.jc* _Val) {
        std._Nil nil = default(std._Nil);
        InsertNode(self, result, false, _Val, nil);
        return result;
    }

    /// <summary>
    /// Same destroy-then-maybe-free pattern as the 16-byte overloads, but this object occupies 32
    /// bytes.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(QUARK.iz* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 32ul);
        return (void*)self;
    }

    internal static unsafe std.jc* Unfancy(std.jc* _Val) {
        return _Val;
    }

    internal static unsafe std.jc* Move(std.jc* _Val) {
        return _Val;
    }

    /// <summary>
    /// The node pointer is the iterator's only state, stored in its first 8 bytes.
    /// </summary>
    internal static unsafe std.jm* GetNode(std.jl* self) {
        return (std.jm*)*(long*)self;
    }

    internal static unsafe std.jc* Arrow(std.jf* self) {
        return (std.jc*)(*(long*)self + 32L);
    }

    /// <summary>
    /// The iterator records only the node pointer; nothing links it back to _Plist.
    /// </summary>
    internal static unsafe std.jf* ConstructIterator(std.jf* self, std.jm* _Pnode, std.jn* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.iw* self, std.iw* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.jc* Arrow(std.iw* self) {
        return (std.jc*)(*(long*)self + 32L);
    }

    internal static unsafe std.iw* ConstructIterator(std.iw* self, std.jm* _Pnode, std.jn* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe void Deallocate(std.jo* self, std.jm* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    /// <summary>
    /// The head-node pointer slot is at offset 0 of jp, so the slot address is self.
    /// </summary>
    internal static unsafe std.jm** GetHead(std.jp* self) {
        return (std.jm**)self;
    }

    internal static unsafe std.jm** GetHeadConst(std.jp* self) {
        return (std.jm**)self;
    }

    internal static unsafe std.jn* GetData(std.jp* self) {
        return (std.jn*)self;
    }

    internal static unsafe std.jn* GetDataConst(std.jp* self) {
        return (std.jn*)self;
    }

    internal static unsafe std.jo* GetAllocator(std.jp* self) {
        return (std.jo*)self;
    }

    internal static unsafe std.jq* GetComparator(std.jp* self) {
        return (std.jq*)self;
    }

    internal static unsafe std.jq* GetComparatorConst(std.jp* self) {
        return (std.jq*)self;
    }

    /// <summary>
    /// Frees one node at the stored head pointer. The slot still holds the old address afterwards,
    /// so it must be overwritten, for example by CreateHead, before the head is used again.
    /// </summary>
    internal static unsafe void FreeHead(std.jp* self) {
        DeallocateStorage((std.jm*)*(long*)self, 1ul);
    }

    /// <summary>
    /// The left-child link is the first field of a node, so the node's address doubles as the
    /// address of that link.
    /// </summary>
    internal static unsafe std.jm** LeftOf(std.jm* _Pnode) {
        return (std.jm**)_Pnode;
    }

    /// <summary>
    /// The root link is read 8 bytes past the start of the head node, whose address is the tree's
    /// first word.
    /// </summary>
    internal static unsafe std.jm** GetRoot(std.jg* self) {
        return (std.jm**)(*(long*)self + 8L);
    }

    /// <summary>
    /// The rightmost link is read 16 bytes past the start of the head node.
    /// </summary>
    internal static unsafe std.jm** GetRightmost(std.jg* self) {
        return (std.jm**)(*(long*)self + 16L);
    }

    /// <summary>
    /// The leftmost link sits at offset 0 of the head node, so the head-node address itself is
    /// returned as that slot.
    /// </summary>
    internal static unsafe std.jm** GetLeftmost(std.jg* self) {
        return (std.jm**)*(long*)self;
    }

    /// <summary>
    /// The iterator receives whatever node pointer FindNode returns for the key; how a missing key
    /// is signalled is up to FindNode.
    /// </summary>
    internal static unsafe std.iw* Find(std.jg* self, std.iw* result, QUARK.STRING.CoreString* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.jf* Find(std.jg* self, std.jf* result, QUARK.STRING.CoreString* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.jr* DefaultConstruct(std.jr* self) {
        return self;
    }

    /// <summary>
    /// Key order for string-keyed trees; tree lookups and inserts rely on it being a consistent
    /// strict ordering.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Compare(std.jq* self, QUARK.STRING.CoreString* _Left, QUARK.STRING.CoreString* _Right) {
        return CoreStringLess(_Left, _Right);
    }

    internal static unsafe std.jt* Dereference(std.js* self) {
        return (std.jt*)(*(long*)self + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ix* self, std.ix* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }

    internal static unsafe std.jt* Dereference(std.ix* self) {
        return (std.jt*)(*(long*)self + 32L);
    }

    internal static unsafe std.ix* Begin(std.ju* self, std.ix* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.js* Begin(std.ju* self, std.js* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.jv* Insert(std.ju* self, std.jv* result, std.jt* _Val) {
        std._Nil nil = default(std._Nil);
        InsertNode(self, result, false, _Val, nil);
        return result;
    }

    internal static unsafe std.jt* Unfancy(std.jt* _Val) {
        return _Val;
    }

    internal static unsafe std.jt* Move(std.jt* _Val) {
        return _Val;
    }

    internal static unsafe std.jz* GetNode(std.jy* self) {
        return (std.jz*)*(long*)self;
    }

    internal static unsafe std.jl* ConstructIterator(std.jl* self, std.jm* _Pnode, std.jn* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.kb* GetInnerPair(std.ka* self) {
        return (std.kb*)self;
    }

    internal static unsafe std.kb* GetInnerPairConst(std.ka* self) {
        return (std.kb*)self;
    }

    internal static unsafe std.jq* GetComparator(std.ka* self) {
        return (std.jq*)self;
    }

    internal static unsafe std.jq* GetComparatorConst(std.ka* self) {
        return (std.jq*)self;
    }

    internal static unsafe std.jn* GetData(std.kb* self) {
        return (std.jn*)self;
    }

    internal static unsafe std.jn* GetDataConst(std.kb* self) {
        return (std.jn*)self;
    }

    internal static unsafe std.jo* GetAllocator(std.kb* self) {
        return (std.jo*)self;
    }

    internal static unsafe std.jm** LeftOfNode(std.jm* _Pnode) {
        return (std.jm**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kc* self, std.jm* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe void FreeNode(std.jp* self, std.jm* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    /// <summary>
    /// The key is the first member of the stored value, so the value address is also the key
    /// address.
    /// </summary>
    internal static unsafe QUARK.STRING.CoreString* KeyOf(std.jg* self, std.jc* _Val) {
        return (QUARK.STRING.CoreString*)_Val;
    }

    internal static unsafe std.js* Increment(std.js* self) {
        IncrementNode((std.jy*)self);
        return self;
    }

    internal static unsafe std.jt* Arrow(std.js* self) {
        return (std.jt*)(*(long*)self + 32L);
    }

    internal static unsafe std.js* ConstructIterator(std.js* self, std.jz* _Pnode, std.kd* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ix* self, std.ix* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.ix* Increment(std.ix* self) {
        IncrementNode((std.jy*)self);
        return self;
    }

    internal static unsafe std.jt* Arrow(std.ix* self) {
        return (std.jt*)(*(long*)self + 32L);
    }

    internal static unsafe std.ix* ConstructIterator(std.ix* self, std.jz* _Pnode, std.kd* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe void Deallocate(std.ke* self, std.jz* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.jz** GetHead(std.kf* self) {
        return (std.jz**)self;
    }

    internal static unsafe std.jz** GetHeadConst(std.kf* self) {
        return (std.jz**)self;
    }

    internal static unsafe std.kd* GetData(std.kf* self) {
        return (std.kd*)self;
    }

    internal static unsafe std.kd* GetDataConst(std.kf* self) {
        return (std.kd*)self;
    }

    internal static unsafe std.ke* GetAllocator(std.kf* self) {
        return (std.ke*)self;
    }

    internal static unsafe std.kg* GetComparator(std.kf* self) {
        return (std.kg*)self;
    }

    internal static unsafe std.kg* GetComparatorConst(std.kf* self) {
        return (std.kg*)self;
    }

    internal static unsafe void FreeHead(std.kf* self) {
        DeallocateStorage((std.jz*)*(long*)self, 1ul);
    }

    internal static unsafe std.jz** LeftOf(std.jz* _Pnode) {
        return (std.jz**)_Pnode;
    }

    internal static unsafe std.jz** GetRoot(std.ju* self) {
        return (std.jz**)(*(long*)self + 8L);
    }

    internal static unsafe std.jz** GetRightmost(std.ju* self) {
        return (std.jz**)(*(long*)self + 16L);
    }

    internal static unsafe std.jz** GetLeftmost(std.ju* self) {
        return (std.jz**)*(long*)self;
    }

    /// <summary>
    /// Same lookup as the string-keyed Find, but FindNode compares GUID keys.
    /// </summary>
    internal static unsafe std.ix* Find(std.ju* self, std.ix* result, _GUID* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.js* Find(std.ju* self, std.js* result, _GUID* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.kh* DefaultConstruct(std.kh* self) {
        return self;
    }

    /// <summary>
    /// GUID-keyed trees order by IsLessThanGUID; GuidLess and CompareKeys use the same function, so
    /// all comparisons in these trees agree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Compare(std.kg* self, _GUID* _Left, _GUID* _Right) {
        return IsLessThanGUID(_Left, _Right);
    }

    internal static unsafe std.jy* ConstructIterator(std.jy* self, std.jz* _Pnode, std.kd* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Allocates the head node through BuyHeadNode and stores it at offset 0. This must happen
    /// before GetHead, Begin or FreeHead read that slot.
    /// </summary>
    internal static unsafe void CreateHead(std.jp* self) {
        *(long*)self = (long)BuyHeadNode(self);
    }

    internal static unsafe std.kj* GetInnerPair(std.ki* self) {
        return (std.kj*)self;
    }

    internal static unsafe std.kj* GetInnerPairConst(std.ki* self) {
        return (std.kj*)self;
    }

    internal static unsafe std.kg* GetComparator(std.ki* self) {
        return (std.kg*)self;
    }

    internal static unsafe std.kg* GetComparatorConst(std.ki* self) {
        return (std.kg*)self;
    }

    internal static unsafe std.kd* GetData(std.kj* self) {
        return (std.kd*)self;
    }

    internal static unsafe std.kd* GetDataConst(std.kj* self) {
        return (std.kd*)self;
    }

    internal static unsafe std.ke* GetAllocator(std.kj* self) {
        return (std.ke*)self;
    }

    internal static unsafe std.jz** LeftOfNode(std.jz* _Pnode) {
        return (std.jz**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kk* self, std.jz* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe void FreeNode(std.kf* self, std.jz* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    internal static unsafe _GUID* KeyOf(std.ju* self, std.jt* _Val) {
        return (_GUID*)_Val;
    }

    internal static unsafe void CreateHead(std.kf* self) {
        *(long*)self = (long)BuyHeadNode(self);
    }

    /// <summary>
    /// Node allocation for the string-keyed tree; the hint 0 and true are passed on to
    /// AllocateMapNodes, which handles size checks.
    /// </summary>
    internal static unsafe std.jm* Allocate(std.jo* self, ulong _Count) {
        return AllocateMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.jm* Allocate(std.kc* self, ulong _Count) {
        return AllocateMapNodes(_Count, default(ulong), true);
    }

    /// <summary>
    /// Node allocation for the GUID-keyed tree through AllocateGuidMapNodes.
    /// </summary>
    internal static unsafe std.jz* Allocate(std.ke* self, ulong _Count) {
        return AllocateGuidMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.jz* Allocate(std.kk* self, ulong _Count) {
        return AllocateGuidMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.jc* AddressOf(std.jc* _Val) {
        return _Val;
    }

    internal static unsafe std.jc* Forward(std.jc* _Arg) {
        return _Arg;
    }

    internal static unsafe std.jc* Identity(std.jc* _Val) {
        return _Val;
    }

    internal static unsafe std.jt* AddressOf(std.jt* _Val) {
        return _Val;
    }

    /// <summary>
    /// Values of this tree need no teardown, so destroying one does nothing.
    /// </summary>
    internal static unsafe void DestroyElement(std.ke* self, std.jt* _Ptr) {
    }

    internal static unsafe std.jt* Forward(std.jt* _Arg) {
        return _Arg;
    }

    internal static unsafe std.jt* Identity(std.jt* _Val) {
        return _Val;
    }

    internal static unsafe std.jm** Unfancy(std.jm** _Val) {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.jo* self, std.jm** _Ptr) {
    }

    /// <summary>
    /// The key is at the start of the value, so extraction is a pointer recast with no copy.
    /// </summary>
    internal static unsafe QUARK.STRING.CoreString* ExtractKey(std.jc* _Val) {
        return (QUARK.STRING.CoreString*)_Val;
    }

    internal static unsafe std.jz** Unfancy(std.jz** _Val) {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.ke* self, std.jz** _Ptr) {
    }

    internal static unsafe _GUID* ExtractKey(std.jt* _Val) {
        return (_GUID*)_Val;
    }

    /// <summary>
    /// Stores a node pointer into the given slot; a null slot is skipped.
    /// </summary>
    internal static unsafe void ConstructElement(std.jo* self, std.jm** _Ptr, std.jm** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe void ConstructElement(std.ke* self, std.jz** _Ptr, std.jz** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Steps back through DecrementNode on the same memory viewed as jl and returns self.
    /// </summary>
    internal static unsafe std.jf* Decrement(std.jf* self) {
        DecrementNode((std.jl*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareKeys(std.jg* self, QUARK.STRING.CoreString* _Left, QUARK.STRING.CoreString* _Right) {
        return CoreStringLess(_Left, _Right);
    }

    /// <summary>
    /// Building the tree does nothing here; the head node comes from CreateHead.
    /// </summary>
    internal static unsafe void ConstructTree(std.jg* self, std._Nil nil) {
    }

    internal static unsafe std.js* Decrement(std.js* self) {
        DecrementNode((std.jy*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareKeys(std.ju* self, _GUID* _Left, _GUID* _Right) {
        return IsLessThanGUID(_Left, _Right);
    }

    internal static unsafe void ConstructTree(std.ju* self, std._Nil nil) {
    }

    internal static unsafe std.iw* Decrement(std.iw* self) {
        DecrementNode((std.jl*)self);
        return self;
    }

    internal static unsafe std.ix* Decrement(std.ix* self) {
        DecrementNode((std.jy*)self);
        return self;
    }

    internal static unsafe _GUID* Forward(_GUID* _Arg) {
        return _Arg;
    }

    internal static unsafe QUARK.IObject** Forward(QUARK.IObject** _Arg) {
        return _Arg;
    }

    internal static unsafe std.jc* MoveTagged(std.jc* _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe std.jc* CopyTagged(std.jc* _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe std.jt* MoveTagged(std.jt* _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.kk* _Al, std.jt* _Ptr) {
    }

    internal static unsafe std.jt* CopyTagged(std.jt* _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe std.jm** MoveTagged(std.jm** _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.kc* _Al, std.jm** _Ptr) {
    }

    internal static unsafe std.jq* Forward(std.jq* _Arg) {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* Forward(std._One_then_variadic_args_t* _Arg) {
        return _Arg;
    }

    internal static unsafe std.jr* Forward(std.jr* _Arg) {
        return _Arg;
    }

    internal static unsafe std.jz** MoveTagged(std.jz** _Val, std.bb _Is_trivial_copy_assign_tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.kk* _Al, std.jz** _Ptr) {
    }

    internal static unsafe std.kg* Forward(std.kg* _Arg) {
        return _Arg;
    }

    internal static unsafe std.kh* Forward(std.kh* _Arg) {
        return _Arg;
    }

    internal static unsafe std.jm** Forward(std.jm** _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.kc* _Al, std.jm** _Ptr, std.jm** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.jz** Forward(std.jz** _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.kk* _Al, std.jz** _Ptr, std.jz** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Fixed element-count limit for the string-keyed tree. The jo and kc allocator limits return
    /// the same value, so tree and allocator agree on the maximum.
    /// </summary>
    internal static unsafe ulong MaxSize(std.jg* self) {
        return 384307168202282325ul;
    }

    /// <summary>
    /// Fixed limit for the GUID-keyed tree, matching the ke and kk allocator limits.
    /// </summary>
    internal static unsafe ulong MaxSize(std.ju* self) {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxSize(std.jo* self, std._Nil nil) {
        return 384307168202282325ul;
    }

    internal static unsafe std.jo* GetAllocatorConst(std.jp* self) {
        return (std.jo*)self;
    }

    internal static unsafe ulong MaxSize(std.ke* self, std._Nil nil) {
        return 329406144173384850ul;
    }

    internal static unsafe std.ke* GetAllocatorConst(std.kf* self) {
        return (std.ke*)self;
    }

    internal static unsafe std.jo* GetAllocatorConst(std.kb* self) {
        return (std.jo*)self;
    }

    internal static unsafe ulong TraitsMaxSize(std.kc* _Al) {
        return 384307168202282325ul;
    }

    internal static unsafe std.ke* GetAllocatorConst(std.kj* self) {
        return (std.ke*)self;
    }

    internal static unsafe ulong TraitsMaxSize(std.kk* _Al) {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxSize(std.kc* self) {
        return 384307168202282325ul;
    }

    internal static unsafe ulong MaxSize(std.kk* self) {
        return 329406144173384850ul;
    }

    /// <summary>
    /// Recasts the tree to its jp storage view and lets BuyNodeWithValue allocate and fill the
    /// node; the nil tag plays no part.
    /// </summary>
    internal static unsafe std.jm* BuyNode(std.jg* self, std._Nil nil, std.jc* _Val) {
        return BuyNodeWithValue((std.jp*)self, _Val);
    }

    internal static unsafe std.jf* Forward(std.jf* _Arg) {
        return _Arg;
    }

    internal static unsafe bool* Forward(bool* _Arg) {
        return _Arg;
    }

    internal static unsafe std.jf* Move(std.jf* _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyElement(std.kk* self, std.jt* _Ptr) {
    }

    /// <summary>
    /// GUID-keyed counterpart of BuyNode; the tree is viewed as kf storage.
    /// </summary>
    internal static unsafe std.jz* BuyNode(std.ju* self, std._Nil nil, std.jt* _Val) {
        return BuyNodeWithValue((std.kf*)self, _Val);
    }

    internal static unsafe std.js* Forward(std.js* _Arg) {
        return _Arg;
    }

    internal static unsafe std.js* Move(std.js* _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyElement(std.kc* self, std.jm** _Ptr) {
    }

    internal static unsafe std.jo* RebindConstruct(std.jo* self, std.jr* _Right) {
        return self;
    }

    internal static unsafe void DestroyElement(std.kk* self, std.jz** _Ptr) {
    }

    internal static unsafe std.ke* RebindConstruct(std.ke* self, std.kh* _Right) {
        return self;
    }

    internal static unsafe void ConstructElement(std.kc* self, std.jm** _Ptr, std.jm** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe void ConstructElement(std.kk* self, std.jz** _Ptr, std.jz** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.kc* RebindConstruct(std.kc* self, std.jr* other) {
        return self;
    }

    internal static unsafe std.kk* RebindConstruct(std.kk* self, std.kh* other) {
        return self;
    }

    internal static unsafe void FreeNodeStorage(std.jp* self, std.jm* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    internal static unsafe void FreeNodeStorage(std.kf* self, std.jz* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    /// <summary>
    /// Placement delete that does nothing. The ConstructElement failure paths call it so that a
    /// failing constructor does not free storage still owned by the container.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place) { }

    /// <summary>
    /// Same ordering as the GUID tree comparators, exposed as a standalone function.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidLess(_GUID* guidOne, _GUID* guidOther) {
        return IsLessThanGUID(guidOne, guidOther);
    }

    internal static unsafe void AdoptContainer(std._Iterator_base0* self, void* container) {
    }

    internal static unsafe sbyte* Forward(sbyte* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Swaps the two bytes through a temporary; the result is the same whether or not both pointers
    /// refer to one byte.
    /// </summary>
    internal static unsafe void SwapChars(sbyte* _Left, sbyte* _Right) {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe QUARK.IO.IURIAuthenticationChallenge* CopyConstruct(QUARK.IO.IURIAuthenticationChallenge* self, QUARK.IO.IURIAuthenticationChallenge* other) {
        return self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.kx* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void Destroy(QUARK.IO.URIAuthenticationChallengeFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    internal static unsafe void Destroy(QUARK.IO.URICredentialFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    /// <summary>
    /// The first word is the data pointer. When it is non-zero it is freed with a size argument of
    /// 1, and the field is not cleared afterwards.
    /// </summary>
    internal static unsafe void Destroy(QUARK.IO.Buffer* self) {
        ulong data = (ulong)(*(long*)self);
        if (data != 0ul)
            delete((void*)data, 1ul);
    }

    /// <summary>
    /// Setting an option on this provider has no effect.
    /// </summary>
    internal static unsafe void SetOption(QUARK.IO.BufferedDataProvider* self, int value) {
    }

    /// <summary>
    /// Opening does no work: it returns the fixed status 29 whatever the URI, mode or reporter, so
    /// callers get that code instead of 0.
    /// </summary>
    internal static unsafe int Open(QUARK.IO.BufferedDataProvider* self, QUARK.IO.IURI* uri, int mode, QUARK.IO.IReporter* reporter) {
        return 29;
    }

    internal static unsafe void Destroy(QUARK.IO.BufferedDataFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    internal static unsafe std.dy* DefaultConstruct(std.dy* self) {
        return self;
    }

    /// <summary>
    /// Builds the result bit by bit: bit 1 clear gives 4 as a start, bit 2 clear adds 2, bit 8 adds
    /// 8, and bit 4 adds 16. Worked through: mode 1 gives 0 then 2, result 2; mode 2 gives 4; mode
    /// 3 gives 0; mode 12 gives 4, then 6, then 14, then 30.
    /// </summary>
    internal static unsafe int TranslateMode(std.dc* self, int _Mode) {
        int result = 0;
        if ((_Mode & 1) != 0)
            result = 0;
        else
            result = 4;
        if ((_Mode & 2) == 0)
            result = result | 2;
        if ((_Mode & 8) != 0)
            result = result | 8;
        if ((_Mode & 4) != 0)
            result = result | 16;
        return result;
    }

    internal static unsafe ushort* Allocate(std.dy* self, ulong _Count) {
        return AllocateWideChars(_Count, default(ulong), true);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CharEquals(ushort* _Left, ushort* _Right) {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Maps the end-of-file value 65535 to 0 and passes every other value through. For example, 65
    /// returns 65 and 65535 returns 0.
    /// </summary>
    internal static unsafe ushort NotEof(ushort* _Meta) {
        ushort meta = *_Meta;
        int result;
        if (meta != 65535)
            result = meta;
        else
            result = 0;
        return (ushort)result;
    }

    internal static unsafe ushort ToCharType(ushort* _Meta) {
        return *_Meta;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntTypeEquals(ushort* _Left, ushort* _Right) {
        return *_Left == *_Right;
    }

    internal static unsafe ushort ToIntType(ushort* _Ch) {
        return *_Ch;
    }

    /// <summary>
    /// End-of-file sentinel for 16-bit characters; NotEof maps it to 0 and IntTypeEquals compares
    /// against it directly.
    /// </summary>
    internal static ushort Eof() => 65535;

    internal static unsafe void Deallocate(std.dy* self, ushort* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    /// <summary>
    /// The base provider reports status 0, IsOpen reports true, and SetFlag stores nothing.
    /// </summary>
    internal static unsafe int GetStatus(QUARK.IO.DataProvider* self) {
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOpen(QUARK.IO.DataProvider* self) {
        return true;
    }

    internal static unsafe void SetFlag(QUARK.IO.DataProvider* self, [MarshalAs(UnmanagedType.U1)] bool value) {
    }

    /// <summary>
    /// The read-only provider refuses length changes by returning the fixed status 30; length is
    /// not looked at.
    /// </summary>
    internal static unsafe int SetLength(QUARK.IO.ReadOnlyDataProvider* self, long length) {
        return 30;
    }

    internal static unsafe void Destroy(QUARK.IO.DataProviderFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    /// <summary>
    /// Stores the GUID's address, not a copy of the GUID, so the GUID must stay alive as long as
    /// the tuple; GetTupleElement reads this address back.
    /// </summary>
    internal static unsafe std.ml* ConstructTuple(std.ml* self, _GUID* value) {
        *(long*)self = (long)value;
        return self;
    }

    internal static unsafe std.ml* ConstructTupleFromArg(std.ml* self, _GUID* _This_arg) {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe _GUID* Move(_GUID* _Arg) {
        return _Arg;
    }

    internal static unsafe std.piecewise_construct_t* Forward(std.piecewise_construct_t* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ml* Forward(std.ml* _Arg) {
        return _Arg;
    }

    internal static unsafe std.cf* Forward(std.cf* _Arg) {
        return _Arg;
    }

    internal static unsafe std.mm* ConstructTuple(std.mm* self, _GUID* _Arg) {
        *(long*)self = (long)_Arg;
        return self;
    }

    /// <summary>
    /// Zeroes the node pointer, making a null iterator.
    /// </summary>
    internal static unsafe std.ix* ConstructIterator(std.ix* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Frees a newly bought node whose insertion did not go ahead; exactly one node is released.
    /// </summary>
    internal static unsafe void FreeNewNode(std.ju* self, std.jz* _Newnode) {
        DeallocateStorage(_Newnode, 1ul);
    }

    internal static unsafe std.jy* ConstructIterator(std.jy* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.jt* PassThrough(std.jt* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns the node as it is; value plays no part.
    /// </summary>
    internal static unsafe std.jz* ReuseNode(std.ju* self, std.jz* _Node, std.jt* value) {
        return _Node;
    }

    internal static unsafe std.ml* Move(std.ml* _Arg) {
        return _Arg;
    }

    internal static unsafe _GUID* GetTupleElement(std.ml* _Tuple) {
        return (_GUID*)*(long*)_Tuple;
    }

    internal static unsafe std.cf* DefaultConstruct(std.cf* self) {
        return self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.ms* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    /// <summary>
    /// Allocates 64 bytes and constructs a FileProxy in them. The constructed flag is set only
    /// after the constructor returns, so if it throws, the finally block frees the 64 bytes and the
    /// exception continues. A null allocation skips construction and returns null.
    /// </summary>
    internal static unsafe QUARK.IO.IURIFile* CreateFileProxy() {
        QUARK.IO.FileProxy* memory = (QUARK.IO.FileProxy*)@new(64ul);
        bool constructed = false;
        QUARK.IO.FileProxy* result;
        try {
            if (memory != null)
                result = ConstructFileProxy(memory);
            else
                result = null;
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, 64ul);
        }
        return (QUARK.IO.IURIFile*)result;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.mt* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    /// <summary>
    /// Maps file-system error codes to this module's status codes: 0 maps to 0, 15 to 26, 21 to 33,
    /// and every other input, including negative values, to 35.
    /// </summary>
    internal static unsafe int MapFileSystemError(QUARK.IO.FileProxy* self, int fileSysErr) {
        int result = 35;
        switch (fileSysErr) {
        case 0:
            result = 0;
            break;
        case 15:
            result = 26;
            break;
        case 21:
            result = 33;
            break;
        }
        return result;
    }

    internal static void EmptyFunction() {
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.nh* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.ni* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    internal static unsafe void Destroy(QUARK.IO.RelativeURIFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    /// <summary>
    /// Vector teardown is entirely Tidy's; this and the nm overload do nothing else.
    /// </summary>
    internal static unsafe void Destroy(std.nl* self) {
        Tidy(self);
    }

    internal static unsafe void Destroy(std.nm* self) {
        Tidy(self);
    }

    /// <summary>
    /// The first-element pointer is stored at offset 0, so its slot is self.
    /// </summary>
    internal static unsafe ushort** GetFirst(std.nn* self) {
        return (ushort**)self;
    }

    internal static unsafe ushort** GetFirstConst(std.nn* self) {
        return (ushort**)self;
    }

    internal static unsafe std.em* GetAllocator(std.nn* self) {
        return (std.em*)self;
    }

    internal static unsafe std.em* GetAllocatorConst(std.nn* self) {
        return (std.em*)self;
    }

    /// <summary>
    /// These pair types need no initialization, so both Initialize overloads do nothing.
    /// </summary>
    internal static unsafe void Initialize(std.nn* self) {
    }

    internal static unsafe void Initialize(std.nn* self, std.em* _Al) {
    }

    /// <summary>
    /// Destroying a range of 16-bit characters does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(std.nl* self, ushort* _First, ushort* _Last) {
    }

    internal static unsafe std.nf* Begin(std.nl* self, std.nf* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void Deallocate(std.no* self, QUARK.STRING.CoreString* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.no* SelectOnCopy(std.no* self, std.no* source, std._Nil nil) {
        return source;
    }

    internal static unsafe QUARK.STRING.CoreString** GetFirst(std.nq* self) {
        return (QUARK.STRING.CoreString**)self;
    }

    internal static unsafe QUARK.STRING.CoreString** GetFirstConst(std.nq* self) {
        return (QUARK.STRING.CoreString**)self;
    }

    internal static unsafe std.no* GetAllocator(std.nq* self) {
        return (std.no*)self;
    }

    internal static unsafe std.no* GetAllocatorConst(std.nq* self) {
        return (std.no*)self;
    }

    internal static unsafe void Initialize(std.nq* self) {
    }

    internal static unsafe void Initialize(std.nq* self, std.no* _Al) {
    }

    internal static unsafe std.ng* Begin(std.nm* self, std.ng* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.em* SelectOnCopy(std.em* self, std.em* source, std._Nil nil) {
        return source;
    }

    internal static unsafe std.em* GetAllocator(std.ns* self) {
        return (std.em*)self;
    }

    internal static unsafe std.em* GetAllocatorConst(std.ns* self) {
        return (std.em*)self;
    }

    internal static unsafe std.nf* ConstructIterator(std.nf* self, ushort* _Parg, std._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.nt* GetData(std.nn* self) {
        return (std.nt*)self;
    }

    internal static unsafe std.nt* GetDataConst(std.nn* self) {
        return (std.nt*)self;
    }

    /// <summary>
    /// Size limit of long.MaxValue for this character vector.
    /// </summary>
    internal static unsafe ulong MaxSize(std.nl* self) {
        return 9223372036854775807ul;
    }

    internal static unsafe std.no* GetAllocator(std.nu* self) {
        return (std.no*)self;
    }

    internal static unsafe std.no* GetAllocatorConst(std.nu* self) {
        return (std.no*)self;
    }

    internal static unsafe std.ng* ConstructIterator(std.ng* self, QUARK.STRING.CoreString* _Parg, std._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.nr* RebindConstruct(std.nr* self, std.nr* _Al) {
        return self;
    }

    internal static unsafe QUARK.STRING.CoreString* Allocate(std.no* self, ulong _Count) {
        return AllocateStrings(_Count, default(ulong), true);
    }

    internal static unsafe std.no* RebindConstruct(std.no* self, std.nr* _Right) {
        return self;
    }

    internal static unsafe std.nw* GetData(std.nq* self) {
        return (std.nw*)self;
    }

    internal static unsafe std.nw* GetDataConst(std.nq* self) {
        return (std.nw*)self;
    }

    /// <summary>
    /// Limit of 2^61 minus 1 for the CoreString vector; ScalarDeletingDestructor frees a CoreString
    /// as 8 bytes, and this count times 8 still fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxSize(std.nm* self) {
        return 2305843009213693951ul;
    }

    internal static unsafe void Deallocate(std.nr* self, QUARK.STRING.CoreString* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.dy* RebindConstruct(std.dy* self, std.dy* _Al) {
        return self;
    }

    internal static unsafe std.nt* GetData(std.ns* self) {
        return (std.nt*)self;
    }

    internal static unsafe std.nt* GetDataConst(std.ns* self) {
        return (std.nt*)self;
    }

    internal static unsafe std.nw* GetData(std.nu* self) {
        return (std.nw*)self;
    }

    internal static unsafe std.nw* GetDataConst(std.nu* self) {
        return (std.nw*)self;
    }

    internal static unsafe ulong MaxSize(std.no* self, std._Nil nil) {
        return 2305843009213693951ul;
    }

    internal static unsafe QUARK.STRING.CoreString* Allocate(std.nr* self, ulong _Count) {
        return AllocateStrings(_Count, default(ulong), true);
    }

    [SpecialName]
    internal static unsafe std.nr* CopyConstruct(std.nr* self, std.nr* other) {
        return self;
    }

    internal static unsafe ulong TraitsMaxSize(std.nr* _Al) {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxSize(std.nr* self) {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Allocators of this kind compare equal, so memory allocated through one may be freed through
    /// another; AllocatorEqual returns true for the same reason.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorNotEqual(std.no* _Left, std.no* _Right) {
        return false;
    }

    /// <summary>
    /// Forwards to UninitializedMoveImpl with the vector viewed as its no allocator and a
    /// non-scalar tag, which selects element-by-element moves for CoreString.
    /// </summary>
    internal static unsafe QUARK.STRING.CoreString* UninitializedMove(std.nm* self, QUARK.STRING.CoreString* _First, QUARK.STRING.CoreString* _Last, QUARK.STRING.CoreString* _Ptr) {
        std._Nonscalar_ptr_iterator_tag countTag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMoveImpl(_First, _Last, _Ptr, (std.no*)self, countTag);
    }

    internal static unsafe void DestroyRange(ushort* _First, ushort* _Last, std.em* _Al) {
    }

    internal static unsafe void PropagateSwap(std.no* _Left, std.no* _Right) {
    }

    internal static unsafe std.nr* Forward(std.nr* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// The returned tag picks the implementation overload: 16-bit characters and IURI pointers get
    /// the scalar tag, while CoreString gets the non-scalar tag below.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PtrIteratorCategory(ushort* first, ushort* last) {
        return default(std._Scalar_ptr_iterator_tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorEqual(std.no* _Left, std.no* _Right) {
        return true;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PtrIteratorCategory(QUARK.STRING.CoreString* first, QUARK.STRING.CoreString* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Moves [_First, _Last) into uninitialized storage at _Dest through UninitializedMoveImpl with
    /// the non-scalar tag.
    /// </summary>
    internal static unsafe QUARK.STRING.CoreString* UninitializedMove(QUARK.STRING.CoreString* _First, QUARK.STRING.CoreString* _Last, QUARK.STRING.CoreString* _Dest, std.no* _Al) {
        std._Nonscalar_ptr_iterator_tag countTag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMoveImpl(_First, _Last, _Dest, _Al, countTag);
    }

    internal static unsafe void DestroyRange(ushort* _First, ushort* _Last, std.em* _Al, std._Scalar_ptr_iterator_tag tag) {
    }

    internal static unsafe void PropagateSwap(std.no* left, std.no* right, std.bb tag) { }

    internal static unsafe std.nr* Move(std.nr* _Arg) {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorEqual(std.nr* left, std.nr* right) {
        return true;
    }

    internal static unsafe ushort* Unwrap(ushort* _Src) {
        return _Src;
    }

    internal static unsafe ushort** SeekWrapped(ushort** _Dest, ushort* _Src) {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal static unsafe QUARK.STRING.CoreString* Unwrap(QUARK.STRING.CoreString* _Src) {
        return _Src;
    }

    /// <summary>
    /// Relocation here is the same element-by-element move as UninitializedMove.
    /// </summary>
    internal static unsafe QUARK.STRING.CoreString* UninitializedRelocate(QUARK.STRING.CoreString* _First, QUARK.STRING.CoreString* _Last, QUARK.STRING.CoreString* _Dest, std.no* _Al) {
        std._Nonscalar_ptr_iterator_tag countTag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMoveImpl(_First, _Last, _Dest, _Al, countTag);
    }

    internal static unsafe QUARK.STRING.CoreString** SeekWrapped(QUARK.STRING.CoreString** _Dest, QUARK.STRING.CoreString* _Src) {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    /// <summary>
    /// Copy counterpart: builds each element at _Dest from [_First, _Last) through
    /// UninitializedCopyImpl.
    /// </summary>
    internal static unsafe QUARK.STRING.CoreString* UninitializedCopy(QUARK.STRING.CoreString* _First, QUARK.STRING.CoreString* _Last, QUARK.STRING.CoreString* _Dest, std.no* _Al) {
        std._Nonscalar_ptr_iterator_tag countTag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyImpl(_First, _Last, _Dest, _Al, countTag);
    }

    internal static unsafe QUARK.STRING.CoreString* Unfancy(QUARK.STRING.CoreString* _Val) {
        return _Val;
    }

    /// <summary>
    /// Runs the CoreString destructor in place; the element's memory is not freed here.
    /// </summary>
    internal static unsafe void DestroyElement(std.no* self, QUARK.STRING.CoreString* _Ptr) {
        CoreStringDtor(_Ptr);
    }

    /// <summary>
    /// Returns the raw element pointer the iterator holds in its first 8 bytes.
    /// </summary>
    internal static unsafe ushort* Unwrapped(std.nf* self) {
        return (ushort*)*(long*)self;
    }

    internal static unsafe QUARK.STRING.CoreString* Unwrapped(std.ng* self) {
        return (QUARK.STRING.CoreString*)*(long*)self;
    }

    internal static unsafe std._Scalar_ptr_iterator_tag PtrMoveCategory(ushort* first, ushort* last) {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PtrMoveCategory(QUARK.STRING.CoreString* first, QUARK.STRING.CoreString* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe QUARK.STRING.CoreString* MoveTagged(QUARK.STRING.CoreString* _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.nr* _Al, QUARK.STRING.CoreString* _Ptr) {
        CoreStringDtor(_Ptr);
    }

    /// <summary>
    /// Copy-constructs a CoreString in place at _Ptr when _Ptr is non-null. If the constructor
    /// throws, the finally block calls the placement delete, which does nothing, so the storage
    /// stays with its owner. The copy, traits and nr variants below follow the same steps.
    /// </summary>
    internal static unsafe void ConstructElement(std.no* self, QUARK.STRING.CoreString* _Ptr, QUARK.STRING.CoreString* value) {
        QUARK.STRING.CoreString* memory = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
                CoreStringCtor(_Ptr, value);
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructElementCopy(std.no* self, QUARK.STRING.CoreString* _Ptr, QUARK.STRING.CoreString* value) {
        QUARK.STRING.CoreString* memory = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
                CoreStringCtor(_Ptr, value);
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, (void*)_Ptr);
        }
    }

    internal static unsafe void DestroyElement(std.nr* self, QUARK.STRING.CoreString* _Ptr) {
        CoreStringDtor(_Ptr);
    }

    /// <summary>
    /// Destroys the string in place and, if bit 0 of flags is set, frees its 8 bytes.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(QUARK.STRING.CoreString* self, uint flags) {
        CoreStringDtor(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 8ul);
        return (void*)self;
    }

    internal static unsafe QUARK.STRING.CoreString* Forward(QUARK.STRING.CoreString* _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.nr* _Al, QUARK.STRING.CoreString* _Ptr, QUARK.STRING.CoreString* value) {
        QUARK.STRING.CoreString* memory = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
                CoreStringCtor(_Ptr, value);
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, (void*)_Ptr);
        }
    }

    internal static unsafe QUARK.STRING.CoreString* Move(QUARK.STRING.CoreString* _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstructCopy(std.nr* _Al, QUARK.STRING.CoreString* _Ptr, QUARK.STRING.CoreString* value) {
        QUARK.STRING.CoreString* memory = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
                CoreStringCtor(_Ptr, value);
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructElement(std.nr* self, QUARK.STRING.CoreString* _Ptr, QUARK.STRING.CoreString* value) {
        QUARK.STRING.CoreString* memory = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
                CoreStringCtor(_Ptr, value);
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructElementCopy(std.nr* self, QUARK.STRING.CoreString* _Ptr, QUARK.STRING.CoreString* value) {
        QUARK.STRING.CoreString* memory = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
                CoreStringCtor(_Ptr, value);
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Nothing is tracked per iterator for this container base, so orphaning does nothing.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* self) { }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorEqual(std.dy* left, std.dy* right) {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorEqual(std.em* _Left, std.em* _Right) {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorNotEqual(std.em* _Left, std.em* _Right) {
        return false;
    }

    internal static unsafe void PropagateAssign(std.em* left, std.em* right, std.bb tag) {
    }

    internal static unsafe void PropagateAssign(std.em* _Left, std.em* _Right) {
    }

    internal static unsafe std.dy* Forward(std.dy* _Arg) {
        return _Arg;
    }

    internal static unsafe std.dy* Move(std.dy* _Arg) {
        return _Arg;
    }

    internal static unsafe std.em* RebindConstruct(std.em* self, std.dy* _Right) {
        return self;
    }

    internal static unsafe ulong MaxSize(std.dy* self) {
        return 9223372036854775807ul;
    }

    internal static unsafe ulong TraitsMaxSize(std.dy* _Al) {
        return 9223372036854775807ul;
    }

    internal static unsafe ulong MaxSize(std.em* self, std._Nil nil) {
        return 9223372036854775807ul;
    }

    internal static unsafe ushort* Allocate(std.em* self, ulong _Count) {
        return AllocateWideChars(_Count, default(ulong), true);
    }

    internal static unsafe void Deallocate(std.em* self, ushort* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    /// <summary>
    /// Reads the port from the System.Uri that GetSystemUri builds for this URI. A null Uri or a
    /// negative Port gives 0. For example, a Port of -1 returns 0, and 8080 returns 8080.
    /// </summary>
    internal static unsafe uint GetPort(QUARK.IO.URI* self) {
        System.Uri uri = GetSystemUri(self);
        int result;
        if (uri != (System.Uri)null && uri.Port >= 0)
            result = uri.Port;
        else
            result = 0;
        return (uint)result;
    }

    internal static unsafe void Destroy(QUARK.IO.URIFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.of* self, std.of* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }

    /// <summary>
    /// Elements are 8-byte pointers, so advancing adds 8 bytes to the stored pointer.
    /// </summary>
    internal static unsafe std.og* Increment(std.og* self) {
        *(long*)self = *(long*)self + 8L;
        return self;
    }

    /// <summary>
    /// Address of element _Pos is the first-element pointer plus _Pos times 8; for example, _Pos 3
    /// is 24 bytes past the first element. No bounds check is made.
    /// </summary>
    internal static unsafe QUARK.IO.IURI** ElementAt(std.oh* self, ulong _Pos) {
        return (QUARK.IO.IURI**)((long)(_Pos * 8ul) + *(long*)self);
    }

    internal static unsafe QUARK.IO.IURI** ElementAtConst(std.oh* self, ulong _Pos) {
        return (QUARK.IO.IURI**)((long)(_Pos * 8ul) + *(long*)self);
    }

    internal static unsafe std.og* Begin(std.oh* self, std.og* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Vector teardown is entirely Tidy's.
    /// </summary>
    internal static unsafe void Destroy(std.oh* self) {
        Tidy(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.of* self, std.of* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.of* Increment(std.of* self) {
        *(long*)self = *(long*)self + 8L;
        return self;
    }

    internal static unsafe std.og* ConstructIterator(std.og* self, QUARK.IO.IURI** _Parg, std._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe QUARK.IO.IURI*** GetFirst(std.oj* self) {
        return (QUARK.IO.IURI***)self;
    }

    internal static unsafe QUARK.IO.IURI*** GetFirstConst(std.oj* self) {
        return (QUARK.IO.IURI***)self;
    }

    internal static unsafe std.ok* GetData(std.oj* self) {
        return (std.ok*)self;
    }

    internal static unsafe std.ol* GetAllocator(std.oj* self) {
        return (std.ol*)self;
    }

    internal static unsafe void Initialize(std.oj* self) {
    }

    /// <summary>
    /// Orphaning and destroying ranges of IURI pointers do nothing, so the objects these pointers
    /// refer to are not released by the vector.
    /// </summary>
    internal static unsafe void OrphanRange(std.oh* self, QUARK.IO.IURI** first, QUARK.IO.IURI** last) {
    }

    internal static unsafe void DestroyRange(std.oh* self, QUARK.IO.IURI** _First, QUARK.IO.IURI** _Last) {
    }

    internal static unsafe std.oo* DefaultConstruct(std.oo* self) {
        return self;
    }

    internal static unsafe std.ok* GetData(std.op* self) {
        return (std.ok*)self;
    }

    internal static unsafe std.ol* GetAllocator(std.op* self) {
        return (std.ol*)self;
    }

    internal static unsafe void VerifyCompatible(std.of* self, std.of* other) {
    }

    internal static unsafe std.of* ConstructIterator(std.of* self, QUARK.IO.IURI** _Parg, std._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe void Deallocate(std.ol* self, QUARK.IO.IURI** _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.ok* GetDataConst(std.oj* self) {
        return (std.ok*)self;
    }

    /// <summary>
    /// Limit of 2^61 minus 1 elements: at 8 bytes per pointer element, the byte size stays within a
    /// ulong.
    /// </summary>
    internal static unsafe ulong MaxSize(std.oh* self) {
        return 2305843009213693951ul;
    }

    internal static unsafe std.ok* GetDataConst(std.op* self) {
        return (std.ok*)self;
    }

    internal static unsafe ulong MaxSize(std.ol* self, std._Nil nil) {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Allocation of IURI pointer arrays through AllocateUris, with a hint of 0 and true passed on.
    /// </summary>
    internal static unsafe QUARK.IO.IURI** Allocate(std.ol* self, ulong _Count) {
        return AllocateUris(_Count, default(ulong), true);
    }

    internal static unsafe std.ol* GetAllocatorConst(std.oj* self) {
        return (std.ol*)self;
    }

    internal static unsafe void Deallocate(std.oo* self, QUARK.IO.IURI** _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.ol* GetAllocatorConst(std.op* self) {
        return (std.ol*)self;
    }

    internal static unsafe ulong TraitsMaxSize(std.oo* _Al) {
        return 2305843009213693951ul;
    }

    internal static unsafe QUARK.IO.IURI** Allocate(std.oo* self, ulong _Count) {
        return AllocateUris(_Count, default(ulong), true);
    }

    internal static unsafe ulong MaxSize(std.oo* self) {
        return 2305843009213693951ul;
    }

    internal static unsafe QUARK.IO.IURI** Unfancy(QUARK.IO.IURI** _Val) {
        return _Val;
    }

    internal static unsafe QUARK.IO.IURI** Forward(QUARK.IO.IURI** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Stores one IURI pointer into the slot; a null slot is skipped.
    /// </summary>
    internal static unsafe void ConstructElement(std.ol* self, QUARK.IO.IURI** _Ptr, QUARK.IO.IURI** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe void DestroyRange(QUARK.IO.IURI** _First, QUARK.IO.IURI** _Last, std.ol* _Al) {
    }

    internal static unsafe std.ol* RebindConstruct(std.ol* self, std.oo* _Right) {
        return self;
    }

    [SpecialName]
    internal static unsafe std.oo* CopyConstruct(std.oo* self, std.oo* other) {
        return self;
    }

    internal static unsafe std._Scalar_ptr_iterator_tag PtrIteratorCategory(QUARK.IO.IURI** first, QUARK.IO.IURI** last) {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe QUARK.IO.IURI** MoveTagged(QUARK.IO.IURI** _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe void TraitsConstruct(std.oo* _Al, QUARK.IO.IURI** _Ptr, QUARK.IO.IURI** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.oo* Forward(std.oo* _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyRange(QUARK.IO.IURI** first, QUARK.IO.IURI** last, std.ol* allocator, std._Scalar_ptr_iterator_tag tag) {
    }

    internal static unsafe void ConstructElement(std.oo* self, QUARK.IO.IURI** _Ptr, QUARK.IO.IURI** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe QUARK.IO.IURI** Unwrap(QUARK.IO.IURI** _Src) {
        return _Src;
    }

    internal static unsafe QUARK.IO.IURI*** SeekWrapped(QUARK.IO.IURI*** _Dest, QUARK.IO.IURI** _Src) {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    /// <summary>
    /// The sentinel is a null pointer whatever value is passed in.
    /// </summary>
    internal static unsafe QUARK.IO.IURI** UnwrappedSentinel(QUARK.IO.IURI** value) {
        return (QUARK.IO.IURI**)0L;
    }

    /// <summary>
    /// Iterators of this base keep no container link, so this is null.
    /// </summary>
    internal static unsafe std._Container_base0* GetContainer(std._Iterator_base0* self) {
        return (std._Container_base0*)0L;
    }

    /// <summary>
    /// Registers ExitHandler with the managed exit list through _atexit_m, so it runs when that
    /// list is processed.
    /// </summary>
    internal static unsafe void RegisterExitHandler() {
        _atexit_m((delegate*<void>)(&ExitHandler));
    }

    /// <summary>
    /// The value's first member is a CoreString, and destroying the value only runs that string's
    /// destructor.
    /// </summary>
    internal static unsafe void Destroy(std.oy* self) {
        CoreStringDtor((QUARK.STRING.CoreString*)self);
    }

    /// <summary>
    /// The registry's teardown is the pc teardown on the same address.
    /// </summary>
    internal static unsafe void Destroy(QUARK.IO.URIRegistry* self) {
        Destruct((QUARK.pc*)self);
    }

    /// <summary>
    /// Uses reflection to read System.UriParser's non-public static field named by osURIClass, then
    /// ORs 32 into that parser's non-public instance field m_Flags. If either field is missing,
    /// GetField returns null and the following call throws NullReferenceException. The change
    /// affects the shared parser object for the whole process.
    /// </summary>
    internal static void SetUriParserFlag(string osURIClass) {
        Type type = typeof(System.UriParser);
        System.UriParser uriParser = (System.UriParser)type.GetField(osURIClass, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        FieldInfo flagsField = type.GetField("m_Flags", BindingFlags.Instance | BindingFlags.NonPublic);
        int value = (int)flagsField.GetValue(uriParser);
        flagsField.SetValue(uriParser, value | 32);
    }

    internal static unsafe void Destroy(QUARK.IO.URIRegistryFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    internal static unsafe void Destroy(QUARK.IO.URISchemeFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    /// <summary>
    /// Value of the string-keyed node starts 32 bytes into the node.
    /// </summary>
    internal static unsafe std.oy* Dereference(std.oz* self) {
        return (std.oy*)(*(long*)self + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ow* self, std.ow* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }

    internal static unsafe std.oz* Begin(std.pa* self, std.oz* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Same insert path as the other trees: InsertNode fills result using the fixed false flag and
    /// nil tag.
    /// </summary>
    internal static unsafe std.pb* Insert(std.pa* self, std.pb* result, std.oy* _Val) {
        std._Nil nil = default(std._Nil);
        InsertNode(self, result, false, _Val, nil);
        return result;
    }

    internal static unsafe std.oy* Unfancy(std.oy* _Val) {
        return _Val;
    }

    internal static unsafe std.pf* GetNode(std.pe* self) {
        return (std.pf*)*(long*)self;
    }

    internal static unsafe std.oy* Arrow(std.oz* self) {
        return (std.oy*)(*(long*)self + 32L);
    }

    internal static unsafe std.oz* ConstructIterator(std.oz* self, std.pf* _Pnode, std.pg* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ow* self, std.ow* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.pf** GetHead(std.ph* self) {
        return (std.pf**)self;
    }

    internal static unsafe std.pg* GetData(std.ph* self) {
        return (std.pg*)self;
    }

    internal static unsafe std.jq* GetComparator(std.ph* self) {
        return (std.jq*)self;
    }

    internal static unsafe void FreeHead(std.ph* self) {
        DeallocateStorage((std.pf*)*(long*)self, 1ul);
    }

    /// <summary>
    /// Result holds FindNode's node pointer for the string key.
    /// </summary>
    internal static unsafe std.oz* Find(std.pa* self, std.oz* result, QUARK.STRING.CoreString* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.pi* DefaultConstruct(std.pi* self) {
        return self;
    }

    internal static unsafe std.pk* GetInnerPair(std.pj* self) {
        return (std.pk*)self;
    }

    internal static unsafe std.jq* GetComparator(std.pj* self) {
        return (std.jq*)self;
    }

    internal static unsafe std.pg* GetData(std.pk* self) {
        return (std.pg*)self;
    }

    internal static unsafe std.oy* Arrow(std.ow* self) {
        return (std.oy*)(*(long*)self + 32L);
    }

    internal static unsafe std.ow* ConstructIterator(std.ow* self, std.pf* _Pnode, std.pg* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe void FreeNode(std.ph* self, std.pf* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    internal static unsafe QUARK.STRING.CoreString* KeyOf(std.pa* self, std.oy* _Val) {
        return (QUARK.STRING.CoreString*)_Val;
    }

    internal static unsafe std.pe* ConstructIterator(std.pe* self, std.pf* _Pnode, std.pg* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe void Deallocate(std.pl* self, std.pf* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.pl* GetAllocator(std.ph* self) {
        return (std.pl*)self;
    }

    /// <summary>
    /// Allocates this tree's head node and stores it at offset 0; this must happen before any head
    /// or leftmost lookup.
    /// </summary>
    internal static unsafe void CreateHead(std.ph* self) {
        *(long*)self = (long)BuyHeadNode(self);
    }

    internal static unsafe std.pf** LeftOf(std.pf* _Pnode) {
        return (std.pf**)_Pnode;
    }

    internal static unsafe std.pf** GetLeftmost(std.pa* self) {
        return (std.pf**)*(long*)self;
    }

    internal static unsafe std.pl* GetAllocator(std.pk* self) {
        return (std.pl*)self;
    }

    internal static unsafe std.ow* Increment(std.ow* self) {
        IncrementNode((std.pe*)self);
        return self;
    }

    internal static unsafe std.pf** LeftOfNode(std.pf* _Pnode) {
        return (std.pf**)_Pnode;
    }

    internal static unsafe void Deallocate(std.pm* self, std.pf* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.pf** GetHeadConst(std.ph* self) {
        return (std.pf**)self;
    }

    internal static unsafe std.pf** GetRoot(std.pa* self) {
        return (std.pf**)(*(long*)self + 8L);
    }

    internal static unsafe std.pf** GetRightmost(std.pa* self) {
        return (std.pf**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Node allocation for this string-keyed tree through AllocateStringMapNodes.
    /// </summary>
    internal static unsafe std.pf* Allocate(std.pl* self, ulong _Count) {
        return AllocateStringMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.pg* GetDataConst(std.ph* self) {
        return (std.pg*)self;
    }

    internal static unsafe std.pk* GetInnerPairConst(std.pj* self) {
        return (std.pk*)self;
    }

    internal static unsafe std.pg* GetDataConst(std.pk* self) {
        return (std.pg*)self;
    }

    internal static unsafe std.pf* Allocate(std.pm* self, ulong _Count) {
        return AllocateStringMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.oy* Forward(std.oy* _Arg) {
        return _Arg;
    }

    internal static unsafe std.oy* Move(std.oy* _Val) {
        return _Val;
    }

    internal static unsafe std.pf** Unfancy(std.pf** _Val) {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.pl* self, std.pf** _Ptr) {
    }

    internal static unsafe QUARK.STRING.CoreString* ExtractKey(std.oy* _Val) {
        return (QUARK.STRING.CoreString*)_Val;
    }

    /// <summary>
    /// Destroying a stored value runs only the CoreString destructor at its start; the
    /// TraitsDestroy and pm overloads do the same.
    /// </summary>
    internal static unsafe void DestroyElement(std.pl* self, std.oy* _Ptr) {
        CoreStringDtor((QUARK.STRING.CoreString*)_Ptr);
    }

    internal static unsafe void ConstructElement(std.pl* self, std.pf** _Ptr, std.pf** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.oz* Decrement(std.oz* self) {
        DecrementNode((std.pe*)self);
        return self;
    }

    /// <summary>
    /// String keys in this tree are ordered by CoreStringLess, like the other string-keyed trees.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareKeys(std.pa* self, QUARK.STRING.CoreString* _Left, QUARK.STRING.CoreString* _Right) {
        return CoreStringLess(_Left, _Right);
    }

    internal static unsafe void ConstructTree(std.pa* self, std._Nil nil) {
    }

    internal static unsafe std.ow* Decrement(std.ow* self) {
        DecrementNode((std.pe*)self);
        return self;
    }

    internal static unsafe std.jq* GetComparatorConst(std.ph* self) {
        return (std.jq*)self;
    }

    internal static unsafe std.jq* GetComparatorConst(std.pj* self) {
        return (std.jq*)self;
    }

    internal static unsafe std.oy* MoveTagged(std.oy* _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe std.pf** MoveTagged(std.pf** _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.pm* _Al, std.pf** _Ptr) {
    }

    internal static unsafe std.pi* Forward(std.pi* _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsDestroy(std.pm* _Al, std.oy* _Ptr) {
        CoreStringDtor((QUARK.STRING.CoreString*)_Ptr);
    }

    internal static unsafe std.pf** Forward(std.pf** _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.pm* _Al, std.pf** _Ptr, std.pf** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Fixed element limit for this tree, matching the pl and pm allocator limits.
    /// </summary>
    internal static unsafe ulong MaxSize(std.pa* self) {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxSize(std.pl* self, std._Nil nil) {
        return 329406144173384850ul;
    }

    internal static unsafe std.pl* GetAllocatorConst(std.ph* self) {
        return (std.pl*)self;
    }

    internal static unsafe std.pl* GetAllocatorConst(std.pk* self) {
        return (std.pl*)self;
    }

    internal static unsafe ulong TraitsMaxSize(std.pm* _Al) {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxSize(std.pm* self) {
        return 329406144173384850ul;
    }

    /// <summary>
    /// Allocates and fills a node through BuyNodeWithValue on the ph storage view.
    /// </summary>
    internal static unsafe std.pf* BuyNode(std.pa* self, std._Nil nil, std.oy* _Val) {
        return BuyNodeWithValue((std.ph*)self, _Val);
    }

    internal static unsafe std.oz* Forward(std.oz* _Arg) {
        return _Arg;
    }

    internal static unsafe std.oz* Move(std.oz* _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyElement(std.pm* self, std.pf** _Ptr) {
    }

    internal static unsafe std.pl* RebindConstruct(std.pl* self, std.pi* _Right) {
        return self;
    }

    internal static unsafe void DestroyElement(std.pm* self, std.oy* _Ptr) {
        CoreStringDtor((QUARK.STRING.CoreString*)_Ptr);
    }

    internal static unsafe void ConstructElement(std.pm* self, std.pf** _Ptr, std.pf** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// The value is 24 bytes; only its leading CoreString is destroyed, then the 24 bytes are freed
    /// if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(std.oy* self, uint flags) {
        CoreStringDtor((QUARK.STRING.CoreString*)self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 24ul);
        return (void*)self;
    }

    internal static unsafe std.pm* RebindConstruct(std.pm* self, std.pi* other) {
        return self;
    }

    internal static unsafe void FreeNodeStorage(std.ph* self, std.pf* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    /// <summary>
    /// IsEqualGUID returns nonzero for equal GUIDs; this converts that to a bool, and GuidNotEquals
    /// is its negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidEquals(_GUID* guidOne, _GUID* guidOther) {
        return IsEqualGUID(guidOne, guidOther) != 0;
    }

    /// <summary>
    /// The overloads dispatch on the pointer type to the matching typed getter and return that
    /// getter's status unchanged.
    /// </summary>
    internal static unsafe int GetValue(QUARK.IO.PersistentDictionary* self, uint key, sbyte* val) {
        return GetInt8Value(self, key, val);
    }

    internal static unsafe int GetValue(QUARK.IO.PersistentDictionary* self, uint key, byte* val) {
        return GetUInt8Value(self, key, val);
    }

    internal static unsafe int GetValue(QUARK.IO.PersistentDictionary* self, uint key, short* val) {
        return GetInt16Value(self, key, val);
    }

    internal static unsafe int GetValue(QUARK.IO.PersistentDictionary* self, uint key, ushort* val) {
        return GetUInt16Value(self, key, val);
    }

    internal static unsafe int GetValue(QUARK.IO.PersistentDictionary* self, uint key, _GUID* val) {
        return GetGuidValue(self, key, val);
    }

    internal static unsafe void Destroy(QUARK.IO.PersisentDictionaryFactory* self) {
        Destruct((QUARK.jd*)self);
    }

    /// <summary>
    /// Advancing goes through IncrementNode on the qk view; the ps overload below does the same.
    /// </summary>
    internal static unsafe std.qd* Increment(std.qd* self) {
        IncrementNode((std.qk*)self);
        return self;
    }

    internal static unsafe std.qe* Dereference(std.qd* self) {
        return (std.qe*)(*(long*)self + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ps* self, std.ps* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }

    internal static unsafe std.ps* Increment(std.ps* self) {
        IncrementNode((std.qk*)self);
        return self;
    }

    internal static unsafe std.qe* Dereference(std.ps* self) {
        return (std.qe*)(*(long*)self + 32L);
    }

    internal static unsafe std.ps* Begin(std.qf* self, std.ps* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.qd* Begin(std.qf* self, std.qd* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.qe* Unfancy(std.qe* _Val) {
        return _Val;
    }

    internal static unsafe std.qe* Move(std.qe* _Val) {
        return _Val;
    }

    internal static unsafe std.ql* GetNode(std.qk* self) {
        return (std.ql*)*(long*)self;
    }

    internal static unsafe std.qe* Arrow(std.qd* self) {
        return (std.qe*)(*(long*)self + 32L);
    }

    internal static unsafe std.qd* ConstructIterator(std.qd* self, std.ql* _Pnode, std.qm* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ps* self, std.ps* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.qe* Arrow(std.ps* self) {
        return (std.qe*)(*(long*)self + 32L);
    }

    internal static unsafe std.ps* ConstructIterator(std.ps* self, std.ql* _Pnode, std.qm* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe void Deallocate(std.qn* self, std.ql* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe std.ql** GetHead(std.qo* self) {
        return (std.ql**)self;
    }

    internal static unsafe std.ql** GetHeadConst(std.qo* self) {
        return (std.ql**)self;
    }

    internal static unsafe std.qm* GetData(std.qo* self) {
        return (std.qm*)self;
    }

    internal static unsafe std.qm* GetDataConst(std.qo* self) {
        return (std.qm*)self;
    }

    internal static unsafe std.qn* GetAllocator(std.qo* self) {
        return (std.qn*)self;
    }

    internal static unsafe std.qp* GetComparator(std.qo* self) {
        return (std.qp*)self;
    }

    internal static unsafe std.qp* GetComparatorConst(std.qo* self) {
        return (std.qp*)self;
    }

    internal static unsafe void FreeHead(std.qo* self) {
        DeallocateStorage((std.ql*)*(long*)self, 1ul);
    }

    internal static unsafe std.ql** LeftOf(std.ql* _Pnode) {
        return (std.ql**)_Pnode;
    }

    internal static unsafe std.ql** GetRoot(std.qf* self) {
        return (std.ql**)(*(long*)self + 8L);
    }

    internal static unsafe std.ql** GetRightmost(std.qf* self) {
        return (std.ql**)(*(long*)self + 16L);
    }

    internal static unsafe std.ql** GetLeftmost(std.qf* self) {
        return (std.ql**)*(long*)self;
    }

    /// <summary>
    /// Stores FindNode's node pointer for the unsigned key.
    /// </summary>
    internal static unsafe std.ps* Find(std.qf* self, std.ps* result, uint* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.qd* Find(std.qf* self, std.qd* result, uint* _Keyval) {
        *(long*)result = (long)FindNode(self, _Keyval);
        return result;
    }

    internal static unsafe std.qq* DefaultConstruct(std.qq* self) {
        return self;
    }

    /// <summary>
    /// Both keys are read as int and converted to uint, so ordering is unsigned. For example, a
    /// stored int of -1 compares as 4294967295 and sorts after 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Compare(std.qp* self, uint* _Left, uint* _Right) {
        return (uint)*(int*)_Left < (uint)*(int*)_Right;
    }

    internal static unsafe std.qk* ConstructIterator(std.qk* self, std.ql* _Pnode, std.qm* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.qs* GetInnerPair(std.qr* self) {
        return (std.qs*)self;
    }

    internal static unsafe std.qs* GetInnerPairConst(std.qr* self) {
        return (std.qs*)self;
    }

    internal static unsafe std.qp* GetComparator(std.qr* self) {
        return (std.qp*)self;
    }

    internal static unsafe std.qp* GetComparatorConst(std.qr* self) {
        return (std.qp*)self;
    }

    internal static unsafe std.qm* GetData(std.qs* self) {
        return (std.qm*)self;
    }

    internal static unsafe std.qm* GetDataConst(std.qs* self) {
        return (std.qm*)self;
    }

    internal static unsafe std.qn* GetAllocator(std.qs* self) {
        return (std.qn*)self;
    }

    internal static unsafe std.ql** LeftOfNode(std.ql* _Pnode) {
        return (std.ql**)_Pnode;
    }

    internal static unsafe void Deallocate(std.qt* self, std.ql* _Ptr, ulong _Count) {
        DeallocateStorage(_Ptr, _Count);
    }

    internal static unsafe void FreeNode(std.qo* self, std.ql* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    internal static unsafe uint* KeyOf(std.qf* self, std.qe* _Val) {
        return (uint*)_Val;
    }

    /// <summary>
    /// Allocates the head node for the unsigned-key tree and stores it at offset 0.
    /// </summary>
    internal static unsafe void CreateHead(std.qo* self) {
        *(long*)self = (long)BuyHeadNode(self);
    }

    /// <summary>
    /// Node allocation for the unsigned-key tree through AllocateUIntMapNodes.
    /// </summary>
    internal static unsafe std.ql* Allocate(std.qn* self, ulong _Count) {
        return AllocateUIntMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.ql* Allocate(std.qt* self, ulong _Count) {
        return AllocateUIntMapNodes(_Count, default(ulong), true);
    }

    internal static unsafe std.qe* AddressOf(std.qe* _Val) {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.qn* self, std.qe* _Ptr) {
    }

    /// <summary>
    /// Stores the key's address rather than a copy, so the key must outlive the tuple.
    /// </summary>
    internal static unsafe std.qu* ConstructTuple(std.qu* self, uint* value) {
        *(long*)self = (long)value;
        return self;
    }

    internal static unsafe std.qe* Identity(std.qe* _Val) {
        return _Val;
    }

    internal static unsafe std.ql** Unfancy(std.ql** _Val) {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.qn* self, std.ql** _Ptr) {
    }

    internal static unsafe uint* ExtractKey(std.qe* _Val) {
        return (uint*)_Val;
    }

    internal static unsafe void ConstructElement(std.qn* self, std.ql** _Ptr, std.ql** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.qu* ConstructTupleFromArg(std.qu* self, uint* _This_arg) {
        *(long*)self = (long)_This_arg;
        return self;
    }

    /// <summary>
    /// Same unsigned comparison as Compare, so the tree and its comparator agree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareKeys(std.qf* self, uint* _Left, uint* _Right) {
        return (uint)*(int*)_Left < (uint)*(int*)_Right;
    }

    internal static unsafe std.qe* MoveTagged(std.qe* _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.qt* _Al, std.qe* _Ptr) {
    }

    internal static unsafe uint* Forward(uint* _Arg) {
        return _Arg;
    }

    internal static unsafe std.qu* Forward(std.qu* _Arg) {
        return _Arg;
    }

    internal static unsafe std.qe* CopyTagged(std.qe* _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe std.ql** MoveTagged(std.ql** _Val, std.bb tag) {
        return _Val;
    }

    internal static unsafe void TraitsDestroy(std.qt* _Al, std.ql** _Ptr) {
    }

    internal static unsafe std.qp* Forward(std.qp* _Arg) {
        return _Arg;
    }

    internal static unsafe std.qq* Forward(std.qq* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ql** Forward(std.ql** _Arg) {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.qt* _Al, std.ql** _Ptr, std.ql** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.qx* ConstructTuple(std.qx* self, uint* _Arg) {
        *(long*)self = (long)_Arg;
        return self;
    }

    internal static unsafe std.ps* Decrement(std.ps* self) {
        DecrementNode((std.qk*)self);
        return self;
    }

    internal static unsafe std.ps* ConstructIterator(std.ps* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe void FreeNodeStorage(std.qo* self, std.ql* _Pnode) {
        DeallocateStorage(_Pnode, 1ul);
    }

    internal static unsafe void FreeNewNode(std.qf* self, std.ql* _Newnode) {
        DeallocateStorage(_Newnode, 1ul);
    }

    internal static unsafe std.qk* ConstructIterator(std.qk* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe void DestroyElement(std.qt* self, std.qe* _Ptr) {
    }

    internal static unsafe std.qe* Forward(std.qe* _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyElement(std.qt* self, std.ql** _Ptr) {
    }

    internal static unsafe std.qn* RebindConstruct(std.qn* self, std.qq* _Right) {
        return self;
    }

    internal static unsafe void ConstructElement(std.qt* self, std.ql** _Ptr, std.ql** value) {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe std.qd* Decrement(std.qd* self) {
        DecrementNode((std.qk*)self);
        return self;
    }

    /// <summary>
    /// Fixed element limit for the unsigned-key tree, matching its qn and qt allocator limits.
    /// </summary>
    internal static unsafe ulong MaxSize(std.qf* self) {
        return 384307168202282325ul;
    }

    internal static unsafe ulong MaxSize(std.qn* self, std._Nil nil) {
        return 384307168202282325ul;
    }

    internal static unsafe std.qn* GetAllocatorConst(std.qo* self) {
        return (std.qn*)self;
    }

    internal static unsafe std.qn* GetAllocatorConst(std.qs* self) {
        return (std.qn*)self;
    }

    internal static unsafe ulong TraitsMaxSize(std.qt* _Al) {
        return 384307168202282325ul;
    }

    internal static unsafe ulong MaxSize(std.qt* self) {
        return 384307168202282325ul;
    }

    internal static unsafe std.qt* RebindConstruct(std.qt* self, std.qq* other) {
        return self;
    }

    /// <summary>
    /// Returns the node as it is; value plays no part.
    /// </summary>
    internal static unsafe std.ql* ReuseNode(std.qf* self, std.ql* _Node, std.qe* value) {
        return _Node;
    }

    internal static unsafe std.qd* Forward(std.qd* _Arg) {
        return _Arg;
    }

    internal static unsafe std.qd* Move(std.qd* _Arg) {
        return _Arg;
    }

    internal static unsafe std.qu* Move(std.qu* _Arg) {
        return _Arg;
    }

    internal static unsafe uint* GetTupleElement(std.qu* _Tuple) {
        return (uint*)*(long*)_Tuple;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidNotEquals(_GUID* guidOne, _GUID* guidOther) {
        return IsEqualGUID(guidOne, guidOther) == 0;
    }

    /// <summary>
    /// Allocates 32 bytes and constructs a HandleDataProvider with mode. The finally block frees
    /// the memory if the constructor throws, and a null allocation returns null without
    /// construction.
    /// </summary>
    internal static unsafe QUARK.IO.DataProviderImpl* CreateHandleDataProvider(int mode) {
        QUARK.IO.HandleDataProvider* memory = (QUARK.IO.HandleDataProvider*)@new(32ul);
        bool constructed = false;
        QUARK.IO.HandleDataProvider* result;
        try {
            if (memory != null)
                result = ConstructHandleDataProvider(memory, mode);
            else
                result = null;
            constructed = true;
        }
        finally {
            if (!constructed)
                delete((void*)memory, 32ul);
        }
        return (QUARK.IO.DataProviderImpl*)result;
    }

    internal static unsafe QUARK.THREADS.ILockable* CopyConstruct(QUARK.THREADS.ILockable* self, QUARK.THREADS.ILockable* other) {
        return self;
    }

    /// <summary>
    /// The mutex handle is stored in the first 8 bytes; Lock, Unlock and DestroyLockable read it
    /// from there.
    /// </summary>
    internal static unsafe QUARK.IO.BaseAsyncLockable* ConstructLockable(QUARK.IO.BaseAsyncLockable* self) {
        *(long*)self = (long)CreateMutexW(null, 0, null);
        return self;
    }

    /// <summary>
    /// Closes the mutex handle; the stored value is not cleared, so the object must not be locked
    /// afterwards.
    /// </summary>
    internal static unsafe void DestroyLockable(QUARK.IO.BaseAsyncLockable* self) {
        CloseHandle((void*)*(long*)self);
    }

    /// <summary>
    /// Waits on the mutex with no time limit and returns true only when the wait result is 0. Any
    /// other result returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Lock(QUARK.IO.BaseAsyncLockable* self) {
        return WaitForSingleObject((void*)*(long*)self, uint.MaxValue) == 0u;
    }

    /// <summary>
    /// Releases the mutex once; it must be called by the thread whose Lock returned true.
    /// </summary>
    internal static unsafe void Unlock(QUARK.IO.BaseAsyncLockable* self) {
        ReleaseMutex((void*)*(long*)self);
    }

    internal static unsafe void* ScalarDeletingDestructor(QUARK.rw* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    /// <summary>
    /// Hands ownership to the caller: the pointer is read, the slot is zeroed so the holder no
    /// longer refers to it, and the old pointer is returned.
    /// </summary>
    internal static unsafe QUARK.IO.FileDataProvider* Release(std.rx* self) {
        long pointer = *(long*)self;
        *(long*)self = 0L;
        return (QUARK.IO.FileDataProvider*)pointer;
    }

    /// <summary>
    /// Reads the pointer without giving up ownership; GetPointer does the same.
    /// </summary>
    internal static unsafe QUARK.IO.FileDataProvider* Get(std.rx* self) {
        return (QUARK.IO.FileDataProvider*)*(long*)self;
    }

    /// <summary>
    /// Takes ownership of _Ptr by storing it as the holder's only state.
    /// </summary>
    internal static unsafe std.rx* ConstructUniquePtr(std.rx* self, QUARK.IO.FileDataProvider* _Ptr) {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe QUARK.IO.FileDataProvider* GetPointer(std.rx* self) {
        return (QUARK.IO.FileDataProvider*)*(long*)self;
    }

    /// <summary>
    /// Used when cleanup after a load failure throws again: both the original and the cleanup
    /// exception are kept in the new exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException) {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException) {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the shared module uninitializer, which is how DomainUnload gets attached to
    /// unload events.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler) {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns true only when the stored native DllMain reason value is greater than 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() {
        return __scrt_native_dllmain_reason > 1u;
    }

    /// <summary>
    /// Does no work and returns 0; the KeepAlive call just gives the method a body.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie) {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when per-process data exists and per-process setup has not been entered. It is also
    /// true when native data exists, native setup has not been entered, and the native startup
    /// state is still uninitialized. For example, with no per-process data, native data present,
    /// nativeEntered false and an uninitialized state, the result is true.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization() {
        return HasPerProcessData() && !perProcessEntered || HasNativeData() && !nativeEntered && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsModuleLoaded() {
        return moduleLoaded;
    }

    /// <summary>
    /// This and the following Reset methods put one startup flag or progress marker back to its
    /// initial value; they do not touch the others.
    /// </summary>
    internal static void ResetInitialized() {
        initialized = 0;
    }

    internal static void ResetUninitialized() {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain() {
        isDefaultDomain = false;
    }

    internal static void ResetInitializedVtables() {
        initializedVtables = b.Progress.NotStarted;
    }

    internal static void ResetInitializedNative() {
        initializedNative = b.Progress.NotStarted;
    }

    internal static void ResetInitializedPerProcess() {
        initializedPerProcess = b.Progress.NotStarted;
    }

    internal static void ResetInitializedPerAppDomain() {
        initializedPerAppDomain = b.Progress.NotStarted;
    }

    /// <summary>
    /// The phase message is stored first, so a failure inside InitializeDefaultAppDomainCore
    /// reports this phase.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* self) {
        SetGcrootString((sn*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomainCore();
    }

    /// <summary>
    /// Stores the phase message, then hooks DomainUnload into the module uninitializer so unload
    /// events reach the cleanup path.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(b.LanguageSupport* self) {
        SetGcrootString((sn*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// Runs the app-domain exit callbacks.
    /// </summary>
    [SecurityCritical]
    internal static void Cleanup() {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears perProcessEntered. If the native runtime was started, it
    /// runs _cexit and marks startup as uninitialized again. Finally it clears nativeEntered. The
    /// return value is 0 in every case.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int UninitializeDefaultDomainCallback(void* cookie) {
        _exit_callback();
        perProcessEntered = false;
        if (crtStarted) {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            crtStarted = false;
        }
        nativeEntered = false;
        return 0;
    }

    /// <summary>
    /// Runs cleanup at most once per initialized domain: Interlocked.Exchange returns 0 only to the
    /// first caller after uninitialized was 0. The domain that brings allDomainsCount to 0 also
    /// uninitializes the default domain.
    /// </summary>
    [PrePrepareMethod, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
    internal static void DomainUnload(object sender, EventArgs e) {
        if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0) {
            // The decrement happens before Cleanup, so if two domains unload at once, exactly one
            // of them sees the count reach 0.
            bool lastDomain = Interlocked.Decrement(ref allDomainsCount) == 0;
            Cleanup();
            if (lastDomain)
                UninitializeDefaultDomain();
        }
    }

    /// <summary>
    /// Undoes the domain count taken during load. Any exception from cleanup is wrapped with the
    /// original load failure into a nested module-load exception, so neither is lost.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, DebuggerStepThrough]
    internal static unsafe void CleanupAfterFailure(b.LanguageSupport* self, Exception innerException) {
        try {
            bool lastDomain = Interlocked.Decrement(ref allDomainsCount) == 0;
            Cleanup();
            if (lastDomain)
                UninitializeDefaultDomain();
        }
        catch (Exception ex) {
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the GCHandle slot that holds the phase message; LanguageSupportDtor frees it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe b.LanguageSupport* LanguageSupportCtor(b.LanguageSupport* self) {
        AllocGcroot((sn*)self);
        return self;
    }

    [SecurityCritical]
    internal static unsafe void LanguageSupportDtor(b.LanguageSupport* self) {
        FreeGcroot((sn*)self);
    }

    /// <summary>
    /// Sets a generic failure message, counts this domain, then runs the core initialization. On
    /// any failure the count is undone only if it was taken, and a module-load exception is thrown
    /// carrying the last stored phase message.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough, SecurityCritical]
    internal static unsafe void InitializeLanguageSupport(b.LanguageSupport* self) {
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetGcrootString((sn*)self, "The C++ module failed to load.\n");
            // The increment and the counted flag are placed in the finally block of an empty try
            // inside a constrained region, so a thread abort cannot fall between them; the flag
            // then reliably tells the catch blocks whether to undo the count.
            RuntimeHelpers.PrepareConstrainedRegions();
            try {
            }
            finally {
                Interlocked.Increment(ref allDomainsCount);
                counted = true;
            }
            InitializeLanguageSupportCore(self);
        }
        catch (Exception ex) {
            if (counted)
                CleanupAfterFailure(self, ex);
            // The message read here is the last one stored by a phase, so the exception names the
            // step that failed.
            ThrowModuleLoadException(GetGcrootString((sn*)self), ex);
        }
        catch {
            if (counted)
                CleanupAfterFailure(self, null);
            ThrowModuleLoadException(GetGcrootString((sn*)self), null);
        }
    }

    /// <summary>
    /// The slot's first 8 bytes hold a GCHandle's IntPtr; the handle's target is returned as a
    /// string.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetGcrootString(sn* self) {
        IntPtr intPtr = new IntPtr(*(long*)self);
        return (string)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Replaces the handle's target in place; the slot keeps the same handle, and self is returned
    /// for chaining.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe sn* SetGcrootString(sn* self, string t) {
        IntPtr intPtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)intPtr;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the slot, so the stale handle value is not reused.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeGcroot(sn* self) {
        IntPtr intPtr = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr in the slot;
    /// SetGcrootString fills in the target later.
    /// </summary>
    [SecuritySafeCritical, DebuggerStepThrough]
    internal static unsafe sn* AllocGcroot(sn* self) {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Widens the int count to ulong and forwards to the ulong overload.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor) {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored IntPtr and returns it boxed, or null when no handle is
    /// stored.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle() {
        if (lockHandle != null) {
            IntPtr intPtr = new IntPtr(lockHandle);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    /// <summary>
    /// The field is cleared before StoreLockHandle runs, so a store that fails leaves no stale
    /// handle behind.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void SetLockHandle(object value) {
        lockHandle = null;
        StoreLockHandle(value);
    }

    /// <summary>
    /// The lock counts as initialized when GetLockObject returns a non-null object.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        return GetLockObject() != null;
    }

    /// <summary>
    /// The first reference creates a new lock object and restarts the count at 0 before
    /// incrementing. For example, the first call leaves lockRefCount at 1 and a second call leaves
    /// it at 2.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void AddLockRef() {
        if (!IsLockInitialized()) {
            SetLockHandle(new object());
            lockRefCount = 0;
        }
        lockRefCount++;
    }

    /// <summary>
    /// Each call undoes one AddLockRef; when the count drops to 0, the lock handle is released.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void RemoveLockRef() {
        lockRefCount--;
        if (lockRefCount == 0)
            ReleaseLockHandle();
    }

    /// <summary>
    /// Blocks on the shared lock object through Monitor; the lock must already exist.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static void EnterLock() {
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void ExitLock() {
        Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Enters the lock only if it exists and reports whether it did; TryExitLock mirrors this for
    /// leaving.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool result = false;
        if (IsLockInitialized()) {
            EnterLock();
            result = true;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical, DebuggerStepThrough]
    internal static bool TryExitLock() {
        bool result = false;
        if (IsLockInitialized()) {
            ExitLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Takes one lock reference and reports whether a lock object exists afterwards; each success
    /// should be balanced by UninitializeLock.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockRef();
        return IsLockInitialized();
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void UninitializeLock() {
        RemoveLockRef();
    }

    /// <summary>
    /// Needs the lock to exist. It then allocates 256 bytes of unmanaged memory, stores the encoded
    /// address as both begin and end (an empty list), and sets a capacity of 32 entries of 8 bytes
    /// each. It returns 1 on success and 0 if the lock could not be set up.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        bool flag = true;
        int result = 0;
        if (InitializeLock() == flag) {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            onExitBegin = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            onExitEnd = onExitBegin;
            exitListSize = 32ul;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m but for the app-domain list. It returns 1 even when the lock is
    /// missing and no list was allocated.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe int _initatexit_app_domain() {
        bool flag = true;
        if (InitializeLock() == flag) {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    /// <summary>
    /// Walks the facet list from its head: the next-node pointer is at offset 0. Each node is
    /// unlinked before it is destroyed and its 16 bytes freed, so facetListHead never points at
    /// freed memory. The loop ends with the head null.
    /// </summary>
    internal static unsafe void TidyFacets(std._Fac_tidy_reg_t* self) {
        if (facetListHead != null)
            do {
                std._Fac_node* node = facetListHead;
                facetListHead = (std._Fac_node*)*(long*)facetListHead;
                Destruct(node);
                delete((void*)node, 16ul);
            } while (facetListHead != null);
    }

    internal static unsafe void* ScalarDeletingDestructor(std._Fac_node* self, uint flags) {
        Destruct(self);
        if ((flags & 1u) != 0u)
            delete((void*)self, 16ul);
        return (void*)self;
    }

    /// <summary>
    /// Registers FacetCleanup on the managed exit list so registered facets are released at exit.
    /// </summary>
    internal static unsafe void RegisterFacetCleanup() {
        _atexit_m((delegate*<void>)(&FacetCleanup));
    }

    /// <summary>
    /// Handle of the module that defines b.ThisModule, used to resolve method tokens within this
    /// module.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The incoming pointer value is treated as a metadata method token. It is resolved within this
    /// module, and the method's native entry point is returned as a function pointer.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethod(delegate*<void*> methodToken) {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        return (delegate*<void*>)moduleHandle.ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
    }
}
