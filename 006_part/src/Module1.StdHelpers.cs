/*
 * Small pointer-level helpers that build, assign, reinterpret and tear down native structures used
 * by the probe, wedge, transducer, element and related types. Many methods return their argument
 * unchanged, so their only role is to move a pointer through a typed step. Construct* methods
 * mostly either copy a stored object pointer into the first eight bytes of a destination, or
 * initialise a base view and then run a second routine on the same address. Init* and Assign*
 * methods pair a base-part step with a trailing call on another view of that address. Find*
 * methods map a node to its value and return that value pointer as is, and Destroy* and
 * Deallocate* methods each forward to one routine. No static fields are declared, so calls share
 * no state beyond the memory their pointers reach.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Walks the address through the nv-to-ob and nr-to-oa casts. Those helpers return their input
    /// and their results are dropped, so s comes back unchanged and no memory behind it is read or
    /// written.
    /// </summary>
    internal static unsafe Eigen.nk* CastNkThroughViews(Eigen.nk* s)
    {
        CastNvToOb((Eigen.nv*)s);
        CastNrToOa((Eigen.nr*)s);
        return s;
    }

    /// <summary>
    /// The result does not depend on s; it is whatever ElementSizeFour returns. ReadOmTickA reaches
    /// it after recasting an om pointer.
    /// </summary>
    internal static unsafe long ReadNkTickA(Eigen.nk* s)
    {
        return ElementSizeFour();
    }

    /// <summary>
    /// Same shape as ReadNkTickA, but the value comes from ElementSizeFourAlt; ReadOmTickB is the
    /// caller shown here.
    /// </summary>
    internal static unsafe long ReadNkTickB(Eigen.nk* s)
    {
        return ElementSizeFourAlt();
    }

    internal static unsafe Eigen.nr* CastNrToOa(Eigen.nr* s)
    {
        PassThroughOa((Eigen.@internal.oa*)s);
        return s;
    }

    internal static unsafe Eigen.nv* CastNvToOb(Eigen.nv* s)
    {
        PassThroughOb((Eigen.ob*)s);
        return s;
    }

    /// <summary>
    /// Identity step at the end of the CastNrToOa chain. Because it returns the pointer unchanged,
    /// CastNkThroughViews has no effect on memory.
    /// </summary>
    internal static unsafe Eigen.@internal.oa* PassThroughOa(Eigen.@internal.oa* s)
    {
        return s;
    }

    internal static unsafe Eigen.ob* PassThroughOb(Eigen.ob* s)
    {
        return s;
    }

    /// <summary>
    /// Reinterprets the same address as double* with no offset. Reading through the result is only
    /// meaningful when the nr structure begins with contiguous double values.
    /// </summary>
    internal static unsafe double* NrToDoublePointer(Eigen.nr* s)
    {
        return (double*)s;
    }

    /// <summary>
    /// Recasts om to ng and then to nk with no pointer arithmetic, so ReadNkTickA receives the same
    /// address. Since ReadNkTickA does not read its argument, the casts only satisfy the parameter
    /// type.
    /// </summary>
    internal static unsafe long ReadOmTickA(Eigen.om* s)
    {
        return ReadNkTickA((Eigen.nk*)CastOmToNg(s));
    }

    internal static unsafe long ReadOmTickB(Eigen.om* s)
    {
        return ReadNkTickB((Eigen.nk*)CastOmToNg(s));
    }

    /// <summary>
    /// Pure reinterpretation at the same address; CastOmToNgCopy further down has an identical
    /// body.
    /// </summary>
    internal static unsafe Eigen.ng* CastOmToNg(Eigen.om* s)
    {
        return (Eigen.ng*)s;
    }

    internal static unsafe std.jg* AssignIuToJg(std.jg* s, std.iu* A_0)
    {
        return s;
    }

    internal static unsafe std.je* AssignJcToJe(std.je* s, std.jc* A_0)
    {
        return s;
    }

    /// <summary>
    /// Like the other PassThrough methods here, returns exactly the pointer it was given. It lets a
    /// caller route a value through a typed step without changing it.
    /// </summary>
    internal static unsafe std.iu* PassThroughIu(std.iu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jc* PassThroughJc(std.jc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The Block8Bytes34, Block16Bytes03 and Block16Bytes04 pass-throughs match the value types
    /// returned by the Find*ByValue lookups further down.
    /// </summary>
    internal static unsafe std.Block8Bytes34* PassThroughDd(std.Block8Bytes34* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Block16Bytes03* PassThroughDb(std.Block16Bytes03* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ig* PassThroughIg(std.ig* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Block16Bytes04* PassThroughDc(std.Block16Bytes04* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The U1 attribute marshals the bool as a single byte. The result negates HasDsValue, so it is
    /// true when fyp yields null for _Left; the second pointer is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDsUnset(std.Block8Bytes51* _Left, void* __unnamed001)
    {
        return !HasDsValue(_Left);
    }

    /// <summary>
    /// Dz counterpart of IsDsUnset: true when fyg yields null for _Left. The untyped second
    /// argument is ignored here as well.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDzUnset(std.Block8Bytes57* _Left, void* __unnamed001)
    {
        return !HasDzValue(_Left);
    }

    /// <summary>
    /// Passes s through ForwardMountingOrientationArg before handing it on.
    /// AllocateMountingOrientationCopy forwards its source once more before copying, so the source
    /// goes through that forwarder twice.
    /// </summary>
    internal static unsafe void CopyMountingOrientationRange(std.lu* _Al, Minoza.Ultrasound.MountingOrientation* _Ptr, Minoza.Ultrasound.MountingOrientation* s)
    {
        AllocateMountingOrientationCopy(_Al, _Ptr, ForwardMountingOrientationArg(s));
    }

    internal static unsafe std.il* PassThroughIl(std.il* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a jv at s in two steps on one address: AssignIl sets the il part from _Val1, then hbc
    /// runs on the kd view. The tag argument only selects this overload and is never read.
    /// </summary>
    internal static unsafe std.jv* ConstructJvFromIl(std.jv* s, std._One_then_variadic_args_t __unnamed000, std.il* _Val1)
    {
        // Runs before hbc, so hbc sees the bytes AssignIl leaves at s.
        AssignIl((std.il*)s, PassThroughIl(_Val1));
        hbc((std.kd*)s);
        return s;
    }

    /// <summary>
    /// WeldFill copy step: the source goes through ForwardWeldFillArg, then hkx receives the
    /// allocator, the destination and the forwarded source.
    /// </summary>
    internal static unsafe void CopyWeldFillRange(std.fc* _Al, Minoza.WeldFill* _Ptr, Minoza.WeldFill* s)
    {
        hkx(_Al, _Ptr, ForwardWeldFillArg(s));
    }

    internal static unsafe std.gy* PassThroughGy(std.gy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same order as ConstructJvFromIl: the gy part is assigned through AssignGy first, then hav
    /// runs on the kb view of the same address.
    /// </summary>
    internal static unsafe std.jt* ConstructJtFromGy(std.jt* s, std._One_then_variadic_args_t __unnamed000, std.gy* _Val1)
    {
        AssignGy((std.gy*)s, PassThroughGy(_Val1));
        hav((std.kb*)s);
        return s;
    }

    /// <summary>
    /// Reads the eight bytes at t as a long and writes them to the start of s. s therefore holds
    /// the same Geometry address as *t, not a copy of the geometry; if *t is null, s holds zero.
    /// </summary>
    internal static unsafe std.lc* ConstructLcFromGeometry(std.lc* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Geometry** t)
    {
        *(long*)s = *(long*)PassThroughGeometryPtr(t);
        return s;
    }

    /// <summary>
    /// Element counterpart of CopyWeldFillRange: the source passes through ForwardElementArg, then
    /// hkz gets the allocator, the destination and that source.
    /// </summary>
    internal static unsafe void CopyElementRange(std.lp* _Al, Minoza.Ultrasound.Element* _Ptr, Minoza.Ultrasound.Element* s)
    {
        hkz(_Al, _Ptr, ForwardElementArg(s));
    }

    internal static unsafe std.hz* PassThroughHz(std.hz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The hz part is assigned before hba runs on the kc view, the same ordering as the il and gy
    /// constructors above.
    /// </summary>
    internal static unsafe std.ju* ConstructJuFromHz(std.ju* s, std._One_then_variadic_args_t __unnamed000, std.hz* _Val1)
    {
        AssignHz((std.hz*)s, PassThroughHz(_Val1));
        hba((std.kc*)s);
        return s;
    }

    /// <summary>
    /// Copies only the eight-byte Wedge pointer at t into the start of s; any bytes of md past the
    /// first eight are left as they were.
    /// </summary>
    internal static unsafe std.md* ConstructMdFromWedge(std.md* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.Wedge** t)
    {
        *(long*)s = *(long*)PassThroughWedgePtr(t);
        return s;
    }

    /// <summary>
    /// The same eight-byte pointer copy, applied to a TrueDepthFocusing pointer.
    /// </summary>
    internal static unsafe std.ma* ConstructMaFromTrueDepth(std.ma* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.TrueDepthFocusing** t)
    {
        *(long*)s = *(long*)PassThroughTrueDepthPtr(t);
        return s;
    }

    internal static unsafe std.me* ConstructMeFromTransducer(std.me* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.Transducer** t)
    {
        *(long*)s = *(long*)PassThroughTransducerPtr(t);
        return s;
    }

    internal static unsafe std.lk* ConstructLkFromProbe(std.lk* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.Probe** t)
    {
        *(long*)s = *(long*)PassThroughProbePtr(t);
        return s;
    }

    internal static unsafe std.lw* ConstructLwFromFormationLinear(std.lw* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.FormationLinear** t)
    {
        *(long*)s = *(long*)PassThroughFormationLinearPtr(t);
        return s;
    }

    /// <summary>
    /// Unlike ConstructMcDefaultFormation, this overload takes a jg argument. The value
    /// ForwardPointerJg returns is dropped, so the stored result is the same: the eight-byte
    /// Formation pointer read from t.
    /// </summary>
    internal static unsafe std.mc* ConstructMcFromFormation(std.mc* s, std._One_then_variadic_args_t __unnamed000, std.jg* _Val1, Minoza.Ultrasound.Formation** t)
    {
        ForwardPointerJg(_Val1);
        *(long*)s = *(long*)PassThroughFormationPtr(t);
        return s;
    }

    internal static unsafe std.mc* ConstructMcDefaultFormation(std.mc* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.Formation** t)
    {
        *(long*)s = *(long*)PassThroughFormationPtr(t);
        return s;
    }

    /// <summary>
    /// Mirrors ConstructMcFromFormation: _Val1 only passes through ForwardPointerJe, and s receives
    /// the Focusing pointer copied from t.
    /// </summary>
    internal static unsafe std.mb* ConstructMbFromFocusing(std.mb* s, std._One_then_variadic_args_t __unnamed000, std.je* _Val1, Minoza.Ultrasound.Focusing** t)
    {
        ForwardPointerJe(_Val1);
        *(long*)s = *(long*)PassThroughFocusingPtr(t);
        return s;
    }

    /// <summary>
    /// Overload without the je argument; for the same t it leaves s exactly as
    /// ConstructMbFromFocusing does.
    /// </summary>
    internal static unsafe std.mb* ConstructMbDefaultFocusing(std.mb* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.Focusing** t)
    {
        *(long*)s = *(long*)PassThroughFocusingPtr(t);
        return s;
    }

    internal static unsafe std.lq* ConstructLqFromContactWedge(std.lq* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.ContactWedge** t)
    {
        *(long*)s = *(long*)PassThroughContactWedgePtr(t);
        return s;
    }

    internal static unsafe std.li* ConstructLiFromConfiguration(std.li* s, std._Zero_then_variadic_args_t __unnamed000, Minoza.Ultrasound.Configuration** t)
    {
        *(long*)s = *(long*)PassThroughConfigurationPtr(t);
        return s;
    }

    internal static unsafe std.kl* PassThroughKl(std.kl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The comparator _Val1 only passes through an identity helper and never reaches s. What s
    /// receives comes from AssignJwFromKl, called with the tag read from *t and the kl source u.
    /// </summary>
    internal static unsafe std.jo* ConstructJoFromWedgeCompare(std.jo* s, std._One_then_variadic_args_t __unnamed000, Minoza.Ultrasound.WedgePtrCompare* _Val1, std._One_then_variadic_args_t* t, std.kl* u)
    {
        PassThroughWedgeCompare(_Val1);
        // *t is dereferenced to pass the tag by value, so t must point to a readable tag even
        // though AssignJwFromKl never uses it.
        AssignJwFromKl((std.jw*)s, *PassThroughOneTag(t), PassThroughKl(u));
        return s;
    }

    internal static unsafe std.ko* PassThroughKo(std.ko* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Transducer-comparator form of ConstructJoFromWedgeCompare, building the jx part from u in
    /// the same order.
    /// </summary>
    internal static unsafe std.jp* ConstructJpFromTransducerCompare(std.jp* s, std._One_then_variadic_args_t __unnamed000, Minoza.Ultrasound.TransducerPtrCompare* _Val1, std._One_then_variadic_args_t* t, std.ko* u)
    {
        PassThroughTransducerCompare(_Val1);
        AssignJxFromKo((std.jx*)s, *PassThroughOneTag(t), PassThroughKo(u));
        return s;
    }

    internal static unsafe std.kr* PassThroughKr(std.kr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jq* ConstructJqFromPatchCompare(std.jq* s, std._One_then_variadic_args_t __unnamed000, Minoza.PatchCompare* _Val1, std._One_then_variadic_args_t* t, std.kr* u)
    {
        PassThroughPatchCompare(_Val1);
        AssignJyFromKr((std.jy*)s, *PassThroughOneTag(t), PassThroughKr(u));
        return s;
    }

    internal static unsafe std.ku* PassThroughKu(std.ku* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jr* ConstructJrFromProbeCompare(std.jr* s, std._One_then_variadic_args_t __unnamed000, Minoza.Ultrasound.ProbeCompare* _Val1, std._One_then_variadic_args_t* t, std.ku* u)
    {
        PassThroughProbeCompare(_Val1);
        AssignJzFromKu((std.jz*)s, *PassThroughOneTag(t), PassThroughKu(u));
        return s;
    }

    internal static unsafe std.kx* PassThroughKx(std.kx* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Last of the five comparator-carrying constructors here (wedge, transducer, patch, probe,
    /// configuration). All five pass the comparator through unchanged and then assign from u.
    /// </summary>
    internal static unsafe std.js* ConstructJsFromConfigCompare(std.js* s, std._One_then_variadic_args_t __unnamed000, Minoza.Ultrasound.ConfigurationCompare* _Val1, std._One_then_variadic_args_t* t, std.kx* u)
    {
        PassThroughConfigCompare(_Val1);
        AssignKaFromKx((std.ka*)s, *PassThroughOneTag(t), PassThroughKx(u));
        return s;
    }

    internal static unsafe std.lp* PassThroughLp(std.lp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.lu* PassThroughLu(std.lu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.mk* PassThroughMk(std.mk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to ReleaseMoSlot, whose body is empty, so the call returns without touching _Al or
    /// *_Ptr.
    /// </summary>
    internal static unsafe void DeallocateMoSlot(std.mo* _Al, std.kk** _Ptr)
    {
        ReleaseMoSlot(_Al, _Ptr);
    }

    internal static unsafe std.kl* PassThroughKlCopy(std.kl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromMo(std.pa* s, std.mo* A_0)
    {
        return s;
    }

    internal static unsafe Minoza.Ultrasound.WedgePtrCompare* PassThroughWedgeCompare(Minoza.Ultrasound.WedgePtrCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* PassThroughZeroTag(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Default-initialises a jw at s. InitKlBase only passes an mo view through, so hhi on the ke
    /// view is the one call here that can change memory; AssignJwFromKl is the copying form and
    /// ends with the same hhi call.
    /// </summary>
    internal static unsafe std.jw* InitJwZero(std.jw* s, std._Zero_then_variadic_args_t A_0)
    {
        InitKlBase((std.kl*)s);
        hhi((std.ke*)s);
        return s;
    }

    internal static unsafe void DeallocateMpSlot(std.mp* _Al, std.kn** _Ptr)
    {
        ReleaseMpSlot(_Al, _Ptr);
    }

    internal static unsafe std.ko* PassThroughKoCopy(std.ko* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromMp(std.pa* s, std.mp* A_0)
    {
        return s;
    }

    internal static unsafe Minoza.Ultrasound.TransducerPtrCompare* PassThroughTransducerCompare(Minoza.Ultrasound.TransducerPtrCompare* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same two steps as InitJwZero, with InitKoBase as the base step and hho as the trailing
    /// routine. The jy, jz and ka initialisers below follow this pattern with their own pairs.
    /// </summary>
    internal static unsafe std.jx* InitJxZero(std.jx* s, std._Zero_then_variadic_args_t A_0)
    {
        InitKoBase((std.ko*)s);
        hho((std.kf*)s);
        return s;
    }

    internal static unsafe void DeallocateMqSlot(std.mq* _Al, std.kq** _Ptr)
    {
        ReleaseMqSlot(_Al, _Ptr);
    }

    internal static unsafe std.kr* PassThroughKrCopy(std.kr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromMq(std.pa* s, std.mq* A_0)
    {
        return s;
    }

    internal static unsafe Minoza.PatchCompare* PassThroughPatchCompare(Minoza.PatchCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jy* InitJyZero(std.jy* s, std._Zero_then_variadic_args_t A_0)
    {
        InitKrBase((std.kr*)s);
        hhu((std.kg*)s);
        return s;
    }

    internal static unsafe void DeallocateMrSlot(std.mr* _Al, std.kt** _Ptr)
    {
        ReleaseMrSlot(_Al, _Ptr);
    }

    internal static unsafe std.ku* PassThroughKuCopy(std.ku* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromMr(std.pa* s, std.mr* A_0)
    {
        return s;
    }

    internal static unsafe Minoza.Ultrasound.ProbeCompare* PassThroughProbeCompare(Minoza.Ultrasound.ProbeCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jz* InitJzZero(std.jz* s, std._Zero_then_variadic_args_t A_0)
    {
        InitKuBase((std.ku*)s);
        hia((std.kh*)s);
        return s;
    }

    internal static unsafe void DeallocateMsSlot(std.ms* _Al, std.kw** _Ptr)
    {
        ReleaseMsSlot(_Al, _Ptr);
    }

    internal static unsafe std.kx* PassThroughKxCopy(std.kx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromMs(std.pa* s, std.ms* A_0)
    {
        return s;
    }

    internal static unsafe Minoza.Ultrasound.ConfigurationCompare* PassThroughConfigCompare(Minoza.Ultrasound.ConfigurationCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ka* InitKaZero(std.ka* s, std._Zero_then_variadic_args_t A_0)
    {
        InitKxBase((std.kx*)s);
        hig((std.ki*)s);
        return s;
    }

    internal static unsafe std.gy* PassThroughGyCopy(std.gy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromFc(std.pa* s, std.fc* A_0)
    {
        return s;
    }

    internal static unsafe std.hz* PassThroughHzCopy(std.hz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromLp(std.pa* s, std.lp* A_0)
    {
        return s;
    }

    internal static unsafe std.il* PassThroughIlCopy(std.il* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pa* ReturnPaFromLu(std.pa* s, std.lu* A_0)
    {
        return s;
    }

    /// <summary>
    /// Has an empty body, so the two MountingOrientation pointers, the il pointer and the av value
    /// all go unused; the WeldFill and Element versions below are also empty.
    /// </summary>
    internal static unsafe void NoOpMountingOrientation(Minoza.Ultrasound.MountingOrientation* A_0, Minoza.Ultrasound.MountingOrientation* A_1, std.il* A_2, std.av A_3)
    {
    }

    internal static unsafe void NoOpWeldFill(Minoza.WeldFill* A_0, Minoza.WeldFill* A_1, std.gy* A_2, std.av A_3)
    {
    }

    internal static unsafe void NoOpElement(Minoza.Ultrasound.Element* A_0, Minoza.Ultrasound.Element* A_1, std.hz* A_2, std.av A_3)
    {
    }

    /// <summary>
    /// Hands the allocator and entry to DestroyDcEntry. The mp, mq, mr and ms versions below do the
    /// same for their entry types, and the mq one takes a Patch directly.
    /// </summary>
    internal static unsafe void DestroyMoNode(std.mo* _Al, std.Block16Bytes04* _Ptr)
    {
        DestroyDcEntry(_Al, _Ptr);
    }

    internal static unsafe void DestroyMpNode(std.mp* _Al, std.Block16Bytes03* _Ptr)
    {
        DestroyDbEntry(_Al, _Ptr);
    }

    internal static unsafe void DestroyMqPatch(std.mq* _Al, Minoza.Patch* _Ptr)
    {
        DestroyPatchEntry(_Al, _Ptr);
    }

    internal static unsafe void DestroyMrNode(std.mr* _Al, std.Block16Bytes02* _Ptr)
    {
        DestroyDeEntry(_Al, _Ptr);
    }

    internal static unsafe void DestroyMsNode(std.ms* _Al, std.Block8Bytes34* _Ptr)
    {
        DestroyDdEntry(_Al, _Ptr);
    }

    internal static unsafe std.kk** PassThroughKkSlot(std.kk** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the source slot through PassThroughKkSlot, which returns it unchanged, then gives
    /// _Al, _Ptr and that slot to CopyConstructKkPointer.
    /// </summary>
    internal static unsafe void CopyMoSlotRange(std.mo* _Al, std.kk** _Ptr, std.kk** s)
    {
        CopyConstructKkPointer(_Al, _Ptr, PassThroughKkSlot(s));
    }

    internal static unsafe std.kn** PassThroughKnSlot(std.kn** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyMpSlotRange(std.mp* _Al, std.kn** _Ptr, std.kn** s)
    {
        CopyConstructKnPointer(_Al, _Ptr, PassThroughKnSlot(s));
    }

    internal static unsafe std.kq** PassThroughKqSlot(std.kq** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyMqSlotRange(std.mq* _Al, std.kq** _Ptr, std.kq** s)
    {
        CopyConstructKqPointer(_Al, _Ptr, PassThroughKqSlot(s));
    }

    internal static unsafe std.kt** PassThroughKtSlot(std.kt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyMrSlotRange(std.mr* _Al, std.kt** _Ptr, std.kt** s)
    {
        CopyConstructKtPointer(_Al, _Ptr, PassThroughKtSlot(s));
    }

    internal static unsafe std.kw** PassThroughKwSlot(std.kw** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyMsSlotRange(std.ms* _Al, std.kw** _Ptr, std.kw** s)
    {
        CopyConstructKwPointer(_Al, _Ptr, PassThroughKwSlot(s));
    }

    /// <summary>
    /// Calls AssignMatrixData with other viewed as nd, then returns what hmo gives for s and the
    /// converted other, both viewed as mn. AssignMatrixData runs first, so hmo sees s as that call
    /// left it.
    /// </summary>
    internal static unsafe Eigen.ey* ComputeEyFromJjMn(Eigen.jj* s, Eigen.mn* other)
    {
        AssignMatrixData(s, (Eigen.nd*)other);
        return hmo((Eigen.mn*)s, (Eigen.mn*)CastToEigenMatrix((Eigen.nd*)other));
    }

    /// <summary>
    /// Passes s as an mo view through an identity helper and returns it, writing nothing. It is the
    /// base step InitJwZero runs before hhi.
    /// </summary>
    internal static unsafe std.kl* InitKlBase(std.kl* s)
    {
        PassThroughMo((std.mo*)s);
        return s;
    }

    /// <summary>
    /// gqo maps the kk node to its value, and FindDcByValue then returns that value pointer as is.
    /// The container pointer s is not read at either step.
    /// </summary>
    internal static unsafe std.Block16Bytes04* FindDcFromKkNode(std.ep* s, std.kk* _Pnode)
    {
        return FindDcByValue(s, gqo(_Pnode));
    }

    internal static unsafe std.Block16Bytes04* FindDcByValue(std.ep* s, std.Block16Bytes04* _Val)
    {
        return PassThroughDcVal(_Val);
    }

    internal static unsafe void ClearEpNil(std.ep* s, std._Nil A_0)
    {
    }

    internal static unsafe std.ko* InitKoBase(std.ko* s)
    {
        PassThroughMp((std.mp*)s);
        return s;
    }

    internal static unsafe std.Block16Bytes03* FindDbFromKnNode(std.eq* s, std.kn* _Pnode)
    {
        return FindDbByValue(s, gri(_Pnode));
    }

    internal static unsafe std.Block16Bytes03* FindDbByValue(std.eq* s, std.Block16Bytes03* _Val)
    {
        return PassThroughDbVal(_Val);
    }

    internal static unsafe void ClearEqNil(std.eq* s, std._Nil A_0)
    {
    }

    internal static unsafe std.kr* InitKrBase(std.kr* s)
    {
        PassThroughMq((std.mq*)s);
        return s;
    }

    /// <summary>
    /// Patch version of the node-to-value lookup: gsc maps the kq node, and the value pointer comes
    /// back unchanged.
    /// </summary>
    internal static unsafe Minoza.Patch* FindPatchFromKqNode(std.et* s, std.kq* _Pnode)
    {
        return FindPatchByValue(s, gsc(_Pnode));
    }

    internal static unsafe Minoza.Patch* FindPatchByValue(std.et* s, Minoza.Patch* _Val)
    {
        return PassThroughPatchVal(_Val);
    }

    internal static unsafe void ClearEtNil(std.et* s, std._Nil A_0)
    {
    }

    internal static unsafe std.ku* InitKuBase(std.ku* s)
    {
        PassThroughMr((std.mr*)s);
        return s;
    }

    internal static unsafe std.Block16Bytes02* FindDeFromKtNode(std.eu* s, std.kt* _Pnode)
    {
        return FindDeByValue(s, gss(_Pnode));
    }

    internal static unsafe std.Block16Bytes02* FindDeByValue(std.eu* s, std.Block16Bytes02* _Val)
    {
        return PassThroughDeVal(_Val);
    }

    internal static unsafe void ClearEuNil(std.eu* s, std._Nil A_0)
    {
    }

    internal static unsafe std.kx* InitKxBase(std.kx* s)
    {
        PassThroughMs((std.ms*)s);
        return s;
    }

    internal static unsafe std.Block8Bytes34* FindDdFromKwNode(std.ev* s, std.kw* _Pnode)
    {
        return FindDdByValue(s, gth(_Pnode));
    }

    internal static unsafe std.Block8Bytes34* FindDdByValue(std.ev* s, std.Block8Bytes34* _Val)
    {
        return PassThroughDdVal(_Val);
    }

    internal static unsafe void ClearEvNil(std.ev* s, std._Nil A_0)
    {
    }

    /// <summary>
    /// Views both sides as fc and calls AssignFcOperator after forwarding _Right through
    /// ForwardPointerGy. The method returns s whatever that call returns.
    /// </summary>
    internal static unsafe std.gy* AssignGy(std.gy* s, std.gy* _Right)
    {
        AssignFcOperator((std.fc*)s, (std.fc*)ForwardPointerGy(_Right));
        return s;
    }

    /// <summary>
    /// Assigns through the lp views of both sides, with the source first forwarded by
    /// ForwardPointerHz; AssignIl follows the same route using lu views.
    /// </summary>
    internal static unsafe std.hz* AssignHz(std.hz* s, std.hz* _Right)
    {
        ForwardPointerLp((std.lp*)s, (std.lp*)ForwardPointerHz(_Right));
        return s;
    }

    internal static unsafe std.il* AssignIl(std.il* s, std.il* _Right)
    {
        ForwardPointerLu((std.lu*)s, (std.lu*)ForwardPointerIl(_Right));
        return s;
    }

    internal static unsafe Eigen.ng* CastOmToNgCopy(Eigen.om* s)
    {
        return (Eigen.ng*)s;
    }

    /// <summary>
    /// True exactly when fyg returns a non-null pointer for s, and IsDzUnset returns its negation.
    /// The U1 attribute marshals the result as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDzValue(std.Block8Bytes57* s)
    {
        return fyg(s) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDsValue(std.Block8Bytes51* s)
    {
        return fyp(s) != null;
    }

    /// <summary>
    /// Treats the ph object as a _Ref_count_base and hands it to htb, which is only meaningful if
    /// ph begins with that base layout. ReleaseRefPi and ReleaseRefPj do the same for their types.
    /// </summary>
    internal static unsafe void ReleaseRefPh(std.ph* s)
    {
        htb((std._Ref_count_base*)s);
    }

    internal static unsafe void ReleaseRefPi(std.pi* s)
    {
        htb((std._Ref_count_base*)s);
    }

    internal static unsafe void ReleaseRefPj(std.pj* s)
    {
        htb((std._Ref_count_base*)s);
    }

    internal static unsafe std.mo* PassThroughMo(std.mo* s)
    {
        return s;
    }

    internal static unsafe std.Block16Bytes04* PassThroughDcVal(std.Block16Bytes04* _Val)
    {
        return _Val;
    }

    internal static unsafe std.mp* PassThroughMp(std.mp* s)
    {
        return s;
    }

    internal static unsafe std.Block16Bytes03* PassThroughDbVal(std.Block16Bytes03* _Val)
    {
        return _Val;
    }

    internal static unsafe std.mq* PassThroughMq(std.mq* s)
    {
        return s;
    }

    internal static unsafe Minoza.Patch* PassThroughPatchVal(Minoza.Patch* _Val)
    {
        return _Val;
    }

    internal static unsafe std.mr* PassThroughMr(std.mr* s)
    {
        return s;
    }

    internal static unsafe std.Block16Bytes02* PassThroughDeVal(std.Block16Bytes02* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ms* PassThroughMs(std.ms* s)
    {
        return s;
    }

    internal static unsafe std.Block8Bytes34* PassThroughDdVal(std.Block8Bytes34* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterpretation only: returns the same address typed as bn. CastMdToBm and CastMeToBl do
    /// the same for their pairs.
    /// </summary>
    internal static unsafe std.bn* CastLkToBn(std.lk* s)
    {
        return (std.bn*)s;
    }

    internal static unsafe std.bm* CastMdToBm(std.md* s)
    {
        return (std.bm*)s;
    }

    internal static unsafe std.bl* CastMeToBl(std.me* s)
    {
        return (std.bl*)s;
    }

    /// <summary>
    /// SpecialName marks the member as having a special name for compilers and tools. The body
    /// returns s unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.fc* AssignFcOperator(std.fc* s, std.fc* A_0)
    {
        return s;
    }

    internal static unsafe Minoza.Ultrasound.WedgePtrCompare* PassThroughWedgeCompareCopy(Minoza.Ultrasound.WedgePtrCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kk** PassThroughKkSlotCopy(std.kk** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.TransducerPtrCompare* PassThroughTransducerCompareCopy(Minoza.Ultrasound.TransducerPtrCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kn** PassThroughKnSlotCopy(std.kn** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.PatchCompare* PassThroughPatchCompareCopy(Minoza.PatchCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kq** PassThroughKqSlotCopy(std.kq** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.ProbeCompare* PassThroughProbeCompareCopy(Minoza.Ultrasound.ProbeCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kt** PassThroughKtSlotCopy(std.kt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.ConfigurationCompare* PassThroughConfigCompareCopy(Minoza.Ultrasound.ConfigurationCompare* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kw** PassThroughKwSlotCopy(std.kw** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Gives the Transducer pointer and its reference-count block to hnj on the hc view of s, then
    /// passes both to NoOpPointers. ConstructDcFromWedge and ConstructDeFromProbe follow the same
    /// steps with hni and hbm.
    /// </summary>
    internal static unsafe void ConstructDbFromTransducer(std.Block16Bytes03* s, Minoza.Ultrasound.Transducer* _Px, std._Ref_count_base* _Rx)
    {
        hnj((std.hc*)s, _Px, _Rx);
        NoOpPointers((void*)_Px, (void*)_Rx);
    }

    /// <summary>
    /// ReturnBm runs on the bm view first, then the first eight bytes of s are overwritten with the
    /// ContactWedge pointer from t. Whatever ReturnBm leaves in those bytes is lost.
    /// </summary>
    internal static unsafe std.md* ConstructMdFromContactWedge(std.md* s, std._One_then_variadic_args_t __unnamed000, std.ig* _Val1, Minoza.Ultrasound.ContactWedge** t)
    {
        ReturnBm((std.bm*)s, PassThroughIg(_Val1));
        *(long*)s = *(long*)PassThroughContactWedgePtr(t);
        return s;
    }

    internal static unsafe void ConstructDcFromWedge(std.Block16Bytes04* s, Minoza.Ultrasound.Wedge* _Px, std._Ref_count_base* _Rx)
    {
        hni((std.hb*)s, _Px, _Rx);
        NoOpPointers((void*)_Px, (void*)_Rx);
    }

    internal static unsafe Minoza.Patch* PassThroughPatchCopy(Minoza.Patch* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructDeFromProbe(std.Block16Bytes02* s, Minoza.Ultrasound.Probe* _Px, std._Ref_count_base* _Rx)
    {
        hbm((std.hn*)s, _Px, _Rx);
        NoOpPointers((void*)_Px, (void*)_Rx);
    }

    internal static unsafe std.Block16Bytes02* PassThroughDeCopy(std.Block16Bytes02* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AllocateMountingOrientationCopy(std.lu* s, Minoza.Ultrasound.MountingOrientation* _Ptr, Minoza.Ultrasound.MountingOrientation* t)
    {
        Minoza.Ultrasound.MountingOrientation* result = (Minoza.Ultrasound.MountingOrientation*)@new(4ul, (void*)_Ptr);
        // Guards the write, because copying through a null pointer would fault.
        if (result != null)
        {
            *(int*)result = *(int*)ForwardMountingOrientationArg(t);
        }
    }

    internal static unsafe Minoza.Ultrasound.MountingOrientation* PassThroughMountingOrientation(Minoza.Ultrasound.MountingOrientation* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Writes _Src into the slot at _Dest and returns _Dest so the same slot can be used in a
    /// chained call. A null _Src stores null.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.MountingOrientation** StoreMountingOrientationPtr(Minoza.Ultrasound.MountingOrientation** _Dest, Minoza.Ultrasound.MountingOrientation* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe Minoza.Geometry** PassThroughGeometryPtr(Minoza.Geometry** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.Element* PassThroughElement(Minoza.Ultrasound.Element* _Src)
    {
        return _Src;
    }

    internal static unsafe Minoza.Ultrasound.Element** StoreElementPtr(Minoza.Ultrasound.Element** _Dest, Minoza.Ultrasound.Element* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe Minoza.Ultrasound.Wedge** PassThroughWedgePtr(Minoza.Ultrasound.Wedge** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.TrueDepthFocusing** PassThroughTrueDepthPtr(Minoza.Ultrasound.TrueDepthFocusing** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.Transducer** PassThroughTransducerPtr(Minoza.Ultrasound.Transducer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.Probe** PassThroughProbePtr(Minoza.Ultrasound.Probe** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.FormationLinear** PassThroughFormationLinearPtr(Minoza.Ultrasound.FormationLinear** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.Formation** PassThroughFormationPtr(Minoza.Ultrasound.Formation** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.Focusing** PassThroughFocusingPtr(Minoza.Ultrasound.Focusing** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.ContactWedge** PassThroughContactWedgePtr(Minoza.Ultrasound.ContactWedge** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Minoza.Ultrasound.Configuration** PassThroughConfigurationPtr(Minoza.Ultrasound.Configuration** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* PassThroughOneTag(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copying form of InitJwZero: AssignKl sets the kl part from _Val1 first, then hhi runs on the
    /// ke view, the same final step as the default path. The tag is not read.
    /// </summary>
    internal static unsafe std.jw* AssignJwFromKl(std.jw* s, std._One_then_variadic_args_t __unnamed000, std.kl* _Val1)
    {
        AssignKl((std.kl*)s, PassThroughKl(_Val1));
        hhi((std.ke*)s);
        return s;
    }

    /// <summary>
    /// The jx, jy, jz and ka assigners repeat this order, each with its own base assigner and
    /// trailing routine.
    /// </summary>
    internal static unsafe std.jx* AssignJxFromKo(std.jx* s, std._One_then_variadic_args_t __unnamed000, std.ko* _Val1)
    {
        AssignKo((std.ko*)s, PassThroughKo(_Val1));
        hho((std.kf*)s);
        return s;
    }

    internal static unsafe std.jy* AssignJyFromKr(std.jy* s, std._One_then_variadic_args_t __unnamed000, std.kr* _Val1)
    {
        AssignKr((std.kr*)s, PassThroughKr(_Val1));
        hhu((std.kg*)s);
        return s;
    }

    internal static unsafe std.jz* AssignJzFromKu(std.jz* s, std._One_then_variadic_args_t __unnamed000, std.ku* _Val1)
    {
        AssignKu((std.ku*)s, PassThroughKu(_Val1));
        hia((std.kh*)s);
        return s;
    }

    internal static unsafe std.ka* AssignKaFromKx(std.ka* s, std._One_then_variadic_args_t __unnamed000, std.kx* _Val1)
    {
        AssignKx((std.kx*)s, PassThroughKx(_Val1));
        hig((std.ki*)s);
        return s;
    }

    /// <summary>
    /// Empty body, as are the Mp, Mq, Mr and Ms release methods after it. The matching
    /// Deallocate*Slot calls therefore return without touching the allocator or the slot.
    /// </summary>
    internal static unsafe void ReleaseMoSlot(std.mo* s, std.kk** _Ptr)
    {
    }

    internal static unsafe void ReleaseMpSlot(std.mp* s, std.kn** _Ptr)
    {
    }

    internal static unsafe void ReleaseMqSlot(std.mq* s, std.kq** _Ptr)
    {
    }

    internal static unsafe void ReleaseMrSlot(std.mr* s, std.kt** _Ptr)
    {
    }

    internal static unsafe void ReleaseMsSlot(std.ms* s, std.kw** _Ptr)
    {
    }
}
