/*
 * Declares the static state and the native entry points that the partial class Module1 uses to
 * reach unmanaged code. The entry points cover Win32 file, directory, synchronization, crypto,
 * window and thread-local-storage functions, C runtime stream and memory routines, C++ exception
 * support, and locale, stream-buffer and string helpers. Every method is extern, so a call passes
 * straight into native code and returns raw pointers, integers or one-byte booleans that carry no
 * managed ownership. Most imports are Cdecl with SetLastError = true, while a smaller group
 * carries only MethodImpl Unmanaged with PreserveSig. The static fields are pinned with
 * FixedAddressValueType so native code can keep their addresses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for its whole lifetime, so a native
	/// pointer taken to it stays valid; like any static int it reads as zero until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static int InitFlag;

	/// <summary>
	/// Binds to the KERNEL32.dll export by explicit entry point, with the platform default calling
	/// convention rather than Cdecl. It reverses EncodePointer: a value produced by EncodePointer
	/// in this process decodes to the original pointer, while decoding a pointer that was never
	/// encoded gives an unrelated value. ReliabilityContract allows the call inside a constrained
	/// execution region, and SuppressUnmanagedCodeSecurity skips the unmanaged-code permission
	/// stack walk on each call.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Pinned static of type j.Progress; FixedAddressValueType keeps its storage at one address, so
	/// it can be handed to native code by pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static j.Progress PrimaryProgress;

	/// <summary>
	/// Pinned the same way as PrimaryProgress; each j.Progress field here has its own storage, so
	/// writing one leaves the others untouched.
	/// </summary>
	[FixedAddressValueType]
	internal static j.Progress SecondaryProgress;

	/// <summary>
	/// Pinned int shared by every thread in the app domain; it reads as zero until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static int ThreadCount;

	/// <summary>
	/// Pinned bool that starts false; as a static it is visible to every thread, so concurrent
	/// readers and writers need their own ordering.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsInitialized;

	/// <summary>
	/// Counterpart of DecodePointer, bound to KERNEL32.dll the same way. An encoded value is
	/// meaningful only to DecodePointer in the same process, so it must never be dereferenced
	/// directly or carried to another process.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Third separate j.Progress static, pinned like the two above.
	/// </summary>
	[FixedAddressValueType]
	internal static j.Progress TertiaryProgress;

	/// <summary>
	/// Fourth separate j.Progress static, pinned like the others.
	/// </summary>
	[FixedAddressValueType]
	internal static j.Progress QuaternaryProgress;

	/// <summary>
	/// Its type is a pointer to delegate*&lt;void&gt;, so it can address an array of parameterless
	/// function pointers that are invoked directly, with no delegate object; as a static pointer it
	/// is null until set.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped native pointer, pinned so its own address can be passed to native code; it is null
	/// until assigned, so readers must check before dereferencing.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* ExceptionContext;

	/// <summary>
	/// Pinned int that reads as zero until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static int ShutdownState;

	/// <summary>
	/// Unsigned 64-bit count; because it is unsigned, decrementing it at zero wraps to
	/// ulong.MaxValue instead of going negative.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Same pointer-to-function-pointer type as __onexitend_app_domain, pinned the same way and
	/// null until set.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Every import in this Cdecl style sets SetLastError = true, so the marshaler saves the
	/// thread's last error right after the native call; read it with Marshal.GetLastWin32Error.
	/// This one takes a std._Locinfo and a caller-supplied _Cvtvec and returns a _Cvtvec pointer.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Cvtvec *CreateCvtVec(std.@_Locinfo *p0, _Cvtvec *p1);

	/// <summary>
	/// Returns a raw pointer to 16-bit units tied to the given std._Locinfo; turning it into
	/// managed text needs an explicit length or a search for the terminator.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort *GetLocaleDecimalPoint(std.@_Locinfo *p0);

	/// <summary>
	/// Same shape as GetLocaleDecimalPoint: one std._Locinfo in, one ushort pointer out.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort *GetLocaleThousandsSep(std.@_Locinfo *p0);

	/// <summary>
	/// C runtime routine that raises the invalid-parameter handler and then ends the process, so
	/// code placed after a call to it is never reached.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// The __Cxx imports from here expose C++ exception machinery to managed code through untyped
	/// void pointers, so the type checking C++ would give is absent and each caller must pass
	/// exactly the objects the native side expects.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Throws a C++ exception: the first argument is the exception object and the second is the
	/// _s__ThrowInfo describing its type and how to copy and destroy it. Control does not come back
	/// to the caller normally; it unwinds to a matching handler.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void *p0, _s__ThrowInfo *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void *p0, int p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void *p0, void *p1, int p2, void *p3);

	/// <summary>
	/// Copies at most the ulong count of bytes and returns the destination. When the source is that
	/// long or longer, no terminating zero is written, so a caller needing a C string must
	/// terminate the buffer itself. Example: count 4 with source "abcdef" leaves "abcd" with no
	/// zero after it.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *strncpy(sbyte *p0, sbyte *p1, ulong p2);

	/// <summary>
	/// Counterpart to __ExceptionPtrCopy below: each object that copy fills should later be passed
	/// here once.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrDestroy(void *p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void *p0, ulong p1);

	/// <summary>
	/// Copies std::exception message data: the first pointer is the source and the second the
	/// destination. Each destination filled this way must later be released with
	/// __std_exception_destroy.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data *p0, __std_exception_data *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeMessageBuffer(sbyte *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ClearLastErrorState();

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void *p0, void *p1);

	/// <summary>
	/// Throwing operator new; the @ prefix is required because new is a C# keyword. In C++ this
	/// form throws std::bad_alloc on failure instead of returning null, unlike the nothrow overload
	/// further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(ulong p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void *p0, void *p1);

	/// <summary>
	/// Copies the ulong count of bytes and, unlike memcpy, gives the correct result when the source
	/// and destination ranges overlap; the destination is returned.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *memmove(void *p0, void *p1, ulong p2);

	/// <summary>
	/// Allocates count times size bytes, zero-filled, and returns null on failure, including when
	/// the product would overflow. Example: calloc(4, 8) yields 32 zeroed bytes. Such blocks go
	/// back through the C runtime allocator, not through HeapFree or the sized delete.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *calloc(ulong p0, ulong p1);

	/// <summary>
	/// Converts one multibyte character from the sbyte pointer, reading at most the ulong count of
	/// bytes, into the char slot. It uses the shift state in _Mbstatet and the code-page data in
	/// _Cvtvec. The state must persist between calls on the same input so that a sequence split
	/// across calls still decodes, and negative results mark invalid or incomplete input.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _Mbrtowc(char *p0, sbyte *p1, ulong p2, _Mbstatet *p3, _Cvtvec *p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeSizedBlock(void* p0, ulong p1);

	/// <summary>
	/// Releases the message storage held by a __std_exception_data; call it once for each object
	/// filled by __std_exception_copy.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data *p0);

	/// <summary>
	/// Returns the C runtime's text for an errno value as a pointer into runtime-owned storage. The
	/// pointer must not be freed, and a later strerror call on the same thread may overwrite the
	/// text.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *strerror(int p0);

	/// <summary>
	/// Formats a system or module message into ANSI text; the arguments are flags, source, message
	/// id, language id, buffer, size and inserts. When the allocate-buffer flag is set, the sbyte
	/// pointer is treated as an sbyte** and receives a LocalAlloc block that must be freed with
	/// LocalFree. The result is the count of characters stored, or 0 on failure.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint FormatMessageA(uint p0, void *p1, uint p2, uint p3, sbyte *p4, uint p5, sbyte **p6);

	/// <summary>
	/// Converts UTF-16 to a multibyte code page. A zero output size (sixth argument) returns the
	/// byte count needed, so a caller can size the buffer and call again. A source length of -1
	/// counts the terminating zero as well, and 0 means failure.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char *p2, int p3, sbyte *p4, int p5, sbyte *p6, int *p7);

	/// <summary>
	/// Frees a LocalAlloc block, such as the buffer FormatMessageA or FormatMessageW allocates; it
	/// returns null on success and the original pointer on failure.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *LocalFree(void *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	/// <summary>
	/// Wide form of FormatMessageA: the buffer is char* here while the insert array stays sbyte**,
	/// and the same LocalFree rule applies when the call allocates the buffer.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint FormatMessageW(uint p0, void *p1, uint p2, uint p3, char *p4, uint p5, sbyte **p6);

	/// <summary>
	/// Closes a search handle from FindFirstFileW; a find handle must be closed here, not with
	/// CloseHandle.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindClose(void *p0);

	/// <summary>
	/// Nothrow operator new: it returns null when allocation fails instead of throwing, so every
	/// result must be checked before use. The std.nothrow_t pointer serves as an overload tag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(ulong p0, std.@nothrow_t* p1);

	/// <summary>
	/// Advances a search started by FindFirstFileW, overwriting the same _WIN32_FIND_DATAW. It
	/// returns zero when no more entries match, with ERROR_NO_MORE_FILES as the last error.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindNextFileW(void *p0, _WIN32_FIND_DATAW *p1);

	/// <summary>
	/// Starts a directory search for the pattern and fills in the first match. On failure it
	/// returns INVALID_HANDLE_VALUE, which has all bits set rather than being null, so a null check
	/// alone misses the error.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *FindFirstFileW(char *p0, _WIN32_FIND_DATAW *p1);

	/// <summary>
	/// Creates the directory named by the second path, taking its attributes from the template
	/// directory named by the first.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CreateDirectoryExW(char *p0, char *p1, _SECURITY_ATTRIBUTES *p2);

	/// <summary>
	/// Reads the creation, last-access and last-write times of an open handle, in that order. Any
	/// of the three _FILETIME pointers may be null to skip that value, and each value counts
	/// 100-nanosecond intervals.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetFileTime(void *p0, _FILETIME *p1, _FILETIME *p2, _FILETIME *p3);

	/// <summary>
	/// Copies the source path to the destination path; a non-zero third argument makes it fail when
	/// the destination exists instead of overwriting it.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CopyFileW(char *p0, char *p1, int p2);

	/// <summary>
	/// Returns the handle of an already loaded module without raising its reference count, so the
	/// handle must not be freed; a null name yields the handle of the process executable.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__ *GetModuleHandleW(char *p0);

	/// <summary>
	/// Moves or renames a file. The flag bits choose whether an existing destination is replaced,
	/// whether a copy across volumes is allowed, and whether the move waits until restart.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MoveFileExW(char *p0, char *p1, uint p2);

	/// <summary>
	/// Moves the file pointer of an open handle by the _LARGE_INTEGER distance, passed by value,
	/// from the origin chosen by the last argument (begin, current or end). The new position is
	/// written through the pointer argument when that pointer is not null.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetFilePointerEx(void *p0, _LARGE_INTEGER p1, _LARGE_INTEGER *p2, uint p3);

	/// <summary>
	/// Returns the characters written excluding the terminator, or, when the buffer is too small,
	/// the size needed including the terminator; 0 means failure. Example: a 260-character buffer
	/// holding a 10-character path returns 10.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetWindowsDirectoryW(char *p0, uint p1);

	/// <summary>
	/// Changes the current directory for the whole process, so relative paths resolve differently
	/// on every thread, not just the caller's.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCurrentDirectoryW(char *p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateBlock(ulong p0);

	/// <summary>
	/// Takes the size first and then the buffer, the reverse of GetWindowsDirectoryW, with the same
	/// return rule. Example: for a 20-character directory and a 10-character buffer it returns 21
	/// and the buffer holds nothing usable.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetCurrentDirectoryW(uint p0, char *p1);

	/// <summary>
	/// Closes kernel handles such as those from CreateFileW, CreateEventA, CreateEventW or
	/// CreateWaitableTimerW. Closing the same handle twice is an error, and search handles need
	/// FindClose instead.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CloseHandle(void *p0);

	/// <summary>
	/// Fails on a read-only file, so that attribute must be cleared first, for example with
	/// SetFileAttributesW.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteFileW(char *p0);

	/// <summary>
	/// Reports, for the volume holding the path, the free bytes available to the caller, the total
	/// bytes and the total free bytes; the first can be smaller than the third when quotas apply.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDiskFreeSpaceExW(char *p0, _ULARGE_INTEGER *p1, _ULARGE_INTEGER *p2, _ULARGE_INTEGER *p3);

	/// <summary>
	/// The _GET_FILEEX_INFO_LEVELS value picks the layout written through the untyped pointer. The
	/// standard level fills attributes, three file times and a size split into high and low 32-bit
	/// halves.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetFileAttributesExW(char *p0, _GET_FILEEX_INFO_LEVELS p1, void *p2);

	/// <summary>
	/// Fills _BY_HANDLE_FILE_INFORMATION for an open handle; its volume serial number and file
	/// index together identify one file even when it is reached through different paths.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetFileInformationByHandle(void *p0, _BY_HANDLE_FILE_INFORMATION *p1);

	/// <summary>
	/// Replaces the whole attribute set with the uint given rather than adding bits, so a caller
	/// changing one flag reads the current value with GetFileAttributesW first.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetFileAttributesW(char *p0, uint p1);

	/// <summary>
	/// Returns INVALID_FILE_ATTRIBUTES (all bits set) when the path does not exist or cannot be
	/// queried. That value must be checked before testing any bit, since otherwise every flag would
	/// seem set.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetFileAttributesW(char *p0);

	/// <summary>
	/// Takes path, desired access, share mode, security attributes, creation disposition, flags and
	/// attributes, and template handle. Failure returns INVALID_HANDLE_VALUE rather than null, and
	/// a valid handle must be closed with CloseHandle.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *CreateFileW(char *p0, uint p1, uint p2, _SECURITY_ATTRIBUTES *p3, uint p4, uint p5, void *p6);

	/// <summary>
	/// Sets the file length to the current file pointer, so it follows a SetFilePointerEx call.
	/// Example: moving to 1024 from the start and then calling this leaves a 1024-byte file,
	/// whether it was longer or shorter.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetEndOfFile(void *p0);

	/// <summary>
	/// Takes the name, buffer and size in characters. It returns the characters written without the
	/// terminator, the size needed with the terminator when the buffer is too small, or 0. A
	/// variable that exists but is empty also returns 0, so ERROR_ENVVAR_NOT_FOUND in the last
	/// error marks the missing case.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetEnvironmentVariableW(char *p0, char *p1, uint p2);

	/// <summary>
	/// Same argument order as GetFileTime; a null pointer leaves that time unchanged, and the
	/// handle needs write-attributes access.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetFileTime(void *p0, _FILETIME *p1, _FILETIME *p2, _FILETIME *p3);

	/// <summary>
	/// Removes only an empty directory, so its contents must be deleted first.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RemoveDirectoryW(char *p0);

	/// <summary>
	/// Sends a control code to a device or file handle with optional input and output buffers. The
	/// uint pointer receives the bytes returned, and a null _OVERLAPPED makes the call synchronous.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeviceIoControl(void *p0, uint p1, void *p2, uint p3, void *p4, uint p5, uint *p6, _OVERLAPPED *p7);

	/// <summary>
	/// Joins a relative path with the current directory without touching the disk. The char**
	/// receives the start of the final component inside the output buffer, or null when the path
	/// names a directory; the size rule is that of GetCurrentDirectoryW.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetFullPathNameW(char *p0, uint p1, char *p2, char **p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeBlock(void* p0);

	/// <summary>
	/// Creates one directory level. It fails when a parent is missing or when the directory exists
	/// (ERROR_ALREADY_EXISTS), so a nested path has to be built one component at a time.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CreateDirectoryW(char *p0, _SECURITY_ATTRIBUTES *p1);

	/// <summary>
	/// The locale imports from here take standard library locale types by raw pointer, so those
	/// objects live in native memory and the garbage collector plays no part in their lifetime.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetLocaleIdIndex(std.locale.id* p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RegisterLocaleFacet(std.locale._Locimp* p0, std.locale.facet* p1, ulong p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.er *InitErrorCategory(std.er *p0, ulong p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong CountLocaleFacets(std.locale.facet **p0, std.locale *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyErrorCategory(std.er* p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.ge *InitGenericCategory(std.ge *p0, sbyte *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReportFatalError(sbyte *p0);

	/// <summary>
	/// The bool is marshaled as one byte (UnmanagedType.U1) to match a C++ bool; the default
	/// four-byte BOOL marshaling would pass the wrong width.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale._Locimp *CreateLocaleImpl([MarshalAs(UnmanagedType.U1)] bool p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale._Locimp *GetClassicLocaleImpl();

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale._Locimp *CloneLocaleImpl(std.locale._Locimp *p0);

	/// <summary>
	/// Fills the given std._Lockit, the standard library's scoped lock type, for the int lock kind
	/// and returns it; pair it with ReleaseLock on the same object on every path, exceptions
	/// included.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std._Lockit *AcquireLock(std._Lockit *p0, int p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLock(std._Lockit *p0);

	/// <summary>
	/// Has the argument shape of a C++ codecvt in conversion: state, then source begin, end and a
	/// next pointer written back, then destination begin, end and next. The int follows
	/// codecvt_base: 0 ok, 1 partial, 2 error, 3 noconv, and on partial the next pointers show
	/// where to resume.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DecodeCharacters(std.er *p0, _Mbstatet *p1, sbyte *p2, sbyte *p3, sbyte **p4, char *p5, char *p6, char **p7);

	/// <summary>
	/// Mirror of DecodeCharacters with the codecvt out shape: char source and sbyte destination,
	/// the same state object and the same result codes.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EncodeCharacters(std.er *p0, _Mbstatet *p1, char *p2, char *p3, char **p4, sbyte *p5, sbyte *p6, sbyte **p7);

	/// <summary>
	/// Opens a CryptoAPI provider into the ulong slot, a 64-bit handle; the remaining arguments are
	/// container name, provider name, provider type and flags. Release it with CryptReleaseContext
	/// once every hash made from it is destroyed.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CryptAcquireContextW(ulong *p0, char *p1, char *p2, uint p3, uint p4);

	/// <summary>
	/// Fills the byte buffer with the uint count of random bytes drawn through the provider handle.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CryptGenRandom(ulong p0, uint p1, byte *p2);

	/// <summary>
	/// Releases a provider from CryptAcquireContextW; the flags argument must be zero.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CryptReleaseContext(ulong p0, uint p1);

	/// <summary>
	/// Reverse of WideCharToMultiByte with the same sizing rule: a zero output count returns the
	/// characters needed, and a source length of -1 includes the terminator.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte *p2, int p3, char *p4, int p5);

	/// <summary>
	/// Non-zero when file functions use the ANSI code page and zero for the OEM page, which decides
	/// the code page for converting narrow file names.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int AreFileApisANSI();

	/// <summary>
	/// The imports that take std.ios_base work on the standard stream base by raw pointer; bool
	/// results use U1 so the native one-byte bool is read correctly.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsStreamGood(std.ios_base *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetStreamFlags(std.ios_base *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetStreamFlags(std.ios_base *p0, int p1, int p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetStreamWidth(std.ios_base *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long SetStreamWidth(std.ios_base *p0, long p1);

	/// <summary>
	/// Implemented in unmanaged code; the int pointer must refer to memory that does not move, such
	/// as a pinned field or a native block, for as long as the call runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool CompareExchangeFlag(int *p0, int p1);

	/// <summary>
	/// The Boost mutex is passed by pointer, so it must stay at one address for as long as any
	/// thread may lock it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LockTimedMutex(boost.detail.basic_timed_mutex *p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *GetTimedMutexOwner(boost.detail.basic_timed_mutex *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyStreamBuf(std.fq *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyFileStream(std.fs *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyStringBuf(std.gb *p0);

	/// <summary>
	/// The bool is marshaled as one byte (U1) to match the native bool argument.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *InitStreamBuf(std.fq *p0, std.gb *p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fs *GetStreamBufOwner(std.fs *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte PeekStreamChar(std.fs *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.gb *GetStreamBuffer(std.fs *p0);

	/// <summary>
	/// Takes an int and a one-byte (U1) bool beside the stream pointer.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetStreamBuffering(std.fs *p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferBase(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBufferPointers(std.gb *p0, sbyte *p1, sbyte *p2, sbyte *p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferNext(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBufferGet(std.gb *p0, sbyte *p1, sbyte *p2, sbyte *p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBufferLimit(std.gb *p0, int p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferEnd(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferBegin(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferCurrent(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferMarker(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *GetStreamBufNext(std.fq *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetStreamBuf(std.fq *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *GetStreamBufBase(std.fs *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBufferRange(std.gb *p0, sbyte *p1, sbyte *p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.gb *AdvanceBuffer(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferPosition(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetBufferByte(std.gb *p0, sbyte p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long ReadBufferBytes(std.gb *p0, sbyte *p1, long p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *SeekStreamBuf(std.fq *p0, ulong p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *SeekStreamBufUnsigned(std.fq *p0, uint p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte PutStreamChar(std.fs* p0, sbyte p1);

	/// <summary>
	/// Reads the high-resolution counter into _LARGE_INTEGER; only the difference between two
	/// readings means anything, converted to time with QueryPerformanceFrequency.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int QueryPerformanceCounter(_LARGE_INTEGER *p0);

	/// <summary>
	/// Takes security, manual-reset flag, initial state and name. A manual-reset event stays
	/// signaled until ResetEvent, while an auto-reset event resets after releasing one waiter. If
	/// the name already exists, the existing event is opened and the last error is
	/// ERROR_ALREADY_EXISTS.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *CreateEventA(_SECURITY_ATTRIBUTES *p0, int p1, int p2, sbyte *p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int TlsFree(uint p0);

	/// <summary>
	/// Returns null both for a slot never set and on failure; the last error, ERROR_SUCCESS in the
	/// first case, tells them apart.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *TlsGetValue(uint p0);

	/// <summary>
	/// Returns the process default heap for HeapAlloc and HeapFree; this handle must not be
	/// destroyed or closed.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *GetProcessHeap();

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetCurrentProcessId();

	/// <summary>
	/// Returns the readable name for a type_info, cached in the __type_info_node list so repeated
	/// calls return the same string; that list holds the string's storage.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *__std_type_info_name(__std_type_info_data *p0, __type_info_node *p1);

	/// <summary>
	/// Takes heap, flags and byte count. It returns null on failure unless HEAP_GENERATE_EXCEPTIONS
	/// is set, and HEAP_ZERO_MEMORY zero-fills the block; blocks go back through HeapFree on the
	/// same heap.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *HeapAlloc(void *p0, uint p1, ulong p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ResetEvent(void *p0);

	/// <summary>
	/// Fills _SYSTEM_INFO; its processor count covers only the current processor group.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GetSystemInfo(_SYSTEM_INFO *p0);

	/// <summary>
	/// Gives the counter's ticks per second, fixed while the system runs. Example: a difference of
	/// 30,000,000 ticks at 10,000,000 per second is 3 seconds.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int QueryPerformanceFrequency(_LARGE_INTEGER *p0);

	/// <summary>
	/// Returns a slot index, or TLS_OUT_OF_INDEXES (0xFFFFFFFF) when none remain. One index serves
	/// all threads, each seeing its own value through TlsGetValue and TlsSetValue, and it goes back
	/// through TlsFree.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint TlsAlloc();

	/// <summary>
	/// The third argument makes the wait alertable. Results are WAIT_OBJECT_0 (0), WAIT_TIMEOUT
	/// (0x102), WAIT_IO_COMPLETION (0xC0) when an APC ran, or WAIT_FAILED (0xFFFFFFFF); a timeout
	/// of 0xFFFFFFFF never expires.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint WaitForSingleObjectEx(void *p0, uint p1, int p2);

	/// <summary>
	/// Called with too small a buffer, it fails with ERROR_INSUFFICIENT_BUFFER and writes the
	/// needed byte count through the uint pointer; that count divided by the structure size gives
	/// the number of entries.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetLogicalProcessorInformation(_SYSTEM_LOGICAL_PROCESSOR_INFORMATION *p0, uint *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetEvent(void *p0);

	/// <summary>
	/// A value of 0 gives the rest of the time slice to a ready thread of equal priority and
	/// returns at once if none is ready.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__ *GetModuleHandleA(sbyte *p0);

	/// <summary>
	/// Lowers the suspend count and returns the previous count, or 0xFFFFFFFF on failure; the
	/// thread runs only when the count reaches zero. Example: a thread created suspended has count
	/// 1, so one call returns 1 and starts it.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint ResumeThread(void *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetCurrentThreadId();

	/// <summary>
	/// Takes count, handle array, wait-all flag, timeout and alertable flag. With wait-all false,
	/// WAIT_OBJECT_0 + i names the handle at index i; at most 64 handles are allowed.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint WaitForMultipleObjectsEx(uint p0, void **p1, int p2, uint p3, int p4);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.ach *SeekChronoPoint(std.ach *p0, long p1);

	/// <summary>
	/// The result is read as a one-byte bool (U1).
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsLocaleSupported();

	/// <summary>
	/// Adds the count to the semaphore and fails if that would pass its maximum; the previous count
	/// is written through the int pointer when it is not null.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ReleaseSemaphore(void *p0, int p1, int *p2);

	/// <summary>
	/// Takes security, manual-reset flag and name; the handle is closed with CloseHandle.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *CreateWaitableTimerW(_SECURITY_ATTRIBUTES *p0, int p1, char *p2);

	/// <summary>
	/// Returns non-zero on success; the block must come from HeapAlloc on the same heap, and
	/// freeing it twice corrupts that heap.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int HeapFree(void *p0, uint p1, void *p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int TlsSetValue(uint p0, void *p1);

	/// <summary>
	/// Opens an existing named event and returns null, not INVALID_HANDLE_VALUE, when no event of
	/// that name exists.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *OpenEventA(uint p0, int p1, sbyte *p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *SeekStreamBufSigned(std.fq *p0, int p1);

	/// <summary>
	/// Queues the message and returns at once without waiting for it to be handled. The ulong and
	/// long are the 64-bit WPARAM and LPARAM, and any pointer sent in them must stay valid until
	/// the target processes the message.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PostMessageW(HWND__ *p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// Passes a hook event to the next hook in the chain and returns its result, which the hook
	/// procedure should return in turn.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long CallNextHookEx(HHOOK__ *p0, int p1, ulong p2, long p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDlgCtrlID(HWND__ *p0);

	/// <summary>
	/// Sends a zero-terminated string to an attached debugger; with none attached, nothing visible
	/// happens.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void OutputDebugStringW(char *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *CreateEventW(_SECURITY_ATTRIBUTES *p0, int p1, int p2, char *p3);

	/// <summary>
	/// Takes provider, algorithm id, key (zero for an unkeyed hash), flags and the slot for the new
	/// hash handle, which is freed with CryptDestroyHash.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CryptCreateHash(ulong p0, uint p1, ulong p2, uint p3, ulong *p4);

	/// <summary>
	/// Can be called repeatedly to feed data in pieces with the same result as one call over all of
	/// it; once the value has been read with CryptGetHashParam, further data is refused.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CryptHashData(ulong p0, byte *p1, uint p2, uint p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int UnhookWindowsHookEx(HHOOK__ *p0);

	/// <summary>
	/// For a window on another thread it returns at once, as PostMessageW does; for a window on the
	/// calling thread it runs the window procedure before returning.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SendNotifyMessageW(HWND__ *p0, uint p1, ulong p2, long p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint WaitForSingleObject(void *p0, uint p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CryptDestroyHash(ulong p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HWND__ *GetDlgItem(HWND__ *p0, int p1);

	/// <summary>
	/// Writes the class name into the ANSI buffer of the given size and returns the count copied.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint RealGetWindowClassA(HWND__ *p0, sbyte *p1, uint p2);

	/// <summary>
	/// With HP_HASHVAL it writes the digest, and the uint pointer holds the buffer size on input
	/// and the bytes written on output. Example: MD5 needs 16 bytes and SHA-1 20; a smaller buffer
	/// fails with ERROR_MORE_DATA and reports the size needed.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CryptGetHashParam(ulong p0, uint p1, byte *p2, uint *p3, uint p4);

	/// <summary>
	/// Copies at most the count minus one characters plus a terminating zero and returns the length
	/// copied; 0 means empty text or failure.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetWindowTextW(HWND__ *p0, char *p1, int p2);

	/// <summary>
	/// From here through GetActiveLocale each declaration carries only MethodImpl Unmanaged with
	/// PreserveSig, so each is native code whose native return is kept as is; its pointer arguments
	/// must refer to native or pinned memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Error.CInfo *GetExceptionInfo(Error.CExcImplementation *p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Error.CStackInfoList *GetExceptionStackInfo(Error.CExcImplementation *p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Error.CStackInfoList *GetExceptionStackList(Error.CExcImplementation *p0);

	/// <summary>
	/// The trailing bool goes across as one byte (U1).
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.en *OpenFileSpec(FileSys.CFileSpec *p0, std.en *p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsFileSpecValid(FileSys.CFileSpec *p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.em *AppendPathPart(std.em *p0, std.en *p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.en *ConcatPathParts(std.en *p0, std.em *p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KeyCode.HWS.COEMLicense *ValidateLicensePaths(KeyCode.HWS.COEMLicense *p0, std.en *p1, std.en *p2, std.en *p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFileSpecFlag(FileSys.CFileSpec *p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KeyCode.HWS.ali *SetActivationCode(KeyCode.HWS.ali *p0, ushort p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetActivation(KeyCode.HWS.ali *p0);

	/// <summary>
	/// Returns an enum by value, so the native return is read directly as that enum's underlying
	/// integer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern KeyCode.HWS.EActivation ActivateLicense(KeyCode.HWS.ali *p0, KeyCode.HWS.COEMLicense *p1, KeyCode.HWS.EActivationMode p2, FileSys.CFileSpec *p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FormatLocaleMessage(ushort p0, int p1, int p2, std.en *p3, std.em *p4, uint p5, uint p6, uint p7, int p8);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.alh *GetActiveLocale();

	/// <summary>
	/// Narrow form of OutputDebugStringW, taking a zero-terminated ANSI string.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void OutputDebugStringA(sbyte *p0);

	/// <summary>
	/// Takes the standard codecvt_base by pointer and reads its one-byte (U1) bool result.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsCodecvtAlwaysNoConv(std.codecvt_base *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsStreamEofSet(std.ios_base *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyStreamState(std.uy *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long WriteBufferBytes(std.gb *p0, sbyte *p1, long p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long ReadBufferBlock(std.gb *p0, sbyte *p1, long p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.uy *InitStreamState(std.uy *p0, std.gb *p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetBufferSize(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetBufferSize(std.gb *p0, int p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetBufferCount(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferStart(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte *GetBufferStop(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertLocaleOut(std.gc *p0, _Mbstatet *p1, sbyte *p2, sbyte *p3, sbyte **p4, sbyte *p5, sbyte *p6, sbyte **p7);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertLocaleIn(std.gc *p0, _Mbstatet *p1, sbyte *p2, sbyte *p3, sbyte **p4, sbyte *p5, sbyte *p6, sbyte **p7);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConvertBufferPointers(std.gb *p0, sbyte **p1, sbyte **p2, int *p3, sbyte **p4, sbyte **p5, int *p6);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlushBufferState(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale *ImbueBufferLocale(std.gb *p0, std.locale *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CountLocaleChars(std.gc *p0, _Mbstatet *p1, sbyte *p2, sbyte *p3, sbyte **p4);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte UngetStreamChar(std.fs *p0, sbyte p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fq *PutStreamBufChar(std.fq *p0, sbyte p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong CountFacetRefs(std.locale.facet **p0, std.locale *p1);

	/// <summary>
	/// Fills three out parameters with addresses of a C runtime FILE's internal buffer fields, two
	/// buffer pointers and an int count, which stay meaningful only while that FILE is open.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _get_stream_buffer_pointers(_iobuf *p0, sbyte ***p1, sbyte ***p2, int **p3);

	/// <summary>
	/// Seeks with a 64-bit offset, where origin 0, 1 or 2 is SEEK_SET, SEEK_CUR or SEEK_END; it
	/// returns 0 on success and reaches offsets past 2 GB.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _fseeki64(_iobuf *p0, long p1, int p2);

	/// <summary>
	/// Returns the number of whole elements read, not bytes, and a short count means end of file or
	/// error. Example: size 4 and count 10 with 30 bytes left returns 7.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong fread(void *p0, ulong p1, ulong p2, _iobuf *p3);

	/// <summary>
	/// The long is an opaque position; pass back only values fgetpos produced for the same stream.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fsetpos(_iobuf *p0, long *p1);

	/// <summary>
	/// Pushes one character back; only one push-back is guaranteed, and pushing EOF (-1) fails and
	/// leaves the stream unchanged.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ungetc(int p0, _iobuf *p1);

	/// <summary>
	/// Must run after opening and before any other operation on the stream; a null buffer lets the
	/// C runtime allocate one of the given size.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int setvbuf(_iobuf *p0, sbyte *p1, int p2, ulong p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetpos(_iobuf *p0, long *p1);

	/// <summary>
	/// Like fread, it returns whole elements written, and fewer than requested means an error.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong fwrite(void *p0, ulong p1, ulong p2, _iobuf *p3);

	/// <summary>
	/// Locks the FILE for the calling thread so a run of operations cannot interleave with other
	/// threads; each lock needs a matching _unlock_file.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _lock_file(_iobuf *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _unlock_file(_iobuf *p0);

	/// <summary>
	/// Returns the byte as 0 to 255 widened to int, or EOF (-1), so check the int before narrowing;
	/// narrowed first, byte 0xFF would look like EOF.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetc(_iobuf *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _iobuf *OpenLegacyStream(char *p0, int p1, int p2);

	/// <summary>
	/// Flushes and closes the FILE; the pointer must not be used afterwards, not even with
	/// _unlock_file.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf *p0);

	/// <summary>
	/// Writes buffered output to the file; a null argument flushes every output stream.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fflush(_iobuf *p0);

	/// <summary>
	/// Returns the character written, or EOF on error.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fputc(int p0, _iobuf *p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetBufferFlags(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetBufferMode(std.gb *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetBufferState(std.gb *p0);

	/// <summary>
	/// Both the bool argument and the bool result are marshaled as one byte (U1).
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool SetStreamEof(std.uy *p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Skips leading whitespace, reads an optional sign and decimal digits, and stops at the first
	/// other character. It returns 0 for both "0" and text with no digits, so it cannot report a
	/// parse failure.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int atoi(sbyte *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fp *CreateFacetRef(std.fp *p0, int p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseFacetRef(std.fp *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyFacetStore(std.fr *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyLocaleString(std.ga *p0);

	/// <summary>
	/// The bool argument goes across as one byte (U1).
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fp *InitFacetString(std.fp *p0, std.ga *p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fr *GetFacetStoreNext(std.fr *p0);

	/// <summary>
	/// The char result is marshaled as a two-byte UTF-16 unit (U2) to match a native wide
	/// character; without it a char would be marshaled as a one-byte ANSI character.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static extern char GetFacetChar(std.fr *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.ga *GetFacetStringPtr(std.fr *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFacetFlag(std.fr *p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringData(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignStringRange(std.ga *p0, char *p1, char *p2, char *p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringEnd(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AppendStringRange(std.ga *p0, char *p1, char *p2, char *p3);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResizeString(std.ga *p0, int p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringBegin(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringCapacity(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringLast(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringFirst(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fp *GetFacetNext(std.fp *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseFacet(std.fp *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fp *GetFacetOwner(std.fr *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignStringPair(std.ga *p0, char *p1, char *p2);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.ga *CopyStringRef(std.ga *p0);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char *GetStringRaw(std.ga *p0);

	/// <summary>
	/// The char argument is sent as a two-byte unit (U2) for the same reason as GetFacetChar's
	/// result.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort FindStringChar(std.ga *p0, [MarshalAs(UnmanagedType.U2)] char p1);

	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long WriteStringChars(std.ga *p0, char *p1, long p2);

	/// <summary>
	/// Filter over _EXCEPTION_POINTERS whose int result tells the structured exception dispatcher
	/// how to proceed.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS *p0);

	/// <summary>
	/// The four _Init_thread declarations are native, carry no arguments beyond this uint, and are
	/// called directly without marshaling.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	/// <summary>
	/// Returns the address of a per-thread slot, so the pointer belongs to the calling thread and
	/// must not be handed to another thread.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void **__current_exception_context();

	/// <summary>
	/// Calls the installed terminate handler, which calls abort by default; it does not return.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Like __current_exception_context, it returns the address of a per-thread slot.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void **__current_exception();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void *_getFiberPtrId();

	/// <summary>
	/// Runs the registered exit handlers and flushes C runtime streams without ending the process,
	/// so the caller keeps running afterwards.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Ends the process abnormally, raising SIGABRT with exit code 3, without running exit handlers
	/// or flushing streams.
	/// </summary>
	[DllImport(null, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Sets the global stack-check cookie; it must run before any function checked against that
	/// cookie returns, since a cookie changed between a function's entry and exit makes its check
	/// fail.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();
}
