// Stand-in for the pieces of the C++ runtime and of the native SDK that the decompiled Module1 calls
// but that live outside it: the heap, std::function's bookkeeping (tidy, swap, copy), the binders
// that call a handler with the bound arguments, the red-black map's nodes, std::wstring, the SDK's
// id lists and the auth service's helper objects. They keep the layouts that Module1 reads: 4-byte
// pointer slots, so like Module1's own plumbing they are correct in a 32-bit process. enz, eoa,
// pul, grg, lho and the copy, tidy and swap of a std::function record also hold in a 64-bit one.
using System;
using System.Runtime.InteropServices;
using std;
using ZOOMSDK;
using ZOOM_SDK_DOTNET_WRAP;

internal partial class Module1
{
	// ---- the heap (operator new / delete) ----

	/// <summary>Allocates _Count elements of _Size bytes each.</summary>
	internal static unsafe void* enz(uint _Count, uint _Size, [MarshalAs(UnmanagedType.U1)] bool _Try_empty_base)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)checked((long)_Count * _Size));
	}

	/// <summary>Releases a block that enz allocated for _Count elements of _Size bytes.</summary>
	internal static unsafe void eoa(void* _Ptr, uint _Count, uint _Size)
	{
		Marshal.FreeHGlobal((IntPtr)_Ptr);
	}

	/// <summary>Releases a native buffer (PlatformBuffer2NativeBufferHelper's).</summary>
	internal static unsafe void pul(void* _Ptr)
	{
		Marshal.FreeHGlobal((IntPtr)_Ptr);
	}

	// ---- std::function records: the callable's slot at byte 36, after its small buffer ----

	private const int FunctionSlot = 36;

	private static unsafe int FunctionRecordSize => FunctionSlot + sizeof(void*);

	/// <summary>
	/// Empties a std::function record. Every callable here is a binder of 12 or 16 bytes, which fits
	/// the record's own 36-byte buffer, so nothing on the heap is released: the slot is cleared.
	/// </summary>
	private static unsafe void TidyFunction(void* r)
	{
		*(void**)((nint)r + FunctionSlot) = null;
	}

	/// <summary>
	/// Swaps two std::function records. A callable stored inside its record (the slot pointing at
	/// the record itself) moves with the bytes, so its slot is pointed at its new record.
	/// </summary>
	private static unsafe void SwapFunctions(void* r, void* _Right)
	{
		if (r == _Right)
		{
			return;
		}
		int size = FunctionRecordSize;
		byte* tmp = stackalloc byte[size];
		Buffer.MemoryCopy(r, tmp, size, size);
		Buffer.MemoryCopy(_Right, r, size, size);
		Buffer.MemoryCopy(tmp, _Right, size, size);
		if (*(void**)((nint)r + FunctionSlot) == _Right)
		{
			*(void**)((nint)r + FunctionSlot) = r;
		}
		if (*(void**)((nint)_Right + FunctionSlot) == r)
		{
			*(void**)((nint)_Right + FunctionSlot) = _Right;
		}
	}

	/// <summary>Copies a callable of _Size bytes to _Where and returns the copy.</summary>
	private static unsafe void* CopyCallable(void* r, void* _Where, uint _Size)
	{
		Buffer.MemoryCopy(r, _Where, _Size, _Size);
		return _Where;
	}

	internal static unsafe void grw(fp* r) { TidyFunction(r); }
	internal static unsafe void gry(fr* r) { TidyFunction(r); }
	internal static unsafe void gzl(et* r) { TidyFunction(r); }
	internal static unsafe void hdm(fb* r) { TidyFunction(r); }
	internal static unsafe void hdo(fd* r) { TidyFunction(r); }
	internal static unsafe void jvu(std.dx* r) { TidyFunction(r); }
	internal static unsafe void jvw(std.dz* r) { TidyFunction(r); }
	internal static unsafe void jvy(std.eb* r) { TidyFunction(r); }
	internal static unsafe void kyc(std.gf* r) { TidyFunction(r); }

	internal static unsafe void gss(fp* r, fp* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void gst(fr* r, fr* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void gzu(et* r, et* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void heh(fb* r, fb* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void hei(fd* r, fd* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void jxb(std.dx* r, std.dx* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void jxc(std.dz* r, std.dz* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void jxd(std.eb* r, std.eb* _Right) { SwapFunctions(r, _Right); }
	internal static unsafe void kyq(std.gf* r, std.gf* _Right) { SwapFunctions(r, _Right); }

	internal static unsafe li* guz(adl* r, void* _Where, ao s) { return (li*)CopyCallable(r, _Where, 16u); }
	internal static unsafe lh* gvf(adm* r, void* _Where, ao s) { return (lh*)CopyCallable(r, _Where, 16u); }
	internal static unsafe kw* hbb(aep* r, void* _Where, ao s) { return (kw*)CopyCallable(r, _Where, 16u); }
	internal static unsafe std.km* kai(std.apq* r, void* _Where, std.ao s) { return (std.km*)CopyCallable(r, _Where, 16u); }
	internal static unsafe std.kl* kao(std.apr* r, void* _Where, std.ao s) { return (std.kl*)CopyCallable(r, _Where, 16u); }
	internal static unsafe std.kn* kau(std.aps* r, void* _Where, std.ao s) { return (std.kn*)CopyCallable(r, _Where, 16u); }
	internal static unsafe std.lo* lat(std.ato* r, void* _Where, std.ao s) { return (std.lo*)CopyCallable(r, _Where, 16u); }
	internal static unsafe std.lp* laz(std.atp* r, void* _Where, std.ao s) { return (std.lp*)CopyCallable(r, _Where, 16u); }
	internal static unsafe std.lx* lfx(std.auk* r, void* _Where, std.ao s) { return (std.lx*)CopyCallable(r, _Where, 16u); }

	// ---- binders: the bound handler function at offset 0, the tuple of bound values at offset 4,
	// whose handler pointer sits at its own offset 4 (at 0 where the tuple holds nothing else) ----

	private static unsafe void* BoundFunction(void* binder)
	{
		return *(void**)binder;
	}

	private static unsafe void* BoundHandler(void* binder, int offset)
	{
		return *(void**)((nint)binder + 4 + offset);
	}

	internal static unsafe void gwm(ade* r, bm** s)
	{
		((delegate*<MeetingAudioControllerEventHanlder*, bm*, void>)BoundFunction(r))((MeetingAudioControllerEventHanlder*)BoundHandler(r, 4), *s);
	}

	internal static unsafe void gwn(adf* r, bl** s, char** t)
	{
		((delegate*<MeetingAudioControllerEventHanlder*, bl*, char*, void>)BoundFunction(r))((MeetingAudioControllerEventHanlder*)BoundHandler(r, 4), *s, *t);
	}

	internal static unsafe void hbs(ael* r, char** s)
	{
		((delegate*<MeetingBreakoutRoomsControllerEventHanlder*, char*, void>)BoundFunction(r))((MeetingBreakoutRoomsControllerEventHanlder*)BoundHandler(r, 4), *s);
	}

	internal static unsafe void kcr(std.apg* r, ZOOMSDK.MeetingStatus* s, int* t)
	{
		((delegate*<MeetingEventHandler*, ZOOMSDK.MeetingStatus, int, void>)BoundFunction(r))((MeetingEventHandler*)BoundHandler(r, 4), *s, *t);
	}

	internal static unsafe void kcs(std.aph* r, ZOOMSDK.StatisticsWarningType* s)
	{
		((delegate*<MeetingEventHandler*, ZOOMSDK.StatisticsWarningType, void>)BoundFunction(r))((MeetingEventHandler*)BoundHandler(r, 4), *s);
	}

	internal static unsafe void kct(std.api* r, sbyte** s, int* t, ZOOMSDK.IMeetingExternalSecureKeyHandler** @as)
	{
		((delegate*<MeetingEventHandler*, sbyte*, int, ZOOMSDK.IMeetingExternalSecureKeyHandler*, void>)BoundFunction(r))((MeetingEventHandler*)BoundHandler(r, 4), *s, *t, *@as);
	}

	internal static unsafe void kvv(std.asi* r, bool* arg)
	{
		((delegate*<MeetingUIControllerEventHandler*, bool, void>)BoundFunction(r))((MeetingUIControllerEventHandler*)BoundHandler(r, 0), *arg);
	}

	internal static unsafe void lcf(std.ati* r, uint* first, ZOOMSDK.VideoStatus* second)
	{
		((delegate*<MeetingVideoControllerEventHanlder*, uint, ZOOMSDK.VideoStatus, void>)BoundFunction(r))((MeetingVideoControllerEventHanlder*)BoundHandler(r, 4), *first, *second);
	}

	internal static unsafe void lcg(std.atj* r, bool* first, uint* second)
	{
		((delegate*<MeetingVideoControllerEventHanlder*, bool, uint, void>)BoundFunction(r))((MeetingVideoControllerEventHanlder*)BoundHandler(r, 4), *first, *second);
	}

	internal static unsafe void lgn(std.aug* r, uint* arg)
	{
		((delegate*<MeetingWaitingRoomControllerEventHanlder*, uint, void>)BoundFunction(r))((MeetingWaitingRoomControllerEventHanlder*)BoundHandler(r, 4), *arg);
	}

	// ---- the SDK's native id lists: an int count, then the items (uint from offset 4, ulong
	// from offset 8) ----

	/// <summary>The user ids of a native list; null for a null list.</summary>
	internal static unsafe uint[] grg(bm* plst)
	{
		return NativeIds<uint>(plst, 4);
	}

	/// <summary>The meeting ids of a native list; null for a null list.</summary>
	internal static unsafe ulong[] lho(ZOOMSDK.bp* plst)
	{
		return NativeIds<ulong>(plst, 8);
	}

	private static unsafe T[] NativeIds<T>(void* plst, int itemsAt) where T : unmanaged
	{
		if (plst == null)
		{
			return null;
		}
		T[] ids = new T[*(int*)plst];
		for (int i = 0; i < ids.Length; i++)
		{
			ids[i] = ((T*)((nint)plst + itemsAt))[i];
		}
		return ids;
	}

	// ---- the auth service's helpers: a native record holding the helper's event sink and its
	// owning auth service ----

	private static unsafe void* MakeHelper(void* sink, ZOOMSDK.IAuthServiceWrap* pOwner)
	{
		void** helper = (void**)enz(2u, (uint)sizeof(void*), false);
		helper[0] = sink;
		helper[1] = pOwner;
		return helper;
	}

	internal static unsafe void* nkq(ZOOMSDK.IDirectShareServiceHelperEvent* pEvent, ZOOMSDK.IAuthServiceWrap* pOwner)
	{
		return MakeHelper(pEvent, pOwner);
	}

	internal static unsafe void* nys(ZOOMSDK.IOutlookPluginIntegrationHelperEvent* pEvent, ZOOMSDK.IAuthServiceWrap* pOwner)
	{
		return MakeHelper(pEvent, pOwner);
	}
}
