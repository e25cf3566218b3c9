internal partial class Module1
{
	/// <summary>
	/// Compares only the first 8 bytes of each cell as one 64-bit value, so two cells differ
	/// exactly when the node addresses they hold differ. Any bytes past the first 8 are not
	/// examined. PointerEquals below returns the exact opposite for the same inputs.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool PointerNotEqual(NativeLayouts.PointerCell* self, NativeLayouts.PointerCell* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Reads the node address stored in the first 8 bytes of self and returns the address 16 bytes
	/// past it, typed as an IAction slot. For example, a cell holding 4096 yields 4112. The node
	/// itself is not read, so a cell holding 0 yields address 16 rather than null.
	/// </summary>
	internal static unsafe IAction** GetBlockTailPointer(NativeLayouts.PointerCell* self)
	{
		return (IAction**)(*(long*)self + 16L);
	}

	/// <summary>
	/// Copies the 8-byte node address from the source into result and returns result, so the output
	/// cell and the return value are the same pointer. Bytes of result past the first 8 keep their
	/// old contents.
	/// </summary>
	internal static unsafe NativeLayouts.PointerCell* CopyPointerValue(NativeLayouts.PointerSource* self, NativeLayouts.PointerCell* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Uses the same first-8-bytes comparison as PointerNotEqual, so for any pair of cells exactly
	/// one of the two returns true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool PointerEquals(NativeLayouts.PointerCell* self, NativeLayouts.PointerCell* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Writes _Pnode's address into the first 8 bytes of self and returns self for chaining. _Plist
	/// is accepted but never read, so the cell stores no link back to its list.
	/// </summary>
	internal static unsafe NativeLayouts.PointerCell* SetNodeHead(NativeLayouts.PointerCell* self, NativeLayouts.NodePointer* _Pnode, NativeLayouts.ListHead* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Reads and changes nothing. It returns the same address typed as a slot holding a
	/// NodePointer, so the NodeBase's leading field is read as that pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NodePointer** ReinterpretAsNodePointer(NativeLayouts.NodeBase* self)
	{
		return (NativeLayouts.NodePointer**)self;
	}

	/// <summary>
	/// Returns self unchanged, typed as a ListHead. Reads and writes nothing.
	/// </summary>
	internal static unsafe NativeLayouts.ListHead* ReinterpretAsListPointer(NativeLayouts.NodeBase* self)
	{
		return (NativeLayouts.ListHead*)self;
	}

	/// <summary>
	/// Returns the 16-byte block's address unchanged, typed as a ListHead. Reads and writes
	/// nothing.
	/// </summary>
	internal static unsafe NativeLayouts.ListHead* ReinterpretAsListHandle(NativeLayouts.NativeBlock16B* self)
	{
		return (NativeLayouts.ListHead*)self;
	}

	/// <summary>
	/// Stores _Pnode exactly as SetNodeHead does, but into a NodeHandle. _Plist is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.NodeHandle* SetNodeHandle(NativeLayouts.NodeHandle* self, NativeLayouts.NodePointer* _Pnode, NativeLayouts.ListHead* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Returns _Val unchanged. The AllocatorTag is taken by value and never used.
	/// </summary>
	internal static unsafe NativeLayouts.NodeSlot** PassThroughSlotPointer(NativeLayouts.NodeSlot** _Val, NativeLayouts.AllocatorTag _2)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body, so neither the allocator nor the slot pointer is read or released.
	/// </summary>
	internal static unsafe void DeallocateSlots(NativeLayouts.NodeAllocator* _Al, NativeLayouts.NodeSlot** _Ptr)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeCursor* ReturnSameCursorPointer(NativeLayouts.NodeCursor* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts._One_then_variadic_args_t* ReturnSameVariadicArgs(NativeLayouts._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeRef* ReturnSameNodeRef(NativeLayouts.NodeRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns _Val unchanged and ignores the tag, matching PassThroughSlotPointer for block slots.
	/// </summary>
	internal static unsafe NativeLayouts.BlockSlot** PassThroughBlockSlot(NativeLayouts.BlockSlot** _Val, NativeLayouts.AllocatorTag _2)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body and leaves both pointers untouched.
	/// </summary>
	internal static unsafe void DeallocateBlockSlots(NativeLayouts.BlockAllocator* _Al, NativeLayouts.BlockSlot** _Ptr)
	{
	}

	/// <summary>
	/// Returns the comparer pointer unchanged.
	/// </summary>
	internal static unsafe ICompare* ReturnSameComparer(ICompare* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns _Val unchanged and ignores the tag.
	/// </summary>
	internal static unsafe EnrichmentType* PassThroughEnrichmentSlot(EnrichmentType* _Val, NativeLayouts.AllocatorTag _2)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body, so the enrichment pointer is not freed.
	/// </summary>
	internal static unsafe void DeallocateEnrichmentSlots(NativeLayouts.NodeAllocator* _Al, EnrichmentType* _Ptr)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeSlot** ReturnSameNodeSlot(NativeLayouts.NodeSlot** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the 8-byte value at _Vals into the slot at _Ptr; _Al is unused. When _Ptr is null the
	/// write is skipped and _Vals is never read. _Vals itself is not checked, so it must be
	/// readable whenever _Ptr is non-null.
	/// </summary>
	internal static unsafe void CopyNodeSlot(NativeLayouts.NodeAllocator* _Al, NativeLayouts.NodeSlot** _Ptr, NativeLayouts.NodeSlot** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.BlockSlot** ReturnSameBlockSlot(NativeLayouts.BlockSlot** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Applies CopyNodeSlot's null-guarded 8-byte copy to block slots.
	/// </summary>
	internal static unsafe void CopyBlockSlot(NativeLayouts.BlockAllocator* _Al, NativeLayouts.BlockSlot** _Ptr, NativeLayouts.BlockSlot** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Has an empty body and releases nothing.
	/// </summary>
	internal static unsafe void ReleaseNodeSlots(NativeLayouts.NodeAllocator* self, NativeLayouts.NodeSlot** _Ptr)
	{
	}

	/// <summary>
	/// Returns self and ignores other, so no field is copied from other.
	/// </summary>
	internal static unsafe NativeLayouts.NodeView* ReturnSameNodeView(NativeLayouts.NodeView* self, NativeLayouts.NodeRef* other)
	{
		return self;
	}

	/// <summary>
	/// Has an empty body and releases nothing.
	/// </summary>
	internal static unsafe void ReleaseBlockSlots(NativeLayouts.BlockAllocator* self, NativeLayouts.BlockSlot** _Ptr)
	{
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.NodeWrapper* ReturnSameNodeWrapper(NativeLayouts.NodeWrapper* self, NativeLayouts.ListIteratorBase* other)
	{
		return self;
	}

	/// <summary>
	/// Has an empty body and releases nothing.
	/// </summary>
	internal static unsafe void ReleaseEnrichmentSlots(NativeLayouts.NodeAllocator* self, EnrichmentType* _Ptr)
	{
	}

	/// <summary>
	/// Repeats the null-guarded 8-byte copy of CopyNodeSlot. Only the allocator parameter's name
	/// differs.
	/// </summary>
	internal static unsafe void AssignNodeSlot(NativeLayouts.NodeAllocator* self, NativeLayouts.NodeSlot** _Ptr, NativeLayouts.NodeSlot** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Null-guarded 8-byte copy for block slots. A null _Ptr leaves everything unchanged.
	/// </summary>
	internal static unsafe void AssignBlockSlot(NativeLayouts.BlockAllocator* self, NativeLayouts.BlockSlot** _Ptr, NativeLayouts.BlockSlot** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.NodeAllocator* ReturnSameNodeAllocator(NativeLayouts.NodeAllocator* self, NativeLayouts.NodeRef* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.BlockAllocator* ReturnSameBlockAllocator(NativeLayouts.BlockAllocator* self, NativeLayouts.ListIteratorBase* other)
	{
		return self;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe sbyte* ReturnSameSbytePointer(sbyte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swaps two bytes through a temporary. Saving the left byte before overwriting it is what
	/// keeps its value from being lost. Example: left 5 and right 9 end as left 9 and right 5.
	/// Passing the same pointer twice leaves the byte as it was.
	/// </summary>
	internal static unsafe void SwapSbyteValues(sbyte* _Left, sbyte* _Right)
	{
		sbyte held = *_Left;
		*_Left = *_Right;
		*_Right = held;
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe Quark.PeRecord* ReturnSamePeRecord(Quark.PeRecord* self, Quark.PeRecord* other)
	{
		return self;
	}

	/// <summary>
	/// Always runs fyc on self first, then frees the 80-byte block only when bit 0 of _Flags is
	/// set. Example: _Flags 1 or 3 means fyc then delete; _Flags 0 or 2 means fyc only, and the
	/// storage stays with the caller. The incoming address is returned in both cases.
	/// </summary>
	internal static unsafe void* DestroyProxySettingPrefs(ProxySettingPrefsRec* self, uint _Flags)
	{
		fyc(self);
		if ((_Flags & 1u) != 0)
		{
			delete(self, 80ul);
		}
		return self;
	}

	/// <summary>
	/// Returns self and ignores other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.PuHandle* ReturnSamePuHandle(NativeLayouts.PuHandle* self, NativeLayouts.PuHandle* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self and ignores other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.PwHandle* ReturnSamePwHandle(NativeLayouts.PwHandle* self, NativeLayouts.PwHandle* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe IUploadArticleListener* ReturnSameListenerPointer(IUploadArticleListener* self, IUploadArticleListener* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe MIQConfig* ReturnSameConfigPointer(MIQConfig* self, MIQConfig* other)
	{
		return self;
	}

	/// <summary>
	/// Reinterprets self as a QXStringMutator, passes it to the one-argument hpg, and returns self.
	/// The style mutator's storage is thus treated as beginning with a QXStringMutator.
	/// </summary>
	internal static unsafe HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* InitializeStringMutator(HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* self)
	{
		hpg((QXStringMutator*)self);
		return self;
	}

	/// <summary>
	/// Passes self, read as a QXStringMutator, to hpi. Nothing is returned.
	/// </summary>
	internal static unsafe void FinalizeStringMutator(HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* self)
	{
		hpi((QXStringMutator*)self);
	}

	/// <summary>
	/// Calls the two-argument hpg with self and then other. The body is identical to
	/// CopyStringMutator, so choosing one over the other does not change the result.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* AssignStringMutator(HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* self, HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* other)
	{
		hpg((QXStringMutator*)self, (QXStringMutator*)other);
		return self;
	}

	/// <summary>
	/// Same body as AssignStringMutator: two-argument hpg, then self is returned.
	/// </summary>
	internal static unsafe HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* CopyStringMutator(HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* self, HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* other)
	{
		hpg((QXStringMutator*)self, (QXStringMutator*)other);
		return self;
	}

	/// <summary>
	/// Differs from the copy pair only in calling hph instead of hpg. TransferStringMutator below
	/// has the same body.
	/// </summary>
	internal static unsafe HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* MoveStringMutator(HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* self, HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* other)
	{
		hph((QXStringMutator*)self, (QXStringMutator*)other);
		return self;
	}

	/// <summary>
	/// Identical to MoveStringMutator: calls hph with self and other, then returns self.
	/// </summary>
	internal static unsafe HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* TransferStringMutator(HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* self, HTMLOutputStyleOptionRec.qz.HtmlStyleStringMutator* other)
	{
		hph((QXStringMutator*)self, (QXStringMutator*)other);
		return self;
	}

	/// <summary>
	/// Reads the raw GCHandle value from the first 8 bytes of self, converts it back to a GCHandle,
	/// and casts the handle's target. A stored 0, as FreeManagedListener leaves it, makes the
	/// conversion throw InvalidOperationException. A handle with no target gives null. A target
	/// that does not implement the interface throws InvalidCastException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe IUploadArticleListenerManaged GetManagedListener(ManagedHandle* self)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IUploadArticleListenerManaged)handle.Target;
	}

	/// <summary>
	/// Replaces the target of the handle already stored in self. The handle value itself does not
	/// change, so no new handle is allocated. self must hold a live handle, as
	/// AllocateManagedListenerHandle leaves it; a zero value throws InvalidOperationException on
	/// conversion.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe ManagedHandle* SetManagedListener(ManagedHandle* self, IUploadArticleListenerManaged t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		handle.Target = (object)t;
		return self;
	}

	/// <summary>
	/// Frees the handle first and then zeroes the slot. Once this returns, the slot never holds the
	/// value of a freed handle. A second call throws, because converting 0 to a GCHandle fails.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void FreeManagedListener(ManagedHandle* self)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)self);
		((System.Runtime.InteropServices.GCHandle)intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its raw value in the first 8 bytes of
	/// self. Until SetManagedListener gives it a target, GetManagedListener returns null for this
	/// slot.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe ManagedHandle* AllocateManagedListenerHandle(ManagedHandle* self)
	{
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)self = (long)((System.IntPtr)handle).ToPointer();
		return self;
	}

	/// <summary>
	/// Reads the block address from the first 8 bytes of self and passes it to gha with count 1.
	/// The slot in self is not cleared afterwards.
	/// </summary>
	internal static unsafe void DeallocateNodeStorage(NativeLayouts.NodeStorage* self)
	{
		gha((NativeLayouts.NodeBlock*)(*(long*)self), 1ul);
	}

	/// <summary>
	/// Returns self unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeTag* ReturnSameNodeTag(NativeLayouts.NodeTag* self)
	{
		return self;
	}

	/// <summary>
	/// Returns the storage address unchanged, typed as a slot holding a NodeBlock pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** ReinterpretStorageAsBlocks(NativeLayouts.NodeStorage* self)
	{
		return (NativeLayouts.NodeBlock**)self;
	}

	/// <summary>
	/// Passes _Pnode to gha with count 1. self is not used.
	/// </summary>
	internal static unsafe void DeallocateNodeBlock(NativeLayouts.NodeStorage* self, NativeLayouts.NodeBlock* _Pnode)
	{
		gha(_Pnode, 1ul);
	}

	/// <summary>
	/// Copies the owner's 8-byte node address into the iterator and returns result.
	/// </summary>
	internal static unsafe NativeLayouts.NodeIterator* CopyOwnerToIterator(NativeLayouts.NodeOwner* self, NativeLayouts.NodeIterator* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Compares the stored 64-bit node addresses, so two iterators on the same node are equal no
	/// matter what else their layouts hold.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(NativeLayouts.NodeIterator* self, NativeLayouts.NodeIterator* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// The exact opposite of IteratorNotEqual for the same two iterators.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(NativeLayouts.NodeIterator* self, NativeLayouts.NodeIterator* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Stores _Pnode into the iterator's first 8 bytes. _Plist is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.NodeIterator* SetIteratorNode(NativeLayouts.NodeIterator* self, NativeLayouts.NodeBlock* _Pnode, NativeLayouts.HeadHolder* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Forwards _Ptr and _Count unchanged to gha. The allocator is not used.
	/// </summary>
	internal static unsafe void DeallocateListBlock(NativeLayouts.NodeListAllocator* self, NativeLayouts.NodeBlock* _Ptr, ulong _Count)
	{
		gha(_Ptr, _Count);
	}

	/// <summary>
	/// Returns the storage address unchanged, typed as a HeadHolder.
	/// </summary>
	internal static unsafe NativeLayouts.HeadHolder* ReinterpretStorageAsHeadHolder(NativeLayouts.NodeStorage* self)
	{
		return (NativeLayouts.HeadHolder*)self;
	}

	/// <summary>
	/// Returns the storage address unchanged, typed as a list allocator.
	/// </summary>
	internal static unsafe NativeLayouts.NodeListAllocator* ReinterpretStorageAsListAllocator(NativeLayouts.NodeStorage* self)
	{
		return (NativeLayouts.NodeListAllocator*)self;
	}

	/// <summary>
	/// Calls ggc with the storage and writes the returned block address into the storage's own
	/// first 8 bytes. DeallocateNodeStorage later reads that same slot.
	/// </summary>
	internal static unsafe void InitializeStorageHead(NativeLayouts.NodeStorage* self)
	{
		*(long*)self = (long)ggc(self);
	}

	/// <summary>
	/// Returns the node address unchanged, typed as a pointer slot.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** ReinterpretBlockAsSlots(NativeLayouts.NodeBlock* _Pnode)
	{
		return (NativeLayouts.NodeBlock**)_Pnode;
	}

	/// <summary>
	/// Returns the address held in the owner, typed as a slot array. This is the offset-0 slot,
	/// which GetOwnerSecondSlot and GetOwnerThirdSlot extend.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** GetOwnerSlots(NativeLayouts.NodeOwner* self)
	{
		return (NativeLayouts.NodeBlock**)(*(long*)self);
	}

	/// <summary>
	/// Returns the node address held in the header's first 8 bytes, with no null check.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock* GetListHeaderNode(NativeLayouts.NodeListHeader* self)
	{
		return (NativeLayouts.NodeBlock*)(*(long*)self);
	}

	/// <summary>
	/// Stores _Pnode into the header and returns it. _Plist is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.NodeListHeader* SetListHeaderNode(NativeLayouts.NodeListHeader* self, NativeLayouts.NodeBlock* _Pnode, NativeLayouts.HeadHolder* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Returns the address unchanged under the view type.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock16F* ReinterpretListSourceAsView(NativeLayouts.NativeBlock16A2* self)
	{
		return (NativeLayouts.NativeBlock16F*)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a HeadHolder.
	/// </summary>
	internal static unsafe NativeLayouts.HeadHolder* ReinterpretListViewAsHeadHolder(NativeLayouts.NativeBlock16F* self)
	{
		return (NativeLayouts.HeadHolder*)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a list allocator.
	/// </summary>
	internal static unsafe NativeLayouts.NodeListAllocator* ReinterpretListViewAsAllocator(NativeLayouts.NativeBlock16F* self)
	{
		return (NativeLayouts.NodeListAllocator*)self;
	}

	/// <summary>
	/// Passes the iterator, reinterpreted as a NodeListHeader, to ggn and returns self. The
	/// iterator's leading field therefore stands in as the header's node pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NodeIterator* ClearIteratorNodes(NativeLayouts.NodeIterator* self)
	{
		ggn((NativeLayouts.NodeListHeader*)self);
		return self;
	}

	/// <summary>
	/// Returns the node address unchanged as a pointer slot.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** ReinterpretNodeAsSlots(NativeLayouts.NodeBlock* _Pnode)
	{
		return (NativeLayouts.NodeBlock**)_Pnode;
	}

	/// <summary>
	/// Forwards the pointer and count unchanged to gha, like DeallocateListBlock.
	/// </summary>
	internal static unsafe void DeallocateBlockAllocation(NativeLayouts.NodeListBlockAllocator* self, NativeLayouts.NodeBlock* _Ptr, ulong _Count)
	{
		gha(_Ptr, _Count);
	}

	/// <summary>
	/// Returns the storage address unchanged as a slot.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** ReinterpretStorageAsBlockSlots(NativeLayouts.NodeStorage* self)
	{
		return (NativeLayouts.NodeBlock**)self;
	}

	/// <summary>
	/// Returns the address 8 bytes past the block address held in the owner, which is the second
	/// pointer-sized slot. For example, an owner holding 4096 yields 4104.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** GetOwnerSecondSlot(NativeLayouts.NodeOwner* self)
	{
		return (NativeLayouts.NodeBlock**)(*(long*)self + 8L);
	}

	/// <summary>
	/// Returns the third pointer-sized slot, 16 bytes past the held address. An owner holding 4096
	/// yields 4112.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** GetOwnerThirdSlot(NativeLayouts.NodeOwner* self)
	{
		return (NativeLayouts.NodeBlock**)(*(long*)self + 16L);
	}

	/// <summary>
	/// Forwards _Count to ghc along with 0 and true, and returns what ghc returns. self is unused.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock* AllocateListNodes(NativeLayouts.NodeListAllocator* self, ulong _Count)
	{
		return ghc(_Count, 0L, true);
	}

	/// <summary>
	/// Returns the storage address unchanged, typed as a HeadHolder. It behaves the same as
	/// ReinterpretStorageAsHeadHolder.
	/// </summary>
	internal static unsafe NativeLayouts.HeadHolder* ReinterpretStorageAsHeadHolderAlt(NativeLayouts.NodeStorage* self)
	{
		return (NativeLayouts.HeadHolder*)self;
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretListSourceAsView.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock16F* ReinterpretListSourceAsViewAlt(NativeLayouts.NativeBlock16A2* self)
	{
		return (NativeLayouts.NativeBlock16F*)self;
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretListViewAsHeadHolder.
	/// </summary>
	internal static unsafe NativeLayouts.HeadHolder* ReinterpretListViewAsHeadHolderAlt(NativeLayouts.NativeBlock16F* self)
	{
		return (NativeLayouts.HeadHolder*)self;
	}

	/// <summary>
	/// Same call to ghc as AllocateListNodes. The allocator parameter is unused.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock* AllocateBlockAllocationNodes(NativeLayouts.NodeListBlockAllocator* self, ulong _Count)
	{
		return ghc(_Count, 0L, true);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** ReturnSameBlockSlot(NativeLayouts.NodeBlock** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body and releases nothing.
	/// </summary>
	internal static unsafe void ReleaseListSlots(NativeLayouts.NodeListAllocator* self, NativeLayouts.NodeBlock** _Ptr)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe IUploadArticleListener** ReturnSameListenerSlot(IUploadArticleListener** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body and leaves the listener slots untouched.
	/// </summary>
	internal static unsafe void ReleaseListListenerSlots(NativeLayouts.NodeListAllocator* self, IUploadArticleListener** _Ptr)
	{
	}

	/// <summary>
	/// Writes 8 bytes from _Vals into _Ptr only when _Ptr is non-null.
	/// </summary>
	internal static unsafe void AssignListBlockSlot(NativeLayouts.NodeListAllocator* self, NativeLayouts.NodeBlock** _Ptr, NativeLayouts.NodeBlock** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Returns _Val unchanged and ignores the tag.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** PassThroughBlockPointer(NativeLayouts.NodeBlock** _Val, NativeLayouts.AllocatorTag _2)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void ReleaseAllocatorBlockSlots(NativeLayouts.NodeListBlockAllocator* _Al, NativeLayouts.NodeBlock** _Ptr)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeDescriptor* ReturnSameNodeDescriptor(NativeLayouts.NodeDescriptor* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeTag* ReturnSameNodeTagHandle(NativeLayouts.NodeTag* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns _Val unchanged and ignores the tag.
	/// </summary>
	internal static unsafe IUploadArticleListener** PassThroughListenerSlot(IUploadArticleListener** _Val, NativeLayouts.AllocatorTag _2)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void ReleaseAllocatorListenerSlots(NativeLayouts.NodeListBlockAllocator* _Al, IUploadArticleListener** _Ptr)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NodeBlock** ReturnSameBlockSlotArg(NativeLayouts.NodeBlock** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Null-guarded 8-byte slot copy. _Al is unused.
	/// </summary>
	internal static unsafe void AssignAllocatorBlockSlot(NativeLayouts.NodeListBlockAllocator* _Al, NativeLayouts.NodeBlock** _Ptr, NativeLayouts.NodeBlock** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void ReleaseAllocatorBlockSlotsAlt(NativeLayouts.NodeListBlockAllocator* self, NativeLayouts.NodeBlock** _Ptr)
	{
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.NodeListAllocator* ReturnListAllocatorFromTag(NativeLayouts.NodeListAllocator* self, NativeLayouts.NodeTag* other)
	{
		return self;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void ReleaseAllocatorListenerArray(NativeLayouts.NodeListBlockAllocator* self, IUploadArticleListener** _Ptr)
	{
	}

	/// <summary>
	/// Same null-guarded 8-byte copy as AssignAllocatorBlockSlot.
	/// </summary>
	internal static unsafe void AssignAllocatorBlockRange(NativeLayouts.NodeListBlockAllocator* self, NativeLayouts.NodeBlock** _Ptr, NativeLayouts.NodeBlock** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.NodeListBlockAllocator* ReturnAllocatorFromTag(NativeLayouts.NodeListBlockAllocator* self, NativeLayouts.NodeTag* other)
	{
		return self;
	}

	/// <summary>
	/// Copies a managed string into a newly allocated native UTF-16 buffer and stores its address
	/// in *destination. The caller owns that buffer. A null source returns at once and leaves
	/// *destination untouched.
	/// </summary>
	internal static unsafe void CopyStringToNativeUnicode(ushort** destination, string source)
	{
		if (source != null)
		{
			ulong byteCount = 0uL;
			// Produces a temporary NUL-terminated native copy, so lstrlenW and lstrcpyW have a
			// terminator to stop at.
			System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(source);
			// Counts characters up to the first NUL and adds 1 for the terminator. A source with
			// an embedded NUL is measured and copied only up to that NUL. Example: "abc" gives 4.
			ulong charCount = (ulong)(lstrlenW((ushort*)intPtr.ToPointer()) + 1);
			// Doubles the character count to get bytes. Counts above long.MaxValue become
			// ulong.MaxValue instead of wrapping to a small size. Example: 4 characters need 8
			// bytes.
			byteCount = ((charCount <= 9223372036854775807uL) ? (charCount * 2) : ulong.MaxValue);
			*destination = (ushort*)hrf(byteCount);
			// Copies through the terminator into the buffer from hrf. The buffer was sized from
			// the same string, so the copy fits it exactly.
			lstrcpyW(*destination, (ushort*)intPtr.ToPointer());
			// Frees the temporary HGlobal copy only after lstrcpyW has finished reading it.
			// Freeing earlier would leave lstrcpyW reading released memory.
			System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
		}
	}

	/// <summary>
	/// Builds a managed string from the pointer hoo returns, reading characters up to the first
	/// NUL. A null pointer gives string.Empty.
	/// </summary>
	internal static unsafe string ReadNativeString(QXStringMutator* qxStringMutator)
	{
		return new string((char*)hoo(qxStringMutator));
	}

	/// <summary>
	/// Returns the address 16 bytes past the node held in self, typed as a QXString. A node at 4096
	/// gives 4112.
	/// </summary>
	internal static unsafe QXString* GetSrStringPointer(NativeLayouts.sr* self)
	{
		return (QXString*)(*(long*)self + 16L);
	}

	/// <summary>
	/// Compares the two cursors' stored 64-bit node addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool StringCursorNotEqual(NativeLayouts.StringCursor* self, NativeLayouts.StringCursor* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Copies the 8-byte node address into result and returns result.
	/// </summary>
	internal static unsafe NativeLayouts.sr* CopyMapSourceToSr(NativeLayouts.ListPortal* self, NativeLayouts.sr* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Stores _Pnode into self. _Plist is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.sr* SetSrMapNode(NativeLayouts.sr* self, NativeLayouts.ListNode* _Pnode, NativeLayouts.ListPointerView* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Returns the exact opposite of StringCursorNotEqual.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool StringCursorEquals(NativeLayouts.StringCursor* self, NativeLayouts.StringCursor* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Same 16-byte offset as GetSrStringPointer, applied to a cursor.
	/// </summary>
	internal static unsafe QXString* GetStringCursorPointer(NativeLayouts.StringCursor* self)
	{
		return (QXString*)(*(long*)self + 16L);
	}

	/// <summary>
	/// Stores _Pnode into the cursor and ignores _Plist.
	/// </summary>
	internal static unsafe NativeLayouts.StringCursor* SetStringCursorNode(NativeLayouts.StringCursor* self, NativeLayouts.ListNode* _Pnode, NativeLayouts.ListPointerView* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Stores _Pnode into the handle and ignores _Plist.
	/// </summary>
	internal static unsafe NativeLayouts.StringNodeHandle* SetStringHandleNode(NativeLayouts.StringNodeHandle* self, NativeLayouts.ListNode* _Pnode, NativeLayouts.ListPointerView* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Offsets the held node address by 32 bytes instead of 16. A node at 4096 gives 4128.
	/// </summary>
	internal static unsafe QXString* GetStringOwnerPointer(NativeLayouts.StringOwner* self)
	{
		return (QXString*)(*(long*)self + 32L);
	}

	/// <summary>
	/// Reinterprets the source as a container, then calls gjr with result, false, _Val and a
	/// default NilTag. The result pointer passed in is returned.
	/// </summary>
	internal static unsafe NativeLayouts.EnrichmentIterator* ConstructIteratorFromSource(NativeLayouts.EnrichmentSource* self, NativeLayouts.EnrichmentIterator* result, EnrichmentType* _Val)
	{
		NativeLayouts.NilTag nil = default(NativeLayouts.NilTag);
		gjr((NativeLayouts.EnrichmentContainer*)self, result, false, _Val, nil);
		return result;
	}

	/// <summary>
	/// Makes the same gjr call as ConstructIteratorFromSource, without the cast.
	/// </summary>
	internal static unsafe NativeLayouts.EnrichmentIterator* ConstructIteratorFromContainer(NativeLayouts.EnrichmentContainer* self, NativeLayouts.EnrichmentIterator* result, EnrichmentType* _Val)
	{
		NativeLayouts.NilTag nil = default(NativeLayouts.NilTag);
		gjr(self, result, false, _Val, nil);
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe EnrichmentType* ReturnSameEnrichmentPointer(EnrichmentType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes self, reinterpreted as an EnrichmentNodeBase, to gjy and returns self.
	/// </summary>
	internal static unsafe NativeLayouts.EnrichmentNodeHandle* ClearEnrichmentNodes(NativeLayouts.EnrichmentNodeHandle* self)
	{
		gjy((NativeLayouts.EnrichmentNodeBase*)self);
		return self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a cursor.
	/// </summary>
	internal static unsafe NativeLayouts.NodeCursor* ReinterpretListNodeAsCursor(NativeLayouts.EnrichmentListNode* self)
	{
		return (NativeLayouts.NodeCursor*)self;
	}

	/// <summary>
	/// Returns _Val and never reads the container.
	/// </summary>
	internal static unsafe EnrichmentType* ReturnEnrichmentValue(NativeLayouts.EnrichmentContainer* self, EnrichmentType* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpContainerNil(NativeLayouts.EnrichmentContainer* self, NativeLayouts.NilTag _2)
	{
	}

	/// <summary>
	/// Compares the first 32-bit integer of each value with strict less-than, so equal keys give
	/// false in both argument orders. Example: 3 and 5 give true, 5 and 3 give false. The cursor is
	/// unused.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEnrichmentLessThan(NativeLayouts.NodeCursor* self, EnrichmentType* _Left, EnrichmentType* _Right)
	{
		return *(int*)_Left < *(int*)_Right;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a cursor.
	/// </summary>
	internal static unsafe NativeLayouts.NodeCursor* ReinterpretNodeCastAsCursor(NativeLayouts.NativeBlock16B2* self)
	{
		return (NativeLayouts.NodeCursor*)self;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe EnrichmentType* ReturnSameEnrichmentValue(EnrichmentType* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns a fixed limit without reading the container. GetNodeViewMaxSize,
	/// GetNodeAllocatorMaxSize and GetNodeAllocatorMaxCount return the same constant.
	/// </summary>
	internal static unsafe ulong GetEnrichmentMaxSize(NativeLayouts.EnrichmentContainer* self)
	{
		return 576460752303423487uL;
	}

	internal static unsafe ulong GetNodeViewMaxSize(NativeLayouts.NodeView* self, NativeLayouts.NilTag _2)
	{
		return 576460752303423487uL;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a NodeView.
	/// </summary>
	internal static unsafe NativeLayouts.NodeView* ReinterpretListNodeAsNodeView(NativeLayouts.EnrichmentListNode* self)
	{
		return (NativeLayouts.NodeView*)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a NodeView.
	/// </summary>
	internal static unsafe NativeLayouts.NodeView* ReinterpretNodeSourceAsNodeView(NativeLayouts.NativeBlock16H* self)
	{
		return (NativeLayouts.NodeView*)self;
	}

	internal static unsafe ulong GetNodeAllocatorMaxSize(NativeLayouts.NodeAllocator* _Al)
	{
		return 576460752303423487uL;
	}

	internal static unsafe ulong GetNodeAllocatorMaxCount(NativeLayouts.NodeAllocator* self)
	{
		return 576460752303423487uL;
	}

	/// <summary>
	/// Reinterprets the container as a list node and passes it with _Val to gkm. The tag argument
	/// is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.NodeSlot* CreateNodeFromEnrichment(NativeLayouts.EnrichmentContainer* self, NativeLayouts.NilTag _2, EnrichmentType* _Val)
	{
		return gkm((NativeLayouts.EnrichmentListNode*)self, _Val);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.EnrichmentNodeHandle* ReturnSameEnrichmentNodeHandle(NativeLayouts.EnrichmentNodeHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe bool* ReturnSameBoolPointer(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.EnrichmentNodeHandle* ReturnSameEnrichmentNodeHandleAlt(NativeLayouts.EnrichmentNodeHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes _Pnode to fwb with count 1. self is unused.
	/// </summary>
	internal static unsafe void DeallocateNodeSlot(NativeLayouts.EnrichmentListNode* self, NativeLayouts.NodeSlot* _Pnode)
	{
		fwb(_Pnode, 1ul);
	}

	/// <summary>
	/// Copies only 4 bytes, one int, unlike the 8-byte slot copies. Nothing is written when _Ptr is
	/// null.
	/// </summary>
	internal static unsafe void AssignNodeViewEnrichment(NativeLayouts.NodeView* self, EnrichmentType* _Ptr, EnrichmentType* _Vals)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Vals;
		}
	}

	/// <summary>
	/// Null-guarded 4-byte copy, the same as AssignNodeViewEnrichment.
	/// </summary>
	internal static unsafe void AssignNodeAllocatorEnrichment(NativeLayouts.NodeAllocator* _Al, EnrichmentType* _Ptr, EnrichmentType* _Vals)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Vals;
		}
	}

	/// <summary>
	/// Null-guarded 4-byte copy. Its body is identical to AssignNodeAllocatorEnrichment.
	/// </summary>
	internal static unsafe void CopyNodeAllocatorEnrichment(NativeLayouts.NodeAllocator* self, EnrichmentType* _Ptr, EnrichmentType* _Vals)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_Vals;
		}
	}

	/// <summary>
	/// Maps each named file type to one distinct single-bit flag: 2, 4 and 8. Every other value,
	/// including undefined enum values, falls to 32768. Example: Audio gives 4.
	/// </summary>
	internal static ushort GetFileTypeFlags(Quark.Infrastructure.Interfaces.FileType fileType)
	{
		switch (fileType)
		{
			case Quark.Infrastructure.Interfaces.FileType.Image:
				return 2;
			case Quark.Infrastructure.Interfaces.FileType.Audio:
				return 4;
			case Quark.Infrastructure.Interfaces.FileType.Video:
				return 8;
			default:
				return 32768;
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ProviderCursorNotEqual(NativeLayouts.ProviderCursor* self, NativeLayouts.ProviderCursor* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Moves the stored address forward by one 8-byte pointer slot. For example, 4096 becomes 4104.
	/// There is no bounds check, so callers stop by comparing against an end cursor.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderIterator* AdvanceProviderIterator(NativeLayouts.ProviderIterator* self)
	{
		*(long*)self += 8L;
		return self;
	}

	/// <summary>
	/// Returns the slot the iterator currently points at.
	/// </summary>
	internal static unsafe IUIDataProvider** GetProviderIteratorSlots(NativeLayouts.ProviderIterator* self)
	{
		return (IUIDataProvider**)(*(long*)self);
	}

	/// <summary>
	/// Copies the range's first 8-byte address into the iterator and returns result.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderIterator* CopyProviderRangeToIterator(NativeLayouts.ProviderRange* self, NativeLayouts.ProviderIterator* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Passes the range to hdw.
	/// </summary>
	internal static unsafe void DestroyProviderRange(NativeLayouts.ProviderRange* self)
	{
		hdw(self);
	}

	/// <summary>
	/// The exact opposite of ProviderCursorNotEqual.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ProviderCursorEquals(NativeLayouts.ProviderCursor* self, NativeLayouts.ProviderCursor* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Advances by 8 bytes, the same as AdvanceProviderIterator, but on a cursor.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderCursor* AdvanceProviderCursor(NativeLayouts.ProviderCursor* self)
	{
		*(long*)self += 8L;
		return self;
	}

	/// <summary>
	/// Returns the slot the cursor currently points at.
	/// </summary>
	internal static unsafe IUIDataProvider** GetProviderCursorSlots(NativeLayouts.ProviderCursor* self)
	{
		return (IUIDataProvider**)(*(long*)self);
	}

	/// <summary>
	/// Stores _Parg and ignores _Pvector.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderIterator* SetProviderIteratorHead(NativeLayouts.ProviderIterator* self, IUIDataProvider** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Returns the block address unchanged, typed as a pointer to a provider slot pointer.
	/// </summary>
	internal static unsafe IUIDataProvider*** ReinterpretBlockAsProviders(NativeLayouts.ProviderBlock* self)
	{
		return (IUIDataProvider***)self;
	}

	/// <summary>
	/// Returns the block address unchanged, the same as ReinterpretBlockAsProviders.
	/// </summary>
	internal static unsafe IUIDataProvider*** ReinterpretBlockAsProvidersAlt(NativeLayouts.ProviderBlock* self)
	{
		return (IUIDataProvider***)self;
	}

	/// <summary>
	/// Returns the block address unchanged, typed as a node view.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderNodeView* ReinterpretBlockAsNodeView(NativeLayouts.ProviderBlock* self)
	{
		return (NativeLayouts.ProviderNodeView*)self;
	}

	/// <summary>
	/// Returns self unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderSlotNode* ReturnSameProviderSlotNode(NativeLayouts.ProviderSlotNode* self)
	{
		return self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a node view.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderNodeView* ReinterpretNodeSourceAsNodeView(NativeLayouts.NativeBlock24C* self)
	{
		return (NativeLayouts.ProviderNodeView*)self;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpProviderCursorPair(NativeLayouts.ProviderCursor* self, NativeLayouts.ProviderCursor* other)
	{
	}

	/// <summary>
	/// Stores _Parg and ignores _Pvector.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderCursor* SetProviderCursorHead(NativeLayouts.ProviderCursor* self, IUIDataProvider** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Forwards the pointer and count unchanged to hek.
	/// </summary>
	internal static unsafe void DeallocateProviderAllocation(NativeLayouts.ProviderAllocator* self, IUIDataProvider** _Ptr, ulong _Count)
	{
		hek(_Ptr, _Count);
	}

	/// <summary>
	/// Returns the block address unchanged, the same as ReinterpretBlockAsNodeView.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderNodeView* ReinterpretBlockAsNodeViewAlt(NativeLayouts.ProviderBlock* self)
	{
		return (NativeLayouts.ProviderNodeView*)self;
	}

	/// <summary>
	/// Returns the block address unchanged, typed as an allocator.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderAllocator* ReinterpretBlockAsAllocator(NativeLayouts.ProviderBlock* self)
	{
		return (NativeLayouts.ProviderAllocator*)self;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpProviderBlockCleanup(NativeLayouts.ProviderBlock* self)
	{
	}

	/// <summary>
	/// Has an empty body; neither end of the range is read.
	/// </summary>
	internal static unsafe void NoOpProviderRange(NativeLayouts.ProviderRange* self, IUIDataProvider** _First, IUIDataProvider** _Last)
	{
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretNodeSourceAsNodeView.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderNodeView* ReinterpretNodeSourceAsNodeViewAlt(NativeLayouts.NativeBlock24C* self)
	{
		return (NativeLayouts.ProviderNodeView*)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as an allocator.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderAllocator* ReinterpretNodeSourceAsAllocator(NativeLayouts.NativeBlock24C* self)
	{
		return (NativeLayouts.ProviderAllocator*)self;
	}

	/// <summary>
	/// Forwards the pointer and count unchanged to hek.
	/// </summary>
	internal static unsafe void DeallocateSlotNodeProviders(NativeLayouts.ProviderSlotNode* self, IUIDataProvider** _Ptr, ulong _Count)
	{
		hek(_Ptr, _Count);
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpProviderRangeWithAllocator(IUIDataProvider** _First, IUIDataProvider** _Last, NativeLayouts.ProviderAllocator* _Al)
	{
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderAllocator* ReturnAllocatorFromSlotNode(NativeLayouts.ProviderAllocator* self, NativeLayouts.ProviderSlotNode* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self without copying from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.ProviderSlotNode* AssignSlotNodePointer(NativeLayouts.ProviderSlotNode* self, NativeLayouts.ProviderSlotNode* other)
	{
		return self;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.ProviderSlotNode* ReturnSameSlotNodeValue(NativeLayouts.ProviderSlotNode* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a default tag and ignores both pointers.
	/// </summary>
	internal static unsafe NativeLayouts._Scalar_ptr_iterator_tag CreateProviderIteratorTag(IUIDataProvider** _1, IUIDataProvider** _2)
	{
		return default(NativeLayouts._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpProviderRangeWithTag(IUIDataProvider** _First, IUIDataProvider** _Last, NativeLayouts.ProviderAllocator* _Al, NativeLayouts._Scalar_ptr_iterator_tag _2)
	{
	}

	/// <summary>
	/// Compares the two cursors' stored 64-bit slide slot addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool SlideCursorNotEqual(NativeLayouts.SlideCursor* self, NativeLayouts.SlideCursor* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Steps forward one 8-byte slide slot, with no bounds check.
	/// </summary>
	internal static unsafe NativeLayouts.SlideCursor* AdvanceSlideCursor(NativeLayouts.SlideCursor* self)
	{
		*(long*)self += 8L;
		return self;
	}

	/// <summary>
	/// Returns the slot the cursor currently points at.
	/// </summary>
	internal static unsafe ISlide** GetSlideCursorSlots(NativeLayouts.SlideCursor* self)
	{
		return (ISlide**)(*(long*)self);
	}

	/// <summary>
	/// Indexes from the base address stored in the block as _Pos times 8 bytes. Example: base 4096
	/// and _Pos 3 give 4120. Nothing checks _Pos against the block's length.
	/// </summary>
	internal static unsafe ISlide** GetSlideAtPosition(NativeLayouts.SlideBlock* self, ulong _Pos)
	{
		return (ISlide**)((long)(_Pos * 8) + *(long*)self);
	}

	/// <summary>
	/// Copies the block's first 8-byte address into the cursor and returns result.
	/// </summary>
	internal static unsafe NativeLayouts.SlideCursor* CopySlideBlockToCursor(NativeLayouts.SlideBlock* self, NativeLayouts.SlideCursor* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Passes the block to hiy.
	/// </summary>
	internal static unsafe void DestroySlideBlock(NativeLayouts.SlideBlock* self)
	{
		hiy(self);
	}

	/// <summary>
	/// The exact opposite of SlideCursorNotEqual.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool SlideCursorEquals(NativeLayouts.SlideCursor* self, NativeLayouts.SlideCursor* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Stores _Parg and ignores _Pvector.
	/// </summary>
	internal static unsafe NativeLayouts.SlideCursor* SetSlideCursorHead(NativeLayouts.SlideCursor* self, ISlide** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a pointer to a slide slot pointer.
	/// </summary>
	internal static unsafe ISlide*** ReinterpretSlideNodeBaseAsSlides(NativeLayouts.SlideNodeBase* self)
	{
		return (ISlide***)self;
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretSlideNodeBaseAsSlides.
	/// </summary>
	internal static unsafe ISlide*** ReinterpretSlideNodeBaseAsSlidesAlt(NativeLayouts.SlideNodeBase* self)
	{
		return (ISlide***)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a slide node view.
	/// </summary>
	internal static unsafe NativeLayouts.SlideNodeView* ReinterpretSlideNodeBaseAsView(NativeLayouts.SlideNodeBase* self)
	{
		return (NativeLayouts.SlideNodeView*)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a slide allocator.
	/// </summary>
	internal static unsafe NativeLayouts.SlideAllocator* ReinterpretSlideNodeBaseAsAllocator(NativeLayouts.SlideNodeBase* self)
	{
		return (NativeLayouts.SlideAllocator*)self;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpSlideBlockRange(NativeLayouts.SlideBlock* self, ISlide** first, ISlide** last)
	{
	}

	/// <summary>
	/// Returns self unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.SlideNodeSlot* ReturnSameSlideNodeSlot(NativeLayouts.SlideNodeSlot* self)
	{
		return self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a slide node view.
	/// </summary>
	internal static unsafe NativeLayouts.SlideNodeView* ReinterpretSlideSourceAsView(NativeLayouts.NativeBlock24B* self)
	{
		return (NativeLayouts.SlideNodeView*)self;
	}

	/// <summary>
	/// Returns the address unchanged, typed as a slide allocator.
	/// </summary>
	internal static unsafe NativeLayouts.SlideAllocator* ReinterpretSlideSourceAsAllocator(NativeLayouts.NativeBlock24B* self)
	{
		return (NativeLayouts.SlideAllocator*)self;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpSlideCursorPair(NativeLayouts.SlideCursor* self, NativeLayouts.SlideCursor* other)
	{
	}

	/// <summary>
	/// Forwards the pointer and count unchanged to hka.
	/// </summary>
	internal static unsafe void DeallocateSlideAllocation(NativeLayouts.SlideAllocator* self, ISlide** _Ptr, ulong _Count)
	{
		hka(_Ptr, _Count);
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretSlideNodeBaseAsView.
	/// </summary>
	internal static unsafe NativeLayouts.SlideNodeView* ReinterpretSlideNodeBaseAsViewAlt(NativeLayouts.SlideNodeBase* self)
	{
		return (NativeLayouts.SlideNodeView*)self;
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpSlideNodeBaseCleanup(NativeLayouts.SlideNodeBase* self)
	{
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpSlideBlockRangeAlt(NativeLayouts.SlideBlock* self, ISlide** _First, ISlide** _Last)
	{
	}

	/// <summary>
	/// Returns a fixed limit without reading the argument. The other slide max-size and max-count
	/// methods return the same constant.
	/// </summary>
	internal static unsafe ulong GetSlideBlockMaxSize(NativeLayouts.SlideBlock* _Al)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretSlideSourceAsView.
	/// </summary>
	internal static unsafe NativeLayouts.SlideNodeView* ReinterpretSlideSourceAsViewAlt(NativeLayouts.NativeBlock24B* self)
	{
		return (NativeLayouts.SlideNodeView*)self;
	}

	internal static unsafe ulong GetSlideAllocatorMaxSize(NativeLayouts.SlideAllocator* self, NativeLayouts.NilTag _2)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Forwards _Count to hkb along with 0 and true. The allocator is unused.
	/// </summary>
	internal static unsafe ISlide** AllocateSlideSlots(NativeLayouts.SlideAllocator* self, ulong _Count)
	{
		return hkb(_Count, 0L, true);
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretSlideNodeBaseAsAllocator.
	/// </summary>
	internal static unsafe NativeLayouts.SlideAllocator* ReinterpretSlideNodeBaseAsAllocatorAlt(NativeLayouts.SlideNodeBase* self)
	{
		return (NativeLayouts.SlideAllocator*)self;
	}

	/// <summary>
	/// Forwards the pointer and count unchanged to hka.
	/// </summary>
	internal static unsafe void DeallocateSlideNodeSlots(NativeLayouts.SlideNodeSlot* self, ISlide** _Ptr, ulong _Count)
	{
		hka(_Ptr, _Count);
	}

	/// <summary>
	/// Returns the address unchanged, the same as ReinterpretSlideSourceAsAllocator.
	/// </summary>
	internal static unsafe NativeLayouts.SlideAllocator* ReinterpretSlideSourceAsAllocatorAlt(NativeLayouts.NativeBlock24B* self)
	{
		return (NativeLayouts.SlideAllocator*)self;
	}

	internal static unsafe ulong GetSlideNodeSlotMaxSize(NativeLayouts.SlideNodeSlot* _Al)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Makes the same hkb call as AllocateSlideSlots.
	/// </summary>
	internal static unsafe ISlide** AllocateSlideNodeSlots(NativeLayouts.SlideNodeSlot* self, ulong _Count)
	{
		return hkb(_Count, 0L, true);
	}

	internal static unsafe ulong GetSlideNodeSlotMaxCount(NativeLayouts.SlideNodeSlot* self)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe ISlide** ReturnSameSlideSlot(ISlide** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe ISlide** ReturnSameSlideSlotAlt(ISlide** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Null-guarded 8-byte copy of a slide pointer into _Ptr.
	/// </summary>
	internal static unsafe void AssignSlideAllocatorSlot(NativeLayouts.SlideAllocator* self, ISlide** _Ptr, ISlide** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpSlideRange(ISlide** _First, ISlide** _Last, NativeLayouts.SlideAllocator* _Al)
	{
	}

	/// <summary>
	/// Returns self and never reads other.
	/// </summary>
	internal static unsafe NativeLayouts.SlideAllocator* ReturnAllocatorFromSlideNode(NativeLayouts.SlideAllocator* self, NativeLayouts.SlideNodeSlot* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self without copying from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.SlideNodeSlot* AssignSlideNodePointer(NativeLayouts.SlideNodeSlot* self, NativeLayouts.SlideNodeSlot* other)
	{
		return self;
	}

	/// <summary>
	/// Returns _Val unchanged and ignores the tag.
	/// </summary>
	internal static unsafe ISlide** PassThroughSlideSlotPointer(ISlide** _Val, NativeLayouts.AllocatorTag _2)
	{
		return _Val;
	}

	/// <summary>
	/// Null-guarded 8-byte copy. _Al is unused.
	/// </summary>
	internal static unsafe void AssignSlideNodeSlot(NativeLayouts.SlideNodeSlot* _Al, ISlide** _Ptr, ISlide** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.SlideNodeSlot* ReturnSameSlideNodeValue(NativeLayouts.SlideNodeSlot* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a default tag and ignores both pointers.
	/// </summary>
	internal static unsafe NativeLayouts._Scalar_ptr_iterator_tag CreateSlideIteratorTag(ISlide** _1, ISlide** _2)
	{
		return default(NativeLayouts._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void NoOpSlideRangeWithTag(ISlide** _First, ISlide** _Last, NativeLayouts.SlideAllocator* _Al, NativeLayouts._Scalar_ptr_iterator_tag _2)
	{
	}

	/// <summary>
	/// Same null-guarded copy as AssignSlideNodeSlot.
	/// </summary>
	internal static unsafe void AssignSlideNodeRange(NativeLayouts.SlideNodeSlot* self, ISlide** _Ptr, ISlide** _Vals)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Vals;
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe ISlide** ReturnSameSlideSource(ISlide** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Writes the address _Src into the slot at _Dest and returns _Dest. Nothing that _Src points
	/// to is copied.
	/// </summary>
	internal static unsafe ISlide*** StoreSlideSlotAddress(ISlide*** _Dest, ISlide** _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	/// <summary>
	/// Always returns null, whatever the argument.
	/// </summary>
	internal static unsafe ISlide** ReturnNullSlideSlot(ISlide** other)
	{
		return null;
	}

	/// <summary>
	/// Always calls hlv first, then frees the 16-byte block only when bit 0 of _Flags is set.
	/// Example: _Flags 1 deletes; _Flags 0 does not. The incoming address is returned either way.
	/// </summary>
	internal static unsafe void* DestroyEnrichmentRegistryListener(EnrichmentRegistryListener* self, uint _Flags)
	{
		hlv(self);
		if ((_Flags & 1u) != 0)
		{
			delete(self, 16ul);
		}
		return self;
	}

	/// <summary>
	/// Follows the same pattern as DestroyEnrichmentRegistryListener, with hlx, a 16-byte delete,
	/// and the same flag test.
	/// </summary>
	internal static unsafe void* DestroyBoxEventListener(BoxEventListener* self, uint _Flags)
	{
		hlx(self);
		if ((_Flags & 1u) != 0)
		{
			delete(self, 16ul);
		}
		return self;
	}

	/// <summary>
	/// Same handle lookup as GetManagedListener: a stored 0 throws InvalidOperationException, and a
	/// handle without a target gives null.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe IBoxEventListenerManaged GetBoxEventListenerManaged(BoxListenerHandle* self)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IBoxEventListenerManaged)handle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing handle without changing the stored handle value. A zero
	/// slot throws on conversion.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe BoxListenerHandle* SetBoxEventListenerManaged(BoxListenerHandle* self, IBoxEventListenerManaged t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
		handle.Target = (object)t;
		return self;
	}

	/// <summary>
	/// Frees the handle, then zeroes the slot, so a repeated call throws rather than reusing a
	/// freed handle value.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void FreeBoxEventListenerHandle(BoxListenerHandle* self)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)self);
		((System.Runtime.InteropServices.GCHandle)intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Stores a new target-less GCHandle in self. Until a target is set, GetBoxEventListenerManaged
	/// returns null.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal static unsafe BoxListenerHandle* AllocateBoxEventListenerHandle(BoxListenerHandle* self)
	{
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(long*)self = (long)((System.IntPtr)handle).ToPointer();
		return self;
	}

	/// <summary>
	/// Writes the node address that hmj returns for the container and _Keyval into result's first 8
	/// bytes, then returns result.
	/// </summary>
	internal static unsafe NativeLayouts.EnrichmentNodeHandle* CopyContainerHashedNode(NativeLayouts.EnrichmentContainer* self, NativeLayouts.EnrichmentNodeHandle* result, EnrichmentType* _Keyval)
	{
		*(long*)result = (long)hmj(self, _Keyval);
		return result;
	}
}
