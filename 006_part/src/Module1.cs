/*
 * Helpers that move data between managed values and unmanaged objects held in raw memory blocks.
 * Delete helpers dispose an object and free it with a fixed byte size only when asked to. ToNative
 * overloads copy managed fields into caller-supplied native storage and return that same pointer.
 * Owning-pointer wrappers read a stored raw pointer and hand it to its deleter only when it is
 * non-null. Three contiguous-array containers are managed through three pointer slots: Buy fills
 * them, Reserve grows only when capacity is short, Tidy releases storage and zeroes them, and
 * MoveFrom takes the slots and zeroes the source.
 */
using Minoza;
using Minoza.Ultrasound;
using std;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// fonction utilitaire pour le destructeur Minoza::Ultrasound::TrueDepthFocusing
    /// </summary>
    internal unsafe static void* DeleteTrueDepthFocusing(TrueDepthFocusing* s, uint flags) {
        // Dispose runs before any free, so the object's members are released while its memory is
        // still valid; freeing first would leave the dispose working on released memory.
        DisposeTrueDepthFocusing(s);
        if ((flags & 1) != 0) {
            // Bit 0 of flags selects the deleting form. Without it the object is only disposed in
            // place and its memory stays with the caller. 16 is the byte size handed to the sized
            // delete, so it must match the native TrueDepthFocusing layout.
            delete((void*)s, 16UL);
        }
        // The same address comes back whatever the flags are, so when bit 0 was set the returned
        // pointer refers to freed memory and must not be dereferenced.
        return s;
    }

    /// <summary>
    /// fonction utilitaire pour le destructeur Minoza::Ultrasound::FormationLinear
    /// </summary>
    internal unsafe static void* DeleteFormationLinear(FormationLinear* s, uint flags) {
        // This follows the same dispose-then-optional-free pattern as DeleteTrueDepthFocusing.
        DisposeFormationLinear(s);
        if ((flags & 1) != 0) {
            // 32 is the size passed to the sized delete, so it has to match the native
            // FormationLinear layout.
            delete((void*)s, 32UL);
        }
        return s;
    }

    /// <summary>
    /// fonction utilitaire pour le destructeur Minoza::Ultrasound::PADualWedge
    /// </summary>
    internal unsafe static void* DeletePADualWedge(PADualWedge* s, uint flags) {
        DisposePADualWedge(s);
        if ((flags & 1) != 0) {
            // 280 is the byte size of the native PADualWedge handed to the sized delete.
            delete((void*)s, 280UL);
        }
        return s;
    }

    /// <summary>
    /// fonction utilitaire pour le destructeur Minoza::Ultrasound::ContactWedge
    /// </summary>
    internal unsafe static void* DeleteContactWedge(ContactWedge* s, uint flags) {
        DisposeContactWedge(s);
        if ((flags & 1) != 0) {
            // 240 is the byte size of the native ContactWedge handed to the sized delete.
            delete((void*)s, 240UL);
        }
        return s;
    }

    /// <summary>
    /// fonction utilitaire pour le destructeur Minoza::Ultrasound::TransducerPA
    /// </summary>
    internal unsafe static void* DeleteTransducerPA(TransducerPA* s, uint flags) {
        DisposeTransducerPA(s);
        if ((flags & 1) != 0) {
            // 160 is the byte size of the native TransducerPA handed to the sized delete.
            delete((void*)s, 160UL);
        }
        return s;
    }

    /// <summary>
    /// Each map teardown reinterprets the 24-byte block as the map's layout type and makes one
    /// native call on it. The block's own memory is not freed here and stays with the caller.
    /// </summary>
    internal unsafe static void DestroyConfigurationMap(Block24Bytes06* s) {
        fxi((ev*)s);
    }

    internal unsafe static void DestroyProbeMap(Block24Bytes03* s) {
        fxh((eu*)s);
    }

    internal unsafe static void DestroyPatchMap(Block24Bytes01* s) {
        fxg((et*)s);
    }

    /// <summary>
    /// The caller owns the storage behind s, and the managed value is only read. Height and Angle
    /// are passed positionally, so swapping them would silently store each value in the other
    /// field.
    /// </summary>
    internal unsafe static Minoza.WeldRoot* ToNative(Minoza.WeldRoot* s, CyroRex.WeldRoot weldRoot) {
        SetWeldRoot(s, weldRoot.Height, weldRoot.Angle);
        return s;
    }

    internal unsafe static Minoza.WeldLandOfCrossPenetration* ToNative(Minoza.WeldLandOfCrossPenetration* s, CyroRex.WeldLandOfCrossPenetration weldLandOfCrossPenetration) {
        // The second value here is Width, not Angle as in the other weld helpers.
        SetWeldLandOfCrossPenetration(s, weldLandOfCrossPenetration.Height, weldLandOfCrossPenetration.Width);
        return s;
    }

    internal unsafe static Minoza.WeldHotPass* ToNative(Minoza.WeldHotPass* s, CyroRex.WeldHotPass weldHotPass) {
        SetWeldHotPass(s, weldHotPass.Height, weldHotPass.Angle);
        return s;
    }

    /// <summary>
    /// The managed source type is CyroRex.WeldWeldFill. Its Height and Angle are written into a
    /// Minoza.WeldFill.
    /// </summary>
    internal unsafe static Minoza.WeldFill* ToNative(Minoza.WeldFill* s, CyroRex.WeldWeldFill weldFill) {
        SetWeldFill(s, weldFill.Height, weldFill.Angle);
        return s;
    }

    internal unsafe static Minoza.MaterialVelocities* ToNative(Minoza.MaterialVelocities* s, CyroRex.MaterialVelocities materialVelocities) {
        // Longitudinal goes first and Shear second, and that order must match
        // SetMaterialVelocities.
        SetMaterialVelocities(s, materialVelocities.Longitudinal, materialVelocities.Shear);
        return s;
    }

    internal unsafe static Minoza.Ultrasound.AngleRange* ToNative(Minoza.Ultrasound.AngleRange* s, CyroRex.AngleRange angleRange) {
        // Start, Stop and Step are copied as given, in that order. Nothing here checks for a zero
        // step or for a start beyond the stop.
        SetAngleRange(s, angleRange.Start, angleRange.Stop, angleRange.Step);
        return s;
    }

    internal unsafe static Minoza.Ultrasound.BeamUT* ToNative(Minoza.Ultrasound.BeamUT* s, LorriTec.BeamUT beam) {
        // Wave is read through a LorriTec.BeamSet view of the beam and passed through fwa before
        // it reaches SetBeamUT.
        SetBeamUT(s, fwa(((LorriTec.BeamSet)beam).Wave));
        return s;
    }

    /// <summary>
    /// Dm, Dn, Dp and Dq each cast the same address to the next layout type and call the next step.
    /// The whole chain ends as one htx call on an _Iterator_base12 view of the original block.
    /// </summary>
    internal unsafe static void DestroyDm(Block32Bytes04* s) {
        DestroyDn((dn*)s);
    }

    internal unsafe static void DestroyDn(dn* s) {
        DestroyDp((dp*)s);
    }

    internal unsafe static void DestroyDp(dp* s) {
        DestroyDq((dq*)s);
    }

    internal unsafe static void DestroyDq(dq* s) {
        htx((_Iterator_base12*)s);
    }

    internal unsafe static Minoza.Ultrasound.Element* ToNative(Minoza.Ultrasound.Element* s, CALVETOSetup_1_1.Element element) {
        // Number, PrimaryIndex and SecondaryIndex are cast to int before the call. In C#'s default
        // unchecked context, an out-of-range value is not rejected here. Enabled is passed through
        // unchanged.
        SetElement(s, element.Enabled, (int)element.Number, (int)element.PrimaryIndex, (int)element.SecondaryIndex);
        return s;
    }

    internal unsafe static void DestroyTransducerMap(Block24Bytes04* s) {
        fxb((eq*)s);
    }

    /// <summary>
    /// Du, Dv, Dw and Dx have the same shape as the Dm chain and end in a single htx call on the
    /// same address.
    /// </summary>
    internal unsafe static void DestroyDu(Block32Bytes02* s) {
        DestroyDv((dv*)s);
    }

    internal unsafe static void DestroyDv(dv* s) {
        DestroyDw((dw*)s);
    }

    internal unsafe static void DestroyDw(dw* s) {
        DestroyDx((dx*)s);
    }

    internal unsafe static void DestroyDx(dx* s) {
        htx((_Iterator_base12*)s);
    }

    internal unsafe static Minoza.Ultrasound.Offset* ToNative(Minoza.Ultrasound.Offset* s, CyroRex.Offset offset) {
        // Primary, Secondary and Tertiary are copied in that order.
        SetOffset(s, offset.Primary, offset.Secondary, offset.Tertiary);
        return s;
    }

    internal unsafe static void DestroyWedgeMap(Block24Bytes05* s) {
        fxa((ep*)s);
    }

    /// <summary>
    /// The Eb chain, through Ec, Ed and Ee, also collapses to one htx call on the original address.
    /// </summary>
    internal unsafe static void DestroyEb(Block32Bytes03* s) {
        DestroyEc((ec*)s);
    }

    internal unsafe static void DestroyEc(ec* s) {
        DestroyEd((ed*)s);
    }

    internal unsafe static void DestroyEd(ed* s) {
        DestroyEe((ee*)s);
    }

    internal unsafe static void DestroyEe(ee* s) {
        htx((_Iterator_base12*)s);
    }

    /// <summary>
    /// The Ef chain, through Eg, Eh and Ei, ends the same way, in htx on an _Iterator_base12 view.
    /// </summary>
    internal unsafe static void DestroyEf(ef* s) {
        DestroyEg((eg*)s);
    }

    internal unsafe static void DestroyEg(eg* s) {
        DestroyEh((eh*)s);
    }

    internal unsafe static void DestroyEh(eh* s) {
        DestroyEi((ei*)s);
    }

    internal unsafe static void DestroyEi(ei* s) {
        htx((_Iterator_base12*)s);
    }

    /// <summary>
    /// The Ek chain, through El, Em and En, ends the same way.
    /// </summary>
    internal unsafe static void DestroyEk(Block32Bytes01* s) {
        DestroyEl((el*)s);
    }

    internal unsafe static void DestroyEl(el* s) {
        DestroyEm((em*)s);
    }

    internal unsafe static void DestroyEm(em* s) {
        DestroyEn((en*)s);
    }

    internal unsafe static void DestroyEn(en* s) {
        htx((_Iterator_base12*)s);
    }

    internal unsafe static ToCppConverter* GetMovedToCppConverter(Block8Bytes33* s) {
        // Only the pointer value goes through MoveToCppConverterPointer. The slot inside the
        // Block8Bytes33 is not cleared, so the block still holds the same address afterwards.
        return MoveToCppConverterPointer(GetToCppConverter(s));
    }

    internal unsafe static void DestroyToCppConverterPointer(Block8Bytes33* s) {
        // An empty owner is destroyed without calling the deleter. The stored pointer is read
        // twice, once for the test and once for the call.
        if ((GetStoredToCppConverter(s)) != null)
        {
            // DeleteToCppConverter does not use the deleter argument it receives. It frees the
            // pointer with a size of 1.
            DeleteToCppConverter(GetToCppConverterDeleter((gi*)s), GetStoredToCppConverter(s));
        }
    }

    /// <summary>
    /// The first pointer-sized field of s is the buffer. It is read, then nulled, then returned, so
    /// the caller takes over the memory and s no longer refers to it.
    /// </summary>
    internal unsafe static sbyte* ReleaseBuffer(msclr.interop.details.er* s) {
        sbyte* x = *((sbyte**)s);
        *((sbyte**)s) = null;
        return x;
    }

    internal unsafe static sbyte* GetBuffer(msclr.interop.details.er* s) {
        // The field is left in place, so ownership stays with s.
        return *((sbyte**)s);
    }

    internal unsafe static void FreeBuffer(msclr.interop.details.er* s) {
        // The field keeps its value after jqo runs. ReleaseBuffer is the only helper here that
        // clears it.
        jqo(*((sbyte**)s));
    }

    /// <summary>
    /// The field is overwritten with a fresh allocation of _size bytes without looking at what it
    /// held. Any earlier buffer therefore has to be freed or released before this call.
    /// </summary>
    internal unsafe static msclr.interop.details.er* AllocateBuffer(msclr.interop.details.er* s, ulong _size) {
        *((sbyte**)s) = (sbyte*)AllocateNative(_size);
        return s;
    }

    internal unsafe static Block32Bytes07* ConstructMountingOrientationVector(Block32Bytes07* s) {
        // gcf builds the vector in place on its ip view, and s is returned for chaining.
        gcf((ip*)s);
        return s;
    }

    [SpecialName]
    internal unsafe static Eigen.ey* AssignEigenMatrix(Eigen.ey* s, Eigen.ey* other) {
        // The destination storage is sized before anything is written: for example, 3 rows and 4
        // columns give 12 coefficients. GetEigenRows and GetEigenColumns ignore their argument and
        // return gkj() and gki(), so the sizes do not depend on other's contents.
        ConstructEigenStorage((Eigen.jj*)s, GetEigenRows((Eigen.jj*)other) * GetEigenColumns((Eigen.jj*)other), GetEigenRows((Eigen.jj*)other), GetEigenColumns((Eigen.jj*)other));
        // NoOperation has an empty body, so this call has no effect.
        NoOperation();
        // The addition runs only after the storage exists, so the coefficients from other have
        // room to land in s.
        AddEigenMatrix((Eigen.jj*)s, (Eigen.mn*)other);
        return s;
    }

    internal unsafe static Block32Bytes06* ConstructWeldFillVector(Block32Bytes06* s) {
        gbh((gx*)s);
        return s;
    }

    internal unsafe static fc* ConstructFc(fc* s) {
        // ConstructFc does nothing but return s, so an fc needs no initialisation.
        return s;
    }

    internal unsafe static Block24Bytes01* MovePatchMap(Block24Bytes01* s, Block24Bytes01* _Right) {
        // _Right goes through ForwardPointerDh, then gat receives both maps on their et views.
        gat((et*)s, (et*)ForwardPointerDh(_Right));
        return s;
    }

    internal unsafe static Geometry* GetGeometry(Block8Bytes30* s) {
        // GetGeometryAddress returns the address of the stored pointer, and dereferencing it
        // yields the Geometry itself, which may be null.
        return *GetGeometryAddress((gv*)s);
    }

    internal unsafe static void DestroyGeometryPointer(Block8Bytes30* s) {
        // A null stored pointer skips gdi entirely, so destroying an empty owner is harmless.
        if ((GetGeometry(s)) != null)
        {
            gdi(GetGeometryDeleter((gv*)s), GetGeometry(s));
        }
    }

    internal unsafe static Block8Bytes30* ConstructGeometryPointer(Block8Bytes30* s, Geometry* _Ptr) {
        // The given pointer is stored as is, and the owner's later destroy hands it to gdi.
        gwu((gv*)s, _Ptr);
        return s;
    }

    internal unsafe static Block8Bytes30* ConstructGeometryPointer(Block8Bytes30* s, void* A_0) {
        // A_0 is ignored and null is always stored, which gives an empty owner that
        // DestroyGeometryPointer skips.
        gwu((gv*)s, null);
        return s;
    }

    internal unsafe static Block24Bytes05* MoveWedgeMap(Block24Bytes05* s, Block24Bytes05* _Right) {
        // The wedge map is moved like the patch map, using ForwardPointerEa and then gan on the ep
        // views.
        gan((ep*)s, (ep*)ForwardPointerEa(_Right));
        return s;
    }

    internal unsafe static Block24Bytes04* MoveTransducerMap(Block24Bytes04* s, Block24Bytes04* _Right) {
        // The transducer map uses ForwardPointerDt and then gaq on the eq views.
        gaq((eq*)s, (eq*)ForwardPointerDt(_Right));
        return s;
    }

    internal unsafe static Block24Bytes03* MoveProbeMap(Block24Bytes03* s, Block24Bytes03* _Right) {
        // The probe map uses ForwardPointerDg and then gaw on the eu views.
        gaw((eu*)s, (eu*)ForwardPointerDg(_Right));
        return s;
    }

    internal unsafe static Block24Bytes06* MoveConfigurationMap(Block24Bytes06* s, Block24Bytes06* _Right) {
        // The configuration map uses ForwardPointerDf and then gaz on the ev views.
        gaz((ev*)s, (ev*)ForwardPointerDf(_Right));
        return s;
    }

    internal unsafe static Block32Bytes05* ConstructElementVector(Block32Bytes05* s) {
        // gbw builds the element vector in place on its ic view.
        gbw((ic*)s);
        return s;
    }

    internal unsafe static void DestroyDc(Block16Bytes04* s) {
        // Dc, Db and De are each torn down by one native call on their own layout view.
        gbi((hb*)s);
    }

    internal unsafe static void DestroyDb(Block16Bytes03* s) {
        gbj((hc*)s);
    }

    internal unsafe static void DestroyDe(Block16Bytes02* s) {
        gbk((hn*)s);
    }

    [SpecialName]
    internal unsafe static Block16Bytes02* AssignDe(Block16Bytes02* s, Block16Bytes02* _Other) {
        // gbl runs on s before gxf copies from _Other. If both point to the same block, gxf
        // receives a source that gbl has already processed.
        gbl((hn*)s);
        gxf((hn*)s, (hn*)_Other);
        return s;
    }

    internal unsafe static Wedge* GetStoredWedge(Block8Bytes57* s) {
        // The Wedge pointer is read through its address slot. GetWedge only forwards this value.
        return *GetWedgeAddress((jh*)s);
    }

    internal unsafe static Wedge* GetWedge(Block8Bytes57* s) {
        return GetStoredWedge(s);
    }

    internal unsafe static void DestroyWedgePointer(Block8Bytes57* s) {
        if ((GetStoredWedge(s)) != null)
        {
            // The deleter runs only for a non-null wedge, using the deleter stored with it.
            gds(GetWedgeDeleter((jh*)s), GetStoredWedge(s));
        }
    }

    internal unsafe static Block8Bytes57* ConstructWedgePointer(Block8Bytes57* s, Wedge* _Ptr) {
        gxg((jh*)s, _Ptr);
        return s;
    }

    internal unsafe static void DestroyTrueDepthFocusingPointer(Block8Bytes55* s) {
        // gdt supplies the stored pointer for both the null test and the delete.
        if ((gdt(s)) != null)
        {
            gdu(GetTrueDepthFocusingDeleter((jb*)s), gdt(s));
        }
    }

    internal unsafe static Block8Bytes55* ConstructTrueDepthFocusingPointer(Block8Bytes55* s, TrueDepthFocusing* _Ptr) {
        gxh((jb*)s, _Ptr);
        return s;
    }

    /// <summary>
    /// The TransducerPA pointer is read through its address slot. GetTransducerPA only forwards it.
    /// </summary>
    internal unsafe static TransducerPA* GetStoredTransducerPA(Block8Bytes52* s) {
        return *GetTransducerPAAddress((hx*)s);
    }

    internal unsafe static TransducerPA* GetTransducerPA(Block8Bytes52* s) {
        return GetStoredTransducerPA(s);
    }

    internal unsafe static void DestroyTransducerPAPointer(Block8Bytes52* s) {
        if ((GetStoredTransducerPA(s)) != null)
        {
            // gdv receives the deleter and the pointer only when the pointer is non-null.
            gdv(GetTransducerPADeleter((hx*)s), GetStoredTransducerPA(s));
        }
    }

    internal unsafe static Transducer* GetStoredTransducer(Block8Bytes51* s) {
        return *GetTransducerAddress((ji*)s);
    }

    internal unsafe static Transducer* GetTransducer(Block8Bytes51* s) {
        return GetStoredTransducer(s);
    }

    internal unsafe static void DestroyTransducerPointer(Block8Bytes51* s) {
        if ((GetStoredTransducer(s)) != null)
        {
            // The Transducer owner follows the same guarded delete, using gdw.
            gdw(GetTransducerDeleter((ji*)s), GetStoredTransducer(s));
        }
    }

    internal unsafe static Block8Bytes51* ConstructTransducerPointer(Block8Bytes51* s, Transducer* _Ptr) {
        gxi((ji*)s, _Ptr);
        return s;
    }

    internal unsafe static void DestroyProbePointer(Block8Bytes50* s) {
        if ((gdx(s)) != null)
        {
            // gdx is read twice: once for the null test and once as the pointer handed to gdy.
            gdy(GetProbeDeleter((hs*)s), gdx(s));
        }
    }

    internal unsafe static Block8Bytes50* ConstructProbePointer(Block8Bytes50* s, Probe* _Ptr) {
        gxj((hs*)s, _Ptr);
        return s;
    }

    internal unsafe static PADualWedge* GetPADualWedge(Block8Bytes48* s) {
        // gdz returns the stored PADualWedge directly, and DestroyPADualWedgePointer uses the same
        // read.
        return gdz(s);
    }

    internal unsafe static void DestroyPADualWedgePointer(Block8Bytes48* s) {
        if ((gdz(s)) != null)
        {
            gea(GetPADualWedgeDeleter((ih*)s), gdz(s));
        }
    }

    internal unsafe static void DestroyFormationLinearPointer(Block8Bytes45* s) {
        if ((geb(s)) != null)
        {
            // geb supplies the FormationLinear pointer for both the test and the delete.
            gec(GetFormationLinearDeleter((it*)s), geb(s));
        }
    }

    internal unsafe static Block8Bytes45* ConstructFormationLinearPointer(Block8Bytes45* s, FormationLinear* _Ptr) {
        gxk((it*)s, _Ptr);
        return s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFormation(Block8Bytes43* s) {
        // The result is true exactly when the stored Formation pointer is non-null.
        return GetStoredFormation(s) != null;
    }

    internal unsafe static Formation* GetStoredFormation(Block8Bytes43* s) {
        return *GetFormationAddress((jf*)s);
    }

    internal unsafe static Formation* GetMovedFormation(Block8Bytes43* s) {
        // Only the pointer value is forwarded, and the owner keeps its stored address.
        return MoveFormationPointer(GetFormation(s));
    }

    internal unsafe static Formation* GetFormation(Block8Bytes43* s) {
        return GetStoredFormation(s);
    }

    internal unsafe static void DestroyFormationPointer(Block8Bytes43* s) {
        if ((GetStoredFormation(s)) != null)
        {
            gef(GetFormationDeleter((jf*)s), GetStoredFormation(s));
        }
    }

    internal unsafe static Block8Bytes43* ConstructFormationPointer(Block8Bytes43* s, Block8Bytes43* _Right) {
        // The new owner receives gee(_Right) as its pointer together with _Right's deleter passed
        // through ForwardPointerJg.
        gxm((jf*)s, gee(_Right), ForwardPointerJg(GetFormationDeleter((jf*)_Right)));
        return s;
    }

    internal unsafe static Block8Bytes43* ConstructFormationPointer(Block8Bytes43* s, Formation* _Ptr) {
        gxn((jf*)s, _Ptr);
        return s;
    }

    internal unsafe static Block8Bytes43* ConstructFormationPointer(Block8Bytes43* s, void* A_0) {
        // A_0 is ignored, so this always builds an empty Formation owner.
        gxn((jf*)s, null);
        return s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFocusing(Block8Bytes42* s) {
        // The result is true exactly when the stored Focusing pointer is non-null.
        return GetStoredFocusing(s) != null;
    }

    internal unsafe static Focusing* GetStoredFocusing(Block8Bytes42* s) {
        return *GetFocusingAddress((jd*)s);
    }

    internal unsafe static Focusing* GetMovedFocusing(Block8Bytes42* s) {
        return MoveFocusingPointer(GetFocusing(s));
    }

    internal unsafe static Focusing* GetFocusing(Block8Bytes42* s) {
        return GetStoredFocusing(s);
    }

    internal unsafe static void DestroyFocusingPointer(Block8Bytes42* s) {
        if ((GetStoredFocusing(s)) != null)
        {
            gei(GetFocusingDeleter((jd*)s), GetStoredFocusing(s));
        }
    }

    internal unsafe static Block8Bytes42* ConstructFocusingPointer(Block8Bytes42* s, Block8Bytes42* _Right) {
        // Like the Formation copy: the pointer comes from geh(_Right), and _Right's deleter is
        // forwarded with ForwardPointerJe.
        gxp((jd*)s, geh(_Right), ForwardPointerJe(GetFocusingDeleter((jd*)_Right)));
        return s;
    }

    internal unsafe static Block8Bytes42* ConstructFocusingPointer(Block8Bytes42* s, Focusing* _Ptr) {
        gxq((jd*)s, _Ptr);
        return s;
    }

    internal unsafe static Block8Bytes42* ConstructFocusingPointer(Block8Bytes42* s, void* A_0) {
        // A_0 is ignored, and the owner starts out null.
        gxq((jd*)s, null);
        return s;
    }

    internal unsafe static void DestroyContactWedgePointer(Block8Bytes40* s) {
        if ((gej(s)) != null)
        {
            // gej is read twice, and gek runs only for a non-null ContactWedge.
            gek(GetContactWedgeDeleter((ie*)s), gej(s));
        }
    }

    internal unsafe static Block8Bytes40* ConstructContactWedgePointer(Block8Bytes40* s, ContactWedge* _Ptr) {
        gxr((ie*)s, _Ptr);
        return s;
    }

    internal unsafe static void DestroyConfigurationPointer(Block8Bytes34* s) {
        if ((gel(s)) != null)
        {
            // gel is read twice, and gem runs only for a non-null Configuration.
            gem(GetConfigurationDeleter((ho*)s), gel(s));
        }
    }

    internal unsafe static Block8Bytes34* ConstructConfigurationPointer(Block8Bytes34* s, Configuration* _Ptr) {
        gxs((ho*)s, _Ptr);
        return s;
    }

    internal unsafe static void DestroyFx(fx* s) {
        // fx and fy each reach htx through one cast. fz goes through gc and gd before reaching it.
        DestroyGa((ga*)s);
    }

    internal unsafe static void DestroyFy(fy* s) {
        DestroyGb((gb*)s);
    }

    internal unsafe static void DestroyFz(fz* s) {
        DestroyGc((gc*)s);
    }

    internal unsafe static void DestroyGa(ga* s) {
        htx((_Iterator_base12*)s);
    }

    internal unsafe static void DestroyGb(gb* s) {
        htx((_Iterator_base12*)s);
    }

    internal unsafe static void DestroyGc(gc* s) {
        DestroyGd((gd*)s);
    }

    [SpecialName]
    internal unsafe static fz* AssignFz(fz* s, fz* other) {
        // AssignFz delegates to gac on the gc views, while Ga, Gb and Gd assign through htl on
        // their _Iterator_base12 views.
        gac((gc*)s, (gc*)other);
        return s;
    }

    [SpecialName]
    internal unsafe static ga* AssignGa(ga* s, ga* other) {
        htl((_Iterator_base12*)s, (_Iterator_base12*)other);
        return s;
    }

    [SpecialName]
    internal unsafe static gb* AssignGb(gb* s, gb* other) {
        htl((_Iterator_base12*)s, (_Iterator_base12*)other);
        return s;
    }

    internal unsafe static void DestroyGd(gd* s) {
        htx((_Iterator_base12*)s);
    }

    [SpecialName]
    internal unsafe static gd* AssignGd(gd* s, gd* other) {
        htl((_Iterator_base12*)s, (_Iterator_base12*)other);
        return s;
    }

    internal unsafe static Focusing* MoveFocusingPointer(Focusing* _Val) {
        // These helpers change nothing: each returns the forwarded pointer value unchanged.
        return ForwardFocusing(_Val);
    }

    internal unsafe static Formation* MoveFormationPointer(Formation* _Val) {
        return ForwardFormation(_Val);
    }

    internal unsafe static ToCppConverter* MoveToCppConverterPointer(ToCppConverter* _Val) {
        return ForwardToCppConverter(_Val);
    }

    internal unsafe static gj* GetToCppConverterDeleter(gi* s) {
        return gfz((kj*)s);
    }

    internal unsafe static ToCppConverter* GetStoredToCppConverter(Block8Bytes33* s) {
        // gga returns the slot's address, which is reinterpreted as ToCppConverter** and
        // dereferenced.
        return *((ToCppConverter**)gga((gi*)s));
    }

    internal unsafe static ToCppConverter* GetToCppConverter(Block8Bytes33* s) {
        return GetStoredToCppConverter(s);
    }

    internal unsafe static void DeleteToCppConverter(gj* s, ToCppConverter* _Ptr) {
        // s is not used. The object is freed with a size of 1 and no dispose call beforehand.
        delete((void*)_Ptr, 1UL);
    }

    internal unsafe static ep* ConstructWedgeMap(ep* s, WedgePtrCompare* _Parg) {
        // Each map constructor takes its comparer pointer and hands it to one native call on the
        // map's layout view.
        ggf((gk*)s, _Parg);
        return s;
    }

    internal unsafe static eq* ConstructTransducerMap(eq* s, TransducerPtrCompare* _Parg) {
        ggp((gl*)s, _Parg);
        return s;
    }

    internal unsafe static et* ConstructPatchMap(et* s, PatchCompare* _Parg) {
        ggz((gm*)s, _Parg);
        return s;
    }

    internal unsafe static eu* ConstructProbeMap(eu* s, ProbeCompare* _Parg) {
        ghk((gn*)s, _Parg);
        return s;
    }

    internal unsafe static ev* ConstructConfigurationMap(ev* s, ConfigurationCompare* _Parg) {
        ghv((go*)s, _Parg);
        return s;
    }

    /// <summary>
    /// The address and deleter accessors for each owner read the same underlying view through two
    /// different calls.
    /// </summary>
    internal unsafe static Geometry** GetGeometryAddress(gv* s) {
        return gic((lc*)s);
    }

    internal unsafe static gw* GetGeometryDeleter(gv* s) {
        return gid((lc*)s);
    }

    internal unsafe static gy* GetGxAllocator(gx* s) {
        return gie((jt*)s);
    }

    internal unsafe static hp* GetConfigurationDeleter(ho* s) {
        return gim((li*)s);
    }

    internal unsafe static bn* GetProbeDeleter(hs* s) {
        return gio((lk*)s);
    }

    internal unsafe static TransducerPA** GetTransducerPAAddress(hx* s) {
        return giq((ln*)s);
    }

    internal unsafe static hy* GetTransducerPADeleter(hx* s) {
        return gir((ln*)s);
    }

    /// <summary>
    /// The pair and the allocator come from two different calls on the same ju view.
    /// </summary>
    internal unsafe static hz* GetIcPair(ic* s) {
        return gis((ju*)s);
    }

    internal unsafe static hz* GetIcAllocator(ic* s) {
        return kzc((ju*)s);
    }

    internal unsafe static ig* GetContactWedgeDeleter(ie* s) {
        return gjc((lq*)s);
    }

    internal unsafe static ii* GetPADualWedgeDeleter(ih* s) {
        return gje((lr*)s);
    }

    internal unsafe static il* GetIpPair(ip* s) {
        return gjg((jv*)s);
    }

    internal unsafe static il* GetIpAllocator(ip* s) {
        return kzf((jv*)s);
    }

    internal unsafe static iu* GetFormationLinearDeleter(it* s) {
        return gjq((lw*)s);
    }

    internal unsafe static jc* GetTrueDepthFocusingDeleter(jb* s) {
        return gjs((ma*)s);
    }

    internal unsafe static Focusing** GetFocusingAddress(jd* s) {
        return gju((mb*)s);
    }

    internal unsafe static je* GetFocusingDeleter(jd* s) {
        return gjv((mb*)s);
    }

    internal unsafe static Formation** GetFormationAddress(jf* s) {
        return gjw((mc*)s);
    }

    internal unsafe static jg* GetFormationDeleter(jf* s) {
        return gjx((mc*)s);
    }

    internal unsafe static Wedge** GetWedgeAddress(jh* s) {
        return gjy((md*)s);
    }

    internal unsafe static bm* GetWedgeDeleter(jh* s) {
        return gjz((md*)s);
    }

    internal unsafe static Transducer** GetTransducerAddress(ji* s) {
        return gka((me*)s);
    }

    internal unsafe static bl* GetTransducerDeleter(ji* s) {
        return gkb((me*)s);
    }

    internal unsafe static void TidyMountingOrientationVector(Block32Bytes07* s) {
        // A zero start slot means the vector holds no storage, so an empty or already-tidied
        // vector is left alone.
        if ((*((long*)gcc((ip*)s))) != 0L)
        {
            gjm((ip*)s);
            // The start and used-end addresses are passed here, which covers only the elements in
            // use, not the spare capacity.
            gkf(s, *((long*)gcc((ip*)s)), *((long*)gcb((ip*)s)));
            // The count handed back is capacity-end minus start in units of 4 bytes: 40 bytes of
            // storage gives 10 elements.
            gji(GetIpAllocator((ip*)s), *((long*)gcc((ip*)s)), (*((ulong*)gca((ip*)s)) - *((ulong*)gcc((ip*)s))) / 4UL);
            *((long*)gcc((ip*)s)) = 0L;
            *((long*)gcb((ip*)s)) = 0L;
            *((long*)gca((ip*)s)) = 0L;
        }
    }

    internal unsafe static void ReserveMountingOrientationVector(Block32Bytes07* s, ulong _Count) {
        // Nothing happens while gkh(s) already covers _Count. Otherwise gke receives the current
        // size plus _Count: with 3 elements and _Count 5 it receives 8.
        if (gkh(s) < _Count)
        {
            if (gkg(s) - SizeOfMountingOrientationVector(s) < _Count)
            {
                gkc(s);
            }
            gkd(s, gke(s, (SizeOfMountingOrientationVector(s) + _Count)));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsMountingOrientation(Block32Bytes07* s, MountingOrientation* _Ptr) {
        int w;
        // _Ptr counts as inside only when it lies at or above the kxi slot and strictly below the
        // kxh slot, compared as unsigned addresses. With bounds 1000 and 1016, 1000 is inside and
        // 1016 is not.
        if ((nuint)((nint)_Ptr) < (nuint)((nint)ForwardMountingOrientationPointer(*((MountingOrientation**)kxh((ip*)s)))))
        {
            if ((nuint)((nint)ForwardMountingOrientationPointer(*((MountingOrientation**)kxi((ip*)s)))) <= (nuint)((nint)_Ptr))
            {
                w = 1;
            }
            else
            {
                w = 0;
            }
        }
        else
        {
            w = 0;
        }
        return w != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BuyMountingOrientationVector(Block32Bytes07* s, ulong _Capacity) {
        *((long*)gcc((ip*)s)) = 0L;
        *((long*)gcb((ip*)s)) = 0L;
        *((long*)gca((ip*)s)) = 0L;
        // All three slots were zeroed first, so a zero capacity leaves an empty vector and returns
        // false.
        bool result;
        if (_Capacity == 0UL)
        {
            result = false;
        }
        else
        {
            // When _Capacity exceeds gkg(s), gkc is called instead of allocating. Otherwise the
            // start and used-end slots get the new block, and the capacity end is 4 bytes per
            // element beyond the start: 6 elements give 24 bytes.
            if (gkg(s) < _Capacity)
            {
                gkc(s);
            }
            else
            {
                *((long*)gcc((ip*)s)) = gjj(GetIpAllocator((ip*)s), _Capacity);
                *((long*)gcb((ip*)s)) = *((long*)gcc((ip*)s));
                *((long*)gca((ip*)s)) = (*((long*)gcc((ip*)s)) + (long)_Capacity * 4L);
            }
            result = true;
        }
        return result;
    }

    internal unsafe static ulong SizeOfMountingOrientationVector(Block32Bytes07* s) {
        // The byte distance between the two slots is divided by the 4-byte element size through
        // the shift: 20 bytes gives 5 elements.
        return (ulong)((*((long*)kxh((ip*)s)) - *((long*)kxi((ip*)s))) >> 2);
    }

    internal unsafe static void MoveFromMountingOrientationVector(Block32Bytes07* s, Block32Bytes07* _Right, av __unnamed001) {
        // gjl runs before the slots are copied. Zeroing _Right's slots afterwards leaves s as the
        // only owner of the storage. s's previous slots are overwritten without a Tidy, and the av
        // argument is not used.
        gjl((ip*)s, (ip*)_Right);
        *((long*)gcc((ip*)s)) = *((long*)gcc((ip*)_Right));
        *((long*)gcb((ip*)s)) = *((long*)gcb((ip*)_Right));
        *((long*)gca((ip*)s)) = *((long*)gca((ip*)_Right));
        *((long*)gcc((ip*)_Right)) = 0L;
        *((long*)gcb((ip*)_Right)) = 0L;
        *((long*)gca((ip*)_Right)) = 0L;
    }

    internal static void NoOperation() {
    }

    internal unsafe static Eigen.jj* ConstructEigenStorage(Eigen.jj* s, long a_size, long nbRows, long nbCols) {
        // gkl runs before gkk receives the total size, rows and columns.
        gkl((Eigen.mg*)s);
        gkk((Eigen.mf*)s, a_size, nbRows, nbCols);
        return s;
    }

    internal unsafe static long GetEigenColumns(Eigen.jj* s) {
        // Neither dimension getter uses s, so every call returns whatever gki or gkj report.
        return gki();
    }

    internal unsafe static long GetEigenRows(Eigen.jj* s) {
        return gkj();
    }

    /// <summary>
    /// This is the same teardown order as TidyMountingOrientationVector, but the element size is
    /// 16 bytes.
    /// </summary>
    internal unsafe static void TidyWeldFillVector(Block32Bytes06* s) {
        if ((*((long*)gbe((gx*)s))) != 0L)
        {
            gii((gx*)s);
            gkp(s, *((long*)gbe((gx*)s)), *((long*)gbd((gx*)s)));
            // With 16-byte elements, 48 bytes of capacity is handed back as 3 elements.
            gif(GetGxAllocator((gx*)s), *((long*)gbe((gx*)s)), (*((ulong*)gbc((gx*)s)) - *((ulong*)gbe((gx*)s))) / 16UL);
            *((long*)gbe((gx*)s)) = 0L;
            *((long*)gbd((gx*)s)) = 0L;
            *((long*)gbc((gx*)s)) = 0L;
        }
    }

    internal unsafe static void ReserveWeldFillVector(Block32Bytes06* s, ulong _Count) {
        // This has the same shape as ReserveMountingOrientationVector, with gkr as the size and
        // gks as the capacity check. With 2 elements and _Count 4, gko receives 6.
        if (gks(s) < _Count)
        {
            if (gkq(s) - gkr(s) < _Count)
            {
                gkm(s);
            }
            gkn(s, gko(s, (gkr(s) + _Count)));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsWeldFill(Block32Bytes06* s, Minoza.WeldFill* _Ptr) {
        int w;
        // The bounds are the kxa slot, inclusive, and the kwz slot, exclusive, compared as
        // unsigned addresses.
        if ((nuint)((nint)_Ptr) < (nuint)((nint)ForwardWeldFillPointer(*((Minoza.WeldFill**)kwz((gx*)s)))))
        {
            if ((nuint)((nint)ForwardWeldFillPointer(*((Minoza.WeldFill**)kxa((gx*)s)))) <= (nuint)((nint)_Ptr))
            {
                w = 1;
            }
            else
            {
                w = 0;
            }
        }
        else
        {
            w = 0;
        }
        return w != 0;
    }

    internal unsafe static void MoveFromWeldFillVector(Block32Bytes06* s, Block32Bytes06* _Right, av __unnamed001) {
        // After the three slots are copied, _Right's slots are zeroed so a later Tidy on _Right
        // finds its start at zero and does nothing.
        gih((gx*)s, (gx*)_Right);
        *((long*)gbe((gx*)s)) = *((long*)gbe((gx*)_Right));
        *((long*)gbd((gx*)s)) = *((long*)gbd((gx*)_Right));
        *((long*)gbc((gx*)s)) = *((long*)gbc((gx*)_Right));
        *((long*)gbe((gx*)_Right)) = 0L;
        *((long*)gbd((gx*)_Right)) = 0L;
        *((long*)gbc((gx*)_Right)) = 0L;
    }

    /// <summary>
    /// This is the same teardown order as TidyMountingOrientationVector, with 16-byte elements.
    /// For example, 32 bytes of storage is 2 elements.
    /// </summary>
    internal unsafe static void TidyElementVector(Block32Bytes05* s) {
        if ((*((long*)gbt((ic*)s))) != 0L)
        {
            giy((ic*)s);
            gkw(s, *((long*)gbt((ic*)s)), *((long*)gbs((ic*)s)));
            // The count is computed from the gbr and gbt slots, and the allocator comes from
            // GetIcAllocator, not from GetIcPair.
            giu(GetIcAllocator((ic*)s), *((long*)gbt((ic*)s)), (*((ulong*)gbr((ic*)s)) - *((ulong*)gbt((ic*)s))) / 16UL);
            *((long*)gbt((ic*)s)) = 0L;
            *((long*)gbs((ic*)s)) = 0L;
            *((long*)gbr((ic*)s)) = 0L;
        }
    }

    internal unsafe static void ReserveElementVector(Block32Bytes05* s, ulong _Count) {
        // gdo plays the size role here: with 1 element and _Count 3, gkv receives 4.
        if (gky(s) < _Count)
        {
            if (gkx(s) - gdo(s) < _Count)
            {
                gkt(s);
            }
            gku(s, gkv(s, (gdo(s) + _Count)));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsElement(Block32Bytes05* s, Minoza.Ultrasound.Element* _Ptr) {
        int w;
        // The element address must be at or above the kxe slot and below the kxd slot for the
        // result to be true.
        if ((nuint)((nint)_Ptr) < (nuint)((nint)ForwardElementPointer(*((Minoza.Ultrasound.Element**)kxd((ic*)s)))))
        {
            if ((nuint)((nint)ForwardElementPointer(*((Minoza.Ultrasound.Element**)kxe((ic*)s)))) <= (nuint)((nint)_Ptr))
            {
                w = 1;
            }
            else
            {
                w = 0;
            }
        }
        else
        {
            w = 0;
        }
        return w != 0;
    }
}
