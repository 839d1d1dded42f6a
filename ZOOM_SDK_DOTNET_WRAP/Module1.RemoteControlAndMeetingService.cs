/*
 * Turns native meeting callbacks into managed calls, and moves native pointers and buffers through
 * small fixed-layout records. OnMeetingStatusChanged, OnMeetingStatisticsWarning and
 * OnMeetingSecureKey forward each event to CMeetingServiceDotNetWrap.Instance, converting enums by
 * number and wrapping native interface pointers in managed Impl objects. Many helpers pack
 * argument pointers into records as 32-bit int slots and matching readers fetch them back by byte
 * offset, so a writer and its readers must agree on the order of the slots. Another group keeps a
 * pointer in the tenth int slot (bytes 36 to 39) of std.dx, std.dz and std.eb objects, and can
 * set, read, clear and test it. The rest forward calls to kcr, kcs, kct or eoa, or return their
 * argument unchanged.
 */
using System;
using System.Runtime.InteropServices;
using ZOOM_SDK_DOTNET_WRAP;

internal partial class Module1
{
	/// <summary>
	/// Packs the two pointers in reverse order as 32-bit ints: t goes to offset 0 and s to offset
	/// 4. For example, jto(r, s, t) leaves [r+0] = t and [r+4] = s. jul/jtx/juf read offset 4 back
	/// as the status pointer, and jum/jtz/jug read offset 0 as the uint pointer.
	/// </summary>
	internal static unsafe std.aox *jto(std.aox *r, ZOOMSDK.RemoteControlStatus *s, uint *t)
	{
		*(int *)r = (int)t;
		*(int *)((nint)r + 4) = (int)s;
		return r;
	}

	/// <summary>
	/// Returns the address 4 bytes past the tuple start, typed as the slot that holds the
	/// remote-control handler pointer.
	/// </summary>
	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **jtt(std.aoq *_Tuple)
	{
		return (ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **)((nint)_Tuple + 4);
	}

