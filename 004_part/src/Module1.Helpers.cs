/*
 * Static helpers in Module1 that work on native memory through raw pointers. Many of them return
 * their argument unchanged or reinterpret it as another pointer type; others copy or compare the
 * first 8 bytes of two objects, or form an address at a fixed offset from a stored pointer. The
 * allocation helpers multiply a count by a fixed element size and send any count whose byte size
 * would pass 64 bits to hib. They route blocks of 4096 bytes or more to hnq, smaller ones to @new,
 * and return null for zero. The free helpers pass delete a fixed size per element type, and the
 * release and assignment helpers forward self, cast as needed, to other routines. A few methods
 * make Win32 window calls through the class's shared gHook and gDlgHwnd fields.
 */
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Returns self as is; the qu tag type is what separates this from AsAnyPointerTagged, which
    /// takes a qt tag.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* AsAnyPointer(boost.detail.sp_any_pointer* self, boost.exception_detail.qu* tag)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* AsAnyPointerTagged(boost.detail.sp_any_pointer* self, boost.exception_detail.qt* tag)
    {
        return self;
    }

    /// <summary>
    /// Copies the 8 bytes stored at source into _Obj, so _Obj ends up holding the same pointer
    /// value; the two slots are independent afterwards.
    /// </summary>
    internal static unsafe void CopyLongValue(std.vn** _Obj, std.vn** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.vn** IdentityVnPointer(std.vn** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only changes the pointer type: the address comes back as void* with no offset applied.
    /// </summary>
    internal static unsafe void* ProcessorInfoToVoidPointer(_SYSTEM_LOGICAL_PROCESSOR_INFORMATION* _It)
    {
        return _It;
    }

    /// <summary>
    /// This method, the other two ada variants and the three adb variants below all return null
    /// whatever self and info hold, so callers must handle a null result.
    /// </summary>
    internal static unsafe void* NullAdaPointer(boost.detail.ada* self)
    {
        return null;
    }

    internal static unsafe void* NullAdaPointerTyped(boost.detail.ada* self, type_info* info)
    {
        return null;
    }

    internal static unsafe void* NullAdaPointerInfo(boost.detail.ada* self, type_info* info)
    {
        return null;
    }

    internal static unsafe void* NullAdbPointer(boost.detail.adb* self)
    {
        return null;
    }

    internal static unsafe void* NullAdbPointerTyped(boost.detail.adb* self, type_info* info)
    {
        return null;
    }

    internal static unsafe void* NullAdbPointerInfo(boost.detail.adb* self, type_info* info)
    {
        return null;
    }

    internal static unsafe void* TrToVoidPointer(std.tr* _It)
    {
        return _It;
    }

    internal static unsafe void** IdentityVoidPointerPointer(void** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns _Where unchanged, so whatever the caller builds goes at that address and nothing is
    /// allocated here; the ab, af, ah and ag tag overloads all behave this way.
    /// </summary>
    internal static unsafe void* PlacementNewAb(ulong size, void* _Where, ab.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void* PlacementNewAb(ulong size, void* _Where, af.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// The body is empty, so calling it has no effect on the CWindow.
    /// </summary>
    internal static unsafe void ReleaseCWindow(GUIScripting.CWindow* self)
    {
    }

    /// <summary>
    /// Passes the same self address to jyk twice, once viewed as aiy and once as ajb; ReleaseAiu
    /// makes the identical call for an aiu.
    /// </summary>
    internal static unsafe void ReleaseAipAsAjbAiy(std.aip* self)
    {
        jyk((std.aiy*)self, (std.ajb*)self);
    }

    /// <summary>
    /// UnhookWindowsHookEx is given whatever handle gHook currently holds, and only then is the
    /// field cleared.
    /// </summary>
    internal static unsafe void UnhookGlobalHook()
    {
        UnhookWindowsHookEx(gHook);
        // Clearing the shared field after unhooking means the old hook handle no longer sits in
        // gHook for other code to read.
        gHook = null;
    }

    /// <summary>
    /// Message 16 goes to gDlgHwnd with zero wParam and lParam; SendNotifyMessageW does not wait
    /// for a window owned by another thread to handle it.
    /// </summary>
    internal static unsafe void NotifyDialogClose(GUIScripting.CWinWindow* self)
    {
        SendNotifyMessageW(gDlgHwnd, 16u, 0UL, 0L);
    }

    internal static unsafe void PostDialogItemCommand(GUIScripting.CWinWindow* self, int ctrl)
    {
        // GetDlgItem returns null when gDlgHwnd has no child with id ctrl, and in that case
        // nothing is posted.
        HWND__* b = GetDlgItem(gDlgHwnd, ctrl);
        if (b != null)
        {
            // Message 273 carries the control id in wParam and the control's window handle in
            // lParam; PostMessageW queues it, so this call does not wait for the dialog to process
            // it.
            PostMessageW(gDlgHwnd, 273u, (ulong)ctrl, b);
        }
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of self and adds 32 bytes to it; for example, a
    /// stored value of 5000 yields 5032. GetAikDataPlus32 and GetAitDataPlus32 use the same offset.
    /// </summary>
    internal static unsafe std.aiq* GetAikPlus32(std.aik* self)
    {
        return (std.aiq*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Equality depends only on the first 8 bytes, so two objects holding the same stored pointer
    /// compare equal whatever follows.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAir(std.air* self, std.air* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Hands jyg self, the pointer value stored at its start, and _Val.
    /// </summary>
    internal static unsafe void AssignHandleFromAis(std.ais* self, HWND__** _Val)
    {
        jyg(self, *(long*)self, _Val);
    }

    /// <summary>
    /// Copies the stored pointer from self into result and returns result, so the call can be used
    /// as an expression.
    /// </summary>
    internal static unsafe std.aif* CopyAisToAif(std.ais* self, std.aif* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Delegates to DestroyAis, which hands the stored pointer to jyf and then to delete with size
    /// 24.
    /// </summary>
    internal static unsafe void ClearAis(std.ais* self)
    {
        DestroyAis(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAit(std.ait* self, std.ait* _Right)
    {
        // Exact negation of the 8-byte comparison that IsEqualAitValue makes.
        return *(long*)self != *(long*)_Right;
    }

    internal static unsafe std.aik* CopyAiuToAik(std.aiu* self, std.aik* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ReleaseAiu(std.aiu* self)
    {
        jyk((std.aiy*)self, (std.ajb*)self);
    }

    /// <summary>
    /// The identity check turns self-assignment into a no-op; without it, hkr would run on self and
    /// hkw would then read from that same object as the source.
    /// </summary>
    internal static unsafe std.em* AssignEm(std.em* self, std.em* _Right)
    {
        if (self != _Right)
        {
            hkr(self);
            hkw(self, _Right);
        }
        return self;
    }

    /// <summary>
    /// Writes the node pointer into the first 8 bytes of self and returns self; InitAitFromPair,
    /// InitAikFromPair and InitAirFromPair store their node the same way.
    /// </summary>
    internal static unsafe std.aif* InitAifFromPair(std.aif* self, std.aiv* node, std.aiw* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.ait* InitAitFromPair(std.ait* self, std.aix* node, std.aiy* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.aik* InitAikFromPair(std.aik* self, std.aix* node, std.aiy* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.air* InitAirFromPair(std.air* self, std.aiv* node, std.aiw* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.aiq* IdentityAiq(std.aiq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aiq* GetAikDataPlus32(std.aik* self)
    {
        return (std.aiq*)(*(long*)self + 32L);
    }

    internal static unsafe std.aio* InitAioFromNode(std.aio* self, std.aiv* _Pnode, std.aiw* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe void NoOpAiw(std.aiw* self)
    {
    }

    internal static unsafe std.aja* CastAisToAja(std.ais* self)
    {
        return (std.aja*)self;
    }

    /// <summary>
    /// The stored pointer is read before either call. jyf receives it first, together with self
    /// viewed as aja, while the block has not yet been passed to delete with size 24.
    /// </summary>
    internal static unsafe void DestroyAis(std.ais* self)
    {
        jyf((std.aja*)self, *(long*)self);
        delete((void*)(*(long*)self), 24UL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAitValue(std.ait* self, std.ait* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.aim* InitAimFromNode(std.aim* self, std.aix* _Pnode, std.aiy* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.aiy* CastAiuToAiy(std.aiu* self)
    {
        return (std.aiy*)self;
    }

    internal static unsafe std.aiy* CastAiuToAiyAlt(std.aiu* self)
    {
        return (std.aiy*)self;
    }

    internal static unsafe std.ajb* CastAiuToAjb(std.aiu* self)
    {
        return (std.ajb*)self;
    }

    /// <summary>
    /// Runs the same hkr then hkw pair as AssignEm, but does not compare self and _Right first.
    /// </summary>
    internal static unsafe void AssignEmWithAllocator(std.em* self, std.em* _Right, std._Equal_allocators tag)
    {
        hkr(self);
        hkw(self, _Right);
    }

    internal static unsafe std.aja* CastAjdToAja(std.ajd* self)
    {
        return (std.aja*)self;
    }

    /// <summary>
    /// Allocates room for _Count elements of 24 bytes each and returns the block typed as aiv*.
    /// </summary>
    internal static unsafe std.aiv* AllocateAivArray(std.aja* self, ulong _Count)
    {
        // 768614336404564650 is the largest count whose product with 24 fits in a ulong
        // (768614336404564650 × 24 = 18446744073709551600), so larger counts go to hib before the
        // multiply.
        if (_Count > 768614336404564650UL)
        {
            hib();
        }
        ulong num = _Count * 24UL;
        void* result;
        // Blocks of 4096 bytes or more go to hnq and smaller nonzero ones to @new; for example,
        // 200 elements give 4800 bytes and take the hnq path, while 100 give 2400 bytes and use
        // @new.
        if (num >= 4096UL)
        {
            result = hnq(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            // A zero count yields null rather than a zero-byte block, so callers must accept null
            // for an empty request.
            result = null;
        }
        return (std.aiv*)result;
    }

    internal static unsafe std.aiq* GetAitDataPlus32(std.ait* self)
    {
        return (std.aiq*)(*(long*)self + 32L);
    }

    internal static unsafe std.ajb* CastAjeToAjb(std.aje* self)
    {
        return (std.ajb*)self;
    }

    /// <summary>
    /// Overwrites the first 8 bytes of self with the pointer jyu returns for the same object viewed
    /// as ajb.
    /// </summary>
    internal static unsafe void ResetAiuFromAjb(std.aiu* self)
    {
        *(long*)self = (long)jyu((std.ajb*)self);
    }

    internal static unsafe std.ail* CopyAifToAil(std.ail* self, std.aif* _It)
    {
        *(long*)self = *(long*)_It;
        return self;
    }

    internal static unsafe std.ail* CopyAifToAilAlt(std.ail* self, std.aif* _It)
    {
        *(long*)self = *(long*)_It;
        return self;
    }

    internal static unsafe std.aiw* IdentityAiw(std.aiw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.em* IdentityEm(std.em* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aiq* IdentityAiqPointer(std.aiq* _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyAivPointer(std.aiv** _Obj, std.aiv** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Passes 24, the element size AllocateAivArray multiplies by, as the size argument;
    /// FreeAjaBuffer does the same.
    /// </summary>
    internal static unsafe void FreeAivBuffer(std.aja* _Al, std.aiv* _Ptr)
    {
        delete(_Ptr, 24UL);
    }

    internal static unsafe std.aiy* IdentityAiy(std.aiy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aiy* IdentityAiyAlt(std.aiy* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpGyPair(std.gy* _Left, std.gy* _Right)
    {
    }

    /// <summary>
    /// Runs the same bound check as AllocateAivArray and returns the byte count without allocating;
    /// for example, 10 elements give 240.
    /// </summary>
    internal static ulong ComputeAllocSize24(ulong _Count)
    {
        if (_Count > 768614336404564650UL)
        {
            hib();
        }
        return _Count * 24UL;
    }

    /// <summary>
    /// Forwards self, viewed as ajn, to jzn.
    /// </summary>
    internal static unsafe void ReleaseAjj(std.ajj* self)
    {
        jzn((std.ajn*)self);
    }

    internal static unsafe std.ajk* CopyAikToAjk(std.aik* self, std.ajk* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.ail* CopyAifToAilSecond(std.aif* self, std.ail* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Returns the same 24-byte bound that AllocateAivArray and ComputeAllocSize24 check against;
    /// MaxAjaCount returns the same value.
    /// </summary>
    internal static unsafe ulong MaxAisCount(std.ais* self)
    {
        return 768614336404564650UL;
    }

    internal static unsafe std.aja* IdentityAja(std.aja* self)
    {
        return self;
    }

    /// <summary>
    /// The 72-byte counterpart of AllocateAivArray, returning the block typed as aix*.
    /// </summary>
    internal static unsafe std.aix* AllocateAixArray(std.ajb* self, ulong _Count)
    {
        // 256204778801521550 × 72 = 18446744073709551600 still fits in a ulong, so this is the
        // largest count whose product with 72 does not wrap.
        if (_Count > 256204778801521550UL)
        {
            hib();
        }
        ulong num = _Count * 72UL;
        void* result;
        // With 72-byte elements the hnq path starts at 57 elements, since 56 × 72 = 4032 and 57 ×
        // 72 = 4104.
        if (num >= 4096UL)
        {
            result = hnq(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (std.aix*)result;
    }

    /// <summary>
    /// Forwards self, viewed as aji, to jzm.
    /// </summary>
    internal static unsafe void ReleaseAjm(std.ajm* self)
    {
        jzm((std.aji*)self);
    }

    internal static unsafe std.ajk* InitAjkFromNode(std.ajk* self, std.aix* node, std.aiy* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.ail* InitAilFromPair(std.ail* self, std.aiv* node, std.aiw* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.aja* CastAisToAjaAlt(std.ais* self)
    {
        return (std.aja*)self;
    }

    internal static unsafe ulong MaxAjaCount(std.aja* allocator)
    {
        return 768614336404564650UL;
    }

    internal static unsafe void NoOpAiyPointer(std.aiy* self, std.aix* _Ptr)
    {
    }

    /// <summary>
    /// Returns the bound that AllocateAixArray and ComputeAllocSize72 check against; MaxAjbCount
    /// returns the same value.
    /// </summary>
    internal static unsafe ulong MaxAiuCount(std.aiu* self)
    {
        return 256204778801521550UL;
    }

    internal static unsafe std.aja* CastAjdToAjaAlt(std.ajd* self)
    {
        return (std.aja*)self;
    }

    internal static unsafe std.ajb* CastAiuToAjbAlt(std.aiu* self)
    {
        return (std.ajb*)self;
    }

    internal static unsafe ulong MaxAjbCount(std.ajb* allocator)
    {
        return 256204778801521550UL;
    }

    internal static unsafe std.ajb* CastAjeToAjbAlt(std.aje* self)
    {
        return (std.ajb*)self;
    }

    internal static unsafe void NoOpAifRange(std.aif* _First, std.aif* _Last)
    {
    }

    internal static unsafe void FreeAjaBuffer(std.aja* _Al, std.aiv* _Ptr)
    {
        delete(_Ptr, 24UL);
    }

    internal static unsafe HWND__** IdentityHwndPointer(HWND__** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.em* IdentityEmArg(std.em* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the em pointer itself, not a copy of the em, in the first 8 bytes of self.
    /// </summary>
    internal static unsafe std.ajq* InitAjqFromEm(std.ajq* self, std.em* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal static unsafe std.eo* IdentityEo(std.eo* self)
    {
        return self;
    }

    /// <summary>
    /// The size 72 matches the element size AllocateAixArray multiplies by.
    /// </summary>
    internal static unsafe void FreeAjbBuffer(std.ajb* _Al, std.aix* _Ptr)
    {
        delete(_Ptr, 72UL);
    }

    internal static unsafe std.aiv** IdentityAivPointerVal(std.aiv** _Val)
    {
        return _Val;
    }

    internal static unsafe void* AivPointerToVoid(std.aiv** _It)
    {
        return _It;
    }

    internal static unsafe std.aiv** IdentityAivPointerArg(std.aiv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpAivPointerObj(std.aiv** _Obj)
    {
    }

    internal static unsafe std.ajc* IdentityAjc(std.ajc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyAixPointer(std.aix** _Obj, std.aix** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void NoOpAixPointerObj(std.aix** _Obj)
    {
    }

    /// <summary>
    /// Stores the pointer from _New_val into _Val and returns the one _Val held before; for
    /// example, if _Val held A and _New_val held B, _Val now holds B and A is returned. _New_val
    /// itself is left unchanged.
    /// </summary>
    internal static unsafe std.aix* ExchangeAixPointer(std.aix** _Val, void** _New_val)
    {
        // The old value must be saved here, before the store below overwrites it.
        long num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.aix*)num;
    }

    internal static unsafe void CopyAivPointerAlt(std.aiv** _Obj, std.aiv** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe HWND__** IdentityHwndPointerVal(HWND__** _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpAjaHwndPointer(std.aja* allocator, HWND__** _Ptr)
    {
    }

    /// <summary>
    /// Bound check shared with AllocateAixArray; for example, 3 elements give 216 bytes.
    /// </summary>
    internal static ulong ComputeAllocSize72(ulong _Count)
    {
        if (_Count > 256204778801521550UL)
        {
            hib();
        }
        return _Count * 72UL;
    }

    /// <summary>
    /// Returns true for any pair, so every gy compares equal to every other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualGy(std.gy* _Lhs, std.gy* _Rhs)
    {
        return true;
    }

    /// <summary>
    /// True only when kcr reports a negative result for _Left against _Right; a zero or positive
    /// result gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessEm(std.ajc* comparer, std.em* _Left, std.em* _Right)
    {
        return kcr(_Left, _Right) < 0;
    }

    internal static unsafe std.ajc* CastAiuToAjc(std.aiu* self)
    {
        return (std.ajc*)self;
    }

    internal static unsafe std.ajb* IdentityAjb(std.ajb* self)
    {
        return self;
    }

    internal static unsafe std.ajc* CastAjgToAjc(std.ajg* self)
    {
        return (std.ajc*)self;
    }

    internal static unsafe std.ail* IdentityAil(std.ail* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyHwndPointer(std.aja* allocator, HWND__** _Ptr, HWND__** source)
    {
        *(long*)_Ptr = *(long*)source;
    }

    internal static unsafe std.em* CastAiqToEm(std.aiq* _Val)
    {
        return (std.em*)_Val;
    }

    internal static unsafe std.aix** IdentityAixPointerArg(std.aix** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ajq* InitAjqFromEmAlt(std.ajq* self, std.em* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe std.piecewise_construct_t* IdentityPiecewiseTag(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ajq* IdentityAjq(std.ajq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.eo* IdentityEoArg(std.eo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyAixPointerAlt(std.aix** _Obj, std.aix** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.aix** IdentityAixPointerAlt(std.aix** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange as ExchangeAixPointer, except the new value comes from a typed aix** rather
    /// than a void**.
    /// </summary>
    internal static unsafe std.aix* ExchangeAixPointerAlt(std.aix** _Val, std.aix** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.aix*)num;
    }

    internal static unsafe std.aix** IdentityAixPointerVal(std.aix** _Val)
    {
        return _Val;
    }

    internal static unsafe void* AixPointerToVoidAlt(std.aix** _It)
    {
        return _It;
    }

    internal static unsafe std.aiv** IdentityAivPointerArgAlt(std.aiv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gy* IdentityGy(std.gy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same test as IsLessEm, without a comparer parameter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessEmAlt(std.em* _Left, std.em* _Right)
    {
        return kcr(_Left, _Right) < 0;
    }

    /// <summary>
    /// Adds 16 bytes to the pointer stored in self and types the result as HWND__**; for example, a
    /// stored value of 7000 yields 7016. GetAioPlus16 uses the same offset.
    /// </summary>
    internal static unsafe HWND__** GetAilPlus16(std.ail* self)
    {
        return (HWND__**)(*(long*)self + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAio(std.aio* self, std.aio* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAio(std.aio* self, std.aio* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe HWND__** GetAioPlus16(std.aio* self)
    {
        return (HWND__**)(*(long*)self + 16L);
    }

    internal static unsafe void* HwndPointerToVoid(HWND__** _It)
    {
        return _It;
    }

    /// <summary>
    /// Stores _This_arg in the first 8 bytes, as InitAjqFromEm and InitAjqFromEmAlt do;
    /// GetEmFromAjq reads that slot back.
    /// </summary>
    internal static unsafe std.ajq* InitAjqExact(std.ajq* self, std._Exact_args_t tag, std.em* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe void* AiqPointerToVoid(std.aiq* _It)
    {
        return _It;
    }

    internal static unsafe std.aix** IdentityAixPointerThird(std.aix** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.eo* IdentityEoExact(std.eo* self, std._Exact_args_t tag)
    {
        return self;
    }

    internal static unsafe std.ajs* InitAjsFromEm(std.ajs* self, std.em* _Arg)
    {
        *(long*)self = (long)_Arg;
        return self;
    }

    /// <summary>
    /// Reads back the em pointer held in the first 8 bytes of _Tuple, the slot the InitAjq helpers
    /// write.
    /// </summary>
    internal static unsafe std.em* GetEmFromAjq(std.ajq* _Tuple)
    {
        return (std.em*)(*(long*)_Tuple);
    }

    internal static unsafe std.ajq* IdentityAjqArg(std.ajq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* PlacementNewAb(ulong size, void* _Where, ah.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Follows C strncpy: at most _Count bytes are written, a shorter source is padded with zero
    /// bytes up to _Count, and no terminator is written when the source has _Count or more
    /// characters. The destination pointer is returned.
    /// </summary>
    internal static unsafe sbyte* __insecure_strncpy(sbyte* _Destination, sbyte* _Source, ulong _Count)
    {
        return strncpy(_Destination, _Source, _Count);
    }

    /// <summary>
    /// _Destination is read as the address of a pointer, and the copy goes into the buffer that
    /// stored pointer refers to, under the same strncpy rules.
    /// </summary>
    internal static unsafe sbyte* CopyStringBoundedIndirect(sbyte** _Destination, sbyte* _Source, ulong _Count)
    {
        return strncpy((sbyte*)(*(long*)_Destination), _Source, _Count);
    }

    /// <summary>
    /// Forwards self, viewed as alx, to kgh; ReleaseAlx calls kgh the same way.
    /// </summary>
    internal static unsafe void ReleaseAkt(Strings.akt* self)
    {
        kgh((std.alx*)self);
    }

    /// <summary>
    /// Hands both objects, viewed as alx, to kfq and returns self, so assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Strings.akt* AssignAkt(Strings.akt* self, Strings.akt* other)
    {
        kfq((std.alx*)self, (std.alx*)other);
        return self;
    }

    /// <summary>
    /// Treats self as en and passes it to hkb; InitFileSpecFromPath also passes the path, and
    /// InitFileSpecFromSpec calls kgy with another en instead.
    /// </summary>
    internal static unsafe FileSys.CFileSpec* InitFileSpec(FileSys.CFileSpec* self)
    {
        hkb((std.en*)self);
        return self;
    }

    internal static unsafe FileSys.CFileSpec* InitFileSpecFromPath(FileSys.CFileSpec* self, char* filespec)
    {
        hkb((std.en*)self, filespec);
        return self;
    }

    internal static unsafe void ReleaseStackInfoList(Error.CStackInfoList* self)
    {
        kgd((std.alu*)self);
    }

    /// <summary>
    /// Returns null for any CExcImp, so no stack list is reachable through this call.
    /// </summary>
    internal static unsafe Error.CStackInfoList* NullExcImp(KeyCode.Detail.CExcImp* self)
    {
        return null;
    }

    /// <summary>
    /// This method and ReleaseExcImpFromAkw both pass their argument, viewed as CExcImplementation,
    /// to kdw.
    /// </summary>
    internal static unsafe void ReleaseExcImp(KeyCode.Detail.CExcImp* self)
    {
        kdw((Error.CExcImplementation*)self);
    }

    internal static unsafe void ReleaseExcImpFromAkw(KeyCode.Detail.akw* self)
    {
        kdw((Error.CExcImplementation*)self);
    }

    internal static unsafe void NoOpAky(Error.aky* self)
    {
    }

    internal static unsafe void NoOpAkx(Error.akx* self)
    {
    }

    /// <summary>
    /// Passes both lists, viewed as alu, to kfm and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Error.CStackInfoList* AssignStackInfoList(Error.CStackInfoList* self, Error.CStackInfoList* other)
    {
        kfm((std.alu*)self, (std.alu*)other);
        return self;
    }

    /// <summary>
    /// Copies only the first 4 bytes of other, read as an int, into self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.thread_detail.default_barrier_reseter* AssignBarrierReseter(boost.thread_detail.default_barrier_reseter* self, boost.thread_detail.default_barrier_reseter* other)
    {
        *(int*)self = *(int*)other;
        return self;
    }

    internal static void NoOpStartup()
    {
    }

    /// <summary>
    /// Returns the fixed value 14; nothing is computed.
    /// </summary>
    internal static int GetAlvoNorVersion()
    {
        return 14;
    }

    /// <summary>
    /// The address is the pointer held in the first 8 bytes of vector plus _Pos × 32; for example,
    /// _Pos 3 lands 96 bytes past that pointer. _Pos is not compared with any size here, so callers
    /// must keep it in range.
    /// </summary>
    internal static unsafe FileSys.CFileSpec* GetFileSpecAt(std.alh* vector, ulong _Pos)
    {
        return (FileSys.CFileSpec*)((long)(_Pos * 32UL) + *(long*)vector);
    }

    internal static unsafe void ReleaseAlu(std.alu* self)
    {
        kgd(self);
    }

    internal static unsafe void ReleaseAlx(std.alx* self)
    {
        kgh(self);
    }

    /// <summary>
    /// Passes the character to kgk and returns self, so calls can be chained.
    /// </summary>
    internal static unsafe std.em* AppendChar(std.em* self, sbyte _Ch)
    {
        kgk(self, _Ch);
        return self;
    }

    /// <summary>
    /// Reads the owned pointer from the first 8 bytes and calls kgh only when it is nonzero, so an
    /// empty holder releases nothing. ReleaseAmh and ReleaseAmi follow the same pattern with kgd
    /// and kfy.
    /// </summary>
    internal static unsafe void ReleaseAmg(std.amg* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0UL)
        {
            kgh((std.alx*)num);
        }
    }

    internal static unsafe void ReleaseAmh(std.amh* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0UL)
        {
            kgd((std.alu*)num);
        }
    }

    internal static unsafe void ReleaseAmi(std.ami* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0UL)
        {
            // kfy receives the pointer as a raw number rather than a typed pointer.
            kfy(num);
        }
    }

    internal static unsafe std.amn* CastAkvToAmn(std.akv* self)
    {
        return (std.amn*)self;
    }

    internal static unsafe std.amn* CastAkvToAmnAlt(std.akv* self)
    {
        return (std.amn*)self;
    }

    internal static unsafe void NoOpAkvRange(std.akv* self, byte* _First, byte* _Last)
    {
    }

    internal static unsafe std.amn* IdentityAmn(std.amn* self, std.amn* _Al)
    {
        return self;
    }

    internal static unsafe std.alw* CastAluToAlw(std.alu* self)
    {
        return (std.alw*)self;
    }

    internal static unsafe std.alw* CastAluToAlwAlt(std.alu* self)
    {
        return (std.alw*)self;
    }

    internal static unsafe std.alw* IdentityAlw(std.alw* self, std.alw* _Al)
    {
        return self;
    }

    internal static unsafe std.amq* CastAlxToAmq(std.alx* self)
    {
        return (std.amq*)self;
    }

    internal static unsafe std.amq* IdentityAmq(std.amq* self, std.amq* _Al)
    {
        return self;
    }

    internal static unsafe std.amn* CastAmvToAmn(std.amv* self)
    {
        return (std.amn*)self;
    }

    internal static unsafe std.amn* CastAmvToAmnAlt(std.amv* self)
    {
        return (std.amn*)self;
    }

    internal static unsafe byte* AllocateBytes(std.amn* self, ulong _Count)
    {
        void* result;
        if (_Count >= 4096UL)
        {
            result = hnq(_Count);
        }
        else if (_Count != 0UL)
        {
            result = @new(_Count);
        }
        else
        {
            result = null;
        }
        return (byte*)result;
    }

    internal static unsafe std.alw* CastAmxToAlw(std.amx* self)
    {
        return (std.alw*)self;
    }

    internal static unsafe std.alw* CastAmxToAlwAlt(std.amx* self)
    {
        return (std.alw*)self;
    }

    internal static unsafe void NoOpStackInfoRange(std.alu* self, Error.CStackInfo* _First, Error.CStackInfo* _Last)
    {
    }

    /// <summary>
    /// The 40-byte counterpart of AllocateAivArray for CStackInfo elements.
    /// </summary>
    internal static unsafe Error.CStackInfo* AllocateStackInfos(std.alw* self, ulong _Count)
    {
        // 461168601842738790 × 40 = 18446744073709551600 is the largest multiple of 40 that fits
        // in a ulong, so any bigger count is sent to hib first.
        if (_Count > 461168601842738790UL)
        {
            hib();
        }
        ulong num = _Count * 40UL;
        void* result;
        // The hnq path starts at 103 elements, since 102 × 40 = 4080 and 103 × 40 = 4120.
        if (num >= 4096UL)
        {
            result = hnq(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (Error.CStackInfo*)result;
    }

    internal static unsafe std.amq* CastAmyToAmq(std.amy* self)
    {
        return (std.amq*)self;
    }

    internal static unsafe std.amq* CastAlxToAmqAlt(std.alx* self)
    {
        return (std.amq*)self;
    }

    /// <summary>
    /// The 64-byte counterpart of AllocateAivArray for CEntry elements.
    /// </summary>
    internal static unsafe Strings.akt.CEntry* AllocateEntries(std.amq* self, ulong _Count)
    {
        // 288230376151711743 × 64 = 18446744073709551552; one more element would reach 2^64 and
        // wrap to zero.
        if (_Count > 288230376151711743UL)
        {
            hib();
        }
        ulong num = _Count * 64UL;
        void* result;
        // Exactly 64 elements give 4096 bytes and take the hnq path, while 63 give 4032 and use
        // @new.
        if (num >= 4096UL)
        {
            result = hnq(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (Strings.akt.CEntry*)result;
    }

    internal static unsafe std.amq* CastAmyToAmqAlt(std.amy* self)
    {
        return (std.amq*)self;
    }

    internal static unsafe FileSys.CFileSpec* InitFileSpecFromSpec(FileSys.CFileSpec* self, std.en* filespec)
    {
        kgy((std.en*)self, filespec);
        return self;
    }

    internal static unsafe byte* IdentityBytePointer(byte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Forwards the range and destination to kje with self, viewed as amn, as the last argument,
    /// and returns kje's result. CopyStackInfoRange and CopyEntryRange do the same with kji and
    /// kjl.
    /// </summary>
    internal static unsafe byte* CopyBytesRange(std.akv* self, byte* _First, byte* _Last, byte* _Dest)
    {
        return kje(_First, _Last, _Dest, (std.amn*)self);
    }

    internal static unsafe Error.CStackInfo* IdentityStackInfoPointer(Error.CStackInfo* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Error.CStackInfo* CopyStackInfoRange(std.alu* self, Error.CStackInfo* _First, Error.CStackInfo* _Last, Error.CStackInfo* _Dest)
    {
        return kji(_First, _Last, _Dest, (std.alw*)self);
    }

    internal static unsafe Strings.akt.CEntry* CopyEntryRange(std.alx* self, Strings.akt.CEntry* _First, Strings.akt.CEntry* _Last, Strings.akt.CEntry* _Dest)
    {
        return kjl(_First, _Last, _Dest, (std.amq*)self);
    }

    internal static unsafe void NoOpBytesRange(byte* _First, byte* _Last, std.amn* _Al)
    {
    }

    internal static unsafe void NoOpStackInfoRangeAlloc(Error.CStackInfo* _First, Error.CStackInfo* _Last, std.alw* _Al)
    {
    }

    /// <summary>
    /// Bound check shared with AllocateStackInfos; for example, 5 elements give 200 bytes.
    /// </summary>
    internal static ulong ComputeAllocSize40(ulong _Count)
    {
        if (_Count > 461168601842738790UL)
        {
            hib();
        }
        return _Count * 40UL;
    }

    internal static unsafe std.en* IdentityEn(std.en* source)
    {
        return source;
    }

    /// <summary>
    /// Adds 32 bytes to the pointer stored in self; GetAnqPlus32, GetAkhDataPlus32 and
    /// GetAnqDataPlus32 use the same offset.
    /// </summary>
    internal static unsafe std.anp* GetAkhPlus32(std.akh* self)
    {
        return (std.anp*)(*(long*)self + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAnq(std.anq* self, std.anq* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    internal static unsafe std.anp* GetAnqPlus32(std.anq* self)
    {
        return (std.anp*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Stores the pointer kjp returns for self and _Keyval in result's first 8 bytes and returns
    /// result; InitAkhFromKeyval does the same for an akh.
    /// </summary>
    internal static unsafe std.anq* InitAnqFromKeyval(std.anr* self, std.anq* result, std.em* _Keyval)
    {
        *(long*)result = (long)kjp(self, _Keyval);
        return result;
    }

    internal static unsafe std.akh* InitAkhFromKeyval(std.anr* self, std.akh* result, std.em* _Keyval)
    {
        *(long*)result = (long)kjp(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Copies self's first 8 bytes into result; CopyAnrToAkh does the same.
    /// </summary>
    internal static unsafe std.anq* CopyAnrToAnq(std.anr* self, std.anq* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.akh* CopyAnrToAkh(std.anr* self, std.akh* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.anq* InitAnqFromNode(std.anq* self, std.anv* node, std.anw* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.akh* InitAkhFromNode(std.akh* self, std.anv* node, std.anw* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.anp* IdentityAnp(std.anp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.anp* IdentityAnpAlt(std.anp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.anp* GetAkhDataPlus32(std.akh* self)
    {
        return (std.anp*)(*(long*)self + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAnq(std.anq* self, std.anq* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.anp* GetAnqDataPlus32(std.anq* self)
    {
        return (std.anp*)(*(long*)self + 32L);
    }

    internal static unsafe std.akl* InitAklFromNode(std.akl* self, std.anv* _Pnode, std.anw* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.anw* CastAnrToAnw(std.anr* self)
    {
        return (std.anw*)self;
    }

    internal static unsafe std.anw* CastAnrToAnwAlt(std.anr* self)
    {
        return (std.anw*)self;
    }

    /// <summary>
    /// Loads the byte pointer stored at _Val; DerefBytePointerAlt is identical.
    /// </summary>
    internal static unsafe byte* DerefBytePointer(byte** _Val)
    {
        return (byte*)(*(long*)_Val);
    }

    internal static unsafe void* BytePointerToVoid(byte* _It)
    {
        return _It;
    }

    internal static unsafe std.amn* IdentityAmnArg(std.amn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* DerefBytePointerAlt(byte** _It)
    {
        return (byte*)(*(long*)_It);
    }

    internal static unsafe void* StackInfoToVoid(Error.CStackInfo* _It)
    {
        return _It;
    }

    internal static unsafe std.alw* IdentityAlwArg(std.alw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Error.CStackInfo* DerefStackInfoPointer(Error.CStackInfo** _It)
    {
        return (Error.CStackInfo*)(*(long*)_It);
    }

    internal static unsafe std.amq* IdentityAmqArg(std.amq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Strings.akt.CEntry* DerefEntryPointer(Strings.akt.CEntry** _It)
    {
        return (Strings.akt.CEntry*)(*(long*)_It);
    }

    internal static unsafe Strings.akt.CEntry* IdentityEntryPointer(Strings.akt.CEntry* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.anp* IdentityAnpThird(std.anp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.anp* IdentityAnpFourth(std.anp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.anw* IdentityAnw(std.anw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.anw* IdentityAnwAlt(std.anw* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Hands both entries, viewed as anj, to kjz and returns self; CopyEntry uses the same kjz call
    /// to fill _Ptr from source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Strings.akt.CEntry* AssignEntry(Strings.akt.CEntry* self, Strings.akt.CEntry* other)
    {
        kjz((std.anj*)self, (std.anj*)other);
        return self;
    }

    internal static unsafe void NoOpAoc(std.aoc* self)
    {
    }

    internal static unsafe void NoOpAod(std.aod* self)
    {
    }

    internal static unsafe std.aok* CopyAkhToAok(std.akh* self, std.aok* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.aok* InitAokFromNode(std.aok* self, std.anv* node, std.anw* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe void NoOpAnwPointer(std.anw* self, std.anv* _Ptr)
    {
    }

    internal static unsafe std.aol* CastAnrToAol(std.anr* self)
    {
        return (std.aol*)self;
    }

    internal static unsafe std.aol* CastAomToAol(std.aom* self)
    {
        return (std.aol*)self;
    }

    internal static unsafe void* EntryToVoid(Strings.akt.CEntry* _It)
    {
        return _It;
    }

    internal static unsafe std.ajc* CastAnrToAjc(std.anr* self)
    {
        return (std.ajc*)self;
    }

    internal static unsafe std.ajc* CastAosToAjc(std.aos* self)
    {
        return (std.ajc*)self;
    }

    internal static unsafe byte* IdentityBytePtr(byte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies exactly one byte from source to _Ptr.
    /// </summary>
    internal static unsafe void CopyByte(std.amn* allocator, byte* _Ptr, byte* source)
    {
        *_Ptr = *source;
    }

    internal static unsafe Error.CStackInfo* IdentityStackInfo(Error.CStackInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Strings.akt.CEntry* IdentityEntryArg(Strings.akt.CEntry* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyEntry(std.amq* allocator, Strings.akt.CEntry* _Ptr, Strings.akt.CEntry* source)
    {
        kjz((std.anj*)_Ptr, (std.anj*)source);
    }

    internal static unsafe std.em* CastAnpToEm(std.anp* _Val)
    {
        return (std.em*)_Val;
    }

    /// <summary>
    /// Passes 96 as the size argument to delete for an anv block.
    /// </summary>
    internal static unsafe void FreeAolBuffer(std.aol* _Al, std.anv* _Ptr)
    {
        delete(_Ptr, 96UL);
    }

    internal static unsafe void NoOpAnvPointer(std.anv** _Obj)
    {
    }

    internal static unsafe void* PlacementNewAb(ulong size, void* _Where, ag.__clr_placement_new_t tag)
    {
        return _Where;
    }
}
