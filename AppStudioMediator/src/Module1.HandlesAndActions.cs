/*
 * Keeps managed objects reachable from native memory and handles raw native list and tree memory
 * for the AppStudio mediator. The handle-struct methods store a GCHandle as a 64-bit value in the
 * struct's first field; Allocate must run before Get, Read or Set, and Free ends the handle and
 * zeroes that field. A few methods open WPF dialogs or map a file path or language index to
 * managed enum values. The NativeLayouts helpers reinterpret one layout pointer as another, copy
 * or compare the first 8 bytes, and pass node blocks to Module1 allocation routines. The Delete
 * methods run a per-type teardown and free a fixed byte size when flag bit 0 is set, and several
 * settings, listener and action members do nothing or return a fixed false or null.
 */
using System;

internal unsafe partial class Module1
{
	/// <summary>
	/// Returns the allocator pointer unchanged; nothing is read, copied or checked.
	/// </summary>
	internal static NativeLayouts.AllocatorBase* AsFrPointer(NativeLayouts.AllocatorBase* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Does nothing with either argument, so the block that _Ptr addresses is not released by this
	/// call.
	/// </summary>
	internal static void DeallocateFrBlock(NativeLayouts.AllocatorBase* _Al, System.SByte** _Ptr)
	{
		;
	}
	/// <summary>
	/// Returns _Val unchanged; tag only selects this overload and is never read.
	/// </summary>
	internal static System.SByte* AsSbytePointer(System.SByte* _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}
	internal static System.SByte** AsSbytePointerPointer(System.SByte** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Writes the 8-byte value stored at _Newptr into the slot at _Ptr, so both slots then hold the
	/// same pointer while the bytes they point to are not copied. A null _Ptr turns the call into a
	/// no-op, but _Newptr is read whenever _Ptr is non-null, so it must address a readable slot.
	/// </summary>
	internal static void CopyPointerSlot(NativeLayouts.AllocatorBase* _Al, System.SByte** _Ptr, System.SByte** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
	/// <summary>
	/// Does nothing, so the slot keeps whatever pointer it held.
	/// </summary>
	internal static void ReleasePointerSlot(NativeLayouts.AllocatorBase* _Al, System.SByte** _Ptr)
	{
		;
	}
	/// <summary>
	/// Same null-guarded 8-byte write as CopyPointerSlot; the source slot keeps its value, so after
	/// the call both slots refer to the same target.
	/// </summary>
	internal static void MovePointerSlot(NativeLayouts.AllocatorBase* _Al, System.SByte** _Ptr, System.SByte** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
	/// <summary>
	/// Converts the native path to a managed string, lets FileUtilities classify it, and turns that
	/// file type into a FileBrowseType through InteractivityUtilities; self is not read.
	/// </summary>
	internal static global::FileBrowseType GetFileBrowseType(global::AppStudioMediator* self, global::QXStringMutator* filePath)
	{
		// Starts at 0, which is what the caller gets when the native string reads back as null and
		// no classification runs.
		int result = (int)(0);
		System.String fileName = Module1.ReadNativeString(filePath);
		if (fileName is not null)
		{
			// The helper's result goes through int before becoming FileBrowseType, so only its
			// numeric value carries over between the two types.
			result = (int)((InteractivityUtilities.FileTypeToFileBrowseType(global::Quark.Infrastructure.Interfaces.FileUtilities.DetermineFileType(fileName))));
		}
		return (global::FileBrowseType)(result);
	}
	/// <summary>
	/// Shows the font-collection alert modally and reports the choice through two native bool
	/// outputs. Both pointers must be writable, because every path writes both of them; self is not
	/// used.
	/// </summary>
	internal static void ShowCollectFontAlert(global::AppStudioMediator* self, bool* continueExport, bool* collectFonts)
	{
		global::AppStudioUI.Views.Utility.CollectFontAlert window = default(global::AppStudioUI.Views.Utility.CollectFontAlert);
		window = (global::AppStudioUI.Views.Utility.CollectFontAlert)new global::AppStudioUI.Views.Utility.CollectFontAlert();
		// ShowDialog blocks until the window closes. A result of true or false both have a value,
		// so either one leads to reading window.Response; only a null result takes the else
		// branch.
		global::System.Nullable<global::System.Boolean> dialogResult = ((global::System.Windows.Window)window).ShowDialog();
		if (dialogResult.HasValue)
		{
			// Read after the window has closed, so it reflects whatever the dialog left in
			// Response.
			global::Quark.Infrastructure.Interfaces.FontAlertResponse response = window.Response;
			*continueExport = response.ContinueExport;
			*collectFonts = response.CollectFonts;
		}
		else
		{
			*continueExport = false;
			*collectFonts = false;
		}
	}
	/// <summary>
	/// Opens the proxy settings window modally; its dialog result is discarded and nothing is
	/// returned to the caller, and self is not used.
	/// </summary>
	internal static void ShowProxySettingsDialog(global::AppStudioMediator* self)
	{
		global::AppStudioUI.Views.Publishing.ProxySettingsDialog window = default(global::AppStudioUI.Views.Publishing.ProxySettingsDialog);
		window = (global::AppStudioUI.Views.Publishing.ProxySettingsDialog)new global::AppStudioUI.Views.Publishing.ProxySettingsDialog();
		((global::System.Windows.Window)window).ShowDialog();
	}
	/// <summary>
	/// Forwards to GetServiceFacadeHandle, so both return the same object for the same slot.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::ServiceFacade ReadServiceFacadeHandle(global::ServiceFacadeHandle* self)
	{
		return Module1.GetServiceFacadeHandle(self);
	}
	/// <summary>
	/// Reads the slot's first 8 bytes as an IntPtr, rebuilds the GCHandle from it and casts its
	/// Target to ServiceFacade. The slot must hold a live handle made by
	/// AllocateServiceFacadeHandle; right after allocation the Target is null, so this returns null
	/// until SetServiceFacadeHandle runs.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::ServiceFacade GetServiceFacadeHandle(global::ServiceFacadeHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		return (global::ServiceFacade)pinnedHandle.Target;
	}
	/// <summary>
	/// Swaps the object the existing handle refers to without allocating a new handle, so the value
	/// stored in the slot stays the same. It returns self so calls can be chained.
	/// </summary>
	[global::System.Security.SecurityCriticalAttribute]
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	internal static global::ServiceFacadeHandle* SetServiceFacadeHandle(global::ServiceFacadeHandle* self, global::ServiceFacade t)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		pinnedHandle.Target = t;
		return self;
	}
	/// <summary>
	/// Frees the GCHandle, so it no longer keeps its ServiceFacade reachable, and then zeroes the
	/// slot. Any Get, Read, Set or Free call after this passes IntPtr.Zero to FromIntPtr, so
	/// Allocate has to run again first.
	/// </summary>
	[global::System.Security.SecurityCriticalAttribute]
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	internal static void FreeServiceFacadeHandle(global::ServiceFacadeHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle ignored = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		ignored.Free();
		*((long*)self) = 0L;
	}
	/// <summary>
	/// Creates a handle whose Target is null and stores its IntPtr as a 64-bit value in the slot;
	/// SetServiceFacadeHandle supplies the object later. Any handle already in the slot is
	/// overwritten, not freed.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::ServiceFacadeHandle* AllocateServiceFacadeHandle(global::ServiceFacadeHandle* self)
	{
		// GCHandle.Alloc with no handle type makes a Normal handle. Such a handle keeps its target
		// reachable for the garbage collector but does not pin it in memory.
		System.IntPtr handle = (System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((global::ServiceFacade)null);
		*((long*)self) = (long)((long)handle);
		return self;
	}
	/// <summary>
	/// Same GCHandle round trip as GetServiceFacadeHandle, for an AppStudioPaletteController. The
	/// cast throws InvalidCastException if the target is a non-null object of another type.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::AppStudioUI.Views.Publishing.AppStudioPaletteController GetPaletteController(global::PaletteControllerHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		return (global::AppStudioUI.Views.Publishing.AppStudioPaletteController)pinnedHandle.Target;
	}
	/// <summary>
	/// Has the same body as GetPaletteController; both leave the slot unchanged.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::AppStudioUI.Views.Publishing.AppStudioPaletteController ReadPaletteController(global::PaletteControllerHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		return (global::AppStudioUI.Views.Publishing.AppStudioPaletteController)pinnedHandle.Target;
	}
	/// <summary>
	/// Retargets the existing palette-controller handle to t; the slot value stays the same and
	/// self is returned.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecurityCriticalAttribute]
	internal static global::PaletteControllerHandle* SetPaletteController(global::PaletteControllerHandle* self, global::AppStudioUI.Views.Publishing.AppStudioPaletteController t)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		pinnedHandle.Target = t;
		return self;
	}
	/// <summary>
	/// Frees the palette-controller handle and zeroes the slot, so the slot must be allocated again
	/// before any further use.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecurityCriticalAttribute]
	internal static void FreePaletteController(global::PaletteControllerHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle ignored = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		ignored.Free();
		*((long*)self) = 0L;
	}
	/// <summary>
	/// Unlike AllocateServiceFacadeHandle, this takes the controller directly, so the new handle
	/// refers to t from the start and no Set call is needed. t may still be null, and a handle
	/// already in the slot is overwritten, not freed.
	/// </summary>
	internal static global::PaletteControllerHandle* AllocatePaletteController(global::PaletteControllerHandle* self, global::AppStudioUI.Views.Publishing.AppStudioPaletteController t)
	{
		System.IntPtr handle = (System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
		*((long*)self) = (long)((long)handle);
		return self;
	}
	/// <summary>
	/// Same round trip as GetPaletteController, but the target is cast to Html5PaletteController.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::AppStudioUI.Html5PaletteController GetHtml5Palette(global::Html5PaletteHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		return (global::AppStudioUI.Html5PaletteController)pinnedHandle.Target;
	}
	/// <summary>
	/// Has the same body as GetHtml5Palette.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::AppStudioUI.Html5PaletteController ReadHtml5Palette(global::Html5PaletteHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		return (global::AppStudioUI.Html5PaletteController)pinnedHandle.Target;
	}
	/// <summary>
	/// Points the existing Html5 palette handle at t without changing the slot value.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecurityCriticalAttribute]
	internal static global::Html5PaletteHandle* SetHtml5Palette(global::Html5PaletteHandle* self, global::AppStudioUI.Html5PaletteController t)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		pinnedHandle.Target = t;
		return self;
	}
	/// <summary>
	/// Frees the Html5 palette handle and zeroes the slot.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecurityCriticalAttribute]
	internal static void FreeHtml5Palette(global::Html5PaletteHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle ignored = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		ignored.Free();
		*((long*)self) = 0L;
	}
	/// <summary>
	/// Allocates a Normal handle that refers to t at once and stores it in the slot, overwriting
	/// any previous value.
	/// </summary>
	internal static global::Html5PaletteHandle* AllocateHtml5Palette(global::Html5PaletteHandle* self, global::AppStudioUI.Html5PaletteController t)
	{
		System.IntPtr handle = (System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
		*((long*)self) = (long)((long)handle);
		return self;
	}
	/// <summary>
	/// Maps a zero-based language index to a CultureIdentifier through a fixed table. result starts
	/// at 1033 and only the cases that assign it change it. Every case whose body is just break,
	/// the default branch, and any index outside 0 to 71, negatives included, return 1033. For
	/// example 1 gives 12, 19 gives 2055 and 71 gives 1046, while 11, 20 or 72 give 1033.
	/// </summary>
	internal static global::Quark.Infrastructure.Localization.CultureIdentifier GetCultureIdentifier(int languageId)
	{
		// Fallback for every index that the switch below does not assign.
		Quark.Infrastructure.Localization.CultureIdentifier result = (Quark.Infrastructure.Localization.CultureIdentifier)(1033);
		switch (languageId)
		{
		// Index 0 assigns the same value as the fallback, so it gives the same result as an
		// unmapped index.
		case 0:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(1033);
			break;
		}
		case 1:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(12);
			break;
		}
		case 2:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(2057);
			break;
		}
		case 3:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(7);
			break;
		}
		case 4:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(16);
			break;
		}
		case 5:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(19);
			break;
		}
		case 6:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(2067);
			break;
		}
		case 7:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(29);
			break;
		}
		case 8:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(10);
			break;
		}
		case 9:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(6);
			break;
		}
		case 10:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(2070);
			break;
		}
		// A bare break keeps the 1033 fallback; the same holds for each case below that only
		// breaks.
		case 11:
		{
			break;
		}
		case 12:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(20);
			break;
		}
		case 13:
		{
			break;
		}
		case 14:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(17);
			break;
		}
		case 15:
		{
			break;
		}
		case 16:
		{
			break;
		}
		case 17:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(11);
			break;
		}
		case 18:
		{
			break;
		}
		case 19:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(2055);
			break;
		}
		case 20:
		{
			break;
		}
		case 21:
		{
			break;
		}
		case 22:
		{
			break;
		}
		case 23:
		{
			break;
		}
		case 24:
		{
			break;
		}
		case 25:
		{
			break;
		}
		case 26:
		{
			break;
		}
		case 27:
		{
			break;
		}
		case 28:
		{
			break;
		}
		case 29:
		{
			break;
		}
		case 30:
		{
			break;
		}
		case 31:
		{
			break;
		}
		case 32:
		{
			break;
		}
		case 33:
		{
			break;
		}
		case 34:
		{
			break;
		}
		case 35:
		{
			break;
		}
		case 36:
		{
			break;
		}
		case 37:
		{
			break;
		}
		case 38:
		{
			break;
		}
		case 39:
		{
			break;
		}
		case 40:
		{
			break;
		}
		case 41:
		{
			break;
		}
		case 42:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(21);
			break;
		}
		case 43:
		{
			break;
		}
		case 44:
		{
			break;
		}
		case 45:
		{
			break;
		}
		case 46:
		{
			break;
		}
		case 47:
		{
			break;
		}
		case 48:
		{
			break;
		}
		case 49:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(25);
			break;
		}
		case 50:
		{
			break;
		}
		case 51:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(18);
			break;
		}
		case 52:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(4);
			break;
		}
		// Index 53 yields 31748, the largest value in the table.
		case 53:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(31748);
			break;
		}
		case 54:
		{
			break;
		}
		case 55:
		{
			break;
		}
		case 56:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(5);
			break;
		}
		case 57:
		{
			break;
		}
		case 58:
		{
			break;
		}
		case 59:
		{
			break;
		}
		case 60:
		{
			break;
		}
		case 61:
		{
			break;
		}
		case 62:
		{
			break;
		}
		case 63:
		{
			break;
		}
		case 64:
		{
			break;
		}
		case 65:
		{
			break;
		}
		case 66:
		{
			break;
		}
		case 67:
		{
			break;
		}
		case 68:
		{
			break;
		}
		case 69:
		{
			break;
		}
		case 70:
		{
			break;
		}
		case 71:
		{
			result = (Quark.Infrastructure.Localization.CultureIdentifier)(1046);
			break;
		}
		// Reached for indices below 0 or above 71, which keep the fallback.
		default:
		{
			break;
		}
		}
		return result;
	}
	/// <summary>
	/// Reads the buffer's first 8 bytes as a value and passes it to Module1.fgp with a count of 1.
	/// The buffer's own field is not cleared, so it still holds the old value afterwards.
	/// </summary>
	internal static void DeallocateMeBuffer(NativeLayouts.ListHeadBuffer* self)
	{
		Module1.fgp(*((long*)self), (ulong)(1));
	}
	/// <summary>
	/// Same call shape as DeallocateMeBuffer, applied to the first field of a ListContainer.
	/// </summary>
	internal static void DeallocateMfBuffer(NativeLayouts.ListContainer* self)
	{
		Module1.fgp(*((long*)self), (ulong)(1));
	}
	/// <summary>
	/// Forwards the container pointer unchanged to Module1.ffr.
	/// </summary>
	internal static void ClearMdContainer(NativeLayouts.ListPortal* self)
	{
		Module1.ffr(self);
	}
	/// <summary>
	/// Returns the iterator pointer unchanged.
	/// </summary>
	internal static NativeLayouts.ListIteratorBase* AsMgPointer(NativeLayouts.ListIteratorBase* self)
	{
		return self;
	}
	/// <summary>
	/// Reinterprets the container's address as the address of its first field, a ListNode pointer;
	/// no memory is read.
	/// </summary>
	internal static NativeLayouts.ListNode** AsMhPointerPointer(NativeLayouts.ListContainer* self)
	{
		return ((NativeLayouts.ListNode**)self);
	}
	/// <summary>
	/// Passes this one node to Module1.fgp with a count of 1, the same call DeallocateMiNodes makes
	/// when _Count is 1; self is not read.
	/// </summary>
	internal static void DeallocateMfNode(NativeLayouts.ListContainer* self, NativeLayouts.ListNode* _Pnode)
	{
		Module1.fgp(_Pnode, (ulong)(1));
	}
	/// <summary>
	/// Forwards _Ptr and _Count to Module1.fgp as they are; the node set itself is not touched.
	/// </summary>
	internal static void DeallocateMiNodes(NativeLayouts.ListNodeSet* self, NativeLayouts.ListNode* _Ptr, ulong _Count)
	{
		Module1.fgp(_Ptr, _Count);
	}
	/// <summary>
	/// Same address viewed as a ListPointerView; the cast reads no memory.
	/// </summary>
	internal static NativeLayouts.ListPointerView* AsMjFromMf(NativeLayouts.ListContainer* self)
	{
		return ((NativeLayouts.ListPointerView*)self);
	}
	/// <summary>
	/// Same address viewed as a ListNodeSet.
	/// </summary>
	internal static NativeLayouts.ListNodeSet* AsMiFromMf(NativeLayouts.ListContainer* self)
	{
		return ((NativeLayouts.ListNodeSet*)self);
	}
	/// <summary>
	/// Gets a node from Module1.fgf with both numeric arguments 0; the container's own fields are
	/// not read here.
	/// </summary>
	internal static NativeLayouts.ListNode* GetMfHead(NativeLayouts.ListContainer* self)
	{
		return Module1.fgf(self, (ulong)0, (ulong)0);
	}
	/// <summary>
	/// Views the node's address as a pointer to its first ListNode pointer field.
	/// </summary>
	internal static NativeLayouts.ListNode** AsMhPointerPointerFromNode(NativeLayouts.ListNode* _Pnode)
	{
		return ((NativeLayouts.ListNode**)_Pnode);
	}
	/// <summary>
	/// Reinterprets a 16-byte native block as a ListPointerView at the same address.
	/// </summary>
	internal static NativeLayouts.ListPointerView* AsMjFromMk(NativeLayouts.NativeBlock16C* self)
	{
		return ((NativeLayouts.ListPointerView*)self);
	}
	/// <summary>
	/// Reinterprets the same block as a ListNodeSet.
	/// </summary>
	internal static NativeLayouts.ListNodeSet* AsMiFromMk(NativeLayouts.NativeBlock16C* self)
	{
		return ((NativeLayouts.ListNodeSet*)self);
	}
	internal static NativeLayouts.ListNode** AsMhNodePointer(NativeLayouts.ListNode* _Pnode)
	{
		return ((NativeLayouts.ListNode**)_Pnode);
	}
	/// <summary>
	/// Forwards to Module1.fgp just as DeallocateMiNodes does; the buffer argument is ignored.
	/// </summary>
	internal static void DeallocateMlNodes(NativeLayouts.ListNodeBuffer* self, NativeLayouts.ListNode* _Ptr, ulong _Count)
	{
		Module1.fgp(_Ptr, _Count);
	}
	/// <summary>
	/// Asks Module1.fgr for _Count nodes, with a second argument of 0 and the flag true. self is
	/// not read, so this and AllocateMlNodes behave the same for the same count.
	/// </summary>
	internal static NativeLayouts.ListNode* AllocateMiNodes(NativeLayouts.ListNodeSet* self, ulong _Count)
	{
		return Module1.fgr(_Count, (ulong)0, true);
	}
	/// <summary>
	/// Same request as AllocateMiNodes; the buffer argument is ignored.
	/// </summary>
	internal static NativeLayouts.ListNode* AllocateMlNodes(NativeLayouts.ListNodeBuffer* self, ulong _Count)
	{
		return Module1.fgr(_Count, (ulong)0, true);
	}
	/// <summary>
	/// Returns the slot pointer unchanged.
	/// </summary>
	internal static NativeLayouts.ListNode** IdentityMhSlot(NativeLayouts.ListNode** _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Does nothing, so the slot keeps its value.
	/// </summary>
	internal static void ReleaseMiSlot(NativeLayouts.ListNodeSet* self, NativeLayouts.ListNode** _Ptr)
	{
		;
	}
	/// <summary>
	/// Returns the string pointer unchanged.
	/// </summary>
	internal static global::QXString* AsQXStringPointer(global::QXString* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Same null-guarded 8-byte slot copy as CopyPointerSlot, here for ListNode pointer slots.
	/// </summary>
	internal static void CopyMiSlot(NativeLayouts.ListNodeSet* self, NativeLayouts.ListNode** _Ptr, NativeLayouts.ListNode** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
	/// <summary>
	/// Returns _Val unchanged; tag is not read.
	/// </summary>
	internal static NativeLayouts.ListNode** AsMhPointerPointerLong(NativeLayouts.ListNode** _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}
	/// <summary>
	/// Does nothing to the slot.
	/// </summary>
	internal static void ReleaseMlSlot(NativeLayouts.ListNodeBuffer* _Al, NativeLayouts.ListNode** _Ptr)
	{
		;
	}
	internal static NativeLayouts.ListIteratorBase* IdentityMgPointer(NativeLayouts.ListIteratorBase* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Returns _Al unchanged without reading _Right, so no state passes from the iterator to the
	/// node set.
	/// </summary>
	internal static NativeLayouts.ListNodeSet* AssignMiFromMg(NativeLayouts.ListNodeSet* _Al, NativeLayouts.ListIteratorBase* _Right)
	{
		return _Al;
	}
	/// <summary>
	/// Returns _Val unchanged; tag is not read.
	/// </summary>
	internal static global::QXString* AsQXStringPointerLong(global::QXString* _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}
	internal static NativeLayouts.ListNode** IdentityMhPointerSlot(NativeLayouts.ListNode** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Null-guarded 8-byte slot copy for a ListNodeBuffer; _Al is not read.
	/// </summary>
	internal static void CopyMlSlot(NativeLayouts.ListNodeBuffer* _Al, NativeLayouts.ListNode** _Ptr, NativeLayouts.ListNode** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
	/// <summary>
	/// Returns _Al; other is not read.
	/// </summary>
	internal static NativeLayouts.ListNodeBuffer* AssignMlFromMg(NativeLayouts.ListNodeBuffer* _Al, NativeLayouts.ListIteratorBase* other)
	{
		return _Al;
	}
	/// <summary>
	/// Does nothing to the slot.
	/// </summary>
	internal static void DeallocateMlSlot(NativeLayouts.ListNodeBuffer* _Al, NativeLayouts.ListNode** _Ptr)
	{
		;
	}
	/// <summary>
	/// Has the same body as CopyMlSlot: if _Ptr is non-null it receives the pointer stored at
	/// _Newptr.
	/// </summary>
	internal static void AssignMlSlot(NativeLayouts.ListNodeBuffer* _Al, NativeLayouts.ListNode** _Ptr, NativeLayouts.ListNode** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
	/// <summary>
	/// Returns self without reading other, so no fields are copied.
	/// </summary>
	internal static global::IUIHandler* AssignUIHandler(global::IUIHandler* self, global::IUIHandler* other)
	{
		return self;
	}
	/// <summary>
	/// Runs Module1.hqs on the object, then frees its 72-byte block only when bit 0 of flags is
	/// set. With flags 1 the returned pointer no longer addresses live storage; with flags 0 only
	/// hqs runs and the block stays allocated.
	/// </summary>
	internal static void* DeleteButtonSettings(global::ButtonSettings* self, uint flags)
	{
		Module1.hqs(self);
		// Only bit 0 is tested: flags 3 frees the block, while flags 2 does not.
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)72);
		}
		// self is returned whether or not its memory was released.
		return (void*)self;
	}
	/// <summary>
	/// Same teardown-then-optional-free pattern through Module1.hqr, with a 48-byte block.
	/// </summary>
	internal static void* DeleteButtonEnrichment(global::ButtonEnrichment* self, uint flags)
	{
		Module1.hqr(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)48);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.hqq, then frees 48 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteVideoEnrichment(global::VideoEnrichment* self, uint flags)
	{
		Module1.hqq(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)48);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.hqp, then frees 48 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteWebViewEnrichment(global::WebViewEnrichment* self, uint flags)
	{
		Module1.hqp(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)48);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.hqo, then frees 48 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteSlideShowEnrichment(global::SlideShowEnrichment* self, uint flags)
	{
		Module1.hqo(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)48);
		}
		return (void*)self;
	}
	/// <summary>
	/// Does nothing; neither action pointer is read or released.
	/// </summary>
	internal static void ReleasePictureZoomActions(global::PictureZoomSettings* self, global::IAction* actionP, global::IAction* beforeActionP)
	{
		return;
	}
	/// <summary>
	/// Does nothing with actionP.
	/// </summary>
	internal static void ReleasePictureZoomAction(global::PictureZoomSettings* self, global::IAction* actionP)
	{
		return;
	}
	/// <summary>
	/// Returns false for every document id, so nothing is reported as removed.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool RemovePictureZoomDocument(global::PictureZoomSettings* self, int deletedDocUID)
	{
		return false;
	}
	/// <summary>
	/// Returns false, and the old and new actions are left unchanged.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool ReplacePictureZoomAction(global::PictureZoomSettings* self, global::IAction* oldActionP, global::IAction* newActionP)
	{
		return false;
	}
	/// <summary>
	/// Returns null, because no data provider is stored for this type.
	/// </summary>
	internal static global::DataProvider* GetPictureZoomDataProvider(global::PictureZoomSettings* self)
	{
		return null;
	}
	/// <summary>
	/// Ignores dataProviderP, so a later GetPictureZoomDataProvider still returns null.
	/// </summary>
	internal static void SetPictureZoomDataProvider(global::PictureZoomSettings* self, global::DataProvider* dataProviderP)
	{
		return;
	}
	/// <summary>
	/// Teardown through Module1.hqn, then frees 56 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeletePictureZoomEnrichment(global::PictureZoomEnrichment* self, uint flags)
	{
		Module1.hqn(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)56);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.hqm, then frees 56 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteAudioEnrichment(global::AudioEnrichment* self, uint flags)
	{
		Module1.hqm(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)56);
		}
		return (void*)self;
	}
	/// <summary>
	/// Does nothing; neither action pointer is read.
	/// </summary>
	internal static void ReleaseScrollZoneActions(global::ScrollZoneSettings* self, global::IAction* actionP, global::IAction* beforeActionP)
	{
		return;
	}
	/// <summary>
	/// Does nothing with actionP.
	/// </summary>
	internal static void ReleaseScrollZoneAction(global::ScrollZoneSettings* self, global::IAction* actionP)
	{
		return;
	}
	/// <summary>
	/// Returns false, and no action is replaced.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool ReplaceScrollZoneAction(global::ScrollZoneSettings* self, global::IAction* oldActionP, global::IAction* newActionP)
	{
		return false;
	}
	/// <summary>
	/// Returns null, because scroll-zone settings keep no data provider here.
	/// </summary>
	internal static global::DataProvider* GetScrollZoneDataProvider(global::ScrollZoneSettings* self)
	{
		return null;
	}
	/// <summary>
	/// Ignores dataProviderP; the getter above still returns null.
	/// </summary>
	internal static void SetScrollZoneDataProvider(global::ScrollZoneSettings* self, global::DataProvider* dataProviderP)
	{
		return;
	}
	/// <summary>
	/// Teardown through Module1.hql, then frees 96 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteScrollZoneSettings(global::ScrollZoneSettings* self, uint flags)
	{
		Module1.hql(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)96);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.hqk, then frees 56 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteScrollZoneEnrichment(global::ScrollZoneEnrichment* self, uint flags)
	{
		Module1.hqk(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)56);
		}
		return (void*)self;
	}
	/// <summary>
	/// Does nothing: boxId and newEnrichmentP are not read and nothing is recorded.
	/// </summary>
	internal static void RegisterEnrichment(global::EnrichmentRegistryListener* self, global::boxid__* boxId, global::IEnrichmentType* newEnrichmentP)
	{
		return;
	}
	/// <summary>
	/// Does nothing for the deleted document id.
	/// </summary>
	internal static void UnregisterEnrichmentDocument(global::EnrichmentRegistryListener* self, short deletedDocID)
	{
		return;
	}
	/// <summary>
	/// Does nothing; the document id and page range are not read.
	/// </summary>
	internal static void UnregisterEnrichmentPageRange(global::EnrichmentRegistryListener* self, short deletedDocID, short startPageNum, short endPageNum)
	{
		return;
	}
	/// <summary>
	/// Returns false for every NoAction.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsNoActionEmpty(global::NoAction* self)
	{
		return false;
	}
	/// <summary>
	/// Teardown through Module1.fmf, then frees 72 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteNoAction(global::NoAction* self, uint flags)
	{
		Module1.fmf(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)72);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fmo, then frees 96 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteGoToUrlAction(global::GoToURL* self, uint flags)
	{
		Module1.fmo(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)96);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fnb, then frees 96 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteGoToPageAction(global::GoToPage* self, uint flags)
	{
		Module1.fnb(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)96);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fno, then frees 72 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteGoToSpecificPageAction(global::GoToSpecificPage* self, uint flags)
	{
		Module1.fno(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)72);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fnx, then frees 96 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteSlideShowAction(global::SlideShowAction* self, uint flags)
	{
		Module1.fnx(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)96);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fok, then frees 88 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteObjectAction(global::ObjectAction* self, uint flags)
	{
		Module1.fok(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)88);
		}
		return (void*)self;
	}
	/// <summary>
	/// Does nothing; the box id and both names are not read, so no reference is renamed.
	/// </summary>
	internal static void RenamePopupReference(global::ShowPopupAction* self, global::boxid__* boxId, global::QXString* origName, global::QXString* newName)
	{
		return;
	}
	/// <summary>
	/// Does nothing with boxId.
	/// </summary>
	internal static void ReleasePopupReference(global::ShowPopupAction* self, global::boxid__* boxId)
	{
		return;
	}
	/// <summary>
	/// Teardown through Module1.foz, then frees 104 bytes when flag bit 0 is set; this is the
	/// largest block size among the actions here.
	/// </summary>
	internal static void* DeleteShowPopupAction(global::ShowPopupAction* self, uint flags)
	{
		Module1.foz(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)104);
		}
		return (void*)self;
	}
	/// <summary>
	/// Does nothing; no popup reference is renamed.
	/// </summary>
	internal static void RenameHidePopupReference(global::HidePopupAction* self, global::boxid__* boxId, global::QXString* origName, global::QXString* newName)
	{
		return;
	}
	/// <summary>
	/// Does nothing with boxId.
	/// </summary>
	internal static void ReleaseHidePopupReference(global::HidePopupAction* self, global::boxid__* boxId)
	{
		return;
	}
	/// <summary>
	/// Teardown through Module1.fps, then frees 72 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteHidePopupAction(global::HidePopupAction* self, uint flags)
	{
		Module1.fps(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)72);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fqd, then frees 96 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeletePlaySoundAction(global::PlaySoundAction* self, uint flags)
	{
		Module1.fqd(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)96);
		}
		return (void*)self;
	}
	/// <summary>
	/// Teardown through Module1.fqq, then frees 72 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteStopPauseSoundAction(global::StopPauseSoundAction* self, uint flags)
	{
		Module1.fqq(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)72);
		}
		return (void*)self;
	}
	/// <summary>
	/// Returns false for every MiscActions.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsMiscActionsEmpty(global::MiscActions* self)
	{
		return false;
	}
	/// <summary>
	/// Does nothing; the names are not read.
	/// </summary>
	internal static void RenameMiscActionReference(global::MiscActions* self, global::boxid__* boxId, global::QXString* origName, global::QXString* newName)
	{
		return;
	}
	/// <summary>
	/// Does nothing with boxId.
	/// </summary>
	internal static void ReleaseMiscActionReference(global::MiscActions* self, global::boxid__* boxId)
	{
		return;
	}
	/// <summary>
	/// Teardown through Module1.fqz, then frees 72 bytes when flag bit 0 is set.
	/// </summary>
	internal static void* DeleteMiscActions(global::MiscActions* self, uint flags)
	{
		Module1.fqz(self);
		if ((flags & (uint)1) != 0)
		{
			Module1.delete((void*)self, (ulong)72);
		}
		return (void*)self;
	}
	/// <summary>
	/// Rebuilds the GCHandle from the slot's 64-bit value and casts its Target to
	/// IEnrichmentRegistryListenerManaged; it returns null until the Set method has supplied a
	/// listener.
	/// </summary>
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::IEnrichmentRegistryListenerManaged GetEnrichmentRegistryListener(global::EnrichmentRegistryListenerHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		return (global::IEnrichmentRegistryListenerManaged)pinnedHandle.Target;
	}
	/// <summary>
	/// Retargets the existing listener handle to t; the slot value stays the same and self is
	/// returned.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecurityCriticalAttribute]
	internal static global::EnrichmentRegistryListenerHandle* SetEnrichmentRegistryListener(global::EnrichmentRegistryListenerHandle* self, global::IEnrichmentRegistryListenerManaged t)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle pinnedHandle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		pinnedHandle.Target = t;
		return self;
	}
	/// <summary>
	/// Frees the listener handle and zeroes the slot; Allocate must run again before the next Get
	/// or Set.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecurityCriticalAttribute]
	internal static void FreeEnrichmentRegistryListener(global::EnrichmentRegistryListenerHandle* self)
	{
		System.IntPtr handle = new System.IntPtr(*((long*)self));
		System.Runtime.InteropServices.GCHandle ignored = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
		ignored.Free();
		*((long*)self) = 0L;
	}
	/// <summary>
	/// Stores a new Normal handle with a null target in the slot, overwriting any handle already
	/// there; the Set method attaches the listener later.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThroughAttribute]
	[global::System.Security.SecuritySafeCriticalAttribute]
	internal static global::EnrichmentRegistryListenerHandle* AllocateEnrichmentRegistryListener(global::EnrichmentRegistryListenerHandle* self)
	{
		System.IntPtr handle = (System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((global::IEnrichmentRegistryListenerManaged)null);
		*((long*)self) = (long)((long)handle);
		return self;
	}
	/// <summary>
	/// Passes the value in the node's first 8 bytes to Module1.fwb with a count of 1, and leaves
	/// that field unchanged.
	/// </summary>
	internal static void DeallocateNvBlock(NativeLayouts.EnrichmentListNode* self)
	{
		Module1.fwb(*((long*)self), (ulong)(1));
	}
	/// <summary>
	/// Passes the value in the first 8 bytes to Module1.fwd with a count of 1, and leaves that
	/// field unchanged.
	/// </summary>
	internal static void DeallocateNyBlock(NativeLayouts.TreeHeadB* self)
	{
		Module1.fwd(*((long*)self), (ulong)(1));
	}
	/// <summary>
	/// Returns the pointer unchanged.
	/// </summary>
	internal static NativeLayouts.NodeRef* IdentityNxPointer(NativeLayouts.NodeRef* self)
	{
		return self;
	}
	/// <summary>
	/// Reinterprets the list node's address as the address of its first NodeSlot pointer.
	/// </summary>
	internal static NativeLayouts.NodeSlot** AsNzPointerPointer(NativeLayouts.EnrichmentListNode* self)
	{
		return ((NativeLayouts.NodeSlot**)self);
	}
	/// <summary>
	/// Passes this one slot to Module1.fwb with a count of 1; self is not read.
	/// </summary>
	internal static void DeallocateNvNode(NativeLayouts.EnrichmentListNode* self, NativeLayouts.NodeSlot* _Pnode)
	{
		Module1.fwb(_Pnode, (ulong)(1));
	}
	/// <summary>
	/// Copies the container's first 8 bytes into _Result and returns _Result, so the handle ends up
	/// holding the same node pointer as the container's first field.
	/// </summary>
	internal static NativeLayouts.EnrichmentNodeHandle* CopyNsToNq(NativeLayouts.EnrichmentContainer* _Right, NativeLayouts.EnrichmentNodeHandle* _Result)
	{
		*((long*)_Result) = *((long*)_Right);
		return _Result;
	}
	/// <summary>
	/// Reinterprets the tree head's address as the address of its first BlockSlot pointer.
	/// </summary>
	internal static NativeLayouts.BlockSlot** AsOaPointerPointer(NativeLayouts.TreeHeadB* self)
	{
		return ((NativeLayouts.BlockSlot**)self);
	}
	/// <summary>
	/// Passes this one slot to Module1.fwd with a count of 1.
	/// </summary>
	internal static void DeallocateNyNode(NativeLayouts.TreeHeadB* self, NativeLayouts.BlockSlot* _Pnode)
	{
		Module1.fwd(_Pnode, (ulong)(1));
	}
	/// <summary>
	/// Same 8-byte copy as CopyNsToNq, from a TreeContainerB into a StringOwner.
	/// </summary>
	internal static NativeLayouts.StringOwner* CopyNtToNr(NativeLayouts.TreeContainerB* _Right, NativeLayouts.StringOwner* _Result)
	{
		*((long*)_Result) = *((long*)_Right);
		return _Result;
	}
	/// <summary>
	/// Compares only the first 8 bytes of the two handles, their stored node pointers; any later
	/// bytes in the structures are ignored.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool NotEqualNq(NativeLayouts.EnrichmentNodeHandle* self, NativeLayouts.EnrichmentNodeHandle* _Right)
	{
		return *((long*)self) != *((long*)_Right);
	}
	/// <summary>
	/// Equal exactly when the two stored node pointers match.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool EqualNq(NativeLayouts.EnrichmentNodeHandle* self, NativeLayouts.EnrichmentNodeHandle* _Right)
	{
		return *((long*)self) == *((long*)_Right);
	}
	/// <summary>
	/// Stores the node pointer in the handle's first field and returns the handle. _Plist is not
	/// recorded, so the handle keeps no reference to its list.
	/// </summary>
	internal static NativeLayouts.EnrichmentNodeHandle* InitNqFromNode(NativeLayouts.EnrichmentNodeHandle* self, NativeLayouts.NodeSlot* _Pnode, NativeLayouts.TreeListA* _Plist)
	{
		*((long*)self) = (long)((long)_Pnode);
		return self;
	}
	/// <summary>
	/// Forwards to Module1.fwb with the given count; self is ignored.
	/// </summary>
	internal static void DeallocateOcNodes(NativeLayouts.NodeView* self, NativeLayouts.NodeSlot* _Ptr, ulong _Count)
	{
		Module1.fwb(_Ptr, _Count);
	}
	/// <summary>
	/// Same address viewed as a TreeListA.
	/// </summary>
	internal static NativeLayouts.TreeListA* AsObFromNv(NativeLayouts.EnrichmentListNode* self)
	{
		return ((NativeLayouts.TreeListA*)self);
	}
	/// <summary>
	/// Same address viewed as a NodeView.
	/// </summary>
	internal static NativeLayouts.NodeView* AsOcFromNv(NativeLayouts.EnrichmentListNode* self)
	{
		return ((NativeLayouts.NodeView*)self);
	}
	/// <summary>
	/// Overwrites the first field with the pointer that Module1.fty returns for this node; whatever
	/// the field held before is not released here.
	/// </summary>
	internal static void ResetNvHead(NativeLayouts.EnrichmentListNode* self)
	{
		*((long*)self) = (long)((long)Module1.fty(self));
	}
	/// <summary>
	/// Views the slot's address as a pointer to its first NodeSlot pointer field.
	/// </summary>
	internal static NativeLayouts.NodeSlot** AsNzPointerPointerFromNode(NativeLayouts.NodeSlot* _Pnode)
	{
		return ((NativeLayouts.NodeSlot**)_Pnode);
	}
	/// <summary>
	/// Reads the first field as a node address and returns it typed as a pointer to that node's
	/// field at offset 0.
	/// </summary>
	internal static NativeLayouts.NodeSlot** GetNsNodePointer(NativeLayouts.EnrichmentContainer* self)
	{
		return (NativeLayouts.NodeSlot**)(*((long*)self));
	}
	/// <summary>
	/// Compares only the stored 8-byte pointers.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool NotEqualNr(NativeLayouts.StringOwner* self, NativeLayouts.StringOwner* _Right)
	{
		return *((long*)self) != *((long*)_Right);
	}
	/// <summary>
	/// Equal exactly when the stored pointers match.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool EqualNr(NativeLayouts.StringOwner* self, NativeLayouts.StringOwner* _Right)
	{
		return *((long*)self) == *((long*)_Right);
	}
	/// <summary>
	/// Stores the block pointer in the first field and returns self; _Plist is not recorded.
	/// </summary>
	internal static NativeLayouts.StringOwner* InitNrFromNode(NativeLayouts.StringOwner* self, NativeLayouts.BlockSlot* _Pnode, NativeLayouts.TreeListB* _Plist)
	{
		*((long*)self) = (long)((long)_Pnode);
		return self;
	}
	/// <summary>
	/// Forwards to Module1.fwd with the given count.
	/// </summary>
	internal static void DeallocateOeNodes(NativeLayouts.NodeWrapper* self, NativeLayouts.BlockSlot* _Ptr, ulong _Count)
	{
		Module1.fwd(_Ptr, _Count);
	}
	/// <summary>
	/// Same address viewed as a TreeListB.
	/// </summary>
	internal static NativeLayouts.TreeListB* AsOdFromNy(NativeLayouts.TreeHeadB* self)
	{
		return ((NativeLayouts.TreeListB*)self);
	}
	/// <summary>
	/// Same address viewed as a NodeWrapper.
	/// </summary>
	internal static NativeLayouts.NodeWrapper* AsOeFromNy(NativeLayouts.TreeHeadB* self)
	{
		return ((NativeLayouts.NodeWrapper*)self);
	}
	/// <summary>
	/// Overwrites the first field with the pointer that Module1.fur returns for this head; the
	/// previous value is not released here.
	/// </summary>
	internal static void ResetNyHead(NativeLayouts.TreeHeadB* self)
	{
		*((long*)self) = (long)((long)Module1.fur(self));
	}
	internal static NativeLayouts.BlockSlot** AsOaPointerPointerFromNode(NativeLayouts.BlockSlot* _Pnode)
	{
		return ((NativeLayouts.BlockSlot**)_Pnode);
	}
	/// <summary>
	/// Reads the first field as a block address and returns it as a pointer to that block's first
	/// slot.
	/// </summary>
	internal static NativeLayouts.BlockSlot** GetNtNodePointer(NativeLayouts.TreeContainerB* self)
	{
		return (NativeLayouts.BlockSlot**)(*((long*)self));
	}
	/// <summary>
	/// Returns the stored block pointer itself, without the extra indirection that GetNtNodePointer
	/// adds.
	/// </summary>
	internal static NativeLayouts.BlockSlot* GetOfNodePointer(NativeLayouts.TreeContainerC* self)
	{
		return (NativeLayouts.BlockSlot*)(*((long*)self));
	}
	/// <summary>
	/// Stores the block pointer in the first field; _Plist is not read.
	/// </summary>
	internal static NativeLayouts.TreeContainerC* InitOfFromNode(NativeLayouts.TreeContainerC* self, NativeLayouts.BlockSlot* _Pnode, NativeLayouts.TreeListB* _Plist)
	{
		*((long*)self) = (long)((long)_Pnode);
		return self;
	}
	/// <summary>
	/// Returns the stored node pointer.
	/// </summary>
	internal static NativeLayouts.NodeSlot* GetOgNodePointer(NativeLayouts.EnrichmentNodeBase* self)
	{
		return (NativeLayouts.NodeSlot*)(*((long*)self));
	}
	/// <summary>
	/// Stores the node pointer in the first field; _Plist is not read.
	/// </summary>
	internal static NativeLayouts.EnrichmentNodeBase* InitOgFromNode(NativeLayouts.EnrichmentNodeBase* self, NativeLayouts.NodeSlot* _Pnode, NativeLayouts.TreeListA* _Plist)
	{
		*((long*)self) = (long)((long)_Pnode);
		return self;
	}
	/// <summary>
	/// Reinterprets one 16-byte block layout as another at the same address.
	/// </summary>
	internal static NativeLayouts.NativeBlock16H* AsOiFromOh(NativeLayouts.NativeBlock16B2* self)
	{
		return ((NativeLayouts.NativeBlock16H*)self);
	}
	internal static NativeLayouts.TreeListA* AsObFromOi(NativeLayouts.NativeBlock16H* self)
	{
		return ((NativeLayouts.TreeListA*)self);
	}
	internal static NativeLayouts.NodeView* AsOcFromOi(NativeLayouts.NativeBlock16H* self)
	{
		return ((NativeLayouts.NodeView*)self);
	}
	/// <summary>
	/// Passes the handle to Module1.fvd viewed as an EnrichmentNodeBase at the same address, then
	/// returns the same handle.
	/// </summary>
	internal static NativeLayouts.EnrichmentNodeHandle* ClearNqList(NativeLayouts.EnrichmentNodeHandle* self)
	{
		Module1.fvd(((NativeLayouts.EnrichmentNodeBase*)self));
		return self;
	}
	/// <summary>
	/// Views the node's address as a pointer to its first NodeSlot pointer.
	/// </summary>
	internal static NativeLayouts.NodeSlot** IdentityNzPointer(NativeLayouts.NodeSlot* _Pnode)
	{
		return ((NativeLayouts.NodeSlot**)_Pnode);
	}
	/// <summary>
	/// Forwards to Module1.fwb with the given count; the allocator argument is ignored.
	/// </summary>
	internal static void DeallocateOjNodes(NativeLayouts.NodeAllocator* self, NativeLayouts.NodeSlot* _Ptr, ulong _Count)
	{
		Module1.fwb(_Ptr, _Count);
	}
	internal static NativeLayouts.NodeSlot** AsNzPointerPointerAlt(NativeLayouts.EnrichmentListNode* self)
	{
		return ((NativeLayouts.NodeSlot**)self);
	}
	/// <summary>
	/// Follows the stored node pointer and returns the address 8 bytes past it, the node's second
	/// pointer-sized field. If the first field holds N, the result is N + 8, and nothing at that
	/// address is read.
	/// </summary>
	internal static NativeLayouts.NodeSlot** GetNsSecondSlot(NativeLayouts.EnrichmentContainer* self)
	{
		return (NativeLayouts.NodeSlot**)((*((long*)self)) + 8);
	}
	/// <summary>
	/// Same as GetNsSecondSlot but 16 bytes past the node, its third field: for a stored N the
	/// result is N + 16.
	/// </summary>
	internal static NativeLayouts.NodeSlot** GetNsThirdSlot(NativeLayouts.EnrichmentContainer* self)
	{
		return (NativeLayouts.NodeSlot**)((*((long*)self)) + 16);
	}
	internal static NativeLayouts.NativeBlock16G* AsOlFromOk(NativeLayouts.NativeBlock16A* self)
	{
		return ((NativeLayouts.NativeBlock16G*)self);
	}
	internal static NativeLayouts.TreeListB* AsOdFromOl(NativeLayouts.NativeBlock16G* self)
	{
		return ((NativeLayouts.TreeListB*)self);
	}
	internal static NativeLayouts.NodeWrapper* AsOeFromOl(NativeLayouts.NativeBlock16G* self)
	{
		return ((NativeLayouts.NodeWrapper*)self);
	}
	/// <summary>
	/// Passes the value to Module1.fvc viewed as a TreeContainerC at the same address, then returns
	/// self.
	/// </summary>
	internal static NativeLayouts.StringOwner* ClearNrList(NativeLayouts.StringOwner* self)
	{
		Module1.fvc(((NativeLayouts.TreeContainerC*)self));
		return self;
	}
	internal static NativeLayouts.BlockSlot** IdentityOaPointer(NativeLayouts.BlockSlot* _Pnode)
	{
		return ((NativeLayouts.BlockSlot**)_Pnode);
	}
	/// <summary>
	/// Forwards to Module1.fwd with the given count; the allocator argument is ignored.
	/// </summary>
	internal static void DeallocateOmNodes(NativeLayouts.BlockAllocator* self, NativeLayouts.BlockSlot* _Ptr, ulong _Count)
	{
		Module1.fwd(_Ptr, _Count);
	}
	internal static NativeLayouts.BlockSlot** AsOaPointerPointerAlt(NativeLayouts.TreeHeadB* self)
	{
		return ((NativeLayouts.BlockSlot**)self);
	}
	/// <summary>
	/// Returns the stored block pointer plus 8, the block's second field; nothing is read there.
	/// </summary>
	internal static NativeLayouts.BlockSlot** GetNtSecondSlot(NativeLayouts.TreeContainerB* self)
	{
		return (NativeLayouts.BlockSlot**)((*((long*)self)) + 8);
	}
	/// <summary>
	/// Returns the stored block pointer plus 16, the block's third field.
	/// </summary>
	internal static NativeLayouts.BlockSlot** GetNtThirdSlot(NativeLayouts.TreeContainerB* self)
	{
		return (NativeLayouts.BlockSlot**)((*((long*)self)) + 16);
	}
	/// <summary>
	/// Asks Module1.fwf for _Count slots with a second argument of 0 and the flag true; self is not
	/// read, so this matches AllocateOjNodes.
	/// </summary>
	internal static NativeLayouts.NodeSlot* AllocateOcNodes(NativeLayouts.NodeView* self, ulong _Count)
	{
		return Module1.fwf(_Count, (ulong)0, true);
	}
	internal static NativeLayouts.TreeListA* AsObFromNvAlt(NativeLayouts.EnrichmentListNode* self)
	{
		return ((NativeLayouts.TreeListA*)self);
	}
	/// <summary>
	/// Asks Module1.fwg for _Count blocks with a second argument of 0 and the flag true, the same
	/// as AllocateOmNodes.
	/// </summary>
	internal static NativeLayouts.BlockSlot* AllocateOeNodes(NativeLayouts.NodeWrapper* self, ulong _Count)
	{
		return Module1.fwg(_Count, (ulong)0, true);
	}
	internal static NativeLayouts.TreeListB* AsOdFromNyAlt(NativeLayouts.TreeHeadB* self)
	{
		return ((NativeLayouts.TreeListB*)self);
	}
	internal static NativeLayouts.NativeBlock16H* AsOiFromOhAlt(NativeLayouts.NativeBlock16B2* self)
	{
		return ((NativeLayouts.NativeBlock16H*)self);
	}
	internal static NativeLayouts.TreeListA* AsObFromOiAlt(NativeLayouts.NativeBlock16H* self)
	{
		return ((NativeLayouts.TreeListA*)self);
	}
	/// <summary>
	/// Same fwf request as AllocateOcNodes; the allocator argument is ignored.
	/// </summary>
	internal static NativeLayouts.NodeSlot* AllocateOjNodes(NativeLayouts.NodeAllocator* self, ulong _Count)
	{
		return Module1.fwf(_Count, (ulong)0, true);
	}
	internal static NativeLayouts.NativeBlock16G* AsOlFromOkAlt(NativeLayouts.NativeBlock16A* self)
	{
		return ((NativeLayouts.NativeBlock16G*)self);
	}
	internal static NativeLayouts.TreeListB* AsOdFromOlAlt(NativeLayouts.NativeBlock16G* self)
	{
		return ((NativeLayouts.TreeListB*)self);
	}
	/// <summary>
	/// Same fwg request as AllocateOeNodes.
	/// </summary>
	internal static NativeLayouts.BlockSlot* AllocateOmNodes(NativeLayouts.BlockAllocator* self, ulong _Count)
	{
		return Module1.fwg(_Count, (ulong)0, true);
	}
	internal static NativeLayouts.NodeSlot** IdentityNzSlot(NativeLayouts.NodeSlot** _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Does nothing to the slot.
	/// </summary>
	internal static void ReleaseOcSlot(NativeLayouts.NodeView* self, NativeLayouts.NodeSlot** _Ptr)
	{
		;
	}
	internal static NativeLayouts.BlockSlot** IdentityOaSlot(NativeLayouts.BlockSlot** _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Does nothing to the slot.
	/// </summary>
	internal static void ReleaseOeSlot(NativeLayouts.NodeWrapper* self, NativeLayouts.BlockSlot** _Ptr)
	{
		;
	}
	internal static global::EnrichmentType* IdentityEnrichmentTypePointer(global::EnrichmentType* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Does nothing with the enrichment pointer.
	/// </summary>
	internal static void ReleaseOcEnrichmentSlot(NativeLayouts.NodeView* self, global::EnrichmentType* _Ptr)
	{
		;
	}
	/// <summary>
	/// Null-guarded 8-byte slot copy: if _Ptr is non-null it receives the NodeSlot pointer stored
	/// at _Newptr.
	/// </summary>
	internal static void CopyOcSlot(NativeLayouts.NodeView* self, NativeLayouts.NodeSlot** _Ptr, NativeLayouts.NodeSlot** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
	/// <summary>
	/// Same null-guarded copy for BlockSlot pointer slots; self is not read.
	/// </summary>
	internal static void CopyOeSlot(NativeLayouts.NodeWrapper* self, NativeLayouts.BlockSlot** _Ptr, NativeLayouts.BlockSlot** _Newptr)
	{
		if (_Ptr == null)
		{
			return;
		}
		*((long*)_Ptr) = *((long*)_Newptr);
	}
}
