// Stand-in for the C++ runtime's std::map (red-black tree) and std::wstring that the SDK's
// customized-string, customized-URL and text tables use, in the layout that
// Module1.ServiceHelpersAndStringMaps.cs reads: a tree is its head node's address then its size; a
// node holds left (0), parent (4), right (8), colour (12), the nil flag (13) and its value from 16;
// a wstring is 24 bytes, its text inside while it is at most 7 characters, else on the heap, then
// its length (16) and capacity (20). Pointers are 4-byte slots, so like that file this is correct
// in a 32-bit process.
using System;
using std;

internal partial class Module1
{
	private const int NodeLeft = 0, NodeParent = 4, NodeRight = 8, NodeColor = 12, NodeIsNil = 13, NodeValue = 16;
	private const sbyte Red = 0, Black = 1;
	private const uint WideSmallCapacity = 7;

	private static unsafe byte* Link(byte* node, int offset)
	{
		return (byte*)*(uint*)(node + offset);
	}

	private static unsafe void SetLink(byte* node, int offset, byte* value)
	{
		*(uint*)(node + offset) = (uint)value;
	}

	private static unsafe bool IsNil(byte* node)
	{
		return *(sbyte*)(node + NodeIsNil) != 0;
	}

	// ---- std::wstring ----

	private static unsafe char* WideData(byte* s)
	{
		return *(uint*)(s + 20) > WideSmallCapacity ? (char*)Link(s, 0) : (char*)s;
	}

	private static unsafe void WideConstruct(byte* s, char* text)
	{
		uint length = 0;
		while (text != null && text[length] != '\0')
		{
			length++;
		}
		char* data = (char*)s;
		uint capacity = WideSmallCapacity;
		if (length > WideSmallCapacity)
		{
			data = (char*)enz(length + 1, 2u, false);
			SetLink(s, 0, (byte*)data);
			capacity = length;
		}
		for (uint i = 0; i < length; i++)
		{
			data[i] = text[i];
		}
		data[length] = '\0';
		*(uint*)(s + 16) = length;
		*(uint*)(s + 20) = capacity;
	}

	private static unsafe void WideDestroy(byte* s)
	{
		uint capacity = *(uint*)(s + 20);
		if (capacity > WideSmallCapacity)
		{
			eoa(Link(s, 0), capacity + 1, 2u);
		}
		*(uint*)(s + 16) = 0;
		*(uint*)(s + 20) = WideSmallCapacity;
		*(char*)s = '\0';
	}

	/// <summary>Compares two wstrings: by their common length's characters, then the shorter first.</summary>
	internal static unsafe int nha(ht* _Left, ht* _Right)
	{
		uint leftLength = *(uint*)((byte*)_Left + 16);
		uint rightLength = *(uint*)((byte*)_Right + 16);
		int result = CompareWideChars(WideData((byte*)_Left), WideData((byte*)_Right), Math.Min(leftLength, rightLength));
		if (result != 0)
		{
			return result;
		}
		return leftLength < rightLength ? -1 : (leftLength > rightLength ? 1 : 0);
	}

	/// <summary>Destroys a text table value: its key and its text.</summary>
	internal static unsafe void nes(oa* _Ptr, uint _Flags)
	{
		WideDestroy((byte*)_Ptr);
		WideDestroy((byte*)_Ptr + 24);
	}

	// ---- nodes ----

	private static unsafe byte* InitNode(byte* node, void* tree)
	{
		byte* head = Link((byte*)tree, 0);
		SetLink(node, NodeLeft, head);
		SetLink(node, NodeParent, head);
		SetLink(node, NodeRight, head);
		*(sbyte*)(node + NodeColor) = Red;
		*(sbyte*)(node + NodeIsNil) = 0;
		return node;
	}

	/// <summary>A text node holding copies of the pair's key and text.</summary>
	internal static unsafe mt* neb(js* r, bda* _Val)
	{
		byte* node = InitNode((byte*)AllocateTextNodes((nj*)r, 1u), r);
		WideConstruct(node + NodeValue, (char*)Link((byte*)_Val, 0));
		WideConstruct(node + NodeValue + 24, (char*)Link((byte*)_Val, 4));
		return (mt*)node;
	}

