internal partial class Module1
{
	/// <summary>
	/// Returns self unchanged. The other pointer is never read, so nothing in self is copied from
	/// it.
	/// </summary>
	internal static unsafe IEnrichmentRegistryListener* ReturnRegistryListener(IEnrichmentRegistryListener* self, IEnrichmentRegistryListener* other)
	{
		return self;
	}

	internal static unsafe IEnrichmentRegistryListener* ReturnRegistryListenerAlt(IEnrichmentRegistryListener* self, IEnrichmentRegistryListener* other)
	{
		return self;
	}

	/// <summary>
	/// The body is empty. Neither boxId nor either name is read, so a rename changes no state here.
	/// </summary>
	internal static unsafe void OnBoxRenamed(IAction* self, boxid__* boxId, QXString* origName, QXString* newName)
	{
	}

	internal static unsafe void OnBoxRemoved(IAction* self, boxid__* boxId)
	{
	}

	/// <summary>
	/// Returns false for every deleted document UID without reading self. A caller deciding whether
	/// to keep this action gets the same answer whatever the UID is.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepDeletedDocAction(IAction* self, int deletedDocUID)
	{
		return false;
	}

	/// <summary>
	/// Returns false for any document UID and page range. The start and end page numbers are not
	/// compared or checked for order.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepPageRangeAction(IAction* self, int docUID, short startPageNum, short endPageNum)
	{
		return false;
	}

