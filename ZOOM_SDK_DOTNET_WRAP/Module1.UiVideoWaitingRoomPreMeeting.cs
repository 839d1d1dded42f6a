internal partial class Module1
{
    /// <summary>
    /// Returns the address 4 bytes past self, typed as std.asj. kto and qpw return that same
    /// address typed as std.pd, so all three name one location inside a std.asp.
    /// </summary>
    internal static unsafe std.asj* qpv(std.asp* self)
    {
        return (std.asj*)((nint)self + 4);
    }

    internal static unsafe std.pd* kto(std.asp* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    /// <summary>
    /// Ignores self and passes _Ptr and _Count to eoa with the constant 16. ktx, kzw, kzz, lae,
    /// lah, lfj and lfo make the same call with 16, while ktu passes 12.
    /// </summary>
    internal static unsafe void ktp(std.ass* self, std.asq* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    /// <summary>
    /// Returns the address 4 bytes into a std.asq, typed as std.asi. qpx returns the same address,
    /// and ktr and qpy give it as std.pd.
    /// </summary>
    internal static unsafe std.asi* ktq(std.asq* self)
    {
        return (std.asi*)((nint)self + 4);
    }

    internal static unsafe std.asi* qpx(std.asq* self)
    {
        return (std.asi*)((nint)self + 4);
    }

    internal static unsafe std.pd* ktr(std.asq* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    /// <summary>
    /// No offset is added here. kts, qpz, ktt and qqa each return self itself under another pointer
    /// type, so the inner value of a std.ast starts at its first byte.
    /// </summary>
    internal static unsafe std.asj* kts(std.ast* self)
    {
        return (std.asj*)self;
    }

    internal static unsafe std.asj* qpz(std.ast* self)
    {
        return (std.asj*)self;
    }

    internal static unsafe std.pd* ktt(std.ast* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe void ktu(std.asu* self, std.asp* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 12u);
    }

    /// <summary>
    /// Like kts, this returns self unchanged with only the pointer type switched. qqb, ktw and qqc
    /// do the same for std.asv.
    /// </summary>
    internal static unsafe std.asi* ktv(std.asv* self)
    {
        return (std.asi*)self;
    }

    internal static unsafe std.asi* qqb(std.asv* self)
    {
        return (std.asi*)self;
    }

    internal static unsafe std.pd* ktw(std.asv* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe void ktx(std.asw* self, std.asq* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    /// <summary>
    /// Returns true whatever _Arg points at, null included. The MarshalAs attribute makes the
    /// result a one-byte value when it crosses to native code. The two-argument kty overload gives
    /// the same answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kty(std.asi* _Arg)
    {
        return true;
    }

    /// <summary>
    /// Returns self untouched and never reads _Right, so nothing is copied. kuc, kue, kuk, kuu and
    /// kuw behave the same way on their own types.
    /// </summary>
    internal static unsafe std.ass* ktz(std.ass* self, std.pd* _Right)
    {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kub(std.asj* _Arg)
    {
        return true;
    }

    internal static unsafe std.asr* kuc(std.asr* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.asr* kue(std.asr* self, std.pd* _Right)
    {
        return self;
    }

    /// <summary>
    /// Hands the pointer straight back with no null check, as kum, kuq, kus, kvk and kvo also do.
    /// </summary>
    internal static unsafe std.asj* kug(std.asj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ass* kuk(std.ass* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.asi* kum(std.asi* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Drops tag and calls kvv with obj and arg in the order received. kur and kve make the same
    /// call and take no tag.
    /// </summary>
    internal static unsafe void kun(std.ap tag, std.asi* obj, bool* arg)
    {
        kvv(obj, arg);
    }

    internal static unsafe std.pd* qpw(std.asp* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    internal static unsafe std.pd* qpy(std.asq* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    internal static unsafe std.pd* qqa(std.ast* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe std.pd* qqc(std.asv* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe std.asi* kuq(std.asi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void kur(std.asi* _Obj, bool* arg)
    {
        kvv(_Obj, arg);
    }

    internal static unsafe std.asj* kus(std.asj* _Arg)
    {
        return _Arg;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kty(std.asi* _Arg, std.ao tag)
    {
        return true;
    }

    internal static unsafe std.asw* kuu(std.asw* self, std.pd* _Right)
    {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kub(std.asj* _Arg, std.ao tag)
    {
        return true;
    }

    internal static unsafe std.asu* kuw(std.asu* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe void kve(std.asi* _Obj, bool* arg)
    {
        kvv(_Obj, arg);
    }

    internal static unsafe std.asj* kvk(std.asj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asi* kvo(std.asi* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A std.asl holds its std.asn 4 bytes in (kwe) and is viewed as a.ash at its own address
    /// (kwf).
    /// </summary>
    internal static unsafe std.asn* kwe(std.asl* self)
    {
        return (std.asn*)((nint)self + 4);
    }

    internal static unsafe a.ash* kwf(std.asl* self)
    {
        return (a.ash*)self;
    }

    /// <summary>
    /// A std.ask uses the same split. kwg returns the std.asm 4 bytes in, and kwr then adds another
    /// 4, so the MeetingUIControllerEventHandler pointer slot lies 8 bytes from the start of the
    /// std.ask.
    /// </summary>
    internal static unsafe std.asm* kwg(std.ask* self)
    {
        return (std.asm*)((nint)self + 4);
    }

    internal static unsafe a.asg* kwh(std.ask* self)
    {
        return (a.asg*)self;
    }

    /// <summary>
    /// Stores the bool pointer itself, not the bool it points at, in the first slot of self. kxo,
    /// kwv and kxg read that slot back. For example, after kwi(p, &amp;flag), kxo(p) returns
    /// &amp;flag.
    /// </summary>
    internal static unsafe std.asz* kwi(std.asz* self, bool* value)
    {
        *(bool**)self = value;
        return self;
    }

    /// <summary>
    /// Gives the address of the handler slot 4 bytes into the std.asm, the same place kwg plus 4
    /// reaches from a std.ask.
    /// </summary>
    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kwr(std.asm* _Tuple)
    {
        return (ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler**)((nint)_Tuple + 4);
    }

    internal static unsafe std.asz* kws(std.asz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns _Tid and never reads _Ut. kwy, kxf and kxk likewise hand back their first argument.
    /// </summary>
    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kwt(ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** _Tid, std.asz* _Ut)
    {
        return _Tid;
    }

    /// <summary>
    /// Returns the std.asm address itself, with no offset, under another pointer type.
    /// </summary>
    internal static unsafe std.oh* kwu(std.asm* _Tuple)
    {
        return (std.oh*)_Tuple;
    }

    /// <summary>
    /// Ignores _Tid and returns the bool pointer stored at the start of _Ut, which is the slot
    /// written by kwi or kxa.
    /// </summary>
    internal static unsafe bool* kwv(std.oh* _Tid, std.asz* _Ut)
    {
        return *(bool**)_Ut;
    }

    /// <summary>
    /// Treats the start of a std.asn as the handler slot. Since kwe places the std.asn 4 bytes into
    /// a std.asl, that slot is at byte 4 of the std.asl.
    /// </summary>
    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kwx(std.asn* _Tuple)
    {
        return (ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler**)_Tuple;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kwy(ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** _Tid, std.bj* _Ut)
    {
        return _Tid;
    }

    /// <summary>
    /// Makes the same single-slot store as kwi and overwrites any pointer already there.
    /// </summary>
    internal static unsafe std.asz* kxa(std.asz* self, bool* _This_arg)
    {
        *(bool**)self = _This_arg;
        return self;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kxf(ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** _Tid, std.asz* unused)
    {
        return _Tid;
    }

    internal static unsafe bool* kxg(std.oh* unused, std.asz* _Ut)
    {
        return *(bool**)_Ut;
    }

    internal static unsafe a.asg* kxh(a.asg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kxi(ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** kxk(ZOOM_SDK_DOTNET_WRAP.MeetingUIControllerEventHandler** _Tid, std.bj* unused)
    {
        return _Tid;
    }

    internal static unsafe a.ash* kxl(a.ash* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Makes the same single-slot store for a std.atb, keeping the pointer and not the bool value.
    /// </summary>
    internal static unsafe std.atb* kxn(std.atb* self, bool* _Arg)
    {
        *(bool**)self = _Arg;
        return self;
    }

    /// <summary>
    /// Reads back the pointer that kwi or kxa placed first in the std.asz.
    /// </summary>
    internal static unsafe bool* kxo(std.asz* _Tuple)
    {
        return *(bool**)_Tuple;
    }

    /// <summary>
    /// A null pointer yields null rather than an exception. Otherwise new string reads characters
    /// up to the first zero char, so the native buffer must be terminated. leg and lhn work
    /// identically.
    /// </summary>
    internal static unsafe string kxr(char* wch)
    {
        if (wch != null)
        {
            return new string(wch);
        }

        return null;
    }

    /// <summary>
    /// self is not used, and the event is dropped while no CMeetingVideoControllerDotNetWrap
    /// instance exists. The status goes through a plain enum cast that keeps the number, so both
    /// VideoStatus enums must share values, and a value with no matching member passes on without
    /// error.
    /// </summary>
    internal static unsafe void OnUserVideoStatusChange(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder* self, uint userId, ZOOMSDK.VideoStatus status)
    {
        if (ZOOM_SDK_DOTNET_WRAP.CMeetingVideoControllerDotNetWrap.Instance != null)
        {
            ZOOM_SDK_DOTNET_WRAP.CMeetingVideoControllerDotNetWrap.Instance.ProcUserVideoStatusChange(userId, (ZOOM_SDK_DOTNET_WRAP.VideoStatus)status);
        }
    }

    /// <summary>
    /// bSpotlight arrives as a single byte because of the U1 attribute. Both values go on in the
    /// order received, and nothing is forwarded while Instance is null.
    /// </summary>
    internal static unsafe void OnSpotlightVideoChange(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSpotlight, uint userid)
    {
        if (ZOOM_SDK_DOTNET_WRAP.CMeetingVideoControllerDotNetWrap.Instance != null)
        {
            ZOOM_SDK_DOTNET_WRAP.CMeetingVideoControllerDotNetWrap.Instance.ProcSpotlightVideoChangeNotification(bSpotlight, userid);
        }
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder* kxv(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder* self)
    {
        return self;
    }

    /// <summary>
    /// Reinterprets the std.gg as a std.gf and calls kyc, as kxz does directly. kyp casts both of
    /// its arguments the same way before calling kyq.
    /// </summary>
    internal static unsafe void kxw(std.gg* self)
    {
        kyc((std.gf*)self);
    }

    /// <summary>
    /// Offset 36 of a std.gf holds one slot that kxx, kxy, kya, kyb and kyd share. kyb writes it,
    /// kya clears it to zero, and kxx reads it back as a std.lp pointer.
    /// </summary>
    internal static unsafe std.lp* kxx(std.gf* self)
    {
        return *(std.lp**)((nint)self + 36);
    }

    /// <summary>
    /// Returns true when the 4-byte value at offset 36 is zero, which is the state kya leaves
    /// behind. The byte conversion adds nothing beyond the comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kxy(std.gf* self)
    {
        return (byte)(*(int*)((nint)self + 36) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void kxz(std.gf* self)
    {
        kyc(self);
    }

    /// <summary>
    /// Zeroes the slot at offset 36 and returns self, so kxy reports true straight afterwards.
    /// </summary>
    internal static unsafe std.gf* kya(std.gf* self)
    {
        *(int*)((nint)self + 36) = 0;
        return self;
    }

    /// <summary>
    /// Stores _Ptr at offset 36 with no check and replaces whatever was there. Storing null makes
    /// kxy return true.
    /// </summary>
    internal static unsafe void kyb(std.gf* self, std.lp* _Ptr)
    {
        *(std.lp**)((nint)self + 36) = _Ptr;
    }

    /// <summary>
    /// Returns true only when the value at offset 36 equals the address of this std.gf, meaning the
    /// slot points back at its own object. For example, kyb(g, (std.lp*)g) makes kyd(g) true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool kyd(std.gf* self)
    {
        return (byte)(*(int*)((nint)self + 36) == (nint)self ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns self as an untyped pointer, as qqd also does.
    /// </summary>
    internal static unsafe void* kye(std.gf* self)
    {
        return self;
    }

    internal static unsafe ZOOMSDK.VideoStatus* kyg(ZOOMSDK.VideoStatus* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void kyp(std.gg* self, std.gg* _Right)
    {
        kyq((std.gf*)self, (std.gf*)_Right);
    }

    internal static unsafe void* qqd(std.gf* self)
    {
        return self;
    }

    /// <summary>
    /// kyu, kyv, kyw, kyx, kyy, kzb, kzc and kze each return their argument unchanged, with no null
    /// check.
    /// </summary>
    internal static unsafe a.atg* kyu(a.atg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** kyv(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ati* kyw(std.ati* _Arg)
    {
        return _Arg;
    }

    internal static unsafe a.ath* kyx(a.ath* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atj* kyy(std.atj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gf* kzb(std.gf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ati* kzc(std.ati* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atj* kze(std.atj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the first 4 bytes of the handler pointer stored at _This_arg into offset 4 of self.
    /// first and second are not read. ldb and lco later expose this same offset-4 slot.
    /// </summary>
    internal static unsafe std.atm* kzg(std.atm* self, ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _This_arg, std.oh* first, std.oj* second)
    {
        *(int*)((nint)self + 4) = *(int*)_This_arg;
        return self;
    }

    /// <summary>
    /// Copies 4 bytes from the handler pointer at _Arg into the start of self.
    /// </summary>
    internal static unsafe std.atn* kzj(std.atn* self, ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Arg)
    {
        *(int*)self = *(int*)_Arg;
        return self;
    }

    /// <summary>
    /// Returns the address 4 bytes into a std.ato. kzn, kzx, qqj, kzy and qqk all rely on this same
    /// offset.
    /// </summary>
    internal static unsafe void* kzl(std.ato* self)
    {
        return (void*)((nint)self + 4);
    }

    /// <summary>
    /// Calls lcg with the std.atj found at offset 4 of self, which is the address kzx returns, and
    /// passes both pointers on unchanged.
    /// </summary>
    internal static unsafe void kzn(std.ato* self, bool* first, uint* second)
    {
        lcg((std.atj*)((nint)self + 4), first, second);
    }

    /// <summary>
    /// Passes self and _Where to lat together with a local that is never assigned. kzv and lfi
    /// follow the same pattern with laz and lfx.
    /// </summary>
    internal static unsafe std.lo* kzp(std.ato* self, void* _Where)
    {
        std.ao tag;
        return lat(self, _Where, tag);
    }

    /// <summary>
    /// Uses the same 4-byte offset as kzl, here for a std.atp. kzt, laa, qql, lab and qqm use it
    /// too.
    /// </summary>
    internal static unsafe void* kzr(std.atp* self)
    {
        return (void*)((nint)self + 4);
    }

    /// <summary>
    /// Calls lcf with the std.ati 4 bytes into self, passing the user id pointer and the status
    /// pointer as given.
    /// </summary>
    internal static unsafe void kzt(std.atp* self, uint* first, ZOOMSDK.VideoStatus* second)
    {
        lcf((std.ati*)((nint)self + 4), first, second);
    }

    internal static unsafe std.lp* kzv(std.atp* self, void* _Where)
    {
        std.ao tag;
        return laz(self, _Where, tag);
    }

    internal static unsafe void kzw(std.atq* self, std.ato* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    internal static unsafe std.atj* kzx(std.ato* self)
    {
        return (std.atj*)((nint)self + 4);
    }

    internal static unsafe std.atj* qqj(std.ato* self)
    {
        return (std.atj*)((nint)self + 4);
    }

    internal static unsafe std.pd* kzy(std.ato* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    internal static unsafe void kzz(std.atr* self, std.atp* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    internal static unsafe std.ati* laa(std.atp* self)
    {
        return (std.ati*)((nint)self + 4);
    }

    internal static unsafe std.ati* qql(std.atp* self)
    {
        return (std.ati*)((nint)self + 4);
    }

    internal static unsafe std.pd* lab(std.atp* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    /// <summary>
    /// For std.ats and std.atu the inner value sits at offset 0, so lac, qqn, lad, qqo, laf, qqp,
    /// lag and qqq return self unchanged.
    /// </summary>
    internal static unsafe std.atj* lac(std.ats* self)
    {
        return (std.atj*)self;
    }

    internal static unsafe std.atj* qqn(std.ats* self)
    {
        return (std.atj*)self;
    }

    internal static unsafe std.pd* lad(std.ats* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe void lae(std.att* self, std.ato* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    internal static unsafe std.ati* laf(std.atu* self)
    {
        return (std.ati*)self;
    }

    internal static unsafe std.ati* qqp(std.atu* self)
    {
        return (std.ati*)self;
    }

    internal static unsafe std.pd* lag(std.atu* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe void lah(std.atv* self, std.atp* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    /// <summary>
    /// Returns true for any input. The tagged overload of lai, both lal overloads and both lfp
    /// overloads give the same result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lai(std.ati* _Arg)
    {
        return true;
    }

    /// <summary>
    /// Returns self and ignores _Right. lam, lao, lau, lbe, lbg, lfq, lfs and lga do the same.
    /// </summary>
    internal static unsafe std.atr* laj(std.atr* self, std.pd* _Right)
    {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lal(std.atj* _Arg)
    {
        return true;
    }

    internal static unsafe std.atq* lam(std.atq* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.atq* lao(std.atq* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.atj* laq(std.atj* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// tag is not read. lbd and lbp call lcg with the same arguments, and lax, lbb and lbo do the
    /// same with lcf.
    /// </summary>
    internal static unsafe void lar(std.ap tag, std.atj* obj, bool* first, uint* second)
    {
        lcg(obj, first, second);
    }

    internal static unsafe std.atr* lau(std.atr* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.ati* law(std.ati* _Val)
    {
        return _Val;
    }

    internal static unsafe void lax(std.ap tag, std.ati* obj, uint* first, ZOOMSDK.VideoStatus* second)
    {
        lcf(obj, first, second);
    }

    internal static unsafe std.pd* qqk(std.ato* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    internal static unsafe std.pd* qqm(std.atp* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    internal static unsafe std.pd* qqo(std.ats* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe std.pd* qqq(std.atu* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe std.ati* lba(std.ati* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void lbb(std.ati* _Obj, uint* first, ZOOMSDK.VideoStatus* second)
    {
        lcf(_Obj, first, second);
    }

    internal static unsafe std.atj* lbc(std.atj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void lbd(std.atj* _Obj, bool* first, uint* second)
    {
        lcg(_Obj, first, second);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lai(std.ati* _Arg, std.ao tag)
    {
        return true;
    }

    internal static unsafe std.atv* lbe(std.atv* self, std.pd* _Right)
    {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lal(std.atj* _Arg, std.ao tag)
    {
        return true;
    }

    internal static unsafe std.att* lbg(std.att* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe void lbo(std.ati* _Obj, uint* first, ZOOMSDK.VideoStatus* second)
    {
        lcf(_Obj, first, second);
    }

    internal static unsafe void lbp(std.atj* _Obj, bool* first, uint* second)
    {
        lcg(_Obj, first, second);
    }

    internal static unsafe std.atj* lbu(std.atj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ati* lby(std.ati* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A std.atl holds its std.atm at offset 4, and ldb adds 4 more, so the
    /// MeetingVideoControllerEventHanlder pointer lies at byte 8 of the std.atl. lcq applies the
    /// same offset to a std.atk.
    /// </summary>
    internal static unsafe std.atm* lco(std.atl* self)
    {
        return (std.atm*)((nint)self + 4);
    }

    internal static unsafe a.ath* lcp(std.atl* self)
    {
        return (a.ath*)self;
    }

    internal static unsafe std.atm* lcq(std.atk* self)
    {
        return (std.atm*)((nint)self + 4);
    }

    internal static unsafe a.atg* lcr(std.atk* self)
    {
        return (a.atg*)self;
    }

    /// <summary>
    /// Stores the status pointer in the first slot and the user id pointer at offset 4, which
    /// reverses the parameter order. lea, ldf and ldr read offset 4, and leb, ldh and lds read
    /// offset 0. For example, after lcs(t, &amp;id, &amp;st), lea(t) is &amp;id and leb(t) is
    /// &amp;st.
    /// </summary>
    internal static unsafe std.aty* lcs(std.aty* self, uint* first, ZOOMSDK.VideoStatus* second)
    {
        *(ZOOMSDK.VideoStatus**)self = second;
        *(uint**)((nint)self + 4) = first;
        return self;
    }

    /// <summary>
    /// Returns the slot at offset 4 of the std.atm, which is where kzg copied the handler pointer.
    /// </summary>
    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** ldb(std.atm* _Tuple)
    {
        return (ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder**)((nint)_Tuple + 4);
    }

    internal static unsafe std.aty* ldc(std.aty* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** ldd(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Tid, std.aty* _Ut)
    {
        return _Tid;
    }

    /// <summary>
    /// Returns the address one byte into _Tuple, whereas ldg returns _Tuple itself.
    /// </summary>
    internal static unsafe std.oh* lde(std.atm* _Tuple)
    {
        return (std.oh*)((nint)_Tuple + 1);
    }

    /// <summary>
    /// _Tid is not read. The user id pointer is taken from offset 4 of _Ut, where lcs or ldl placed
    /// it.
    /// </summary>
    internal static unsafe uint* ldf(std.oh* _Tid, std.aty* _Ut)
    {
        return *(uint**)((nint)_Ut + 4);
    }

    internal static unsafe std.oj* ldg(std.atm* _Tuple)
    {
        return (std.oj*)_Tuple;
    }

    /// <summary>
    /// _Tid is not read. The status pointer comes from offset 0 of _Ut.
    /// </summary>
    internal static unsafe ZOOMSDK.VideoStatus* ldh(std.oj* _Tid, std.aty* _Ut)
    {
        return *(ZOOMSDK.VideoStatus**)_Ut;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** ldj(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Tid, std.akm* _Ut)
    {
        return _Tid;
    }

    /// <summary>
    /// Uses the same layout as lcs, with the status pointer first and the user id pointer at offset
    /// 4.
    /// </summary>
    internal static unsafe std.aty* ldl(std.aty* self, uint* _This_arg, ZOOMSDK.VideoStatus* second)
    {
        *(ZOOMSDK.VideoStatus**)self = second;
        *(uint**)((nint)self + 4) = _This_arg;
        return self;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** ldq(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Tid, std.aty* unused)
    {
        return _Tid;
    }

    internal static unsafe uint* ldr(std.oh* unused, std.aty* _Ut)
    {
        return *(uint**)((nint)_Ut + 4);
    }

    internal static unsafe ZOOMSDK.VideoStatus* lds(std.oj* unused, std.aty* _Ut)
    {
        return *(ZOOMSDK.VideoStatus**)_Ut;
    }

    internal static unsafe a.atg* ldt(a.atg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** ldu(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** ldw(ZOOM_SDK_DOTNET_WRAP.MeetingVideoControllerEventHanlder** _Tid, std.akm* unused)
    {
        return _Tid;
    }

    internal static unsafe a.ath* ldx(a.ath* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// tag is not read. The status pointer goes into the first slot of self, replacing any earlier
    /// value.
    /// </summary>
    internal static unsafe std.aua* ldz(std.aua* self, std._Exact_args_t tag, ZOOMSDK.VideoStatus* _This_arg)
    {
        *(ZOOMSDK.VideoStatus**)self = _This_arg;
        return self;
    }

    /// <summary>
    /// Returns the user id pointer from offset 4, which pairs with the second store in lcs and ldl.
    /// </summary>
    internal static unsafe uint* lea(std.aty* _Tuple)
    {
        return *(uint**)((nint)_Tuple + 4);
    }

    internal static unsafe ZOOMSDK.VideoStatus* leb(std.aty* _Tuple)
    {
        return *(ZOOMSDK.VideoStatus**)_Tuple;
    }

    /// <summary>
    /// Makes the same single-slot store as ldz, without the tag argument.
    /// </summary>
    internal static unsafe std.aub* lee(std.aub* self, ZOOMSDK.VideoStatus* _Arg)
    {
        *(ZOOMSDK.VideoStatus**)self = _Arg;
        return self;
    }

    internal static unsafe ZOOMSDK.VideoStatus* lef(ZOOMSDK.VideoStatus* _Arg)
    {
        return _Arg;
    }

    internal static unsafe string leg(char* wch)
    {
        if (wch != null)
        {
            return new string(wch);
        }

        return null;
    }

    /// <summary>
    /// self is unused. The user id reaches procWatingRoomUserJoin unchanged, and the event is
    /// skipped while no instance exists.
    /// </summary>
    internal static unsafe void OnWaitingRoomUserJoin(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder* self, uint userID)
    {
        if (ZOOM_SDK_DOTNET_WRAP.CMeetingWaitingRoomControllerDotNetWrap.Instance != null)
        {
            ZOOM_SDK_DOTNET_WRAP.CMeetingWaitingRoomControllerDotNetWrap.Instance.procWatingRoomUserJoin(userID);
        }
    }

    internal static unsafe void OnWaitingRoomUserLeft(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder* self, uint userID)
    {
        // The leave event follows the same drop rule as OnWaitingRoomUserJoin.
        if (ZOOM_SDK_DOTNET_WRAP.CMeetingWaitingRoomControllerDotNetWrap.Instance != null)
        {
            ZOOM_SDK_DOTNET_WRAP.CMeetingWaitingRoomControllerDotNetWrap.Instance.procWatingRoomUserLeft(userID);
        }
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder* lel(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder* self)
    {
        return self;
    }

    internal static unsafe a.auf* leu(a.auf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** lev(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aug* lew(std.aug* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aug* ley(std.aug* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Works like kzg by copying 4 bytes of the handler pointer into offset 4 of self. first is not
    /// read. lgx returns that offset-4 address.
    /// </summary>
    internal static unsafe std.aui* lfa(std.aui* self, ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** _This_arg, std.oh* first)
    {
        *(int*)((nint)self + 4) = *(int*)_This_arg;
        return self;
    }

    /// <summary>
    /// Copies 4 bytes of the handler pointer at _Arg into the start of self.
    /// </summary>
    internal static unsafe std.auj* lfc(std.auj* self, ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** _Arg)
    {
        *(int*)self = *(int*)_Arg;
        return self;
    }

    /// <summary>
    /// Returns the address 4 bytes into a std.auk. lfg, lfk, qqu, lfl and qqv use the same offset.
    /// </summary>
    internal static unsafe void* lfe(std.auk* self)
    {
        return (void*)((nint)self + 4);
    }

    /// <summary>
    /// Calls lgn with the std.aug at offset 4 of self. lfv, lfz and lgf pass their object to lgn
    /// directly.
    /// </summary>
    internal static unsafe void lfg(std.auk* self, uint* arg)
    {
        lgn((std.aug*)((nint)self + 4), arg);
    }

    internal static unsafe std.lx* lfi(std.auk* self, void* _Where)
    {
        std.ao tag;
        return lfx(self, _Where, tag);
    }

    internal static unsafe void lfj(std.aul* self, std.auk* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    internal static unsafe std.aug* lfk(std.auk* self)
    {
        return (std.aug*)((nint)self + 4);
    }

    internal static unsafe std.aug* qqu(std.auk* self)
    {
        return (std.aug*)((nint)self + 4);
    }

    internal static unsafe std.pd* lfl(std.auk* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    /// <summary>
    /// The inner value of a std.aum starts at offset 0, so lfm, qqw, lfn and qqx return self as it
    /// is.
    /// </summary>
    internal static unsafe std.aug* lfm(std.aum* self)
    {
        return (std.aug*)self;
    }

    internal static unsafe std.aug* qqw(std.aum* self)
    {
        return (std.aug*)self;
    }

    internal static unsafe std.pd* lfn(std.aum* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe void lfo(std.aun* self, std.auk* _Ptr, uint _Count)
    {
        eoa(_Ptr, _Count, 16u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lfp(std.aug* _Arg)
    {
        return true;
    }

    internal static unsafe std.aul* lfq(std.aul* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.aul* lfs(std.aul* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe std.aug* lfu(std.aug* _Val)
    {
        return _Val;
    }

    internal static unsafe void lfv(std.ap tag, std.aug* obj, uint* arg)
    {
        lgn(obj, arg);
    }

    internal static unsafe std.pd* qqv(std.auk* self)
    {
        return (std.pd*)((nint)self + 4);
    }

    internal static unsafe std.pd* qqx(std.aum* self)
    {
        return (std.pd*)self;
    }

    internal static unsafe std.aug* lfy(std.aug* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void lfz(std.aug* _Obj, uint* arg)
    {
        lgn(_Obj, arg);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lfp(std.aug* _Arg, std.ao tag)
    {
        return true;
    }

    internal static unsafe std.aun* lga(std.aun* self, std.pd* _Right)
    {
        return self;
    }

    internal static unsafe void lgf(std.aug* _Obj, uint* arg)
    {
        lgn(_Obj, arg);
    }

    internal static unsafe std.aug* lgj(std.aug* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A std.auh holds its std.aui at offset 4, and lgx adds another 4, putting the handler slot 8
    /// bytes into the std.auh. lgs views the std.auh at offset 0 as a.auf.
    /// </summary>
    internal static unsafe std.aui* lgr(std.auh* self)
    {
        return (std.aui*)((nint)self + 4);
    }

    internal static unsafe a.auf* lgs(std.auh* self)
    {
        return (a.auf*)self;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** lgx(std.aui* _Tuple)
    {
        return (ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder**)((nint)_Tuple + 4);
    }

    /// <summary>
    /// Returns _Tid without reading _Ut, as lhd does too.
    /// </summary>
    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** lgy(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** _Tid, std.wd* _Ut)
    {
        return _Tid;
    }

    internal static unsafe std.oh* lgz(std.aui* _Tuple)
    {
        return (std.oh*)_Tuple;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** lhd(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** _Tid, std.wd* unused)
    {
        return _Tid;
    }

    internal static unsafe a.auf* lhe(a.auf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** lhf(ZOOM_SDK_DOTNET_WRAP.MeetingWaitingRoomControllerEventHanlder** _Arg)
    {
        return _Arg;
    }

    internal static unsafe string lhn(char* wch)
    {
        if (wch != null)
        {
            return new string(wch);
        }

        return null;
    }

    /// <summary>
    /// Converts a native Unix timestamp into a managed DateTime. It is the inverse of ToUnixSeconds
    /// for whole-second UTC values.
    /// </summary>
    internal static System.DateTime FromUnixSeconds(long date)
    {
        // The epoch is built with DateTimeKind.Utc, so the returned value is marked as UTC, and a
        // later ToLocalTime call applies the zone shift instead of treating it as local already.
        System.DateTime start = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        // For example, 86400 gives one day after the epoch, and negative values give earlier
        // times. AddSeconds throws ArgumentOutOfRangeException when the result falls outside the
        // range of DateTime.
        return start.AddSeconds(date);
    }

    /// <summary>
    /// Gives whole seconds since the epoch, after first moving date to UTC so that local values
    /// count from the same reference.
    /// </summary>
    internal static long ToUnixSeconds(System.DateTime date)
    {
        // This epoch has DateTimeKind.Unspecified, unlike the Utc one in FromUnixSeconds. DateTime
        // subtraction ignores Kind, so the difference still counts from the UTC epoch as long as the
        // left side is already UTC.
        System.DateTime start = new System.DateTime(1970, 1, 1);
        // ToUniversalTime treats Local and Unspecified values as local time and shifts them, and
        // leaves a Utc value as it is.
        System.TimeSpan diff = date.ToUniversalTime() - start;
        // The cast truncates toward zero. For example, 1.9 seconds after the epoch gives 1 and 1.9
        // seconds before gives -1, so fractions are lost and a round trip through FromUnixSeconds
        // keeps only whole seconds.
        return (long)diff.TotalSeconds;
    }

    internal static unsafe ZOOMSDK.IScheduleMeetingItem* lig(ZOOMSDK.IScheduleMeetingItemWrap* self)
    {
        // Reads the IScheduleMeetingItem pointer stored 576 bytes into the wrap object, with no
        // check that it has been set.
        return *(ZOOMSDK.IScheduleMeetingItem**)((nint)self + 576);
    }

    /// <summary>
    /// self is unused. lho converts lstMeetings only when an instance exists, so with no instance
    /// the list is never read. result passes through a numeric enum cast, so both result enums must
    /// share values.
    /// </summary>
    internal static unsafe void OnListMeeting(ZOOM_SDK_DOTNET_WRAP.PreMeetingServiceEventHandler* self, ZOOMSDK.PremeetingAPIResult result, ZOOMSDK.bp* lstMeetings)
    {
        if (ZOOM_SDK_DOTNET_WRAP.CPreMeetingServiceDotNetWrap.Instance != null)
        {
            ZOOM_SDK_DOTNET_WRAP.CPreMeetingServiceDotNetWrap.Instance.ProcListMeeting((ZOOM_SDK_DOTNET_WRAP.PreMeetingAPIResult)result, lho(lstMeetings));
        }
    }

    /// <summary>
    /// meetingUniqueId goes on untouched as a 64-bit value, together with the cast result, and is
    /// skipped while Instance is null.
    /// </summary>
    internal static unsafe void OnScheduleOrEditMeeting(ZOOM_SDK_DOTNET_WRAP.PreMeetingServiceEventHandler* self, ZOOMSDK.PremeetingAPIResult result, ulong meetingUniqueId)
    {
        if (ZOOM_SDK_DOTNET_WRAP.CPreMeetingServiceDotNetWrap.Instance != null)
        {
            ZOOM_SDK_DOTNET_WRAP.CPreMeetingServiceDotNetWrap.Instance.ProcScheduleOrEditMeeting((ZOOM_SDK_DOTNET_WRAP.PreMeetingAPIResult)result, meetingUniqueId);
        }
    }
}