	/// <summary>A customized-string node holding the pair's type and a copy of its text.</summary>
	internal static unsafe mr* ned(jq* r, bdc* _Val)
	{
		byte* node = InitNode((byte*)AllocateStringNodes((nh*)r, 1u), r);
		*(int*)(node + NodeValue) = *(int*)_Val;
		WideConstruct(node + NodeValue + 4, (char*)Link((byte*)_Val, 4));
		return (mr*)node;
	}

	/// <summary>A customized-URL node holding the pair's type and a copy of its URL.</summary>
	internal static unsafe mp* nef(jo* r, bde* _Val)
	{
		byte* node = InitNode((byte*)AllocateUrlNodes((nf*)r, 1u), r);
		*(int*)(node + NodeValue) = *(int*)_Val;
		WideConstruct(node + NodeValue + 4, (char*)Link((byte*)_Val, 4));
		return (mp*)node;
	}

	/// <summary>
	/// Links a new text node into the tree unless its key is there already, in which case the node
	/// is destroyed. _Result gets the iterator (the node with that key) and whether it was added.
	/// </summary>
	internal static unsafe void nec(cn* r, bdb* _Result, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Leftish, oa* _Val, mt* _Newnode)
	{
		bool added = InsertNode((byte*)r, (byte*)_Newnode, _Leftish, (a, b) => TextKeyLess(null, (ht*)a, (ht*)b), (byte*)_Val, (byte*)_Result);
		if (!added)
		{
			DestroyTextNode(r, _Newnode);
		}
	}

	internal static unsafe void nee(cm* r, bdd* _Result, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Leftish, nw* _Val, mr* _Newnode)
	{
		bool added = InsertNode((byte*)r, (byte*)_Newnode, _Leftish, (a, b) => StringKeyLess(null, (ZOOMSDK.SDKCustomizedStringType*)a, (ZOOMSDK.SDKCustomizedStringType*)b), (byte*)_Val, (byte*)_Result);
		if (!added)
		{
			WideDestroy((byte*)_Newnode + NodeValue + 4);
			FreeStringNode((jq*)r, _Newnode);
		}
	}

	internal static unsafe void neg(cl* r, bdf* _Result, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Leftish, ns* _Val, mp* _Newnode)
	{
		bool added = InsertNode((byte*)r, (byte*)_Newnode, _Leftish, (a, b) => UrlKeyLess(null, (ZOOMSDK.SDKCustomizedURLType*)a, (ZOOMSDK.SDKCustomizedURLType*)b), (byte*)_Val, (byte*)_Result);
		if (!added)
		{
			WideDestroy((byte*)_Newnode + NodeValue + 4);
			FreeUrlNode((jo*)r, _Newnode);
		}
	}

	private unsafe delegate bool KeyLess(void* left, void* right);

	private static unsafe bool InsertNode(byte* tree, byte* node, bool leftish, KeyLess less, byte* key, byte* result)
	{
		byte* head = Link(tree, 0);
		byte* tryNode = Link(head, NodeParent);
		byte* whereNode = head;
		bool addLeft = true;
		while (!IsNil(tryNode))
		{
			whereNode = tryNode;
			addLeft = leftish ? !less(tryNode + NodeValue, key) : less(key, tryNode + NodeValue);
			tryNode = Link(tryNode, addLeft ? NodeLeft : NodeRight);
		}
		byte* where = whereNode;
		if (!addLeft || where != Link(head, NodeLeft))
		{
			if (addLeft)
			{
				where = Predecessor(where);
			}
			if (!less(where + NodeValue, key))
			{
				SetLink(result, 0, where);
				*(result + 4) = 0;
				return false;
			}
		}
		LinkNode(tree, head, whereNode, addLeft, node);
		SetLink(result, 0, node);
		*(result + 4) = 1;
		return true;
	}