	/// <summary>
	/// Empty handler: the layout list pointer is neither read nor stored.
	/// </summary>
	internal static unsafe void OnLayoutListUpdated(IAction* self, NativeLayouts.bn* layoutList)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepMovedDocAction(IAction* self, int oldDocUID, int newDocUID)
	{
		return false;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepSettingsPageRange(IEnrichmentSettings* self, int docUID, short startPageNum, short endPageNum)
	{
		return false;
	}

	internal static unsafe void OnSettingsLayoutListUpdated(IEnrichmentSettings* self, NativeLayouts.bn* layoutList)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepSettingsMovedDoc(IEnrichmentSettings* self, int oldDocUID, int newDocUID)
	{
		return false;
	}

	/// <summary>
	/// Reports a count of 0 without reading self. A loop from 0 up to this count therefore runs no
	/// iterations.
	/// </summary>
	internal static unsafe int GetSettingsCount(IEnrichmentSettings* self)
	{
		return 0;
	}

	/// <summary>
	/// Returns false and writes nothing through any of the three refs. After this call a caller
	/// must not treat newUriRef or newPathRef as filled in.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ResolveSettingsUri(IEnrichmentSettings* self, QXStringRef__* oldUriRef, QXStringRef__* newUriRef, QXStringRef__* newPathRef)
	{
		return false;
	}

	/// <summary>
	/// Returns false and leaves assetsPathsRef untouched for every targetSourceType, so the
	/// caller's array receives no paths.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool TryGetSettingsAssetPaths(IEnrichmentSettings* self, SourceType targetSourceType, QXStringPtrArrayRef__* assetsPathsRef)
	{
		return false;
	}

	internal static unsafe void ClearSettingsSource(IEnrichmentSettings* self, SourceType targetSourceType)
	{
	}

	/// <summary>
	/// Returns self and ignores other, the same shape as the other Return routines for listener,
	/// slide and frame pointers.
	/// </summary>
	internal static unsafe IEnrichmentSettings* ReturnSettings(IEnrichmentSettings* self, IEnrichmentSettings* other)
	{
		return self;
	}

	/// <summary>
	/// Empty handler: actionP and beforeActionP are ignored, so an insertion causes no change to
	/// self. The removal and WebView/Audio/SlideShow/Animation/Image360 handlers below are empty in
	/// the same way.
	/// </summary>
	internal static unsafe void OnVideoActionInserted(VideoSettings* self, IAction* actionP, IAction* beforeActionP)
	{
	}

	internal static unsafe void OnVideoActionRemoved(VideoSettings* self, IAction* actionP)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepVideoDeletedDoc(VideoSettings* self, int deletedDocUID)
	{
		return false;
	}

	/// <summary>
	/// Returns false whatever the old and new action pointers are. Neither pointer is dereferenced,
	/// so null arguments are accepted.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepVideoActionChange(VideoSettings* self, IAction* oldActionP, IAction* newActionP)
	{
		return false;
	}

	internal static unsafe void OnWebViewActionInserted(WebViewSettings* self, IAction* actionP, IAction* beforeActionP)
	{
	}

	internal static unsafe void OnWebViewActionRemoved(WebViewSettings* self, IAction* actionP)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepWebViewDeletedDoc(WebViewSettings* self, int deletedDocUID)
	{
		return false;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepWebViewActionChange(WebViewSettings* self, IAction* oldActionP, IAction* newActionP)
	{
		return false;
	}

	internal static unsafe void OnAudioActionInserted(AudioSettings* self, IAction* actionP, IAction* beforeActionP)
	{
	}

	internal static unsafe void OnAudioActionRemoved(AudioSettings* self, IAction* actionP)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepAudioDeletedDoc(AudioSettings* self, int deletedDocUID)
	{
		return false;
	}

	internal static unsafe HTMLExportCancelled* ReturnExportCancelled(HTMLExportCancelled* self, HTMLExportCancelled* other)
	{
		return self;
	}

	internal static unsafe HTMLExportCancelled* ReturnExportCancelledAlt(HTMLExportCancelled* self, HTMLExportCancelled* other)
	{
		return self;
	}

	/// <summary>
	/// Returns -1 regardless of self. Callers that treat non-negative values as real indices see
	/// this as "no index".
	/// </summary>
	internal static unsafe int GetSlideIndexInvalid(ISlide* self)
	{
		return -1;
	}

	/// <summary>
	/// Discards newDocUID. A later GetSlidePageNum still returns 0 even after SetSlidePageNum,
	/// because neither setter stores anything.
	/// </summary>
	internal static unsafe void SetSlideDocUid(ISlide* self, int newDocUID)
	{
	}

	internal static unsafe int GetSlidePageNum(ISlide* self)
	{
		return 0;
	}

	internal static unsafe void SetSlidePageNum(ISlide* self, int pageNum)
	{
	}

	internal static unsafe ISlide* ReturnSlide(ISlide* self, ISlide* other)
	{
		return self;
	}

	internal static unsafe void OnSlideShowActionInserted(SlideShowSettings* self, IAction* actionP, IAction* beforeActionP)
	{
	}

	internal static unsafe void OnSlideShowActionRemoved(SlideShowSettings* self, IAction* actionP)
	{
	}

	internal static unsafe void OnAnimationActionInserted(AnimationSettings* self, IAction* actionP, IAction* beforeActionP)
	{
	}

	internal static unsafe void OnAnimationActionRemoved(AnimationSettings* self, IAction* actionP)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepAnimationDeletedDoc(AnimationSettings* self, int deletedDocUID)
	{
		return false;
	}

	/// <summary>
	/// Always yields null, so callers must handle a missing provider. SetAnimationDataProvider
	/// below discards its argument, so a set followed by a get still returns null.
	/// </summary>
	internal static unsafe DataProvider* GetAnimationDataProvider(AnimationSettings* self)
	{
		return null;
	}

	internal static unsafe void SetAnimationDataProvider(AnimationSettings* self, DataProvider* dataProviderP)
	{
	}

	/// <summary>
	/// Forwards self and the eSet value of AnimationType to hpd and does no other work.
	/// </summary>
	internal static unsafe void ClearAnimationType(AnimationSettings* self)
	{
		hpd(self, AnimationSettings.AnimationType.eSet);
	}

	internal static unsafe TimingFunctionHelper* ReturnTimingFunctionHelper(TimingFunctionHelper* self, TimingFunctionHelper* other)
	{
		return self;
	}

	/// <summary>
	/// Multiplies by 1.52587890625E-05, which is exactly 1/65536, the inverse of the 65536 factor
	/// used in DoubleToFixed. For example, 98304 gives 1.5 and -65536 gives -1.0. Every int product
	/// is exact in double.
	/// </summary>
	internal static double FixedToDouble(int num)
	{
		return num * 1.52587890625E-05;
	}

	/// <summary>
	/// Scales by 65536 and rounds half away from zero before the truncating cast. For example, 1.5
	/// gives 98304.5, which truncates to 98304. Likewise -0.00001 gives -0.65536 - 0.5 = -1.15536,
	/// which truncates to -1.
	/// </summary>
	internal static int DoubleToFixed(double f)
	{
		double scaled;
		// The sign test is needed because (int) truncates toward zero. A scaled value of -2.5
		// becomes -3.0 and then -3 with the subtraction. If 0.5 were added instead, it would give
		// -2.0 and round the tie toward positive.
		if (f >= 0.0)
		{
			scaled = f * 65536.0 + 0.5;
		}
		else
		{
			scaled = f * 65536.0 - 0.5;
		}
		// The conversion is unchecked. When scaled falls outside the int range (f at roughly
		// ±32768 or beyond) or is NaN, C# gives an unspecified value rather than an error.
		return (int)scaled;
	}

	/// <summary>
	/// Computes in double, then narrows to float, which keeps only 24 significant bits. For
	/// example, 16777217 is 256.0000152587890625 as a double but rounds to 256 as a float.
	/// </summary>
	internal static float FixedToFloat(int num)
	{
		return (float)(num * 1.52587890625E-05);
	}

	/// <summary>
	/// Uses the same rounding as DoubleToFixed even though the parameter is a double. For example,
	/// 0.25 gives 16384.5, which truncates to 16384, and -0.25 gives -16384.
	/// </summary>
	internal static int FloatToFixed(double num)
	{
		double scaled;
		if (num >= 0.0)
		{
			scaled = num * 65536.0 + 0.5;
		}
		else
		{
			scaled = num * 65536.0 - 0.5;
		}
		return (int)scaled;
	}

	/// <summary>
	/// Empty: the settings pointer is not read, so self is left as it was.
	/// </summary>
	internal static unsafe void ApplyBasicEnrichmentSettings(BasicEnrichment* self, IEnrichmentSettings* settings)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepBasicEnrichmentDoc(BasicEnrichment* self, int deletedDocUID)
	{
		return false;
	}

	/// <summary>
	/// Calls hpa on self first, then frees the 48-byte block only when bit 0 of flags is set. Flags
	/// 1 or 3 free it; 0 or 2 keep the memory. Self is returned in both cases, and after a free
	/// that pointer must not be dereferenced.
	/// </summary>
	internal static unsafe void* DestroyAnimationEnrichment(AnimationEnrichment* self, uint flags)
	{
		hpa(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 48uL);
		}
		return self;
	}

	internal static unsafe AnimationPresetFactory* ReturnPresetFactory(AnimationPresetFactory* self, AnimationPresetFactory* other)
	{
		return self;
	}

	internal static unsafe AnimationPresetFactory* ReturnPresetFactoryAlt(AnimationPresetFactory* self, AnimationPresetFactory* other)
	{
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepEnrichmentTypeMovedDoc(IEnrichmentType* self, int oldDocUID, int newDocUID)
	{
		return false;
	}

	internal static unsafe void OnEnrichmentTypeLayoutUpdated(IEnrichmentType* self, NativeLayouts.bn* layoutList)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ShouldKeepEnrichmentTypePageRange(IEnrichmentType* self, int docUID, short startPageNum, short endPageNum)
	{
		return false;
	}

	/// <summary>
	/// Returns the shared bbk pointer. It is null until CreateMediatorIfMissing has stored a
	/// constructed mediator.
	/// </summary>
	internal static unsafe AppStudioMediator* GetMediator()
	{
		return bbk;
	}

	internal static unsafe IDataSourceListener* ReturnDataSourceListener(IDataSourceListener* self, IDataSourceListener* other)
	{
		return self;
	}

	/// <summary>
	/// Returns -1 for any frame, mirroring GetSlideIndexInvalid. The page-number getter below
	/// returns 0, and both setters discard their values.
	/// </summary>
	internal static unsafe int GetImageFrameInvalidIndex(IImageFrame* self)
	{
		return -1;
	}

	internal static unsafe void SetImageFrameDocUid(IImageFrame* self, int newDocUID)
	{
	}

	internal static unsafe int GetImageFramePageNum(IImageFrame* self)
	{
		return 0;
	}

	internal static unsafe void SetImageFramePageNum(IImageFrame* self, int pageNum)
	{
	}

	internal static unsafe IImageFrame* ReturnImageFrame(IImageFrame* self, IImageFrame* other)
	{
		return self;
	}

	/// <summary>
	/// Writes 0 into only the first 4 bytes of the record; any bytes after that int are untouched.
	/// Returns self so the call can be chained.
	/// </summary>
	internal static unsafe Image360Settings.AutoPlayRec* ResetAutoPlayRec(Image360Settings.AutoPlayRec* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Stores spinCount in the same int slot that ResetAutoPlayRec zeroes, so a reset equals
	/// calling this with 0. No range check is applied, and negative counts are stored as given.
	/// </summary>
	internal static unsafe Image360Settings.AutoPlayRec* SetAutoPlayRecSpinCount(Image360Settings.AutoPlayRec* self, int spinCount)
	{
		*(int*)self = spinCount;
		return self;
	}

	internal static unsafe void OnImage360ActionInserted(Image360Settings* self, IAction* actionP, IAction* beforeActionP)
	{
	}

	internal static unsafe void OnImage360ActionRemoved(Image360Settings* self, IAction* actionP)
	{
	}

	/// <summary>
	/// Same teardown order as DestroyAnimationEnrichment: hpt runs on self first, and the 48-byte
	/// block is freed only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyImage360Enrichment(Image360Enrichment* self, uint flags)
	{
		hpt(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 48uL);
		}
		return self;
	}

	/// <summary>
	/// Calls hps on self, then frees the 24-byte block only when bit 0 of flags is set. Self is
	/// returned either way.
	/// </summary>
	internal static unsafe void* DestroyActionsList(ActionsList* self, uint flags)
	{
		hps(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 24uL);
		}
		return self;
	}

	internal static unsafe void ClearDataProvider(DataProvider* self)
	{
	}

	/// <summary>
	/// Compares only the first 4 bytes of each provider, read as ints; bytes beyond them do not
	/// affect the result. Both pointers are dereferenced, so neither may be null.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSameDataProvider(DataProvider* self, DataProvider* rhs)
	{
		return *(int*)self == *(int*)rhs;
	}

	/// <summary>
	/// Reinterprets that same leading int as a uint, so -1 becomes 4294967295. Two providers have
	/// equal keys exactly when IsSameDataProvider reports them equal.
	/// </summary>
	internal static unsafe uint GetDataProviderKey(DataProvider* self)
	{
		return (uint)(*(int*)self);
	}

	/// <summary>
	/// Reads the 8-byte address stored at self and adds 16 bytes to it, returning a short pointer
	/// into the pointed-to block. For example, a stored 4096 yields 4112. GetListIteratorValue
	/// below does the same.
	/// </summary>
	internal static unsafe short* GetListNodeValue(NativeLayouts.bu* self)
	{
		return (short*)(*(long*)self + 16L);
	}

	/// <summary>
	/// Compares the 8-byte values at both locations. IsSameListIterator below is its exact
	/// negation, so each pair of iterators is either same or different.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsDifferentListIterator(NativeLayouts.bv* self, NativeLayouts.bv* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Copies the first 8 bytes of self into caller-supplied storage and returns that storage, not
	/// self.
	/// </summary>
	internal static unsafe NativeLayouts.bu* CopyListHead(NativeLayouts.ElementBounds* self, NativeLayouts.bu* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Reads the pointer held in self's first 8 bytes and passes it to eqn with a count of 1.
	/// </summary>
	internal static unsafe void DestroyListHead(NativeLayouts.bx* self)
	{
		eqn(*(NativeLayouts.ca**)self, 1uL);
	}

	/// <summary>
	/// Same shape as DestroyListHead, but goes through eqp with the NodePointer held in self's
	/// first 8 bytes.
	/// </summary>
	internal static unsafe void DestroyListNodeSet(NativeLayouts.bz* self)
	{
		eqp(*(NativeLayouts.NodePointer**)self, 1uL);
	}

	/// <summary>
	/// Stores _Pnode in self's first 8 bytes and returns self. _Plist is never read. The FromList
	/// and WithNode variants below do the same.
	/// </summary>
	internal static unsafe NativeLayouts.bu* InitListIteratorFromNode(NativeLayouts.bu* self, NativeLayouts.ca* _Pnode, NativeLayouts.cb* _Plist)
	{
		*(NativeLayouts.ca**)self = _Pnode;
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSameListIterator(NativeLayouts.bv* self, NativeLayouts.bv* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	internal static unsafe short* GetListIteratorValue(NativeLayouts.bv* self)
	{
		return (short*)(*(long*)self + 16L);
	}

	/// <summary>
	/// These Get casts return the same address they receive, with no offset. Every resulting view
	/// therefore aliases the start of self, so writing through one changes what the others read.
	/// </summary>
	internal static unsafe NativeLayouts.ca** GetListNodePointer(NativeLayouts.cc* self)
	{
		return (NativeLayouts.ca**)self;
	}

	internal static unsafe NativeLayouts.cb* GetListBaseFromMap(NativeLayouts.cc* self)
	{
		return (NativeLayouts.cb*)self;
	}

	internal static unsafe void DestroyListMapNodes(NativeLayouts.cc* self)
	{
		eqn(*(NativeLayouts.ca**)self, 1uL);
	}

	internal static unsafe NativeLayouts.ca** GetListNodeLink(NativeLayouts.ca* _Pnode)
	{
		return (NativeLayouts.ca**)_Pnode;
	}

	internal static unsafe void DestroyTreeSet(NativeLayouts.NodeBase* self)
	{
		eqp(*(NativeLayouts.NodePointer**)self, 1uL);
	}

	internal static unsafe void ClearListHead(NativeLayouts.ElementBounds* self)
	{
		eov(self);
	}

	internal static unsafe NativeLayouts.cd* ReturnListAllocator(NativeLayouts.cd* self)
	{
		return self;
	}

	internal static unsafe void ClearListBase(NativeLayouts.PointerSource* self)
	{
		eow(self);
	}

	internal static unsafe NativeLayouts.cf* ReturnTreeAllocator(NativeLayouts.cf* self)
	{
		return self;
	}

	internal static unsafe NativeLayouts.cb* GetListBaseFromNode(NativeLayouts.NativeBlock16D* self)
	{
		return (NativeLayouts.cb*)self;
	}

	internal static unsafe NativeLayouts.bv* InitListIteratorFromList(NativeLayouts.bv* self, NativeLayouts.ca* _Pnode, NativeLayouts.cb* _Plist)
	{
		*(NativeLayouts.ca**)self = _Pnode;
		return self;
	}

	internal static unsafe NativeLayouts.ca** GetListNodeLinkPointer(NativeLayouts.ca* _Pnode)
	{
		return (NativeLayouts.ca**)_Pnode;
	}

	/// <summary>
	/// Hands the single node to eqn with a count of 1. The self pointer plays no part.
	/// </summary>
	internal static unsafe void DestroyListNode(NativeLayouts.cc* self, NativeLayouts.ca* _Pnode)
	{
		eqn(_Pnode, 1uL);
	}

	internal static unsafe NativeLayouts.NodePointer** GetTreeNodePointer(NativeLayouts.NodeBase* self)
	{
		return (NativeLayouts.NodePointer**)self;
	}

	internal static unsafe void DestroyTreeNode(NativeLayouts.NodeBase* self, NativeLayouts.NodePointer* _Pnode)
	{
		eqp(_Pnode, 1uL);
	}

	internal static unsafe NativeLayouts.ci* InitListIteratorWithNode(NativeLayouts.ci* self, NativeLayouts.ca* _Pnode, NativeLayouts.cb* _Plist)
	{
		*(NativeLayouts.ca**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Passes _Ptr and _Count to eqn unchanged and ignores self. The single-node Destroy routines
	/// above are this call with a count of 1.
	/// </summary>
	internal static unsafe void DeallocateListNodes(NativeLayouts.cj* self, NativeLayouts.ca* _Ptr, ulong _Count)
	{
		eqn(_Ptr, _Count);
	}

	internal static unsafe NativeLayouts.cj* GetListVectorBase(NativeLayouts.cc* self)
	{
		return (NativeLayouts.cj*)self;
	}

	/// <summary>
	/// Calls epp with self and two zero arguments and returns its result directly.
	/// </summary>
	internal static unsafe NativeLayouts.ca* AllocateListHead(NativeLayouts.cc* self)
	{
		return epp(self, 0L, 0L);
	}

	internal static unsafe void DestroyListNodeAt(NativeLayouts.bx* self, NativeLayouts.ca* _Pnode)
	{
		eqn(_Pnode, 1uL);
	}

	/// <summary>
	/// Passes the tree node pointer and count to eqp unchanged. It pairs with AllocateTreeNodes,
	/// which obtains memory through eqs.
	/// </summary>
	internal static unsafe void DeallocateTreeNodes(NativeLayouts.ck* self, NativeLayouts.NodePointer* _Ptr, ulong _Count)
	{
		eqp(_Ptr, _Count);
	}

	internal static unsafe NativeLayouts.ListHead* GetTreeBaseFromSet(NativeLayouts.NodeBase* self)
	{
		return (NativeLayouts.ListHead*)self;
	}

	internal static unsafe NativeLayouts.ck* GetTreeVectorBase(NativeLayouts.NodeBase* self)
	{
		return (NativeLayouts.ck*)self;
	}

	internal static unsafe NativeLayouts.NodePointer* AllocateTreeHead(NativeLayouts.NodeBase* self)
	{
		return epw(self, 0L, 0L);
	}

	internal static unsafe NativeLayouts.NodePointer** GetTreeNodeLinkPointer(NativeLayouts.NodePointer* _Pnode)
	{
		return (NativeLayouts.NodePointer**)_Pnode;
	}

	internal static unsafe void DestroyTreeNodeAt(NativeLayouts.bz* self, NativeLayouts.NodePointer* _Pnode)
	{
		eqp(_Pnode, 1uL);
	}

	internal static unsafe NativeLayouts.cj* GetListVectorFromNode(NativeLayouts.NativeBlock16D* self)
	{
		return (NativeLayouts.cj*)self;
	}

	internal static unsafe void DeallocateListNodesAlt(NativeLayouts.cm* self, NativeLayouts.ca* _Ptr, ulong _Count)
	{
		eqn(_Ptr, _Count);
	}

	internal static unsafe NativeLayouts.ListHead* GetTreeBaseFromMap(NativeLayouts.NativeBlock16B* self)
	{
		return (NativeLayouts.ListHead*)self;
	}

	internal static unsafe NativeLayouts.ck* GetTreeVectorFromMap(NativeLayouts.NativeBlock16B* self)
	{
		return (NativeLayouts.ck*)self;
	}

	internal static unsafe NativeLayouts.NodePointer** GetTreeNodeLinkPointerAlt(NativeLayouts.NodePointer* _Pnode)
	{
		return (NativeLayouts.NodePointer**)_Pnode;
	}

	internal static unsafe void DeallocateTreeNodesAlt(NativeLayouts.co* self, NativeLayouts.NodePointer* _Ptr, ulong _Count)
	{
		eqp(_Ptr, _Count);
	}

	/// <summary>
	/// Calls eqr with _Count, 0 and true, ignoring self. AllocateListNodesAlt below makes the
	/// identical call.
	/// </summary>
	internal static unsafe NativeLayouts.ca* AllocateListNodes(NativeLayouts.cj* self, ulong _Count)
	{
		return eqr(_Count, 0L, true);
	}

	internal static unsafe NativeLayouts.NodePointer* AllocateTreeNodes(NativeLayouts.ck* self, ulong _Count)
	{
		return eqs(_Count, 0L, true);
	}

	internal static unsafe NativeLayouts.ca* AllocateListNodesAlt(NativeLayouts.cm* self, ulong _Count)
	{
		return eqr(_Count, 0L, true);
	}

	internal static unsafe NativeLayouts.NodePointer* AllocateTreeNodesAlt(NativeLayouts.co* self, ulong _Count)
	{
		return eqs(_Count, 0L, true);
	}

	internal static unsafe NativeLayouts.ca** ReturnListNodeLinkRef(NativeLayouts.ca** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Does nothing with _Ptr. The other empty Deallocate, Destroy and Clear routines for link,
	/// short and action pointers below behave the same way.
	/// </summary>
	internal static unsafe void DeallocateListNodeLinks(NativeLayouts.cj* self, NativeLayouts.ca** _Ptr)
	{
	}

	internal static unsafe NativeLayouts.NodePointer** ReturnTreeNodeLinkRef(NativeLayouts.NodePointer** _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateTreeNodeLinks(NativeLayouts.ck* self, NativeLayouts.NodePointer** _Ptr)
	{
	}

	internal static unsafe short* ReturnShortPointer(short* _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateShortPointer(NativeLayouts.cj* self, short* _Ptr)
	{
	}

	internal static unsafe IAction** ReturnActionPointerRef(IAction** _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateActionPointers(NativeLayouts.ck* self, IAction** _Ptr)
	{
	}

	/// <summary>
	/// Copies the 8-byte pointer value from value into _Ptr only when _Ptr is non-null. With a null
	/// _Ptr, value is not read at all. Every Construct routine below follows this guard.
	/// </summary>
	internal static unsafe void ConstructListNodeLink(NativeLayouts.cj* self, NativeLayouts.ca** _Ptr, NativeLayouts.ca** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe void ConstructTreeNodeLink(NativeLayouts.ck* self, NativeLayouts.NodePointer** _Ptr, NativeLayouts.NodePointer** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	/// <summary>
	/// Returns _Val unchanged; the tag argument is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.ca** ReturnListNodeLinkOffset(NativeLayouts.ca** _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}

	internal static unsafe void DeallocateListNodeLinksAlt(NativeLayouts.cm* _Al, NativeLayouts.ca** _Ptr)
	{
	}

	internal static unsafe NativeLayouts.cd* ReturnListAllocatorArg(NativeLayouts.cd* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns self without reading _Right, so no allocator state is transferred.
	/// </summary>
	internal static unsafe NativeLayouts.cj* AssignListAllocator(NativeLayouts.cj* self, NativeLayouts.cd* _Right)
	{
		return self;
	}

	internal static unsafe NativeLayouts.NodePointer** ReturnTreeNodeLinkOffset(NativeLayouts.NodePointer** _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}

	internal static unsafe void DeallocateTreeNodeLinksAlt(NativeLayouts.co* _Al, NativeLayouts.NodePointer** _Ptr)
	{
	}

	internal static unsafe NativeLayouts.cf* ReturnTreeAllocatorArg(NativeLayouts.cf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.ck* AssignTreeAllocator(NativeLayouts.ck* self, NativeLayouts.cf* _Right)
	{
		return self;
	}

	internal static unsafe short* ReturnShortPointerOffset(short* _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}

	internal static unsafe void DeallocateShortPointerAlt(NativeLayouts.cm* _Al, short* _Ptr)
	{
	}

	internal static unsafe IAction** ReturnActionPointerOffset(IAction** _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}

	internal static unsafe void DeallocateActionPointersAlt(NativeLayouts.co* _Al, IAction** _Ptr)
	{
	}

	internal static unsafe NativeLayouts.ca** ReturnListNodeLinkArg(NativeLayouts.ca** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructListNodeLinkAlt(NativeLayouts.cm* _Al, NativeLayouts.ca** _Ptr, NativeLayouts.ca** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe NativeLayouts.NodePointer** ReturnTreeNodeLinkArg(NativeLayouts.NodePointer** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructTreeNodeLinkAlt(NativeLayouts.co* _Al, NativeLayouts.NodePointer** _Ptr, NativeLayouts.NodePointer** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe NativeLayouts.cm* ReturnListAllocatorFromArg(NativeLayouts.cm* self, NativeLayouts.cd* other)
	{
		return self;
	}

	internal static unsafe NativeLayouts.co* ReturnTreeAllocatorFromArg(NativeLayouts.co* self, NativeLayouts.cf* other)
	{
		return self;
	}

	internal static unsafe void DestroyListNodeLinkRange(NativeLayouts.cm* self, NativeLayouts.ca** _Ptr)
	{
	}

	internal static unsafe void DestroyTreeNodeLinkRange(NativeLayouts.co* self, NativeLayouts.NodePointer** _Ptr)
	{
	}

	internal static unsafe void DestroyShortRange(NativeLayouts.cm* self, short* _Ptr)
	{
	}

	internal static unsafe void DestroyActionRange(NativeLayouts.co* self, IAction** _Ptr)
	{
	}

	internal static unsafe void ConstructListNodeLinkRange(NativeLayouts.cm* self, NativeLayouts.ca** _Ptr, NativeLayouts.ca** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe void ConstructTreeNodeLinkRange(NativeLayouts.co* self, NativeLayouts.NodePointer** _Ptr, NativeLayouts.NodePointer** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	/// <summary>
	/// Returns _Where and ignores _Size; no memory is obtained here.
	/// </summary>
	internal static unsafe void* PlacementAllocate(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe void InitIteratorBase(NativeLayouts._Iterator_base0* self, void* _Where)
	{
	}

	/// <summary>
	/// Reads the first int of the data source and casts it to SourceType without a range check. A
	/// value not defined in the enum passes through as it is.
	/// </summary>
	internal static unsafe SourceType GetDataSourceType(DataSource* self)
	{
		return (SourceType)(*(int*)self);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsDifferentFrameIterator(NativeLayouts.db* self, NativeLayouts.db* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Adds 8 to the stored address, moving it by one 8-byte IImageFrame pointer slot; for example,
	/// 4096 becomes 4104. The end is not checked here, so compare with IsDifferentFrameIterator
	/// before dereferencing.
	/// </summary>
	internal static unsafe NativeLayouts.db* AdvanceFrameIterator(NativeLayouts.db* self)
	{
		(*(long*)self) += 8L;
		return self;
	}

	/// <summary>
	/// Returns the stored address as a frame pointer pointer. It is not dereferenced here.
	/// </summary>
	internal static unsafe IImageFrame** GetFrameIteratorPointer(NativeLayouts.db* self)
	{
		return *(IImageFrame***)self;
	}

	/// <summary>
	/// Takes the base address from self's first 8 bytes and adds _Pos × 8; for example, base 4096
	/// with _Pos 3 gives 4120. _Pos is not compared with any count here, so the caller must keep it
	/// below the element count.
	/// </summary>
	internal static unsafe IImageFrame** GetFramePointerAt(NativeLayouts.Image360Info* self, ulong _Pos)
	{
		return (IImageFrame**)((long)(_Pos * 8uL) + *(long*)self);
	}

	/// <summary>
	/// Copies the base address into result, giving a position at element 0. Advancing it and
	/// comparing with an end position walks the frames in order.
	/// </summary>
	internal static unsafe NativeLayouts.db* CopyFrameIteratorFromBase(NativeLayouts.Image360Info* self, NativeLayouts.db* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Forwards self to etw and does nothing else.
	/// </summary>
	internal static unsafe void ClearFrameBase(NativeLayouts.Image360Info* self)
	{
		etw(self);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSameFrameIterator(NativeLayouts.db* self, NativeLayouts.db* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Stores _Parg in the first 8 bytes of self and returns self. _Pvector is never read.
	/// </summary>
	internal static unsafe NativeLayouts.db* InitFrameIterator(NativeLayouts.db* self, IImageFrame** _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(IImageFrame***)self = _Parg;
		return self;
	}

	internal static unsafe IImageFrame*** GetFramePointerPointer(NativeLayouts.dc* self)
	{
		return (IImageFrame***)self;
	}

	internal static unsafe IImageFrame*** GetFramePointerPointerAlt(NativeLayouts.dc* self)
	{
		return (IImageFrame***)self;
	}

	internal static unsafe NativeLayouts.dd* GetFrameVectorBase(NativeLayouts.dc* self)
	{
		return (NativeLayouts.dd*)self;
	}

	internal static unsafe NativeLayouts.de* GetFrameVectorAllocator(NativeLayouts.dc* self)
	{
		return (NativeLayouts.de*)self;
	}

	internal static unsafe void ConstructFrameRange(NativeLayouts.Image360Info* self, IImageFrame** first, IImageFrame** last)
	{
	}

	internal static unsafe NativeLayouts.dg* ReturnFrameAllocator(NativeLayouts.dg* self)
	{
		return self;
	}

	internal static unsafe NativeLayouts.dd* GetFrameVectorFromIterator(NativeLayouts.NativeBlock24A* self)
	{
		return (NativeLayouts.dd*)self;
	}

	internal static unsafe NativeLayouts.de* GetFrameAllocatorFromIterator(NativeLayouts.NativeBlock24A* self)
	{
		return (NativeLayouts.de*)self;
	}

	internal static unsafe void ConstructFrameIterator(NativeLayouts.db* self, NativeLayouts.db* other)
	{
	}

	/// <summary>
	/// Passes _Ptr and _Count straight to euy; self is not used. AllocateFrames below obtains
	/// memory through euz.
	/// </summary>
	internal static unsafe void DeallocateFrames(NativeLayouts.de* self, IImageFrame** _Ptr, ulong _Count)
	{
		euy(_Ptr, _Count);
	}

	internal static unsafe NativeLayouts.dd* GetFrameVectorBaseAlt(NativeLayouts.dc* self)
	{
		return (NativeLayouts.dd*)self;
	}

	internal static unsafe void ClearFrameVector(NativeLayouts.dc* self)
	{
	}

	internal static unsafe void DestroyFrameRangeBase(NativeLayouts.Image360Info* self, IImageFrame** _First, IImageFrame** _Last)
	{
	}

	/// <summary>
	/// Returns a fixed constant rather than reading self; three allocator routines below return the
	/// same value. It equals ulong.MaxValue / 8 in integer arithmetic, so 8 times any count up to
	/// it fits in a ulong.
	/// </summary>
	internal static unsafe ulong GetFrameMaxSize(NativeLayouts.Image360Info* self)
	{
		return 2305843009213693951L;
	}

	internal static unsafe NativeLayouts.dd* GetFrameVectorFromIteratorAlt(NativeLayouts.NativeBlock24A* self)
	{
		return (NativeLayouts.dd*)self;
	}

	internal static unsafe ulong GetFrameAllocatorMaxSize(NativeLayouts.de* self, NativeLayouts.NilTag tag)
	{
		return 2305843009213693951L;
	}

	/// <summary>
	/// Calls euz with _Count, 0 and true. The Alt variant below makes the same call for a different
	/// allocator view.
	/// </summary>
	internal static unsafe IImageFrame** AllocateFrames(NativeLayouts.de* self, ulong _Count)
	{
		return euz(_Count, 0L, true);
	}

	internal static unsafe NativeLayouts.de* GetFrameAllocatorFromVector(NativeLayouts.dc* self)
	{
		return (NativeLayouts.de*)self;
	}

	internal static unsafe void DeallocateFramesAlt(NativeLayouts.dg* self, IImageFrame** _Ptr, ulong _Count)
	{
		euy(_Ptr, _Count);
	}

	internal static unsafe NativeLayouts.de* GetFrameAllocatorFromIteratorAlt(NativeLayouts.NativeBlock24A* self)
	{
		return (NativeLayouts.de*)self;
	}

	internal static unsafe ulong GetFrameAllocatorMaxSizeAlt(NativeLayouts.dg* _Al)
	{
		return 2305843009213693951L;
	}

	internal static unsafe IImageFrame** AllocateFramesAlt(NativeLayouts.dg* self, ulong _Count)
	{
		return euz(_Count, 0L, true);
	}

	internal static unsafe ulong GetFrameAllocatorMaxCount(NativeLayouts.dg* self)
	{
		return 2305843009213693951L;
	}

	internal static unsafe IImageFrame** ReturnFramePointer(IImageFrame** _Val)
	{
		return _Val;
	}

	internal static unsafe IImageFrame** ReturnFramePointerArg(IImageFrame** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructFrame(NativeLayouts.de* self, IImageFrame** _Ptr, IImageFrame** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe void DestroyFrameRange(IImageFrame** _First, IImageFrame** _Last, NativeLayouts.de* _Al)
	{
	}

	internal static unsafe NativeLayouts.de* AssignFrameAllocator(NativeLayouts.de* self, NativeLayouts.dg* _Right)
	{
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.dg* AssignFrameAllocatorOp(NativeLayouts.dg* self, NativeLayouts.dg* other)
	{
		return self;
	}

	internal static unsafe IImageFrame** ReturnFramePointerOffset(IImageFrame** _Val, NativeLayouts.AllocatorTag tag)
	{
		return _Val;
	}

	internal static unsafe void ConstructFrameAlt(NativeLayouts.dg* _Al, IImageFrame** _Ptr, IImageFrame** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe NativeLayouts.dg* ReturnFrameAllocatorArg(NativeLayouts.dg* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a default-initialized tag value; first and last are not read.
	/// </summary>
	internal static unsafe NativeLayouts._Scalar_ptr_iterator_tag GetFrameIteratorTag(IImageFrame** first, IImageFrame** last)
	{
		NativeLayouts._Scalar_ptr_iterator_tag result = default(NativeLayouts._Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyFrameRangeTagged(IImageFrame** _First, IImageFrame** _Last, NativeLayouts.de* _Al, NativeLayouts._Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void ConstructFrameAltTwo(NativeLayouts.dg* self, IImageFrame** _Ptr, IImageFrame** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}

	internal static unsafe IImageFrame** ReturnFrameSource(IImageFrame** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Writes _Src into the slot _Dest points at and returns _Dest. _Dest must not be null because
	/// it is dereferenced.
	/// </summary>
	internal static unsafe IImageFrame*** AssignFramePointer(IImageFrame*** _Dest, IImageFrame** _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Ignores source and returns null in every case.
	/// </summary>
	internal static unsafe IImageFrame** GetNullFramePointer(IImageFrame** source)
	{
		return null;
	}

	internal static unsafe void ClearContainerBase(NativeLayouts._Container_base0* self)
	{
	}

	internal static unsafe NativeLayouts._Container_base0* GetNullContainerBase(NativeLayouts._Iterator_base0* self)
	{
		return null;
	}

	/// <summary>
	/// Subscribes evr to AssemblyResolve, which the runtime raises when normal probing fails to
	/// load an assembly. Each call adds another subscription, so two calls make evr run twice per
	/// failed load.
	/// </summary>
	internal static void SetAppDomainPrivatePath()
	{
		System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(evr);
	}

	/// <summary>
	/// Registers the resolve handler before building the mediator, so any assembly load that fails
	/// during construction already reaches evr. It then creates the mediator at most once and
	/// returns bbk.
	/// </summary>
	internal static unsafe IMediator* InitializeMediator(IQXPFacade* qxpFacade)
	{
		SetAppDomainPrivatePath();
		CreateMediatorIfMissing(qxpFacade);
		// A plain pointer cast with no adjustment. This is null when the allocation inside
		// CreateMediatorIfMissing returned null.
		return (IMediator*)bbk;
	}

	/// <summary>
	/// Only calls evs. It does not itself reset bbk or remove the evr subscription.
	/// </summary>
	internal static void DeinitializeMediator()
	{
		evs();
	}

	/// <summary>
	/// Does nothing once bbk is non-null, so repeated calls keep the first mediator and ignore
	/// later facades. Otherwise it allocates 40 bytes and constructs the mediator through fce.
	/// </summary>
	internal static unsafe void CreateMediatorIfMissing(IQXPFacade* facade)
	{
		if (bbk == null)
		{
			AppStudioMediator* block = (AppStudioMediator*)@new(40uL);
			// The flag becomes true only after fce returns. If fce throws, the finally block sees
			// false and frees the 40-byte block before the exception propagates, and bbk stays
			// null.
			bool constructed = false;
			AppStudioMediator* mediator;
			try
			{
				if (block != null)
				{
					mediator = fce(block, facade);
					constructed = true;
				}
				else
				{
					// When @new gives null, no construction is attempted and bbk is set to null,
					// so the next call tries again.
					mediator = null;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(block, 40uL);
				}
			}
			// The assignment comes after the try block, so bbk is set only after fce has returned
			// and never points at a partly constructed mediator.
			bbk = mediator;
		}
	}

	/// <summary>
	/// Runs ewz on self, then frees 72 bytes only when bit 0 of flags is set. Self is returned
	/// either way.
	/// </summary>
	internal static unsafe void* DestroyOpenFileAction(OpenFileAction* self, uint flags)
	{
		ewz(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 72uL);
		}
		return self;
	}

	/// <summary>
	/// No cleanup call precedes the free. Only bit 0 of flags decides whether the 16-byte block is
	/// released.
	/// </summary>
	internal static unsafe void* DestroyDataProvider(DataProvider* self, uint flags)
	{
		if ((flags & 1u) != 0u)
		{
			delete(self, 16uL);
		}
		return self;
	}

	internal static unsafe void DestroyExceptionPtr(NativeLayouts.exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}

	/// <summary>
	/// Copies through __ExceptionPtrCopy and returns self, so assignments can be chained.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.exception_ptr* AssignExceptionPtr(NativeLayouts.exception_ptr* self, NativeLayouts.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	/// <summary>
	/// A zero count skips memmove and returns _First1 directly. Otherwise memmove copies, correctly
	/// handling overlapping ranges, and returns its destination, so the result is _First1 in both
	/// cases.
	/// </summary>
	internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		sbyte* result;
		if (_Count == 0uL)
		{
			result = _First1;
		}
		else
		{
			result = (sbyte*)memmove(_First1, _First2, _Count);
		}
		return result;
	}

	/// <summary>
	/// Copies exactly one byte; both pointers are dereferenced and must be valid.
	/// </summary>
	internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Zeroes the first 8 bytes of self no matter what other holds, then returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts._Container_base12* AssignContainerBase(NativeLayouts._Container_base12* self, NativeLayouts._Container_base12* other)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Copies the parent's first 8 bytes into self only when _Parent is non-null. A null parent
	/// leaves self exactly as it was.
	/// </summary>
	internal static unsafe void InitIteratorFromContainer(NativeLayouts._Iterator_base12* self, NativeLayouts._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)self = *(long*)_Parent;
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.ei* AssignEi(NativeLayouts.ei* self, NativeLayouts.ei* other)
	{
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.ep* AssignEp(NativeLayouts.ep* self, NativeLayouts.ep* other)
	{
		return self;
	}

	/// <summary>
	/// Returns the negation of eyp on the two sources, so it reports a difference exactly when eyp
	/// returns false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsDifferentDataSource(DataSource* self, DataSource* rhs)
	{
		return !eyp(self, rhs);
	}

	internal static unsafe IEnrichmentType* ReturnEnrichmentType(IEnrichmentType* self, IEnrichmentType* other)
	{
		return self;
	}

	/// <summary>
	/// Calls ezh with self, true and a zero count.
	/// </summary>
	internal static unsafe void ClearStringEj(NativeLayouts.ej* self)
	{
		ezh(self, true, 0uL);
	}

	/// <summary>
	/// Returns other rather than self, unlike the Assign and Return routines above that hand back
	/// self. The tag is ignored.
	/// </summary>
	internal static unsafe NativeLayouts.fo* ReturnStringFo(NativeLayouts.fo* self, NativeLayouts.fo* other, NativeLayouts.NilTag tag)
	{
		return other;
	}

	internal static unsafe NativeLayouts.fo* GetStringFo(NativeLayouts.fq* self)
	{
		return (NativeLayouts.fo*)self;
	}

	internal static unsafe NativeLayouts.fo* GetStringFoAlt(NativeLayouts.fq* self)
	{
		return (NativeLayouts.fo*)self;
	}

	internal static unsafe NativeLayouts.fo* GetStringFoFromFx(NativeLayouts.NativeBlock32C* self)
	{
		return (NativeLayouts.fo*)self;
	}

	internal static unsafe NativeLayouts.fo* GetStringFoFromFxAlt(NativeLayouts.NativeBlock32C* self)
	{
		return (NativeLayouts.fo*)self;
	}

	internal static unsafe NativeLayouts.AllocatorBase* ReturnStringFr(NativeLayouts.AllocatorBase* self, NativeLayouts.AllocatorBase* _Al)
	{
		return self;
	}

	/// <summary>
	/// Passes the character pointer and count to fan unchanged. DeallocateStringCharsAlt below does
	/// the same for another allocator view.
	/// </summary>
	internal static unsafe void DeallocateStringChars(NativeLayouts.fo* self, sbyte* _Ptr, ulong _Count)
	{
		fan(_Ptr, _Count);
	}

	internal static unsafe NativeLayouts.fo* AssignStringFo(NativeLayouts.fo* self, NativeLayouts.AllocatorBase* _Right)
	{
		return self;
	}

	internal static unsafe NativeLayouts.fy._Bxty* GetStringBxty(NativeLayouts.fq* self)
	{
		return (NativeLayouts.fy._Bxty*)self;
	}

	internal static unsafe NativeLayouts.fy* GetStringFy(NativeLayouts.fq* self)
	{
		return (NativeLayouts.fy*)self;
	}

	internal static unsafe NativeLayouts.fy* GetStringFyAlt(NativeLayouts.fq* self)
	{
		return (NativeLayouts.fy*)self;
	}

	internal static unsafe NativeLayouts.fy* GetStringFyFromFx(NativeLayouts.NativeBlock32C* self)
	{
		return (NativeLayouts.fy*)self;
	}

	internal static unsafe NativeLayouts.fy* GetStringFyFromFxAlt(NativeLayouts.NativeBlock32C* self)
	{
		return (NativeLayouts.fy*)self;
	}

	/// <summary>
	/// Returns one less than ulong.MaxValue, while GetStringMaxCount and the two Fr limits below
	/// return ulong.MaxValue itself.
	/// </summary>
	internal static unsafe ulong GetStringMaxSize(NativeLayouts.ej* self)
	{
		return 18446744073709551614uL;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.fw* AssignStringFw(NativeLayouts.fw* self, NativeLayouts.fw* other)
	{
		return self;
	}

	internal static unsafe void DeallocateStringCharsAlt(NativeLayouts.AllocatorBase* self, sbyte* _Ptr, ulong _Count)
	{
		fan(_Ptr, _Count);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeLayouts.AllocatorBase* AssignStringFr(NativeLayouts.AllocatorBase* self, NativeLayouts.AllocatorBase* other)
	{
		return self;
	}

	internal static unsafe ulong GetStringMaxCount(NativeLayouts.fo* self, NativeLayouts.NilTag tag)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// Calls fao with _Count, 0 and true; self is not read. The Alt variant below is identical.
	/// </summary>
	internal static unsafe sbyte* AllocateStringChars(NativeLayouts.fo* self, ulong _Count)
	{
		return fao(_Count, 0L, true);
	}

	internal static unsafe ulong GetStringFrMaxCount(NativeLayouts.AllocatorBase* _Al)
	{
		return ulong.MaxValue;
	}

	internal static unsafe sbyte* AllocateStringCharsAlt(NativeLayouts.AllocatorBase* self, ulong _Count)
	{
		return fao(_Count, 0L, true);
	}

	internal static unsafe ulong GetStringFrMaxSize(NativeLayouts.AllocatorBase* self)
	{
		return ulong.MaxValue;
	}

	internal static unsafe NativeLayouts.AllocatorBase* ReturnStringFrArg(NativeLayouts.AllocatorBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ClearStringPointer(NativeLayouts.fo* self, sbyte** _Ptr)
	{
	}

	internal static unsafe sbyte* ReturnCharPointer(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the 8-byte character pointer from value into _Ptr only when _Ptr is non-null, the
	/// same guard as the link and frame Construct routines.
	/// </summary>
	internal static unsafe void ConstructStringPointer(NativeLayouts.fo* self, sbyte** _Ptr, sbyte** value)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)value;
		}
	}
}
