internal partial class Module1 {
    /// <summary>
    /// Stores the address held in _Arg into the first four bytes of self as a 32-bit integer.
    /// GetTupleElement reads that same slot back, so the pair only round-trips a pointer that fits
    /// in 32 bits.
    /// </summary>
    internal static unsafe std.bbj* InitPointerTuple (std.bbj * self, ZOOMSDK.bq ** _Arg) {
        *(int*)self = (int)_Arg;
        return self;
    }
    /// <summary>
    /// Reads the 32-bit value at the start of _Tuple and reinterprets it as the pointer that
    /// InitPointerTuple wrote there. Nothing is copied or checked.
    /// </summary>
    internal static unsafe ZOOMSDK.bq ** GetTupleElement (std.bbh * _Tuple) {
        return (ZOOMSDK.bq**)(*(int*)_Tuple);
    }
    /// <summary>
    /// Returns its argument unchanged, with no copy or conversion, so the caller keeps the same
    /// pointer it passed in.
    /// </summary>
    internal static unsafe ZOOMSDK.bq ** ForwardWrapperPointer (ZOOMSDK.bq ** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Reads the 32-bit value stored at byte offset 336 of the wrapper and returns it as the
    /// setting service pointer. The value is returned as found, so a field that was never set comes
    /// back as zero.
    /// </summary>
    internal static unsafe ZOOMSDK.ISettingService * GetSettingService (ZOOMSDK.ISettingServiceWrap * self) {
        return (ZOOMSDK.ISettingService*)(*(int*)((byte*)self + 336));
    }
    /// <summary>
    /// Calls nys with the helper viewed as its event interface and with the owning auth wrapper. It
    /// stores the result as an int at offset 128 of the helper. GetOutlookPluginIntegrationHelper
    /// performs the same store on the helper embedded in the auth wrapper.
    /// </summary>
    internal static unsafe void AttachOutlookPluginHelper (ZOOMSDK.IOutlookPluginIntegrationHelperWrap * self, ZOOMSDK.IAuthServiceWrap * pOwner) {
        *(int*)((byte*)self + 128) = (int)nys((ZOOMSDK.IOutlookPluginIntegrationHelperEvent*)self, pOwner);
        return;
    }
    /// <summary>
    /// Same pattern as AttachOutlookPluginHelper, but calls nkq and stores the result at offset 48
    /// of the direct-share helper.
    /// </summary>
    internal static unsafe void AttachDirectShareHelper (ZOOMSDK.IDirectShareServiceHelperWrap * self, ZOOMSDK.IAuthServiceWrap * pOwner) {
        *(int*)((byte*)self + 48) = (int)nkq((ZOOMSDK.IDirectShareServiceHelperEvent*)self, pOwner);
        return;
    }
    /// <summary>
    /// The helper is not allocated separately: it lives inside the auth wrapper, 8 bytes in. The
    /// returned pointer is therefore only usable while self itself is alive.
    /// </summary>
    internal static unsafe ZOOMSDK.IOutlookPluginIntegrationHelperWrap * GetOutlookPluginIntegrationHelper (ZOOMSDK.IAuthServiceWrap * self) {
        ZOOMSDK.IOutlookPluginIntegrationHelperWrap * helper;
        helper = (ZOOMSDK.IOutlookPluginIntegrationHelperWrap*)((byte*)self + 8);
        // When the int flag at offset 400 of the auth wrapper is nonzero, the nys call is repeated
        // on every call and overwrites the value at offset 128 each time. When the flag is zero,
        // the helper is returned untouched.
        if (*(int*)((byte*)self + 400) != 0) {
            *(int*)((byte*)helper + 128) = (int)nys((ZOOMSDK.IOutlookPluginIntegrationHelperEvent*)helper, self);
        }
        return helper;
    }
    /// <summary>
    /// Mirrors GetOutlookPluginIntegrationHelper. Here the helper is embedded at offset 144, is
    /// gated by the same flag at offset 400, and refreshes its field at offset 48 through nkq.
    /// </summary>
    internal static unsafe ZOOMSDK.IDirectShareServiceHelperWrap * GetDirectShareServiceHelper (ZOOMSDK.IAuthServiceWrap * self) {
        ZOOMSDK.IDirectShareServiceHelperWrap * helper;
        helper = (ZOOMSDK.IDirectShareServiceHelperWrap*)((byte*)self + 144);
        if (*(int*)((byte*)self + 400) != 0) {
            *(int*)((byte*)helper + 48) = (int)nkq((ZOOMSDK.IDirectShareServiceHelperEvent*)helper, self);
        }
        return helper;
    }
    /// <summary>
    /// Reads the 32-bit value at byte offset 264 of the wrapper and returns it as the controller
    /// pointer. No null check or validation is done.
    /// </summary>
    internal static unsafe ZOOMSDK.IMeetingVideoController * GetMeetingVideoController (ZOOMSDK.IMeetingVideoControllerWrap * self) {
        return (ZOOMSDK.IMeetingVideoController*)(*(int*)((byte*)self + 264));
    }
    /// <summary>
    /// Compares exactly _N UTF-16 code units and does not stop at a terminating zero. It returns -1
    /// or 1 from the first differing unit, judged by unsigned value, or 0 when every unit matches.
    /// Example: "ab" against "ac" with _N = 2 passes 'a', then returns -1 because 'b' &lt; 'c'.
    /// With _N = 0 the loop never runs and the result is 0.
    /// </summary>
    internal static unsafe int wmemcmp (char * _S1, char * _S2, uint _N) {
        // The count and both pointers advance together, so each pass compares the two units at the
        // same index. The loop ends after _N units or at the first difference.
        for (; _N > 0U; _N--, _S1++, _S2++) {
            if (*_S1 != *_S2) {
                return (*_S1 < *_S2) ? -1 : 1;
            }
        }
        return 0;
    }
    /// <summary>
    /// Uses the same loop and result rule as wmemcmp, so both give identical -1, 0 or 1 results for
    /// the same inputs and count.
    /// </summary>
    internal static unsafe int CompareWideChars (char * _First1, char * _First2, uint _Count) {
        for (; _Count > 0U; _Count--, _First1++, _First2++) {
            if (*_First1 != *_First2) {
                return (*_First1 < *_First2) ? -1 : 1;
            }
        }
        return 0;
    }
    /// <summary>
    /// Advances by calling myz on the same storage viewed as the unchecked iterator type, since
    /// both views hold only the node address at offset 0. Returns self so the call can be chained
    /// like a prefix increment.
    /// </summary>
    internal static unsafe std.mq * StepUrlIterator (std.mq * self) {
        myz((std.no*)self);
        return self;
    }
    /// <summary>
    /// An iterator is a single 32-bit node address. The element sits 16 bytes into the node, after
    /// the three links and two flag bytes, so 16 is added to the stored address, not to self.
    /// </summary>
    internal static unsafe std.ns * UrlIteratorValue (std.mq * self) {
        return (std.ns*)(*(int*)self + 16);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UrlConstIteratorNotEqual (std.al * self, std.al * _Right) {
        return ((*(int*)self == *(int*)_Right) ? ((byte)0) : ((byte)1)) != 0;
    }
    /// <summary>
    /// Writes the tree's first field, the head node address, into _Pnode. The head acts as the end
    /// position, so a walk that steps onto it has passed the last element.
    /// </summary>
    internal static unsafe std.mq * UrlTreeEnd (std.cl * self, std.mq * _Pnode) {
        *(int*)_Pnode = *(int*)self;
        return _Pnode;
    }
    /// <summary>
    /// String-tree counterpart of StepUrlIterator; it advances through mza instead of myz.
    /// </summary>
    internal static unsafe std.ms * StepStringIterator (std.ms * self) {
        mza((std.nn*)self);
        return self;
    }
    /// <summary>
    /// Same offset rule as UrlIteratorValue: the element starts 16 bytes into the node the iterator
    /// points at.
    /// </summary>
    internal static unsafe std.nw * StringIteratorValue (std.ms * self) {
        return (std.nw*)(*(int*)self + 16);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringConstIteratorNotEqual (std.am * self, std.am * _Right) {
        return ((*(int*)self == *(int*)_Right) ? ((byte)0) : ((byte)1)) != 0;
    }
    /// <summary>
    /// Returns the head node address as the end position for the string tree.
    /// </summary>
    internal static unsafe std.ms * StringTreeEnd (std.cm * self, std.ms * _Pnode) {
        *(int*)_Pnode = *(int*)self;
        return _Pnode;
    }
    /// <summary>
    /// Text-tree counterpart of StepUrlIterator; it advances through mzb.
    /// </summary>
    internal static unsafe std.mu * StepTextIterator (std.mu * self) {
        mzb((std.nm*)self);
        return self;
    }
    /// <summary>
    /// The element is read at node address plus 16, the same layout as the other two trees.
    /// </summary>
    internal static unsafe std.oa * TextIteratorValue (std.mu * self) {
        return (std.oa*)(*(int*)self + 16);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TextConstIteratorNotEqual (std.an * self, std.an * _Right) {
        return ((*(int*)self == *(int*)_Right) ? ((byte)0) : ((byte)1)) != 0;
    }
    /// <summary>
    /// The end position for the text tree is its head node, copied from the tree's first field.
    /// </summary>
    internal static unsafe std.mu * TextTreeEnd (std.cn * self, std.mu * _Pnode) {
        *(int*)_Pnode = *(int*)self;
        return _Pnode;
    }
    /// <summary>
    /// Returns its argument unchanged. The same holds for AddressOfStringValue and
    /// AddressOfUrlValue.
    /// </summary>
    internal static unsafe std.oa * AddressOfTextValue (std.oa * _Val) {
        return _Val;
    }
    internal static unsafe std.nw * AddressOfStringValue (std.nw * _Val) {
        return _Val;
    }
    internal static unsafe std.ns * AddressOfUrlValue (std.ns * _Val) {
        return _Val;
    }
    /// <summary>
    /// Computes exactly what UrlIteratorValue does: the stored node address plus 16.
    /// </summary>
    internal static unsafe std.ns * UrlIteratorPointer (std.mq * self) {
        return (std.ns*)(*(int*)self + 16);
    }
    /// <summary>
    /// Only the node address is stored. _Plist is accepted but ignored, so the iterator does not
    /// record which tree it came from.
    /// </summary>
    internal static unsafe std.mq * InitUrlIterator (std.mq * self, std.mp * _Pnode, std.ne * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UrlConstIteratorEqual (std.al * self, std.al * _Right) {
        return ((*(int*)self == *(int*)_Right) ? ((byte)1) : ((byte)0)) != 0;
    }
    /// <summary>
    /// A const iterator steps through the same myz routine as the mutable one, because both hold
    /// one node address.
    /// </summary>
    internal static unsafe std.al * StepUrlConstIterator (std.al * self) {
        myz((std.no*)self);
        return self;
    }
    /// <summary>
    /// The element count lives at offset 4, right after the head pointer. Its address is returned
    /// so callers can update the count in place.
    /// </summary>
    internal static unsafe uint * UrlTreeSize (std.jo * self) {
        return (uint*)((byte*)self + 4);
    }
    /// <summary>
    /// The head pointer is the tree's first field. UrlTreeHead, UrlTreeData, UrlTreeHeadAddress and
    /// UrlTreeAllocator all return this same address under different types.
    /// </summary>
    internal static unsafe std.mp ** UrlTreeHead (std.jo * self) {
        return (std.mp**)self;
    }
    internal static unsafe std.ne * UrlTreeData (std.jo * self) {
        return (std.ne*)self;
    }
    /// <summary>
    /// Dereferences the head pointer and returns the address of the head node's field at offset 4.
    /// Example: with a head node at address H, UrlTreeRoot returns H+4, UrlTreeRightmost returns
    /// H+8 and UrlTreeLeftmost returns H itself.
    /// </summary>
    internal static unsafe std.mp ** UrlTreeRoot (std.cl * self) {
        return (std.mp**)(*(int*)self + 4);
    }
    internal static unsafe std.mp ** UrlTreeRightmost (std.cl * self) {
        return (std.mp**)(*(int*)self + 8);
    }
    internal static unsafe std.mp ** UrlTreeLeftmost (std.cl * self) {
        return (std.mp**)(*(int*)self);
    }
    /// <summary>
    /// String-tree element access: the stored node address plus 16.
    /// </summary>
    internal static unsafe std.nw * StringIteratorPointer (std.ms * self) {
        return (std.nw*)(*(int*)self + 16);
    }
    /// <summary>
    /// Stores only the node address; _Plist is ignored.
    /// </summary>
    internal static unsafe std.ms * InitStringIterator (std.ms * self, std.mr * _Pnode, std.ng * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringConstIteratorEqual (std.am * self, std.am * _Right) {
        return ((*(int*)self == *(int*)_Right) ? ((byte)1) : ((byte)0)) != 0;
    }
    internal static unsafe std.am * StepStringConstIterator (std.am * self) {
        mza((std.nn*)self);
        return self;
    }
    /// <summary>
    /// Same header layout as the URL tree: head pointer at offset 0, count at offset 4.
    /// </summary>
    internal static unsafe uint * StringTreeSize (std.jq * self) {
        return (uint*)((byte*)self + 4);
    }
    internal static unsafe std.mr ** StringTreeHead (std.jq * self) {
        return (std.mr**)self;
    }
    internal static unsafe std.ng * StringTreeData (std.jq * self) {
        return (std.ng*)self;
    }
    /// <summary>
    /// Returns H+4 for a head node at H. The rightmost and leftmost accessors below return H+8 and
    /// H.
    /// </summary>
    internal static unsafe std.mr ** StringTreeRoot (std.cm * self) {
        return (std.mr**)(*(int*)self + 4);
    }
    internal static unsafe std.mr ** StringTreeRightmost (std.cm * self) {
        return (std.mr**)(*(int*)self + 8);
    }
    internal static unsafe std.mr ** StringTreeLeftmost (std.cm * self) {
        return (std.mr**)(*(int*)self);
    }
    /// <summary>
    /// Text-tree element access: the stored node address plus 16.
    /// </summary>
    internal static unsafe std.oa * TextIteratorPointer (std.mu * self) {
        return (std.oa*)(*(int*)self + 16);
    }
    /// <summary>
    /// Stores only the node address; _Plist is ignored.
    /// </summary>
    internal static unsafe std.mu * InitTextIterator (std.mu * self, std.mt * _Pnode, std.ni * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TextConstIteratorEqual (std.an * self, std.an * _Right) {
        return ((*(int*)self == *(int*)_Right) ? ((byte)1) : ((byte)0)) != 0;
    }
    internal static unsafe std.an * StepTextConstIterator (std.an * self) {
        mzb((std.nm*)self);
        return self;
    }
    /// <summary>
    /// Same header layout again: head at offset 0, count at offset 4.
    /// </summary>
    internal static unsafe uint * TextTreeSize (std.js * self) {
        return (uint*)((byte*)self + 4);
    }
    internal static unsafe std.mt ** TextTreeHead (std.js * self) {
        return (std.mt**)self;
    }
    internal static unsafe std.ni * TextTreeData (std.js * self) {
        return (std.ni*)self;
    }
    /// <summary>
    /// Same head-relative slots as the other trees: H+4 here, H+8 and H below.
    /// </summary>
    internal static unsafe std.mt ** TextTreeRoot (std.cn * self) {
        return (std.mt**)(*(int*)self + 4);
    }
    internal static unsafe std.mt ** TextTreeRightmost (std.cn * self) {
        return (std.mt**)(*(int*)self + 8);
    }
    internal static unsafe std.mt ** TextTreeLeftmost (std.cn * self) {
        return (std.mt**)(*(int*)self);
    }
    /// <summary>
    /// Frees a whole subtree starting at _Rootnode without touching the parent's links. Relinking
    /// the parent and resetting the count are left to the caller.
    /// </summary>
    internal static unsafe void TextTreeErase (std.cn * self, std.mt * _Rootnode) {
        std.mt* _Pnode;
        _Pnode = _Rootnode;
        // A nonzero byte at offset 13 ends the loop, so passing the head node itself erases
        // nothing.
        while (*((sbyte*)_Pnode + 13) == 0) {
            // Recurses first into the subtree whose address sits at offset 8, then walks the
            // offset-0 link iteratively. Recursion depth therefore grows only along offset-8
            // chains.
            TextTreeErase(self, (std.mt*)(*(int*)((byte*)_Pnode + 8)));
            // The next node is read before the current one is released, because its fields must
            // not be read once eoa has taken it back.
            _Pnode = (std.mt*)(*(int*)_Pnode);
            // The element at offset 16 is released through nes before eoa receives the node with 1
            // and 64. These are the same arguments DestroyTextNode uses.
            nes((std.oa*)((byte*)_Rootnode + 16), 0U);
            eoa(_Rootnode, 1U, 64U);
            _Rootnode = _Pnode;
        }
        return;
    }
    /// <summary>
    /// The base view and the tree share one address; the cast changes only the type.
    /// </summary>
    internal static unsafe std.nq * UrlTreeBase (std.np * self) {
        return (std.nq*)self;
    }
    internal static unsafe std.ne * UrlTreeBaseData (std.nq * self) {
        return (std.ne*)self;
    }
    /// <summary>
    /// Reads the element of a const iterator at its stored node address plus 16.
    /// </summary>
    internal static unsafe std.ns * UrlConstIteratorValue (std.al * self) {
        return (std.ns*)(*(int*)self + 16);
    }
    /// <summary>
    /// Stores only the node address; _Plist is ignored.
    /// </summary>
    internal static unsafe std.al * InitUrlConstIterator (std.al * self, std.mp * _Pnode, std.ne * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Passes the pointer, the count and 44 to eoa. AllocateUrlNodes passes the same 44 to enz, so
    /// allocation and release agree for this tree.
    /// </summary>
    internal static unsafe void DeallocateUrlNodes (std.nf * self, std.mp * _Ptr, uint _Count) {
        eoa(_Ptr, _Count, 44U);
        return;
    }
    internal static unsafe std.mp ** UrlTreeHeadAddress (std.jo * self) {
        return (std.mp**)self;
    }
    internal static unsafe std.nf * UrlTreeAllocator (std.jo * self) {
        return (std.nf*)self;
    }
    /// <summary>
    /// Node layout shared by all three trees: link at offset 0, link at 4, link at 8, a byte at 12,
    /// the byte tested by the nil check at 13, and the element from 16. These accessors return
    /// field addresses, so callers can write through them.
    /// </summary>
    internal static unsafe std.ns * UrlNodeValue (std.mp * _Pnode) {
        return (std.ns*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.mp ** UrlNodeRight (std.mp * _Pnode) {
        return (std.mp**)((byte*)_Pnode + 8);
    }
    internal static unsafe std.mp ** UrlNodeParent (std.mp * _Pnode) {
        return (std.mp**)((byte*)_Pnode + 4);
    }
    internal static unsafe std.mp ** UrlNodeLeft (std.mp * _Pnode) {
        return (std.mp**)_Pnode;
    }
    /// <summary>
    /// Returns the address of the byte at offset 13. TextTreeErase stops wherever this byte is
    /// nonzero.
    /// </summary>
    internal static unsafe sbyte * UrlNodeIsNil (std.mp * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 13);
    }
    /// <summary>
    /// The string-tree base view shares the tree's address, like UrlTreeBase.
    /// </summary>
    internal static unsafe std.nu * StringTreeBase (std.nt * self) {
        return (std.nu*)self;
    }
    internal static unsafe std.ng * StringTreeBaseData (std.nu * self) {
        return (std.ng*)self;
    }
    internal static unsafe std.nw * StringConstIteratorValue (std.am * self) {
        return (std.nw*)(*(int*)self + 16);
    }
    /// <summary>
    /// Stores only the node address; _Plist is ignored.
    /// </summary>
    internal static unsafe std.am * InitStringConstIterator (std.am * self, std.mr * _Pnode, std.ng * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Uses the same 44 as the URL tree, matching AllocateStringNodes.
    /// </summary>
    internal static unsafe void DeallocateStringNodes (std.nh * self, std.mr * _Ptr, uint _Count) {
        eoa(_Ptr, _Count, 44U);
        return;
    }
    internal static unsafe std.mr ** StringTreeHeadAddress (std.jq * self) {
        return (std.mr**)self;
    }
    internal static unsafe std.nh * StringTreeAllocator (std.jq * self) {
        return (std.nh*)self;
    }
    /// <summary>
    /// String nodes follow the same offsets: links at 0, 4 and 8, bytes at 12 and 13, and the
    /// element from 16.
    /// </summary>
    internal static unsafe std.nw * StringNodeValue (std.mr * _Pnode) {
        return (std.nw*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.mr ** StringNodeRight (std.mr * _Pnode) {
        return (std.mr**)((byte*)_Pnode + 8);
    }
    internal static unsafe std.mr ** StringNodeParent (std.mr * _Pnode) {
        return (std.mr**)((byte*)_Pnode + 4);
    }
    internal static unsafe std.mr ** StringNodeLeft (std.mr * _Pnode) {
        return (std.mr**)_Pnode;
    }
    internal static unsafe sbyte * StringNodeIsNil (std.mr * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 13);
    }
    /// <summary>
    /// The text-tree base view shares the tree's address.
    /// </summary>
    internal static unsafe std.ny * TextTreeBase (std.nx * self) {
        return (std.ny*)self;
    }
    internal static unsafe std.ni * TextTreeBaseData (std.ny * self) {
        return (std.ni*)self;
    }
    internal static unsafe std.oa * TextConstIteratorValue (std.an * self) {
        return (std.oa*)(*(int*)self + 16);
    }
    internal static unsafe std.an * InitTextConstIterator (std.an * self, std.mt * _Pnode, std.ni * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Text nodes use 64 where the URL and string trees use 44, in both eoa and enz calls, so the
    /// two must stay equal.
    /// </summary>
    internal static unsafe void DeallocateTextNodes (std.nj * self, std.mt * _Ptr, uint _Count) {
        eoa(_Ptr, _Count, 64U);
        return;
    }
    internal static unsafe std.mt ** TextTreeHeadAddress (std.js * self) {
        return (std.mt**)self;
    }
    internal static unsafe std.nj * TextTreeAllocator (std.js * self) {
        return (std.nj*)self;
    }
    /// <summary>
    /// Text nodes use the same offsets, with the element starting at 16.
    /// </summary>
    internal static unsafe std.oa * TextNodeValue (std.mt * _Pnode) {
        return (std.oa*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.mt ** TextNodeRight (std.mt * _Pnode) {
        return (std.mt**)((byte*)_Pnode + 8);
    }
    internal static unsafe std.mt ** TextNodeParent (std.mt * _Pnode) {
        return (std.mt**)((byte*)_Pnode + 4);
    }
    internal static unsafe std.mt ** TextNodeLeft (std.mt * _Pnode) {
        return (std.mt**)_Pnode;
    }
    internal static unsafe sbyte * TextNodeIsNil (std.mt * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 13);
    }
    /// <summary>
    /// The unchecked iterators store the node address in their first four bytes, like the checked
    /// ones; _Plist is ignored.
    /// </summary>
    internal static unsafe std.no * InitUrlUncheckedIterator (std.no * self, std.mp * _Pnode, std.ne * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.nn * InitStringUncheckedIterator (std.nn * self, std.mr * _Pnode, std.ng * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.nm * InitTextUncheckedIterator (std.nm * self, std.mt * _Pnode, std.ni * _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Returns the same address as the base, viewed as the allocator type.
    /// </summary>
    internal static unsafe std.nf * UrlTreeBaseAllocator (std.nq * self) {
        return (std.nf*)self;
    }
    /// <summary>
    /// Same offsets as UrlNodeValue, UrlNodeRight, UrlNodeParent, UrlNodeLeft and UrlNodeIsNil;
    /// both sets must change together if the layout ever changes.
    /// </summary>
    internal static unsafe std.ns * UrlNodeMyval (std.mp * _Pnode) {
        return (std.ns*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.mp ** UrlNodeRightRef (std.mp * _Pnode) {
        return (std.mp**)((byte*)_Pnode + 8);
    }
    internal static unsafe std.mp ** UrlNodeParentRef (std.mp * _Pnode) {
        return (std.mp**)((byte*)_Pnode + 4);
    }
    internal static unsafe std.mp ** UrlNodeLeftRef (std.mp * _Pnode) {
        return (std.mp**)_Pnode;
    }
    internal static unsafe sbyte * UrlNodeIsNilRef (std.mp * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 13);
    }
    /// <summary>
    /// Passes the same 44 as DeallocateUrlNodes.
    /// </summary>
    internal static unsafe void DeallocateUrlNodesTraits (std.nr * self, std.mp * _Ptr, uint _Count) {
        eoa(_Ptr, _Count, 44U);
        return;
    }
    internal static unsafe std.ne * UrlTreeDataAddress (std.jo * self) {
        return (std.ne*)self;
    }
    internal static unsafe std.nh * StringTreeBaseAllocator (std.nu * self) {
        return (std.nh*)self;
    }
    /// <summary>
    /// Same offsets as the StringNode accessors above.
    /// </summary>
    internal static unsafe std.nw * StringNodeMyval (std.mr * _Pnode) {
        return (std.nw*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.mr ** StringNodeRightRef (std.mr * _Pnode) {
        return (std.mr**)((byte*)_Pnode + 8);
    }
    internal static unsafe std.mr ** StringNodeParentRef (std.mr * _Pnode) {
        return (std.mr**)((byte*)_Pnode + 4);
    }
    internal static unsafe std.mr ** StringNodeLeftRef (std.mr * _Pnode) {
        return (std.mr**)_Pnode;
    }
    internal static unsafe sbyte * StringNodeIsNilRef (std.mr * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 13);
    }
    /// <summary>
    /// Uses the same 44 as DeallocateStringNodes.
    /// </summary>
    internal static unsafe void DeallocateStringNodesTraits (std.nv * self, std.mr * _Ptr, uint _Count) {
        eoa(_Ptr, _Count, 44U);
        return;
    }
    internal static unsafe std.ng * StringTreeDataAddress (std.jq * self) {
        return (std.ng*)self;
    }
    internal static unsafe std.nj * TextTreeBaseAllocator (std.ny * self) {
        return (std.nj*)self;
    }
    /// <summary>
    /// Same offsets as the TextNode accessors above.
    /// </summary>
    internal static unsafe std.oa * TextNodeMyval (std.mt * _Pnode) {
        return (std.oa*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.mt ** TextNodeRightRef (std.mt * _Pnode) {
        return (std.mt**)((byte*)_Pnode + 8);
    }
    internal static unsafe std.mt ** TextNodeParentRef (std.mt * _Pnode) {
        return (std.mt**)((byte*)_Pnode + 4);
    }
    internal static unsafe std.mt ** TextNodeLeftRef (std.mt * _Pnode) {
        return (std.mt**)_Pnode;
    }
    internal static unsafe sbyte * TextNodeIsNilRef (std.mt * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 13);
    }
    /// <summary>
    /// Uses the same 64 as DeallocateTextNodes.
    /// </summary>
    internal static unsafe void DeallocateTextNodesTraits (std.nz * self, std.mt * _Ptr, uint _Count) {
        eoa(_Ptr, _Count, 64U);
        return;
    }
    internal static unsafe std.ni * TextTreeDataAddress (std.js * self) {
        return (std.ni*)self;
    }
    /// <summary>
    /// Reads the node address held in the unchecked iterator's first four bytes.
    /// </summary>
    internal static unsafe std.mp * UrlUncheckedIteratorNode (std.no * self) {
        return (std.mp*)(*(int*)self);
    }
    internal static unsafe std.mr * StringUncheckedIteratorNode (std.nn * self) {
        return (std.mr*)(*(int*)self);
    }
    internal static unsafe std.mt * TextUncheckedIteratorNode (std.nm * self) {
        return (std.mt*)(*(int*)self);
    }
    internal static unsafe std.nq * UrlTreeBaseAddress (std.np * self) {
        return (std.nq*)self;
    }
    internal static unsafe std.ne * UrlTreeBaseDataAddress (std.nq * self) {
        return (std.ne*)self;
    }
    /// <summary>
    /// Returns the address of the byte at offset 12, one below the nil byte at 13.
    /// </summary>
    internal static unsafe sbyte * UrlNodeColor (std.mp * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 12);
    }
    internal static unsafe std.nu * StringTreeBaseAddress (std.nt * self) {
        return (std.nu*)self;
    }
    internal static unsafe std.ng * StringTreeBaseDataAddress (std.nu * self) {
        return (std.ng*)self;
    }
    internal static unsafe sbyte * StringNodeColor (std.mr * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 12);
    }
    internal static unsafe std.ny * TextTreeBaseAddress (std.nx * self) {
        return (std.ny*)self;
    }
    internal static unsafe std.ni * TextTreeBaseDataAddress (std.ny * self) {
        return (std.ni*)self;
    }
    internal static unsafe sbyte * TextNodeColor (std.mt * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 12);
    }
    internal static unsafe sbyte * UrlNodeColorRef (std.mp * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 12);
    }
    /// <summary>
    /// Returns what enz gives for _Count, 44 and true, cast to the URL node type. Pair it with
    /// DeallocateUrlNodes, which passes 44 to eoa.
    /// </summary>
    internal static unsafe std.mp * AllocateUrlNodes (std.nf * self, uint _Count) {
        return (std.mp*)enz(_Count, 44U, true);
    }
    internal static unsafe sbyte * StringNodeColorRef (std.mr * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 12);
    }
    internal static unsafe std.mr * AllocateStringNodes (std.nh * self, uint _Count) {
        return (std.mr*)enz(_Count, 44U, true);
    }
    internal static unsafe sbyte * TextNodeColorRef (std.mt * _Pnode) {
        return (sbyte*)((byte*)_Pnode + 12);
    }
    /// <summary>
    /// Text nodes are requested with 64 rather than 44, matching DeallocateTextNodes and
    /// FreeTextNode.
    /// </summary>
    internal static unsafe std.mt * AllocateTextNodes (std.nj * self, uint _Count) {
        return (std.mt*)enz(_Count, 64U, true);
    }
    /// <summary>
    /// Passes the same arguments as AllocateUrlNodes.
    /// </summary>
    internal static unsafe std.mp * AllocateUrlNodesTraits (std.nr * self, uint _Count) {
        return (std.mp*)enz(_Count, 44U, true);
    }
    internal static unsafe std.mr * AllocateStringNodesTraits (std.nv * self, uint _Count) {
        return (std.mr*)enz(_Count, 44U, true);
    }
    internal static unsafe std.mt * AllocateTextNodesTraits (std.nz * self, uint _Count) {
        return (std.mt*)enz(_Count, 64U, true);
    }
    /// <summary>
    /// Copies only the two 32-bit pointer values into the pair: the first at offset 0, the second
    /// at offset 4. The characters they point to are not copied.
    /// </summary>
    internal static unsafe std.bda * InitTextPair (std.bda * self, char ** _Val1, char ** _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)_Val2;
        return self;
    }
    /// <summary>
    /// neb builds a node from _Val. nec then receives the tree, _Pnode, false, the node's element
    /// at offset 16 and the node itself. The method returns the same _Pnode it was given, which nec
    /// received as its first argument after the tree.
    /// </summary>
    internal static unsafe std.bdb * InsertTextPair (std.bu * self, std.bdb * _Pnode, std.bda * _Val) {
        std.mt* node;
        node = neb((std.js*)self, _Val);
        nec((std.cn*)self, _Pnode, false, (std.oa*)((byte*)node + 16), node);
        return _Pnode;
    }
    /// <summary>
    /// Copies the enum key as a 32-bit integer into offset 0 and the string pointer into offset 4.
    /// </summary>
    internal static unsafe std.bdc * InitStringPair (std.bdc * self, ZOOMSDK.SDKCustomizedStringType * _Val1, char ** _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)_Val2;
        return self;
    }
    /// <summary>
    /// Same sequence as InsertTextPair, using ned and nee for the string tree.
    /// </summary>
    internal static unsafe std.bdd * InsertStringPair (std.bv * self, std.bdd * _Pnode, std.bdc * _Val) {
        std.mr* node;
        node = ned((std.jq*)self, _Val);
        nee((std.cm*)self, _Pnode, false, (std.nw*)((byte*)node + 16), node);
        return _Pnode;
    }
    /// <summary>
    /// Copies the URL enum key as a 32-bit integer into offset 0 and the string pointer into offset
    /// 4.
    /// </summary>
    internal static unsafe std.bde * InitUrlPair (std.bde * self, ZOOMSDK.SDKCustomizedURLType * _Val1, char ** _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)_Val2;
        return self;
    }
    /// <summary>
    /// Same sequence as InsertTextPair, using nef and neg for the URL tree.
    /// </summary>
    internal static unsafe std.bdf * InsertUrlPair (std.bt * self, std.bdf * _Pnode, std.bde * _Val) {
        std.mp* node;
        node = nef((std.jo*)self, _Val);
        neg((std.cl*)self, _Pnode, false, (std.ns*)((byte*)node + 16), node);
        return _Pnode;
    }
    /// <summary>
    /// Returns its argument unchanged; ForwardStringValue and ForwardUrlValue do the same.
    /// </summary>
    internal static unsafe std.oa * ForwardTextValue (std.oa * _Val) {
        return _Val;
    }
    internal static unsafe std.nw * ForwardStringValue (std.nw * _Val) {
        return _Val;
    }
    internal static unsafe std.ns * ForwardUrlValue (std.ns * _Val) {
        return _Val;
    }
    /// <summary>
    /// A text value is cleaned up by calling nes with 0. The node-pointer destroy methods below do
    /// nothing, because a raw pointer slot holds nothing to release.
    /// </summary>
    internal static unsafe void DestroyTextValue (std.nj * self, std.oa * _Ptr) {
        nes(_Ptr, 0U);
        return;
    }
    internal static unsafe std.mp ** ForwardUrlNodePointer (std.mp ** _Val) {
        return _Val;
    }
    internal static unsafe void DestroyUrlNodePointer (std.nf * self, std.mp ** _Ptr) {
        return;
    }
    internal static unsafe std.mr ** ForwardStringNodePointer (std.mr ** _Val) {
        return _Val;
    }
    internal static unsafe void DestroyStringNodePointer (std.nh * self, std.mr ** _Ptr) {
        return;
    }
    internal static unsafe std.mt ** ForwardTextNodePointer (std.mt ** _Val) {
        return _Val;
    }
    internal static unsafe void DestroyTextNodePointer (std.nj * self, std.mt ** _Ptr) {
        return;
    }
    /// <summary>
    /// Copies the source pointer only when the destination slot is non-null. With a null _Ptr it
    /// neither writes nor reads _Src.
    /// </summary>
    internal static unsafe void ConstructUrlNodePointer (std.nf * self, std.mp ** _Ptr, std.mp ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    /// <summary>
    /// Same null rule as ConstructUrlNodePointer.
    /// </summary>
    internal static unsafe void ConstructStringNodePointer (std.nh * self, std.mr ** _Ptr, std.mr ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    /// <summary>
    /// Same null rule as ConstructUrlNodePointer.
    /// </summary>
    internal static unsafe void ConstructTextNodePointer (std.nj * self, std.mt ** _Ptr, std.mt ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    internal static unsafe char ** ForwardCharPointer (char ** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Fills the pair exactly as InitTextPair does.
    /// </summary>
    internal static unsafe std.bda * InitTextPairArgs (std.bda * self, char ** _Val1, char ** _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe std.bda * ForwardTextPair (std.bda * _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same as InsertTextPair, except self is already typed as the tree, so it goes to nec without
    /// a cast.
    /// </summary>
    internal static unsafe std.bdb * InsertTextPairIntoTree (std.cn * self, std.bdb * _Pnode, std.bda * _Val) {
        std.mt* node;
        node = neb((std.js*)self, _Val);
        nec(self, _Pnode, false, (std.oa*)((byte*)node + 16), node);
        return _Pnode;
    }
    internal static unsafe ZOOMSDK.SDKCustomizedStringType * ForwardStringType (ZOOMSDK.SDKCustomizedStringType * _Arg) {
        return _Arg;
    }
    internal static unsafe std.bdc * InitStringPairArgs (std.bdc * self, ZOOMSDK.SDKCustomizedStringType * _Val1, char ** _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe std.bdc * ForwardStringPair (std.bdc * _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same as InsertStringPair, with self already typed as the tree.
    /// </summary>
    internal static unsafe std.bdd * InsertStringPairIntoTree (std.cm * self, std.bdd * _Pnode, std.bdc * _Val) {
        std.mr* node;
        node = ned((std.jq*)self, _Val);
        nee(self, _Pnode, false, (std.nw*)((byte*)node + 16), node);
        return _Pnode;
    }
    internal static unsafe ZOOMSDK.SDKCustomizedURLType * ForwardUrlType (ZOOMSDK.SDKCustomizedURLType * _Arg) {
        return _Arg;
    }
    internal static unsafe std.bde * InitUrlPairArgs (std.bde * self, ZOOMSDK.SDKCustomizedURLType * _Val1, char ** _Val2) {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)_Val2;
        return self;
    }
    internal static unsafe std.bde * ForwardUrlPair (std.bde * _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same as InsertUrlPair, with self already typed as the tree.
    /// </summary>
    internal static unsafe std.bdf * InsertUrlPairIntoTree (std.cl * self, std.bdf * _Pnode, std.bde * _Val) {
        std.mp* node;
        node = nef((std.jo*)self, _Val);
        neg(self, _Pnode, false, (std.ns*)((byte*)node + 16), node);
        return _Pnode;
    }
    /// <summary>
    /// Cleans up the text value with nes and 0, exactly like DestroyTextValue.
    /// </summary>
    internal static unsafe void DestroyTextValueTraits (std.nz * _Al, std.oa * _Ptr) {
        nes(_Ptr, 0U);
        return;
    }
    internal static unsafe void DestroyUrlNodePointerTraits (std.nr * _Al, std.mp ** _Ptr) {
        return;
    }
    internal static unsafe void DestroyStringNodePointerTraits (std.nv * _Al, std.mr ** _Ptr) {
        return;
    }
    internal static unsafe void DestroyTextNodePointerTraits (std.nz * _Al, std.mt ** _Ptr) {
        return;
    }
    internal static unsafe std.mp ** ForwardUrlNodePointerArg (std.mp ** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Writes only when _Ptr is non-null, like ConstructUrlNodePointer.
    /// </summary>
    internal static unsafe void ConstructUrlNodePointerTraits (std.nr * _Al, std.mp ** _Ptr, std.mp ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    internal static unsafe std.mr ** ForwardStringNodePointerArg (std.mr ** _Arg) {
        return _Arg;
    }
    internal static unsafe void ConstructStringNodePointerTraits (std.nv * _Al, std.mr ** _Ptr, std.mr ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    internal static unsafe std.mt ** ForwardTextNodePointerArg (std.mt ** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Writes only when _Ptr is non-null.
    /// </summary>
    internal static unsafe void ConstructTextNodePointerTraits (std.nz * _Al, std.mt ** _Ptr, std.mt ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    /// <summary>
    /// Calls nes with 0, identical to DestroyTextValue.
    /// </summary>
    internal static unsafe void DestroyTextValueSlot (std.nz * self, std.oa * _Ptr) {
        nes(_Ptr, 0U);
        return;
    }
    internal static unsafe void DestroyUrlNodePointerSlot (std.nr * self, std.mp ** _Ptr) {
        return;
    }
    internal static unsafe void DestroyStringNodePointerSlot (std.nv * self, std.mr ** _Ptr) {
        return;
    }
    internal static unsafe void DestroyTextNodePointerSlot (std.nz * self, std.mt ** _Ptr) {
        return;
    }
    /// <summary>
    /// Writes only when _Ptr is non-null.
    /// </summary>
    internal static unsafe void ConstructUrlNodePointerSlot (std.nr * self, std.mp ** _Ptr, std.mp ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    internal static unsafe void ConstructStringNodePointerSlot (std.nv * self, std.mr ** _Ptr, std.mr ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    internal static unsafe void ConstructTextNodePointerSlot (std.nz * self, std.mt ** _Ptr, std.mt ** _Src) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Src;
        }
        return;
    }
    /// <summary>
    /// Moves the iterator backward through ngb on the shared node address and returns self for
    /// chaining.
    /// </summary>
    internal static unsafe std.mq * StepBackUrlIterator (std.mq * self) {
        ngb((std.no*)self);
        return self;
    }
    /// <summary>
    /// The comparer occupies the tree's own address. UrlKeyLess never reads self, so no comparer
    /// state is used.
    /// </summary>
    internal static unsafe std.jp * UrlTreeComparer (std.jo * self) {
        return (std.jp*)self;
    }
    /// <summary>
    /// Releases the node memory only, passing 1 and 44 to eoa. Unlike DestroyTextNode, it does not
    /// call nes on the element.
    /// </summary>
    internal static unsafe void FreeUrlNode (std.jo * self, std.mp * _Wherenode) {
        eoa(_Wherenode, 1U, 44U);
        return;
    }
    /// <summary>
    /// The key is the first field of the element at offset 16. So a node's key is the node address
    /// plus 16, and an element's key is the element address itself.
    /// </summary>
    internal static unsafe ZOOMSDK.SDKCustomizedURLType * UrlNodeKey (std.cl * self, std.mp * _Pnode) {
        return (ZOOMSDK.SDKCustomizedURLType*)((byte*)_Pnode + 16);
    }
    internal static unsafe ZOOMSDK.SDKCustomizedURLType * UrlValueKey (std.cl * self, std.ns * _Val) {
        return (ZOOMSDK.SDKCustomizedURLType*)_Val;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UrlKeyLess (std.jp * self, ZOOMSDK.SDKCustomizedURLType * _Left, ZOOMSDK.SDKCustomizedURLType * _Right) {
        return ((*(int*)_Left < *(int*)_Right) ? ((byte)1) : ((byte)0)) != 0;
    }
    internal static unsafe std.ms * StepBackStringIterator (std.ms * self) {
        ngc((std.nn*)self);
        return self;
    }
    /// <summary>
    /// Shares the tree's address, like UrlTreeComparer.
    /// </summary>
    internal static unsafe std.jr * StringTreeComparer (std.jq * self) {
        return (std.jr*)self;
    }
    /// <summary>
    /// Frees string nodes with 1 and 44 and no element cleanup.
    /// </summary>
    internal static unsafe void FreeStringNode (std.jq * self, std.mr * _Wherenode) {
        eoa(_Wherenode, 1U, 44U);
        return;
    }
    internal static unsafe ZOOMSDK.SDKCustomizedStringType * StringNodeKey (std.cm * self, std.mr * _Pnode) {
        return (ZOOMSDK.SDKCustomizedStringType*)((byte*)_Pnode + 16);
    }
    internal static unsafe ZOOMSDK.SDKCustomizedStringType * StringValueKey (std.cm * self, std.nw * _Val) {
        return (ZOOMSDK.SDKCustomizedStringType*)_Val;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringKeyLess (std.jr * self, ZOOMSDK.SDKCustomizedStringType * _Left, ZOOMSDK.SDKCustomizedStringType * _Right) {
        return ((*(int*)_Left < *(int*)_Right) ? ((byte)1) : ((byte)0)) != 0;
    }
    /// <summary>
    /// Moves the iterator backward through ngd and returns self.
    /// </summary>
    internal static unsafe std.mu * StepBackTextIterator (std.mu * self) {
        ngd((std.nm*)self);
        return self;
    }
    internal static unsafe std.jt * TextTreeComparer (std.js * self) {
        return (std.jt*)self;
    }
    /// <summary>
    /// Frees text nodes with 1 and 64 but skips nes. DestroyTextNode is the variant that also
    /// releases the element.
    /// </summary>
    internal static unsafe void FreeTextNode (std.js * self, std.mt * _Wherenode) {
        eoa(_Wherenode, 1U, 64U);
        return;
    }
    /// <summary>
    /// The text key starts at offset 16 of the node, at the start of the element, so it is typed
    /// std.ht rather than an enum.
    /// </summary>
    internal static unsafe std.ht * TextNodeKey (std.cn * self, std.mt * _Pnode) {
        return (std.ht*)((byte*)_Pnode + 16);
    }
    internal static unsafe std.ht * TextValueKey (std.cn * self, std.oa * _Val) {
        return (std.ht*)_Val;
    }
    /// <summary>
    /// The element is released with nes before eoa gets the node. Doing it the other way round
    /// would read the element from memory already handed back.
    /// </summary>
    internal static unsafe void DestroyTextNode (std.cn * self, std.mt * _Newnode) {
        nes((std.oa*)((byte*)_Newnode + 16), 0U);
        eoa(_Newnode, 1U, 64U);
        return;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TextKeyLess (std.jt * self, std.ht * _Left, std.ht * _Right) {
        return ((nha(_Left, _Right) < 0) ? ((byte)1) : ((byte)0)) != 0;
    }
}
