/*
 * Static helpers that carry native meeting-SDK callbacks into the managed wrappers for audio,
 * breakout rooms and chat, plus many small pointer routines over native objects. The three On...
 * callbacks first check that the matching managed singleton exists. They then convert their native
 * arguments (wide strings, an active-audio list, a chat message pointer) and hand them to that
 * wrapper. The remaining members fall into three groups: some return their argument unchanged,
 * some read or write pointer slots at fixed byte offsets (36 for one family of objects, 0 and 4
 * for small tuple-like records), and some forward to other Module1 helpers such as grw, gry, gwm,
 * gwn, hbs and eoa. Records filled by setters like gxa, gxc and hbz are read back by getters like
 * gxo, gxu and hcs, so both sides must agree on the same offsets.
 */
using System;
using System.Runtime.InteropServices;
using std;
using ZOOMSDK;
using ZOOM_SDK_DOTNET_WRAP;

internal partial class Module1 : object
{
	/// <summary>
	/// Returns the pointer unchanged; it only gives the value the CustomizedShareAnnotationStatus
	/// pointer type.
	/// </summary>
	internal unsafe static CustomizedShareAnnotationStatus* grd(CustomizedShareAnnotationStatus* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies a null-terminated UTF-16 string from native memory into a managed string. A null
	/// pointer yields null rather than an empty string, so callers can tell the two apart. gre,
	/// grf, gzb and hcv share this exact body.
	/// </summary>
	internal unsafe static string gre(char* wch)
	{
		if (wch != null)
		{
			return new string(wch);
		}
		return null;
	}

	internal unsafe static string grf(char* wch)
	{
		if (wch != null)
		{
			return new string(wch);
		}
		return null;
	}

	/// <summary>
	/// Runs when the native audio controller reports an active-audio change. grg converts the
	/// native list before it reaches procUserActiveAudioChange. If no managed audio controller
	/// instance exists, the event is dropped and grg is never called, so the native list is not
	/// read at all.
	/// </summary>
	internal unsafe static void OnUserActiveAudioChange(MeetingAudioControllerEventHanlder* r, bm* plstActiveAudio)
	{
		if (CMeetingAudioControllerDotNetWrap.Instance != null)
		{
			CMeetingAudioControllerDotNetWrap.Instance.procUserActiveAudioChange(grg(plstActiveAudio));
		}
	}

	/// <summary>
	/// grl and grm reinterpret the outer object as its inner type by a plain pointer cast, so fq
	/// must begin with an fp layout and fs with an fr layout. grw or gry does the actual work.
	/// </summary>
	internal unsafe static void grl(fq* r)
	{
		grw((fp*)r);
	}

	internal unsafe static void grm(fs* r)
	{
		gry((fr*)r);
	}

	/// <summary>
	/// Reads the pointer stored 36 bytes into the fp object. gro tests the same slot, grq clears
	/// it, grv writes it and grz compares it, so all five must keep using the same offset.
	/// </summary>
	internal unsafe static lh* grn(fp* r)
	{
		return *(lh**)((nint)r + 36L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gro(fp* r)
	{
		// Reads the slot at offset 36 as a 4-byte int and reports true only when it is zero.
		return *(int*)((nint)r + 36L) == 0;
	}

	internal unsafe static void grp(fp* r)
	{
		grw(r);
	}

	/// <summary>
	/// Zeroes the slot at offset 36 and returns the same object so the call can be chained; gro
	/// reports true afterwards.
	/// </summary>
	internal unsafe static fp* grq(fp* r)
	{
		*(int*)((nint)r + 36L) = 0;
		return r;
	}

	/// <summary>
	/// Same slot at offset 36 as the fp group, read from an fr object; grs, gru, grx and gsa work
	/// on this fr slot in the same way.
	/// </summary>
	internal unsafe static li* grr(fr* r)
	{
		return *(li**)((nint)r + 36L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool grs(fr* r)
	{
		return *(int*)((nint)r + 36L) == 0;
	}

	internal unsafe static void grt(fr* r)
	{
		gry(r);
	}

	internal unsafe static fr* gru(fr* r)
	{
		*(int*)((nint)r + 36L) = 0;
		return r;
	}

	/// <summary>
	/// Overwrites the offset-36 slot with _Ptr; grn then returns exactly this pointer.
	/// </summary>
	internal unsafe static void grv(fp* r, lh* _Ptr)
	{
		*(lh**)((nint)r + 36L) = _Ptr;
	}

	internal unsafe static void grx(fr* r, li* _Ptr)
	{
		*(li**)((nint)r + 36L) = _Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool grz(fp* r)
	{
		// True when the slot at offset 36 holds the address of r itself, so the stored pointer
		// refers back to the start of the same object.
		return *(void**)((nint)r + 36L) == r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gsa(fr* r)
	{
		return *(void**)((nint)r + 36L) == r;
	}

	/// <summary>
	/// gsb, gsc, qhh and qhi return the object address as an untyped pointer without touching its
	/// contents.
	/// </summary>
	internal unsafe static void* gsb(fp* r)
	{
		return r;
	}

	internal unsafe static void* gsc(fr* r)
	{
		return r;
	}

	internal unsafe static bm** gse(bm** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bl** gsh(bl** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** gsi(char** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Casts both operands down to fp and forwards to gss; gsr does the same with fr for gst.
	/// </summary>
	internal unsafe static void gsq(fq* r, fq* _Right)
	{
		gss((fp*)r, (fp*)_Right);
	}

	internal unsafe static void gsr(fs* r, fs* _Right)
	{
		gst((fr*)r, (fr*)_Right);
	}

	internal unsafe static void* qhh(fp* r)
	{
		return r;
	}

	internal unsafe static void* qhi(fr* r)
	{
		return r;
	}

	internal unsafe static a.adb* gsy(a.adb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gsz(MeetingAudioControllerEventHanlder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ade* gta(ade* _Arg)
	{
		return _Arg;
	}

	internal unsafe static a.adc* gtb(a.adc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static adf* gtc(adf* _Arg)
	{
		return _Arg;
	}

	internal unsafe static fp* gtf(fp* _Arg)
	{
		return _Arg;
	}

	internal unsafe static fr* gtg(fr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ade* gth(ade* _Arg)
	{
		return _Arg;
	}

	internal unsafe static adf* gtj(adf* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the handler pointer out of _This_arg into the slot 4 bytes into r and returns r; gxq
	/// later returns the address of this same slot.
	/// </summary>
	internal unsafe static adj* gtl(adj* r, MeetingAudioControllerEventHanlder** _This_arg, oh* s, oj* t)
	{
		*(MeetingAudioControllerEventHanlder**)((nint)r + 4L) = *_This_arg;
		return r;
	}

	/// <summary>
	/// Same store as gtl for an adi record; gxk returns the address of the slot written here.
	/// </summary>
	internal unsafe static adi* gtm(adi* r, MeetingAudioControllerEventHanlder** _This_arg, oh* s)
	{
		*(MeetingAudioControllerEventHanlder**)((nint)r + 4L) = *_This_arg;
		return r;
	}

	/// <summary>
	/// Stores the handler pointer at the very start of adk, not at offset 4 as in gtl and gtm.
	/// </summary>
	internal unsafe static adk* gtp(adk* r, MeetingAudioControllerEventHanlder** _Arg)
	{
		*(MeetingAudioControllerEventHanlder**)r = *_Arg;
		return r;
	}

	/// <summary>
	/// The payload of adl starts 4 bytes in; gud, qhp, gue and qhq return this same address typed
	/// as adf or pd.
	/// </summary>
	internal unsafe static void* gtr(adl* r)
	{
		return (void*)((nint)r + 4L);
	}

	/// <summary>
	/// Hands the adl payload at offset 4 to gwn together with s and t; gtz does the same for adm
	/// through gwm.
	/// </summary>
	internal unsafe static void gtt(adl* r, bl** s, char** t)
	{
		gwn((adf*)((nint)r + 4L), s, t);
	}

	/// <summary>
	/// Calls guz with a default-constructed ao as its last argument; the ao carries no data from
	/// the caller.
	/// </summary>
	internal unsafe static li* gtv(adl* r, void* _Where)
	{
		ao s = default(ao);
		return guz(r, _Where, s);
	}

	internal unsafe static void* gtx(adm* r)
	{
		return (void*)((nint)r + 4L);
	}

	internal unsafe static void gtz(adm* r, bm** s)
	{
		gwm((ade*)((nint)r + 4L), s);
	}

	internal unsafe static lh* gub(adm* r, void* _Where)
	{
		ao s = default(ao);
		return gvf(r, _Where, s);
	}

	/// <summary>
	/// Passes the block and count to eoa with the fixed value 16. guf, guk, gun, han and has make
	/// the same call.
	/// </summary>
	internal unsafe static void guc(adn* r, adl* _Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal unsafe static adf* gud(adl* r)
	{
		return (adf*)((nint)r + 4L);
	}

	internal unsafe static adf* qhp(adl* r)
	{
		return (adf*)((nint)r + 4L);
	}

	internal unsafe static pd* gue(adl* r)
	{
		return (pd*)((nint)r + 4L);
	}

	internal unsafe static void guf(ado* r, adm* _Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal unsafe static ade* gug(adm* r)
	{
		return (ade*)((nint)r + 4L);
	}

	internal unsafe static ade* qhr(adm* r)
	{
		return (ade*)((nint)r + 4L);
	}

	internal unsafe static pd* guh(adm* r)
	{
		return (pd*)((nint)r + 4L);
	}

	/// <summary>
	/// Unlike adl, an adp record has its payload at offset 0, so the cast needs no adjustment; the
	/// same holds for adr in gul.
	/// </summary>
	internal unsafe static adf* gui(adp* r)
	{
		return (adf*)r;
	}

	internal unsafe static adf* qht(adp* r)
	{
		return (adf*)r;
	}

	internal unsafe static pd* guj(adp* r)
	{
		return (pd*)r;
	}

	internal unsafe static void guk(adq* r, adl* _Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal unsafe static ade* gul(adr* r)
	{
		return (ade*)r;
	}

	internal unsafe static ade* qhv(adr* r)
	{
		return (ade*)r;
	}

	internal unsafe static pd* gum(adr* r)
	{
		return (pd*)r;
	}

	internal unsafe static void gun(ads* r, adm* _Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	/// <summary>
	/// Returns true for any argument; the overload at the second guo does the same.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool guo(ade* _Arg)
	{
		return true;
	}

	/// <summary>
	/// Returns r unchanged; _Right is not read. gus, guu, gva, gvk and gvm behave the same way.
	/// </summary>
	internal unsafe static ado* gup(ado* r, pd* _Right)
	{
		return r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gur(adf* _Arg)
	{
		return true;
	}

	internal unsafe static adn* gus(adn* r, pd* _Right)
	{
		return r;
	}

	internal unsafe static adn* guu(adn* r, pd* _Right)
	{
		return r;
	}

	internal unsafe static adf* guw(adf* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The ap parameter only selects this overload; the call is forwarded to gwn. gvd does the same
	/// for gwm.
	/// </summary>
	internal unsafe static void gux(ap __unnamed000, adf* r, bl** s, char** t)
	{
		gwn(r, s, t);
	}

	internal unsafe static ado* gva(ado* r, pd* _Right)
	{
		return r;
	}

	internal unsafe static ade* gvc(ade* _Val)
	{
		return _Val;
	}

	internal unsafe static void gvd(ap __unnamed000, ade* r, bm** s)
	{
		gwm(r, s);
	}

	internal unsafe static pd* qhq(adl* r)
	{
		return (pd*)((nint)r + 4L);
	}

	internal unsafe static pd* qhs(adm* r)
	{
		return (pd*)((nint)r + 4L);
	}

	internal unsafe static pd* qhu(adp* r)
	{
		return (pd*)r;
	}

	internal unsafe static pd* qhw(adr* r)
	{
		return (pd*)r;
	}

	internal unsafe static ade* gvg(ade* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gvh(ade* _Obj, bm** r)
	{
		gwm(_Obj, r);
	}

	internal unsafe static adf* gvi(adf* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gvj(adf* _Obj, bl** r, char** s)
	{
		gwn(_Obj, r, s);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool guo(ade* A_0, ao A_1)
	{
		return true;
	}

	internal unsafe static ads* gvk(ads* r, pd* A_0)
	{
		return r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gur(adf* A_0, ao A_1)
	{
		return true;
	}

	internal unsafe static adq* gvm(adq* r, pd* A_0)
	{
		return r;
	}

	internal unsafe static void gvu(ade* _Obj, bm** r)
	{
		gwm(_Obj, r);
	}

	internal unsafe static void gvv(adf* _Obj, bl** r, char** s)
	{
		gwn(_Obj, r, s);
	}

	internal unsafe static adf* gwa(adf* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ade* gwe(ade* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// An adh record is viewed two ways: from offset 0 as a.adc (gwx) and from offset 4 as adj
	/// (gww); gwy and gwz split adg the same way.
	/// </summary>
	internal unsafe static adj* gww(adh* r)
	{
		return (adj*)((nint)r + 4L);
	}

	internal unsafe static a.adc* gwx(adh* r)
	{
		return (a.adc*)r;
	}

	internal unsafe static adi* gwy(adg* r)
	{
		return (adi*)((nint)r + 4L);
	}

	internal unsafe static a.adb* gwz(adg* r)
	{
		return (a.adb*)r;
	}

	/// <summary>
	/// Writes s into the first slot of adv; gyr, gxo and gyf read it back from offset 0.
	/// </summary>
	internal unsafe static adv* gxa(adv* r, bm** s)
	{
		*(bm***)r = s;
		return r;
	}

	/// <summary>
	/// Stores t at offset 0 and s at offset 4, the reverse of the parameter order. For example,
	/// after gxc(r, s, t), gyt(r) returns s and gyu(r) returns t. gxz fills the record with the
	/// same layout.
	/// </summary>
	internal unsafe static adw* gxc(adw* r, bl** s, char** t)
	{
		*(char***)r = t;
		*(bl***)((nint)r + 4L) = s;
		return r;
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gxk(adi* _Tuple)
	{
		return (MeetingAudioControllerEventHanlder**)((nint)_Tuple + 4L);
	}

	internal unsafe static adv* gxl(adv* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns _Tid and ignores _Ut; gxs, gye and gyj follow the same pattern.
	/// </summary>
	internal unsafe static MeetingAudioControllerEventHanlder** gxm(MeetingAudioControllerEventHanlder** _Tid, adv* _Ut)
	{
		return _Tid;
	}

	internal unsafe static oh* gxn(adi* _Tuple)
	{
		return (oh*)_Tuple;
	}

	/// <summary>
	/// Ignores _Tid and rebuilds the pointer from the 4-byte int at offset 0 of _Ut. This
	/// round-trips only when a pointer fits in 4 bytes, which the 4-byte field offsets used here
	/// also require.
	/// </summary>
	internal unsafe static bm** gxo(oh* _Tid, adv* _Ut)
	{
		return (bm**)(*(int*)_Ut);
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gxq(adj* _Tuple)
	{
		return (MeetingAudioControllerEventHanlder**)((nint)_Tuple + 4L);
	}

	internal unsafe static adw* gxr(adw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gxs(MeetingAudioControllerEventHanlder** _Tid, adw* _Ut)
	{
		return _Tid;
	}

	/// <summary>
	/// Returns the address 1 byte into adj, typed as oh.
	/// </summary>
	internal unsafe static oh* gxt(adj* _Tuple)
	{
		return (oh*)((nint)_Tuple + 1L);
	}

	internal unsafe static bl** gxu(oh* _Tid, adw* _Ut)
	{
		// Rebuilds the bl** from the int stored at offset 4, where gxc and gxz place s.
		return (bl**)(*(int*)((nint)_Ut + 4L));
	}

	internal unsafe static oj* gxv(adj* _Tuple)
	{
		return (oj*)_Tuple;
	}

	internal unsafe static char** gxw(oj* _Tid, adw* _Ut)
	{
		return (char**)(*(int*)_Ut);
	}

	internal unsafe static adv* gxy(adv* r, bm** _This_arg)
	{
		*(bm***)r = _This_arg;
		return r;
	}

	internal unsafe static adw* gxz(adw* r, bl** _This_arg, char** s)
	{
		*(char***)r = s;
		*(bl***)((nint)r + 4L) = _This_arg;
		return r;
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gye(MeetingAudioControllerEventHanlder** _Tid, adv* __unnamed001)
	{
		return _Tid;
	}

	internal unsafe static bm** gyf(oh* __unnamed000, adv* _Ut)
	{
		return (bm**)(*(int*)_Ut);
	}

	internal unsafe static a.adb* gyg(a.adb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gyh(MeetingAudioControllerEventHanlder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingAudioControllerEventHanlder** gyj(MeetingAudioControllerEventHanlder** _Tid, adw* __unnamed001)
	{
		return _Tid;
	}

	internal unsafe static bl** gyk(oh* __unnamed000, adw* _Ut)
	{
		return (bl**)(*(int*)((nint)_Ut + 4L));
	}

	internal unsafe static char** gyl(oj* __unnamed000, adw* _Ut)
	{
		return (char**)(*(int*)_Ut);
	}

	internal unsafe static a.adc* gym(a.adc* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// gyo, gyp, gyq and gyw each store a single pointer at offset 0 and return the record.
	/// </summary>
	internal unsafe static ady* gyo(ady* r, bm** _Arg)
	{
		*(bm***)r = _Arg;
		return r;
	}

	internal unsafe static adz* gyp(adz* r, _Exact_args_t __unnamed000, char** _This_arg)
	{
		*(char***)r = _This_arg;
		return r;
	}

	internal unsafe static aea* gyq(aea* r, bl** _Arg)
	{
		*(bl***)r = _Arg;
		return r;
	}

	internal unsafe static bm** gyr(adv* _Tuple)
	{
		return (bm**)(*(int*)_Tuple);
	}

	internal unsafe static bl** gyt(adw* _Tuple)
	{
		return (bl**)(*(int*)((nint)_Tuple + 4L));
	}

	internal unsafe static char** gyu(adw* _Tuple)
	{
		return (char**)(*(int*)_Tuple);
	}

	internal unsafe static aeb* gyw(aeb* r, char** _Arg)
	{
		*(char***)r = _Arg;
		return r;
	}

	internal unsafe static bm** gyx(bm** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bl** gyy(bl** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** gyz(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static string gzb(char* wch)
	{
		if (wch != null)
		{
			return new string(wch);
		}
		return null;
	}

	/// <summary>
	/// Converts the native breakout-rooms ID the same way gzb does, with null staying null. The ID
	/// is forwarded only when the managed breakout-rooms controller instance exists.
	/// </summary>
	internal unsafe static void OnBreakoutRoomsStarted(MeetingBreakoutRoomsControllerEventHanlder* r, char* stBID)
	{
		if (CMeetingBreakoutRoomsControllerDotNetWrap.Instance != null)
		{
			string breakoutRoomsID;
			if (stBID != null)
			{
				breakoutRoomsID = new string(stBID);
			}
			else
			{
				breakoutRoomsID = null;
			}
			CMeetingBreakoutRoomsControllerDotNetWrap.Instance.ProcBreakoutRoomsStartedNotification(breakoutRoomsID);
		}
	}

	internal unsafe static MeetingBreakoutRoomsControllerEventHanlder* gze(MeetingBreakoutRoomsControllerEventHanlder* r)
	{
		return r;
	}

	/// <summary>
	/// Casts eu down to et and lets gzl do the work; gzt does the same for gzu with two operands.
	/// </summary>
	internal unsafe static void gzf(eu* r)
	{
		gzl((et*)r);
	}

	/// <summary>
	/// The et family uses the same offset-36 slot as fp and fr. gzh tests it for zero, gzj clears
	/// it, gzk writes it and gzm checks whether it points back at et.
	/// </summary>
	internal unsafe static kw* gzg(et* r)
	{
		return *(kw**)((nint)r + 36L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gzh(et* r)
	{
		return *(int*)((nint)r + 36L) == 0;
	}

	internal unsafe static void gzi(et* r)
	{
		gzl(r);
	}

	internal unsafe static et* gzj(et* r)
	{
		*(int*)((nint)r + 36L) = 0;
		return r;
	}

	internal unsafe static void gzk(et* r, kw* _Ptr)
	{
		*(kw**)((nint)r + 36L) = _Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gzm(et* r)
	{
		return *(void**)((nint)r + 36L) == r;
	}

	internal unsafe static void* gzn(et* r)
	{
		return r;
	}

	internal unsafe static void gzt(eu* r, eu* _Right)
	{
		gzu((et*)r, (et*)_Right);
	}

	internal unsafe static void* qhx(et* r)
	{
		return r;
	}

	internal unsafe static a.aej* gzx(a.aej* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingBreakoutRoomsControllerEventHanlder** gzy(MeetingBreakoutRoomsControllerEventHanlder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ael* gzz(ael* _Arg)
	{
		return _Arg;
	}

	internal unsafe static et* hab(et* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ael* hac(ael* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the breakout-rooms handler pointer 4 bytes into aen; hce returns the address of that
	/// slot.
	/// </summary>
	internal unsafe static aen* hae(aen* r, MeetingBreakoutRoomsControllerEventHanlder** _This_arg, oh* s)
	{
		*(MeetingBreakoutRoomsControllerEventHanlder**)((nint)r + 4L) = *_This_arg;
		return r;
	}

	/// <summary>
	/// Unlike hae, this stores the handler at offset 0 of aeo.
	/// </summary>
	internal unsafe static aeo* hag(aeo* r, MeetingBreakoutRoomsControllerEventHanlder** _Arg)
	{
		*(MeetingBreakoutRoomsControllerEventHanlder**)r = *_Arg;
		return r;
	}

	internal unsafe static void* hai(aep* r)
	{
		return (void*)((nint)r + 4L);
	}

	/// <summary>
	/// Forwards the aep payload at offset 4 to hbs; hao, qib, hap and qic return that same payload
	/// address.
	/// </summary>
	internal unsafe static void hak(aep* r, char** s)
	{
		hbs((ael*)((nint)r + 4L), s);
	}

	/// <summary>
	/// Calls hbb with a default ao as its last argument, as gtv does with guz.
	/// </summary>
	internal unsafe static kw* ham(aep* r, void* _Where)
	{
		ao s = default(ao);
		return hbb(r, _Where, s);
	}

	internal unsafe static void han(aeq* r, aep* _Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	internal unsafe static ael* hao(aep* r)
	{
		return (ael*)((nint)r + 4L);
	}

	internal unsafe static ael* qib(aep* r)
	{
		return (ael*)((nint)r + 4L);
	}

	internal unsafe static pd* hap(aep* r)
	{
		return (pd*)((nint)r + 4L);
	}

	/// <summary>
	/// An aer record has its payload at offset 0, so haq, qid, har and qie are plain casts.
	/// </summary>
	internal unsafe static ael* haq(aer* r)
	{
		return (ael*)r;
	}

	internal unsafe static ael* qid(aer* r)
	{
		return (ael*)r;
	}

	internal unsafe static pd* har(aer* r)
	{
		return (pd*)r;
	}

	internal unsafe static void has(aes* r, aep* _Ptr, uint _Count)
	{
		eoa(_Ptr, _Count, 16u);
	}

	/// <summary>
	/// Returns true for any argument, in both overloads.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool hat(ael* _Arg)
	{
		return true;
	}

	internal unsafe static aeq* hau(aeq* r, pd* _Right)
	{
		return r;
	}

	internal unsafe static aeq* haw(aeq* r, pd* _Right)
	{
		return r;
	}

	internal unsafe static ael* hay(ael* _Val)
	{
		return _Val;
	}

	internal unsafe static void haz(ap __unnamed000, ael* r, char** s)
	{
		hbs(r, s);
	}

	internal unsafe static pd* qic(aep* r)
	{
		return (pd*)((nint)r + 4L);
	}

	internal unsafe static pd* qie(aer* r)
	{
		return (pd*)r;
	}

	internal unsafe static ael* hbc(ael* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void hbd(ael* _Obj, char** r)
	{
		hbs(_Obj, r);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool hat(ael* A_0, ao A_1)
	{
		return true;
	}

	internal unsafe static aes* hbe(aes* r, pd* A_0)
	{
		return r;
	}

	internal unsafe static void hbj(ael* _Obj, char** r)
	{
		hbs(_Obj, r);
	}

	internal unsafe static ael* hbn(ael* _Arg)
	{
		return _Arg;
	}

	internal unsafe static aen* hbx(aem* r)
	{
		return (aen*)((nint)r + 4L);
	}

	internal unsafe static a.aej* hby(aem* r)
	{
		return (a.aej*)r;
	}

	/// <summary>
	/// Writes s at offset 0 of adz; hci, hco and hcs read it back as a 4-byte int, and hck stores
	/// the same way.
	/// </summary>
	internal unsafe static adz* hbz(adz* r, char** s)
	{
		*(char***)r = s;
		return r;
	}

	internal unsafe static MeetingBreakoutRoomsControllerEventHanlder** hce(aen* _Tuple)
	{
		return (MeetingBreakoutRoomsControllerEventHanlder**)((nint)_Tuple + 4L);
	}

	internal unsafe static adz* hcf(adz* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingBreakoutRoomsControllerEventHanlder** hcg(MeetingBreakoutRoomsControllerEventHanlder** _Tid, adz* _Ut)
	{
		return _Tid;
	}

	internal unsafe static oh* hch(aen* _Tuple)
	{
		return (oh*)_Tuple;
	}

	internal unsafe static char** hci(oh* _Tid, adz* _Ut)
	{
		return (char**)(*(int*)_Ut);
	}

	internal unsafe static adz* hck(adz* r, char** _This_arg)
	{
		*(char***)r = _This_arg;
		return r;
	}

	internal unsafe static MeetingBreakoutRoomsControllerEventHanlder** hcn(MeetingBreakoutRoomsControllerEventHanlder** _Tid, adz* __unnamed001)
	{
		return _Tid;
	}

	internal unsafe static char** hco(oh* __unnamed000, adz* _Ut)
	{
		return (char**)(*(int*)_Ut);
	}

	internal unsafe static a.aej* hcp(a.aej* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingBreakoutRoomsControllerEventHanlder** hcq(MeetingBreakoutRoomsControllerEventHanlder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** hcs(adz* _Tuple)
	{
		return (char**)(*(int*)_Tuple);
	}

	internal unsafe static string hcv(char* wch)
	{
		if (wch != null)
		{
			return new string(wch);
		}
		return null;
	}

	/// <summary>
	/// Treats date as whole seconds since the Unix epoch and returns a UTC DateTime. For example,
	/// 90 gives one minute thirty seconds after the epoch, and negative values fall before it.
	/// AddSeconds throws ArgumentOutOfRangeException when the result is outside DateTime's range.
	/// </summary>
	internal unsafe static DateTime hcw(long date)
	{
		DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		return dateTime.AddSeconds(date);
	}

	/// <summary>
	/// Forwards a chat message only when the managed chat controller exists and chatMsg is
	/// non-null. The wrapper object is built around the native chatMsg pointer.
	/// </summary>
	internal unsafe static void OnChatMsg(MeetingChatControllerEventHanlder* r, IChatMsgInfo* chatMsg, char* content)
	{
		if (CMeetingChatControllerDotNetWrap.Instance != null && chatMsg != null)
		{
			CMeetingChatControllerDotNetWrap.Instance.procChatMsgNotifcation(new IChatMsgInfoDotNetWrapImpl(chatMsg));
		}
	}

	internal unsafe static MeetingChatControllerEventHanlder* hda(MeetingChatControllerEventHanlder* r)
	{
		return r;
	}

	/// <summary>
	/// hdb and hdc cast to the inner types fb and fd and forward to hdm and hdo.
	/// </summary>
	internal unsafe static void hdb(fc* r)
	{
		hdm((fb*)r);
	}

	internal unsafe static void hdc(fe* r)
	{
		hdo((fd*)r);
	}

	/// <summary>
	/// Reads the offset-36 slot of fb. hde, hdg, hdl and hdp test, clear, write and self-compare
	/// that slot, and the hdh–hdq members do the same for fd.
	/// </summary>
	internal unsafe static la* hdd(fb* r)
	{
		return *(la**)((nint)r + 36L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool hde(fb* r)
	{
		return *(int*)((nint)r + 36L) == 0;
	}

	internal unsafe static void hdf(fb* r)
	{
		hdm(r);
	}

	internal unsafe static fb* hdg(fb* r)
	{
		*(int*)((nint)r + 36L) = 0;
		return r;
	}

	internal unsafe static lb* hdh(fd* r)
	{
		return *(lb**)((nint)r + 36L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool hdi(fd* r)
	{
		return *(int*)((nint)r + 36L) == 0;
	}

	internal unsafe static void hdj(fd* r)
	{
		hdo(r);
	}

	internal unsafe static fd* hdk(fd* r)
	{
		*(int*)((nint)r + 36L) = 0;
		return r;
	}

	internal unsafe static void hdl(fb* r, la* _Ptr)
	{
		*(la**)((nint)r + 36L) = _Ptr;
	}

	internal unsafe static void hdn(fd* r, lb* _Ptr)
	{
		*(lb**)((nint)r + 36L) = _Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool hdp(fb* r)
	{
		return *(void**)((nint)r + 36L) == r;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool hdq(fd* r)
	{
		return *(void**)((nint)r + 36L) == r;
	}

	internal unsafe static void* hdr(fb* r)
	{
		return r;
	}

	internal unsafe static void* hds(fd* r)
	{
		return r;
	}

	internal unsafe static IChatMsgInfo** hdu(IChatMsgInfo** _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagChatStatus** hdx(tagChatStatus** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Casts both operands to fb and forwards to heh; heg does the same with fd for hei.
	/// </summary>
	internal unsafe static void hef(fc* r, fc* _Right)
	{
		heh((fb*)r, (fb*)_Right);
	}

	internal unsafe static void heg(fe* r, fe* _Right)
	{
		hei((fd*)r, (fd*)_Right);
	}

	internal unsafe static void* qif(fb* r)
	{
		return r;
	}

	internal unsafe static void* qig(fd* r)
	{
		return r;
	}

	/// <summary>
	/// Returns its argument unchanged, as do the other single-argument helpers down to hew.
	/// </summary>
	internal unsafe static a.aex* hen(a.aex* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeetingChatControllerEventHanlder** heo(MeetingChatControllerEventHanlder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static aez* hep(aez* _Arg)
	{
		return _Arg;
	}

	internal unsafe static a.aey* heq(a.aey* _Arg)
	{
		return _Arg;
	}

	internal unsafe static afa* her(afa* _Arg)
	{
		return _Arg;
	}

	internal unsafe static fb* heu(fb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static fd* hev(fd* _Arg)
	{
		return _Arg;
	}

	internal unsafe static aez* hew(aez* _Arg)
	{
		return _Arg;
	}
}