	private static unsafe void LinkNode(byte* tree, byte* head, byte* whereNode, bool addLeft, byte* node)
	{
		*(uint*)(tree + 4) += 1;
		SetLink(node, NodeParent, whereNode);
		if (whereNode == head)
		{
			SetLink(head, NodeParent, node);
			SetLink(head, NodeLeft, node);
			SetLink(head, NodeRight, node);
		}
		else if (addLeft)
		{
			SetLink(whereNode, NodeLeft, node);
			if (whereNode == Link(head, NodeLeft))
			{
				SetLink(head, NodeLeft, node);
			}
		}
		else
		{
			SetLink(whereNode, NodeRight, node);
			if (whereNode == Link(head, NodeRight))
			{
				SetLink(head, NodeRight, node);
			}
		}
		for (byte* pnode = node; *(sbyte*)(Link(pnode, NodeParent) + NodeColor) == Red;)
		{
			byte* parent = Link(pnode, NodeParent);
			byte* grand = Link(parent, NodeParent);
			bool parentIsLeft = parent == Link(grand, NodeLeft);
			byte* uncle = Link(grand, parentIsLeft ? NodeRight : NodeLeft);
			if (*(sbyte*)(uncle + NodeColor) == Red)
			{
				*(sbyte*)(parent + NodeColor) = Black;
				*(sbyte*)(uncle + NodeColor) = Black;
				*(sbyte*)(grand + NodeColor) = Red;
				pnode = grand;
				continue;
			}
			if (pnode == Link(parent, parentIsLeft ? NodeRight : NodeLeft))
			{
				pnode = parent;
				Rotate(head, pnode, parentIsLeft);
			}
			parent = Link(pnode, NodeParent);
			grand = Link(parent, NodeParent);
			*(sbyte*)(parent + NodeColor) = Black;
			*(sbyte*)(grand + NodeColor) = Red;
			Rotate(head, grand, !parentIsLeft);
		}
		*(sbyte*)(Link(head, NodeParent) + NodeColor) = Black;
	}

	/// <summary>Rotates left (the right child rises) or right (the left child rises) about where.</summary>
	private static unsafe void Rotate(byte* head, byte* where, bool left)
	{
		int down = left ? NodeRight : NodeLeft;
		int up = left ? NodeLeft : NodeRight;
		byte* pnode = Link(where, down);
		SetLink(where, down, Link(pnode, up));
		if (!IsNil(Link(pnode, up)))
		{
			SetLink(Link(pnode, up), NodeParent, where);
		}
		byte* parent = Link(where, NodeParent);
		SetLink(pnode, NodeParent, parent);
		if (where == Link(head, NodeParent))
		{
			SetLink(head, NodeParent, pnode);
		}
		else if (where == Link(parent, NodeLeft))
		{
			SetLink(parent, NodeLeft, pnode);
		}
		else
		{
			SetLink(parent, NodeRight, pnode);
		}
		SetLink(pnode, up, where);
		SetLink(where, NodeParent, pnode);
	}

	// ---- iterators: the node's address in the iterator's first word ----

	private static unsafe byte* Successor(byte* node)
	{
		if (IsNil(node))
		{
			return node;
		}
		if (!IsNil(Link(node, NodeRight)))
		{
			node = Link(node, NodeRight);
			while (!IsNil(Link(node, NodeLeft)))
			{
				node = Link(node, NodeLeft);
			}
			return node;
		}
		byte* parent;
		while (!IsNil(parent = Link(node, NodeParent)) && node == Link(parent, NodeRight))
		{
			node = parent;
		}
		return parent;
	}

	private static unsafe byte* Predecessor(byte* node)
	{
		if (IsNil(node))
		{
			return Link(node, NodeRight);
		}
		if (!IsNil(Link(node, NodeLeft)))
		{
			node = Link(node, NodeLeft);
			while (!IsNil(Link(node, NodeRight)))
			{
				node = Link(node, NodeRight);
			}
			return node;
		}
		byte* parent;
		while (!IsNil(parent = Link(node, NodeParent)) && node == Link(parent, NodeLeft))
		{
			node = parent;
		}
		return IsNil(node) ? node : parent;
	}

	internal static unsafe void myz(no* r) { SetLink((byte*)r, 0, Successor(Link((byte*)r, 0))); }
	internal static unsafe void mza(nn* r) { SetLink((byte*)r, 0, Successor(Link((byte*)r, 0))); }
	internal static unsafe void mzb(nm* r) { SetLink((byte*)r, 0, Successor(Link((byte*)r, 0))); }
	internal static unsafe void ngb(no* r) { SetLink((byte*)r, 0, Predecessor(Link((byte*)r, 0))); }
	internal static unsafe void ngc(nn* r) { SetLink((byte*)r, 0, Predecessor(Link((byte*)r, 0))); }
	internal static unsafe void ngd(nm* r) { SetLink((byte*)r, 0, Predecessor(Link((byte*)r, 0))); }
}