	internal static unsafe std.aox *jtu(std.aox *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **jtv(ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **_Tid, std.aox *_Ut)
	{
		return _Tid;
	}

	/// <summary>
	/// Returns the tuple address plus 1 byte. The result serves only as a typed tag for the reader
	/// jtx, which ignores it.
	/// </summary>
	internal static unsafe std.oh *jtw(std.aoq *_Tuple)
	{
		return (std.oh *)((nint)_Tuple + 1);
	}

	/// <summary>
	/// Ignores _Tid and dereferences offset 4 of _Ut, the status slot written by jto or jub.
	/// </summary>
	internal static unsafe ZOOMSDK.RemoteControlStatus *jtx(std.oh *_Tid, std.aox *_Ut)
	{
		return (ZOOMSDK.RemoteControlStatus *)*(int *)((nint)_Ut + 4);
	}

	internal static unsafe std.oj *jty(std.aoq *_Tuple)
	{
		return (std.oj *)_Tuple;
	}

	/// <summary>
	/// Dereferences offset 0 of _Ut, which holds the uint pointer placed there by jto or jub.
	/// </summary>
	internal static unsafe uint *jtz(std.oj *_Tid, std.aox *_Ut)
	{
		return (uint *)*(int *)_Ut;
	}

	/// <summary>
	/// Writes the same layout as jto, with s at offset 0 and _This_arg at offset 4, so the same
	/// readers work on both.
	/// </summary>
	internal static unsafe std.aox *jub(std.aox *r, ZOOMSDK.RemoteControlStatus *_This_arg, uint *s)
	{
		*(int *)r = (int)s;
		*(int *)((nint)r + 4) = (int)_This_arg;
		return r;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **jue(ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **_Tid, std.aox *__unnamed001)
	{
		return _Tid;
	}

	internal static unsafe ZOOMSDK.RemoteControlStatus *juf(std.oh *__unnamed000, std.aox *_Ut)
	{
		return (ZOOMSDK.RemoteControlStatus *)*(int *)((nint)_Ut + 4);
	}

	internal static unsafe uint *jug(std.oj *__unnamed000, std.aox *_Ut)
	{
		return (uint *)*(int *)_Ut;
	}

	internal static unsafe a.aon *juh(a.aon *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **jui(ZOOM_SDK_DOTNET_WRAP.MeetingRemoteControllerEventHanlder **_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Single-slot record: the status pointer is stored at offset 0 and nothing else is written.
	/// </summary>
	internal static unsafe std.aoz *juk(std.aoz *r, ZOOMSDK.RemoteControlStatus *_Arg)
	{
		*(int *)r = (int)_Arg;
		return r;
	}

	/// <summary>
	/// Reads back the status pointer that jto or jub stored at offset 4.
	/// </summary>
	internal static unsafe ZOOMSDK.RemoteControlStatus *jul(std.aox *_Tuple)
	{
		return (ZOOMSDK.RemoteControlStatus *)*(int *)((nint)_Tuple + 4);
	}

	internal static unsafe uint *jum(std.aox *_Tuple)
	{
		return (uint *)*(int *)_Tuple;
	}

	internal static unsafe ZOOMSDK.RemoteControlStatus *juo(ZOOMSDK.RemoteControlStatus *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A null pointer yields a null string rather than an empty one. Otherwise new string(char*)
	/// reads UTF-16 characters up to the first null character.
	/// </summary>
	internal static unsafe string jus(char *wch) {
		if (wch != null) {
			return new string(wch);
		}
		return default(string);
	}

	/// <summary>
	/// A null buffer or a len of zero or less yields null, not an empty array. For example, len 0
	/// gives null and len 16 copies exactly 16 bytes. Marshal.Copy reads len bytes with no bounds
	/// check, so the caller must ensure buf holds at least len bytes.
	/// </summary>
	internal static unsafe byte[] ToManagedBytes(sbyte *buf, int len) {
		if (buf != null && 0 < len) {
			
byte[] r = new byte[len];
			Marshal.Copy(new IntPtr(buf), r, 0, len);
			return r;
		}
		return default(byte[]);
	}

	internal static unsafe void juv(PlatformBuffer2NativeBufferHelper *r) {
		// The first int slot of the helper holds the native buffer address. It is read as unsigned
		// so that any nonzero value passes the check.
		uint p = (uint)((int *)r)[0];
if (p > 0) {
// pul is called only for a nonzero address, so a helper whose buffer was never set is left alone.
pul((void *)p);
}
	}

	internal static unsafe sbyte *juw(PlatformBuffer2NativeBufferHelper *r) {
		// Returns the same first-slot address that juv hands to pul, without releasing it. A
		// pointer obtained here must not be used after juv has run.
		return (sbyte *)((int *)r)[0];
	}

	/// <summary>
	/// A null native handler maps to a null managed handler. Otherwise a new wrapper object is
	/// created on each call.
	/// </summary>
	internal static unsafe IMeetingExternalSecureKeyHandler jux(ZOOMSDK.IMeetingExternalSecureKeyHandler *pHandler) {
if (pHandler != null)
{
return new IMeetingExternalSecureKeyHandlerImpl(pHandler);
}
		return default(IMeetingExternalSecureKeyHandler);
	}

	/// <summary>
	/// Same null-to-null rule as jux: a new IMeetingInfoImpl wraps each non-null pointer, and
	/// nothing is cached.
	/// </summary>
	internal static unsafe IMeetingInfo juy(ZOOMSDK.IMeetingInfo *pInfo) {
if (pInfo != null)
{
			return new IMeetingInfoImpl(pInfo);
		}
		
		return default(IMeetingInfo);
	}

	/// <summary>
	/// The event is silently dropped when no wrap instance exists. The status is cast by numeric
	/// value, so the managed MeetingStatus enum must keep the same numbers as the native one. The
	/// handler pointer r is not used.
	/// </summary>
	internal static unsafe void OnMeetingStatusChanged(MeetingEventHandler *r, ZOOMSDK.MeetingStatus status, int iResult) {
		if (CMeetingServiceDotNetWrap.Instance != null)
			CMeetingServiceDotNetWrap.Instance.ProcMeetingStatusChanged((MeetingStatus)status, iResult);
	}

	/// <summary>
	/// Same numeric enum cast and same drop-when-no-instance rule as OnMeetingStatusChanged.
	/// </summary>
	internal static unsafe void OnMeetingStatisticsWarning(MeetingEventHandler *r, ZOOMSDK.StatisticsWarningType type) {
		if (CMeetingServiceDotNetWrap.Instance != null)
			CMeetingServiceDotNetWrap.Instance.ProcMeetingStatisticsWarningNotification((StatisticsWarningType)type);
	}

	/// <summary>
	/// The key bytes and the handler wrapper are created only after the instance check, so no
	/// managed objects are allocated when nobody listens.
	/// </summary>
	internal static unsafe void OnMeetingSecureKey(MeetingEventHandler *r, sbyte *key, int len, ZOOMSDK.IMeetingExternalSecureKeyHandler *pHandler) {
		if (CMeetingServiceDotNetWrap.Instance != null)
		{

			IMeetingExternalSecureKeyHandler pHandler2;
			if (pHandler == null)
{

				pHandler2 = null;
			}
			else
{

			pHandler2 = new IMeetingExternalSecureKeyHandlerImpl(pHandler);
			}
			// len is passed through unchanged even when ToManagedBytes returned null, so a len of 0
			// arrives with a null key array. A native handler that is null arrives as a null managed
			// handler.
			CMeetingServiceDotNetWrap.Instance.ProcMeetingSecureKeyNotification(ToManagedBytes(key, len), len, pHandler2);
		}
	}

	/// <summary>
	/// Returns the handler pointer unchanged.
	/// </summary>
	internal static unsafe MeetingEventHandler *jvd(MeetingEventHandler *r) {
		return r;
	}

	/// <summary>
	/// Reinterprets std.dy as std.dx and forwards to jvu. jvf and jvg follow the same pattern for
	/// std.ea/std.dz and std.ec/std.eb.
	/// </summary>
	internal static unsafe void jve(std.dy *r) {
		jvu((std.dx *)r);
	}

	internal static unsafe void jvf(std.ea *r) {
		jvw((std.dz *)r);
	}

	internal static unsafe void jvg(std.ec *r) {
		jvy((std.eb *)r);
	}

	/// <summary>
	/// Int slot 9 (byte offset 36) holds the stored pointer. It is returned here unchanged, with no
	/// null check.
	/// </summary>
	internal static unsafe std.kl *jvh(std.dx *r) {
		return (std.kl *)(((int *)r)[9]);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jvi(std.dx *r) {
		// True when slot 9 is zero, that is, when no pointer has been stored or it was cleared by
		// jvk.
		return ((0 == ((int *)r)[9])) ? (true) : (false);
	}

	internal static unsafe void jvj(std.dx *r) {
jvu(r);
	}

	/// <summary>
	/// Clears slot 9 without releasing what it pointed to, then returns r so the call can be
	/// chained.
	/// </summary>
	internal static unsafe std.dx *jvk(std.dx *r) {
		((int *)r)[9] = 0;
		return r;
	}

	/// <summary>
	/// Same slot-9 read as jvh, for std.dz.
	/// </summary>
	internal static unsafe std.km *jvl(std.dz *r) {
		return (std.km *)(((int *)r)[9]);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jvm(std.dz *r) {
		return ((0 == ((int *)r)[9])) ? (true) : (false);
	}

	internal static unsafe void jvn(std.dz *r) {
jvw(r);
	}

	/// <summary>
	/// Same clear-and-return as jvk, for std.dz.
	/// </summary>
	internal static unsafe std.dz *jvo(std.dz *r) {
		((int *)r)[9] = 0;
		return r;
	}

	/// <summary>
	/// Same slot-9 read as jvh, for std.eb.
	/// </summary>
	internal static unsafe std.kn *jvp(std.eb *r) {
		return (std.kn *)(((int *)r)[9]);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jvq(std.eb *r) {
		return ((0 == ((int *)r)[9])) ? (true) : (false);
	}

	internal static unsafe void jvr(std.eb *r) {
jvy(r);
	}

	internal static unsafe std.eb *jvs(std.eb *r) {
		((int *)r)[9] = 0;
		return r;
	}

	/// <summary>
	/// Stores the pointer as a 32-bit int in slot 9. jvh reads it back, jvi tests it for zero and
	/// jvk clears it.
	/// </summary>
	internal static unsafe void jvt(std.dx *r, std.kl *_Ptr) {
		((int *)r)[9] = (int)_Ptr;
	}

	internal static unsafe void jvv(std.dz *r, std.km *_Ptr) {
		((int *)r)[9] = (int)_Ptr;
	}

	internal static unsafe void jvx(std.eb *r, std.kn *_Ptr) {
		((int *)r)[9] = (int)_Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jvz(std.dx *r) {
		// True only when slot 9 holds the object's own start address. For example, with r at
		// 0x1000 and slot 9 equal to 0x1000 the result is true, and with slot 9 equal to 0 it is
		// false.
		return (((int *)r)[9] == (int)r) ? (true) : (false);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jwa(std.dz *r) {
		return (((int *)r)[9] == (int)r) ? (true) : (false);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jwb(std.eb *r) {
		return (((int *)r)[9] == (int)r) ? (true) : (false);
	}

	/// <summary>
	/// Returns the object address itself as void*. jwd, jwe, qnu, qnv and qnw do the same for their
	/// types.
	/// </summary>
	internal static unsafe void *jwc(std.dx *r) {
		return r;
	}

	internal static unsafe void *jwd(std.dz *r) {
		return r;
	}

	internal static unsafe void *jwe(std.eb *r) {
		return r;
	}

	internal static unsafe ZOOMSDK.MeetingStatus *jwg(ZOOMSDK.MeetingStatus *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOMSDK.StatisticsWarningType *jwj(ZOOMSDK.StatisticsWarningType *_Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte **jwm(sbyte **_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOMSDK.IMeetingExternalSecureKeyHandler **jwn(ZOOMSDK.IMeetingExternalSecureKeyHandler **_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reinterprets both operands as std.dx and forwards them to jxb. jwz and jxa do the same with
	/// jxc and jxd.
	/// </summary>
	internal static unsafe void jwy(std.dy *r, std.dy *_Right) {
		jxb((std.dx *)r, (std.dx *)_Right);
	}

	internal static unsafe void jwz(std.ea *r, std.ea *_Right) {
		jxc((std.dz *)r, (std.dz *)_Right);
	}

	internal static unsafe void jxa(std.ec *r, std.ec *_Right) {
		jxd((std.eb *)r, (std.eb *)_Right);
	}

	internal static unsafe void *qnu(std.dx *r) {
		return r;
	}

	internal static unsafe void *qnv(std.dz *r) {
		return r;
	}

	internal static unsafe void *qnw(std.eb *r) {
		return r;
	}

	/// <summary>
	/// The helpers from here to jyb return their argument unchanged and perform no conversion.
	/// </summary>
	internal static unsafe a.apd *jxk(a.apd *_Arg)
	{
		return _Arg;
	}

	internal static unsafe MeetingEventHandler **jxl(MeetingEventHandler **_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.apg *jxm(std.apg *_Arg)
	{
		return _Arg;
	}

	internal static unsafe a.ape *jxn(a.ape *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aph *jxo(std.aph *_Arg)
	{
		return _Arg;
	}

	internal static unsafe a.apf *jxp(a.apf *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.api *jxq(std.api *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dx *jxu(std.dx *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dz *jxv(std.dz *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.eb *jxw(std.eb *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.apg *jxx(std.apg *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aph *jxz(std.aph *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.api *jyb(std.api *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.apo *jyd(std.apo *r, ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_This_arg, std.oh *s, std.oj *t, std.vj *@as)
	{
		*(int *)((nint)r + 4) = *(int *)_This_arg;
		return r;
	}

	internal static unsafe std.apn *jye(std.apn *r, ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_This_arg, std.oh *s)
	{
		*(int *)((nint)r + 4) = *(int *)_This_arg;
		return r;
	}

	internal static unsafe std.apm *jyf(std.apm *r, ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_This_arg, std.oh *s, std.oj *t)
	{
		*(int *)((nint)r + 4) = *(int *)_This_arg;
		return r;
	}

	/// <summary>
	/// Unlike jyd, this stores the value read from _Arg at offset 0.
	/// </summary>
	internal static unsafe std.app *jyj(std.app *r, ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Arg)
	{
		*(int *)r = *(int *)_Arg;
		return r;
	}

	/// <summary>
	/// Returns the address just past the first 4 bytes of r. jyn and jzd treat that address as the
	/// stored std.api object.
	/// </summary>
	internal static unsafe void *jyl(std.apq *r)
	{
		return (void *)((nint)r + 4);
	}

	internal static unsafe void jyn(std.apq *r, sbyte **s, int *t, ZOOMSDK.IMeetingExternalSecureKeyHandler **@as)
	{
		// Forwards the three argument pointers to kct, with the object at offset 4 as the target.
		kct((std.api *)((nint)r + 4), s, t, @as);
	}

	internal static unsafe std.km *jyp(std.apq *r, void *_Where)
	{
		// Passes a freshly default-constructed std.ao value as the tag argument to kai. Only the
		// position _Where comes from the caller. jyv and jzb follow the same pattern with kao and
		// kau.
		std.ao tag = new std.ao();
		return kai(r, _Where, tag);
	}

	internal static unsafe void *jyr(std.apr *r)
	{
		return (void *)((nint)r + 4);
	}

	internal static unsafe void jyt(std.apr *r, ZOOMSDK.StatisticsWarningType *s)
	{
		// Same offset-4 target as jyn, but forwards only the warning-type pointer, to kcs.
		kcs((std.aph *)((nint)r + 4), s);
	}

	internal static unsafe std.kl *jyv(std.apr *r, void *_Where)
	{
		std.ao tag = new std.ao();
		return kao(r, _Where, tag);
	}

	internal static unsafe void *jyx(std.aps *r)
	{
		return (void *)((nint)r + 4);
	}

	internal static unsafe void jyz(std.aps *r, ZOOMSDK.MeetingStatus *s, int *t)
	{
		// Same offset-4 target, forwarding the status and result pointers to kcr.
		kcr((std.apg *)((nint)r + 4), s, t);
	}

	internal static unsafe std.kn *jzb(std.aps *r, void *_Where)
	{
		std.ao tag = new std.ao();
		return kau(r, _Where, tag);
	}

	internal static unsafe void jzc(std.apt *r, std.apq *_Ptr, uint _Count)
	{
		// r is ignored. The pointer, the count and the constant 16u are passed to eoa unchanged.
		// jzf, jzi, jzn, jzq and jzt repeat this for their types.
		eoa(_Ptr, _Count, 16u);
	}

	/// <summary>
	/// jzd, qog, jze and qoh all return the same address, r plus 4, under different pointer types.
	/// </summary>
	internal static unsafe std.api *jzd(std.apq *r)
	{
		return (std.api *)((nint)r + 4);
	}

	internal static unsafe std.api *qog(std.apq *r)
	{
		return (std.api *)((nint)r + 4);
	}

	internal static unsafe std.pd *jze(std.apq *r)
	{
		return (std.pd *)((nint)r + 4);
	}

	internal static unsafe void jzf(std.apu *r, std.apr *_Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal static unsafe std.aph *jzg(std.apr *r)
	{
		return (std.aph *)((nint)r + 4);
	}

	internal static unsafe std.aph *qoi(std.apr *r)
	{
		return (std.aph *)((nint)r + 4);
	}

	internal static unsafe std.pd *jzh(std.apr *r)
	{
		return (std.pd *)((nint)r + 4);
	}

	internal static unsafe void jzi(std.apv *r, std.aps *_Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal static unsafe std.apg *jzj(std.aps *r)
	{
		return (std.apg *)((nint)r + 4);
	}

	internal static unsafe std.apg *qok(std.aps *r)
	{
		return (std.apg *)((nint)r + 4);
	}

	internal static unsafe std.pd *jzk(std.aps *r)
	{
		return (std.pd *)((nint)r + 4);
	}

	internal static unsafe std.api *jzl(std.apw *r)
	{
		// Unlike the std.apq accessors, std.apw has no 4-byte lead: the object starts at offset 0.
		// std.apy and std.aqa follow the same offset-0 rule.
		return (std.api *)r;
	}

	internal static unsafe std.api *qom(std.apw *r)
	{
		return (std.api *)r;
	}

	internal static unsafe std.pd *jzm(std.apw *r)
	{
		return (std.pd *)r;
	}

	internal static unsafe void jzn(std.apx *r, std.apq *_Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal static unsafe std.aph *jzo(std.apy *r)
	{
		return (std.aph *)r;
	}

	internal static unsafe std.aph *qoo(std.apy *r)
	{
		return (std.aph *)r;
	}

	internal static unsafe std.pd *jzp(std.apy *r)
	{
		return (std.pd *)r;
	}

	internal static unsafe void jzq(std.apz *r, std.apr *_Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal static unsafe std.apg *jzr(std.aqa *r)
	{
		return (std.apg *)r;
	}

	internal static unsafe std.apg *qoq(std.aqa *r)
	{
		return (std.apg *)r;
	}

	internal static unsafe std.pd *jzs(std.aqa *r)
	{
		return (std.pd *)r;
	}

	internal static unsafe void jzt(std.aqb *r, std.aps *_Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzu(std.apg *_Arg)
	{
		// Returns true whatever the argument is. jzx, kaa and the overloads that take a std.ao tag
		// do the same.
		return true;
	}

	internal static unsafe std.apv *jzv(std.apv *r, std.pd *_Right)
	{
		// Returns r unchanged. _Right is not read, and kab, kad, kaj, kap, kbb, kbd and kbf do the
		// same.
		return r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzx(std.aph *_Arg)
	{
		return true;
	}

	internal static unsafe std.apu *jzy(std.apu *r, std.pd *_Right)
	{
		return r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kaa(std.api *_Arg)
	{
		return true;
	}

	internal static unsafe std.apt *kab(std.apt *r, std.pd *_Right)
	{
		return r;
	}

	internal static unsafe std.apt *kad(std.apt *r, std.pd *_Right)
	{
		return r;
	}

	internal static unsafe std.api *kaf(std.api *_Val)
	{
		return _Val;
	}

	/// <summary>
	/// The leading std.ap argument is ignored, and the remaining pointers go straight to kct. kam
	/// and kas do the same with kcs and kcr.
	/// </summary>
	internal static unsafe void kag(std.ap __unnamed000, std.api *r, sbyte **s, int *t, ZOOMSDK.IMeetingExternalSecureKeyHandler **@as)
	{
		kct(r, s, t, @as);
	}

	internal static unsafe std.apu *kaj(std.apu *r, std.pd *_Right)
	{
		return r;
	}

	internal static unsafe std.aph *kal(std.aph *_Val)
	{
		return _Val;
	}

	internal static unsafe void kam(std.ap __unnamed000, std.aph *r, ZOOMSDK.StatisticsWarningType *s)
	{
		kcs(r, s);
	}

	internal static unsafe std.apv *kap(std.apv *r, std.pd *_Right)
	{
		return r;
	}

	internal static unsafe std.apg *kar(std.apg *_Val)
	{
		return _Val;
	}

	internal static unsafe void kas(std.ap __unnamed000, std.apg *r, ZOOMSDK.MeetingStatus *s, int *t)
	{
		kcr(r, s, t);
	}

	internal static unsafe std.pd *qoh(std.apq *r)
	{
		return (std.pd *)((nint)r + 4);
	}

	internal static unsafe std.pd *qoj(std.apr *r)
	{
		return (std.pd *)((nint)r + 4);
	}

	internal static unsafe std.pd *qol(std.aps *r)
	{
		return (std.pd *)((nint)r + 4);
	}

	internal static unsafe std.pd *qon(std.apw *r)
	{
		return (std.pd *)r;
	}

	internal static unsafe std.pd *qop(std.apy *r)
	{
		return (std.pd *)r;
	}

	internal static unsafe std.pd *qor(std.aqa *r)
	{
		return (std.pd *)r;
	}

	internal static unsafe std.apg *kav(std.apg *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls kcr directly on _Obj. kay, kba, kbq, kbr and kbs are the matching direct forwarders
	/// for kcs and kct.
	/// </summary>
	internal static unsafe void kaw(std.apg *_Obj, ZOOMSDK.MeetingStatus *r, int *s)
	{
		kcr(_Obj, r, s);
	}

	internal static unsafe std.aph *kax(std.aph *_Arg)
	{
		return _Arg;
	}

	internal static unsafe void kay(std.aph *_Obj, ZOOMSDK.StatisticsWarningType *r)
	{
		kcs(_Obj, r);
	}

	internal static unsafe std.api *kaz(std.api *_Arg)
	{
		return _Arg;
	}

	internal static unsafe void kba(std.api *_Obj, sbyte **r, int *s, ZOOMSDK.IMeetingExternalSecureKeyHandler **t)
	{
		kct(_Obj, r, s, t);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzu(std.apg *_Arg, std.ao tag)
	{
		return true;
	}

	internal static unsafe std.aqb *kbb(std.aqb *r, std.pd *_Right)
	{
		return r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzx(std.aph *_Arg, std.ao tag)
	{
		return true;
	}

	internal static unsafe std.apz *kbd(std.apz *r, std.pd *_Right)
	{
		return r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kaa(std.api *_Arg, std.ao tag)
	{
		return true;
	}

	internal static unsafe std.apx *kbf(std.apx *r, std.pd *_Right)
	{
		return r;
	}

	internal static unsafe void kbq(std.apg *_Obj, ZOOMSDK.MeetingStatus *r, int *s)
	{
		kcr(_Obj, r, s);
	}

	internal static unsafe void kbr(std.aph *_Obj, ZOOMSDK.StatisticsWarningType *r)
	{
		kcs(_Obj, r);
	}

	internal static unsafe void kbs(std.api *_Obj, sbyte **r, int *s, ZOOMSDK.IMeetingExternalSecureKeyHandler **t)
	{
		kct(_Obj, r, s, t);
	}

	internal static unsafe std.api *kby(std.api *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aph *kcc(std.aph *_Arg)
	{
		return _Arg;
	}

	internal static unsafe std.apg *kcg(std.apg *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads std.apl as two parts: the std.apo record at offset 4, returned here, and kdh's view of
	/// offset 0. kdi/kdj and kdk/kdl split std.apk and std.apj the same way.
	/// </summary>
	internal static unsafe std.apo *kdg(std.apl *r)
	{
		return (std.apo *)((nint)r + 4);
	}

	internal static unsafe a.apf *kdh(std.apl *r)
	{
		return (a.apf *)r;
	}

	internal static unsafe std.apn *kdi(std.apk *r)
	{
		return (std.apn *)((nint)r + 4);
	}

	internal static unsafe a.ape *kdj(std.apk *r)
	{
		return (a.ape *)r;
	}

	internal static unsafe std.apm *kdk(std.apj *r)
	{
		return (std.apm *)((nint)r + 4);
	}

	internal static unsafe a.apd *kdl(std.apj *r)
	{
		return (a.apd *)r;
	}

	/// <summary>
	/// Same reversed two-slot layout as jto, for meeting status: t, the result pointer, goes to
	/// offset 0 and s, the status pointer, to offset 4. kef and kfk read offset 4, and keh and kfl
	/// read offset 0.
	/// </summary>
	internal static unsafe std.aqf *kdm(std.aqf *r, ZOOMSDK.MeetingStatus *s, int *t)
	{
		*(int *)r = (int)t;
		*(int *)((nint)r + 4) = (int)s;
		return r;
	}

	/// <summary>
	/// Single-slot record holding only the warning-type pointer at offset 0. ken and kfq read it
	/// back.
	/// </summary>
	internal static unsafe std.aqg *kdo(std.aqg *r, ZOOMSDK.StatisticsWarningType *s)
	{
		*(int *)r = (int)s;
		return r;
	}

	internal static unsafe std.aqh *kdq(std.aqh *r, sbyte **s, int *t, ZOOMSDK.IMeetingExternalSecureKeyHandler **@as)
	{
// Delegates to kfc, so the key record has kfc's three-slot reversed layout.
kfc(r, s, t, @as);
return r;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **keb(std.apm *_Tuple)
	{
		// Returns the address 4 bytes into the tuple, where jyf stored the meeting handler value.
		return (ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **)((nint)_Tuple + 4);
	}

	internal static unsafe std.aqf *kec(std.aqf *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **ked(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Tid, std.aqf *_Ut)
	{
		return _Tid;
	}

	/// <summary>
	/// Tag address at tuple plus 1, passed to kef and otherwise ignored. kes uses plus 2 and keu
	/// plus 1 for the key tuple.
	/// </summary>
	internal static unsafe std.oh *kee(std.apm *_Tuple)
	{
		return (std.oh *)((nint)_Tuple + 1);
	}

	/// <summary>
	/// Ignores _Tid and dereferences offset 4 of _Ut, where kdm or kfa put the status pointer.
	/// </summary>
	internal static unsafe ZOOMSDK.MeetingStatus *kef(std.oh *_Tid, std.aqf *_Ut)
	{
		return (ZOOMSDK.MeetingStatus *)*(int *)((nint)_Ut + 4);
	}

	internal static unsafe std.oj *keg(std.apm *_Tuple)
	{
		return (std.oj *)_Tuple;
	}

	/// <summary>
	/// Offset 0 of _Ut holds the result pointer written by kdm or kfa.
	/// </summary>
	internal static unsafe int *keh(std.oj *_Tid, std.aqf *_Ut)
	{
		return (int *)*(int *)_Ut;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kej(std.apn *_Tuple)
	{
		return (ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **)((nint)_Tuple + 4);
	}

	internal static unsafe std.aqg *kek(std.aqg *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kel(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Tid, std.aqg *_Ut)
	{
		return _Tid;
	}

	internal static unsafe std.oh *kem(std.apn *_Tuple)
	{
		return (std.oh *)_Tuple;
	}

	internal static unsafe ZOOMSDK.StatisticsWarningType *ken(std.oh *_Tid, std.aqg *_Ut)
	{
		// The warning record has a single slot, so the pointer is read from offset 0.
		return (ZOOMSDK.StatisticsWarningType *)*(int *)_Ut;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kep(std.apo *_Tuple)
	{
		return (ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **)((nint)_Tuple + 4);
	}

	internal static unsafe std.aqh *keq(std.aqh *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **ker(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Tid, std.aqh *_Ut)
	{
		return _Tid;
	}

	internal static unsafe std.oh *kes(std.apo *_Tuple)
	{
		return (std.oh *)((nint)_Tuple + 2);
	}

	/// <summary>
	/// Offset 8 holds the key buffer pointer (sbyte**), which kfc stores last.
	/// </summary>
	internal static unsafe sbyte **ket(std.oh *_Tid, std.aqh *_Ut)
	{
		return (sbyte **)*(int *)((nint)_Ut + 8);
	}

	internal static unsafe std.oj *keu(std.apo *_Tuple)
	{
		return (std.oj *)((nint)_Tuple + 1);
	}

	internal static unsafe int *kev(std.oj *_Tid, std.aqh *_Ut)
	{
		// Offset 4 holds the length pointer. This slot is the same in the argument order and in
		// the stored layout.
		return (int *)*(int *)((nint)_Ut + 4);
	}

	internal static unsafe std.vj *kew(std.apo *_Tuple)
	{
		return (std.vj *)_Tuple;
	}

	internal static unsafe ZOOMSDK.IMeetingExternalSecureKeyHandler **kex(std.vj *_Tid, std.aqh *_Ut)
	{
		// Offset 0 holds the native handler pointer, which comes last in kfc's argument list but
		// is stored first.
		return (ZOOMSDK.IMeetingExternalSecureKeyHandler **)*(int *)_Ut;
	}

	internal static unsafe std.aqf *kfa(std.aqf *r, ZOOMSDK.MeetingStatus *_This_arg, int *s)
	{
		*(int *)r = (int)s;
		*(int *)((nint)r + 4) = (int)_This_arg;
		return r;
	}

	internal static unsafe std.aqg *kfb(std.aqg *r, ZOOMSDK.StatisticsWarningType *_This_arg)
	{
		*(int *)r = (int)_This_arg;
		return r;
	}

	/// <summary>
	/// Stores the three pointers in reverse: t (handler) at offset 0, s (length) at offset 4 and
	/// _This_arg (key) at offset 8. For example, kfc(r, key, len, handler) gives [r+0] = handler,
	/// [r+4] = len and [r+8] = key. Readers ket/kfu, kev/kfv and kex/kfw must match these offsets.
	/// </summary>
	internal static unsafe std.aqh *kfc(std.aqh *r, sbyte **_This_arg, int *s, ZOOMSDK.IMeetingExternalSecureKeyHandler **t)
	{
		*(int *)r = (int)t;
		*(int *)((nint)r + 4) = (int)s;
		*(int *)((nint)r + 8) = (int)_This_arg;
		return r;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kfj(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Tid, std.aqf *__unnamed001)
	{
		return _Tid;
	}

	/// <summary>
	/// Same offset-4 status read as kef. The tag parameter is unused.
	/// </summary>
	internal static unsafe ZOOMSDK.MeetingStatus *kfk(std.oh *__unnamed000, std.aqf *_Ut)
	{
		return (ZOOMSDK.MeetingStatus *)*(int *)((nint)_Ut + 4);
	}

	internal static unsafe int *kfl(std.oj *__unnamed000, std.aqf *_Ut)
	{
		return (int *)*(int *)_Ut;
	}

	internal static unsafe a.apd *kfm(a.apd *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kfn(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kfp(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Tid, std.aqg *__unnamed001)
	{
		return _Tid;
	}

	internal static unsafe ZOOMSDK.StatisticsWarningType *kfq(std.oh *__unnamed000, std.aqg *_Ut)
	{
		return (ZOOMSDK.StatisticsWarningType *)*(int *)_Ut;
	}

	internal static unsafe a.ape *kfr(a.ape *_Arg)
	{
		return _Arg;
	}

	internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **kft(ZOOM_SDK_DOTNET_WRAP.MeetingEventHandler **_Tid, std.aqh *__unnamed001)
	{
		return _Tid;
	}

	/// <summary>
	/// Same offset-8 key read as ket, matching kfc's layout.
	/// </summary>
	internal static unsafe sbyte **kfu(std.oh *__unnamed000, std.aqh *_Ut)
	{
		return (sbyte **)*(int *)((nint)_Ut + 8);
	}

	internal static unsafe int *kfv(std.oj *__unnamed000, std.aqh *_Ut)
	{
		return (int *)*(int *)((nint)_Ut + 4);
	}

	internal static unsafe ZOOMSDK.IMeetingExternalSecureKeyHandler **kfw(std.vj *__unnamed000, std.aqh *_Ut)
	{
		return (ZOOMSDK.IMeetingExternalSecureKeyHandler **)*(int *)_Ut;
	}

	internal static unsafe a.apf *kfx(a.apf *_Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores only _This_arg at offset 0. The _Exact_args_t parameter is unused and serves only in
	/// the signature.
	/// </summary>
	internal static unsafe std.anq *kfz(std.anq *r, std._Exact_args_t @__unnamed000, int *_This_arg)
	{
		*(int *)r = (int)_This_arg;
		return r;
	}

	/// <summary>
	/// Single-slot record with the status pointer at offset 0. kgb does the same for the
	/// warning-type pointer.
	/// </summary>
	internal static unsafe std.aqj *kga(std.aqj *r, ZOOMSDK.MeetingStatus *_Arg)
	{
		*(int *)r = (int)_Arg;
		return r;
	}

	internal static unsafe std.aqk *kgb(std.aqk *r, ZOOMSDK.StatisticsWarningType *_Arg)
	{
		*(int *)r = (int)_Arg;
		return r;
	}
}
