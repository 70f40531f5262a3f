internal partial class Module1 {
    /// <summary>
    /// This is the same offset-0 reinterpretation as the Cast helpers. It is kept as a separate
    /// entry point with the same result for the same storage. A change to the layout must be made
    /// in both places.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.BarGeometryFty** AsBarGeometryFtyPtrs(std.BarGeometryFtyStorage* s) {
        // No pointer arithmetic happens, so the result holds the same address as s. Reading
        // *result yields the pointer stored in the first eight bytes of the storage, and writing
        // through it replaces them.
        return (Minoza.CSTreeBldrBase.BarGeometryFty**)s;
    }
    /// <summary>
    /// Plate-geometry variant. CastPlateGeometryFtyPtrs gives the same address for the same
    /// storage, so either one reaches the same slot.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PlateGeometryFty** AsPlateGeometryFtyPtrs(std.PlateGeometryFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PlateGeometryFty**)s;
    }
    /// <summary>
    /// Contact-wedge variant of the same reinterpretation; its Cast counterpart is
    /// CastContactWedgeFtyPtrs.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ContactWedgeFty** AsContactWedgeFtyPtrs(std.ContactWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ContactWedgeFty**)s;
    }
    /// <summary>
    /// Takes PaDualWedgeFtyStorage and yields PADualWedgeFty pointers, the same pairing that
    /// CastPaDualWedgeFtyPtrs and PointerSlotOfPaDualWedge use.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PADualWedgeFty** AsPaDualWedgeFtyPtrs(std.PaDualWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PADualWedgeFty**)s;
    }
    /// <summary>
    /// PA-wedge variant. Nothing is read or checked; only the pointer type changes.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PAWedgeFty** AsPaWedgeFtyPtrs(std.PaWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PAWedgeFty**)s;
    }
    /// <summary>
    /// UT-wedge variant, matching CastUtWedgeFtyPtrs for the same storage.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.UTWedgeFty** AsUtWedgeFtyPtrs(std.UtWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.UTWedgeFty**)s;
    }
    /// <summary>
    /// The four configuration variants from here on mirror the Cast helpers for UTPE, UTPC, TOFD
    /// and PA storage, and each is a bare cast of s.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPEFty** AsConfigurationUtpeFtyPtrs(std.ConfigurationUtpeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationUTPEFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPCFty** AsConfigurationUtpcFtyPtrs(std.ConfigurationUtpcFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationUTPCFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationTOFDFty** AsConfigurationTofdFtyPtrs(std.ConfigurationTofdFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationTOFDFty**)s;
    }
    /// <summary>
    /// A null s passes through as null. Any dereference of the result, and any fault it causes,
    /// happens in the caller.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationPAFty** AsConfigurationPaFtyPtrs(std.ConfigurationPaFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationPAFty**)s;
    }
    /// <summary>
    /// Moves a phased-array configuration from its own pair (_Right) into a base-configuration pair
    /// (s). Ownership travels with the raw pointer. Afterwards _Right holds a null pointer and must
    /// not be used to reach the record again. Returns s so calls can be chained like an assignment.
    /// </summary>
    internal static unsafe std.Block8Bytes16* AssignFromConfigurationPa(std.Block8Bytes16* s, std.Block8Bytes08* _Right) {
        // C# evaluates arguments left to right, so ReleaseConfigurationPa zeroes the pointer slot
        // of _Right before ConvertStdAhs reads the deleter from the same block. The deleter lookup
        // must not depend on that slot. Moving the release after it, or into a local declared
        // later, changes what the deleter step sees.
        AssignConfigurationPaPair((std.ConfigurationBasePair*)s, ReleaseConfigurationPa(_Right), PassThroughConfigurationPaHandle(ConvertStdAhs((std.ConfigurationPaFtyPair*)_Right))); 
        // Returning s rather than _Right gives the caller the pair that now owns the configuration
        // record, ready to be used in the next expression.
        return s; }
    /// <summary>
    /// Same move for a TOFD configuration. _Right is the Block8Bytes09 that
    /// ReleaseConfigurationTofd and StoreConfigurationTofd work on, and s is the same Block8Bytes16
    /// destination as for PA, so all four configuration kinds land in one ConfigurationBasePair
    /// type.
    /// </summary>
    internal static unsafe std.Block8Bytes16* AssignFromConfigurationTofd(std.Block8Bytes16* s, std.Block8Bytes09* _Right) {
        // AssignConfigurationTofdPair gets three values: the destination viewed as a base pair,
        // the raw TOFD record just taken from _Right, and the deleter fetched from _Right through
        // ConvertStdAhq and passed on unchanged. Whatever s held before is dealt with inside
        // AssignConfigurationTofdPair.
        AssignConfigurationTofdPair((std.ConfigurationBasePair*)s, ReleaseConfigurationTofd(_Right), PassThroughConfigurationTofdHandle(ConvertStdAhq((std.ConfigurationTofdFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// UTPC configuration: the source block is Block8Bytes10, the one ReleaseConfigurationUtpc and
    /// StoreConfigurationUtpc take.
    /// </summary>
    internal static unsafe std.Block8Bytes16* AssignFromConfigurationUtpc(std.Block8Bytes16* s, std.Block8Bytes10* _Right) {
        // The deleter is read through ConvertStdAho from _Right viewed as a
        // ConfigurationUtpcFtyPair, the same pair view that ReleaseConfigurationUtpc clears
        // through.
        AssignConfigurationUtpcPair((std.ConfigurationBasePair*)s, ReleaseConfigurationUtpc(_Right), PassThroughConfigurationUtpcHandle(ConvertStdAho((std.ConfigurationUtpcFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// UTPE configuration: the source block is Block8Bytes11. Each kind has its own Assign,
    /// Release, PassThrough and ConvertStd helper, so adding a kind means adding one of each and
    /// keeping the block types matched between them.
    /// </summary>
    internal static unsafe std.Block8Bytes16* AssignFromConfigurationUtpe(std.Block8Bytes16* s, std.Block8Bytes11* _Right) {
        AssignConfigurationUtpePair((std.ConfigurationBasePair*)s, ReleaseConfigurationUtpe(_Right), PassThroughConfigurationUtpeHandle(ConvertStdAhm((std.ConfigurationUtpeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Wedges move into Block8Bytes15 viewed as WedgeBasePair. The UT, PA, PA dual and contact
    /// wedges come from Block8Bytes29, Block8Bytes25, Block8Bytes24 and Block8Bytes12, the same
    /// blocks their Release and Store helpers take.
    /// </summary>
    internal static unsafe std.Block8Bytes15* AssignFromUtWedge(std.Block8Bytes15* s, std.Block8Bytes29* _Right) {
        // The arguments are evaluated left to right. The wedge pointer is taken and cleared in
        // _Right before the deleter is fetched from the same block.
        AssignUtWedgePair((std.WedgeBasePair*)s, ReleaseUtWedge(_Right), PassThroughUtWedgeHandle(ConvertStdAhk((std.UtWedgeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// PA wedge: the release of Block8Bytes25 is the second argument, so it runs before
    /// ConvertStdAhi in the third reads the deleter.
    /// </summary>
    internal static unsafe std.Block8Bytes15* AssignFromPaWedge(std.Block8Bytes15* s, std.Block8Bytes25* _Right) {
        AssignPaWedgePair((std.WedgeBasePair*)s, ReleasePaWedge(_Right), PassThroughPaWedgeHandle(ConvertStdAhi((std.PaWedgeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// PA dual wedge: the pair view is PaDualWedgeFtyPair, while the released record is typed
    /// PADualWedgeFty.
    /// </summary>
    internal static unsafe std.Block8Bytes15* AssignFromPaDualWedge(std.Block8Bytes15* s, std.Block8Bytes24* _Right) {
        AssignPaDualWedgePair((std.WedgeBasePair*)s, ReleasePaDualWedge(_Right), PassThroughPaDualWedgeHandle(ConvertStdAhg((std.PaDualWedgeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Contact wedge, from Block8Bytes12. The destination is the same Block8Bytes15 as for the
    /// other wedges.
    /// </summary>
    internal static unsafe std.Block8Bytes15* AssignFromContactWedge(std.Block8Bytes15* s, std.Block8Bytes12* _Right) {
        AssignContactWedgePair((std.WedgeBasePair*)s, ReleaseContactWedge(_Right), PassThroughContactWedgeHandle(ConvertStdAhe((std.ContactWedgeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Geometries move into Block8Bytes18 viewed as GeometryBasePair. Plate, bar and pipe come from
    /// Block8Bytes27, Block8Bytes07 and Block8Bytes26.
    /// </summary>
    internal static unsafe std.Block8Bytes18* AssignFromPlateGeometry(std.Block8Bytes18* s, std.Block8Bytes27* _Right) {
        // As with the other AssignFrom helpers, the release comes first. The geometry deleter is
        // then read from a block whose pointer slot is already zero.
        AssignPlateGeometryPair((std.GeometryBasePair*)s, ReleasePlateGeometry(_Right), PassThroughPlateGeometryHandle(ConvertStdAhc((std.PlateGeometryFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Bar geometry: ReleaseBarGeometry empties Block8Bytes07, and ConvertStdAha supplies the
    /// deleter from the same block.
    /// </summary>
    internal static unsafe std.Block8Bytes18* AssignFromBarGeometry(std.Block8Bytes18* s, std.Block8Bytes07* _Right) {
        AssignBarGeometryPair((std.GeometryBasePair*)s, ReleaseBarGeometry(_Right), PassThroughBarGeometryHandle(ConvertStdAha((std.BarGeometryFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Pipe geometry: the same three steps, with ReleasePipeGeometry and ConvertStdAgy on
    /// Block8Bytes26.
    /// </summary>
    internal static unsafe std.Block8Bytes18* AssignFromPipeGeometry(std.Block8Bytes18* s, std.Block8Bytes26* _Right) {
        AssignPipeGeometryPair((std.GeometryBasePair*)s, ReleasePipeGeometry(_Right), PassThroughPipeGeometryHandle(ConvertStdAgy((std.PipeGeometryFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Formations move into Block8Bytes17 viewed as FormationBasePair. Compound, sectorial and
    /// linear come from Block8Bytes20, Block8Bytes22 and Block8Bytes21.
    /// </summary>
    internal static unsafe std.Block8Bytes17* AssignFromFormationCompound(std.Block8Bytes17* s, std.Block8Bytes20* _Right) {
        // The compound formation's ownership moves into the base-formation pair. _Right is left
        // empty.
        AssignFormationCompoundPair((std.FormationBasePair*)s, ReleaseFormationCompound(_Right), PassThroughFormationCompoundHandle(ConvertStdAgw((std.FormationCompoundFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Sectorial formation: the same move, with ReleaseFormationSectorial and ConvertStdAgu on
    /// Block8Bytes22.
    /// </summary>
    internal static unsafe std.Block8Bytes17* AssignFromFormationSectorial(std.Block8Bytes17* s, std.Block8Bytes22* _Right) {
        AssignFormationSectorialPair((std.FormationBasePair*)s, ReleaseFormationSectorial(_Right), PassThroughFormationSectorialHandle(ConvertStdAgu((std.FormationSectorialFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Linear formation, from Block8Bytes21 through ReleaseFormationLinear and ConvertStdAgs.
    /// </summary>
    internal static unsafe std.Block8Bytes17* AssignFromFormationLinear(std.Block8Bytes17* s, std.Block8Bytes21* _Right) {
        AssignFormationLinearPair((std.FormationBasePair*)s, ReleaseFormationLinear(_Right), PassThroughFormationLinearHandle(ConvertStdAgs((std.FormationLinearFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Focusing records move into Block8Bytes13 viewed as FocusingBasePair. True-depth and
    /// half-path come from Block8Bytes28 and Block8Bytes23.
    /// </summary>
    internal static unsafe std.Block8Bytes13* AssignFromTrueDepthFocusing(std.Block8Bytes13* s, std.Block8Bytes28* _Right) {
        // The focusing record's ownership moves into the base pair. The source slot is nulled
        // before the deleter is read.
        AssignTrueDepthFocusingPair((std.FocusingBasePair*)s, ReleaseTrueDepthFocusing(_Right), PassThroughTrueDepthFocusingHandle(ConvertStdAgq((std.TrueDepthFocusingFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Half-path focusing: ConvertStdAgo reads the deleter from Block8Bytes23 viewed as
    /// HalfPathFocusingFtyPair.
    /// </summary>
    internal static unsafe std.Block8Bytes13* AssignFromHalfPathFocusing(std.Block8Bytes13* s, std.Block8Bytes23* _Right) {
        AssignHalfPathFocusingPair((std.FocusingBasePair*)s, ReleaseHalfPathFocusing(_Right), PassThroughHalfPathFocusingHandle(ConvertStdAgo((std.HalfPathFocusingFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Transducers move into Block8Bytes14 viewed as TransducerBasePair. PA, UT round and UT
    /// rectangular come from Block8Bytes04, Block8Bytes06 and Block8Bytes05.
    /// </summary>
    internal static unsafe std.Block8Bytes14* AssignFromTransducerPa(std.Block8Bytes14* s, std.Block8Bytes04* _Right) {
        // The transducer's ownership moves into the base pair. _Right keeps no pointer.
        AssignTransducerPaPair((std.TransducerBasePair*)s, ReleaseTransducerPa(_Right), PassThroughTransducerPaHandle(ConvertStdAgm((std.TransducerPaFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// UT round transducer, released from Block8Bytes06. Its deleter comes through ConvertStdAgk.
    /// </summary>
    internal static unsafe std.Block8Bytes14* AssignFromTransducerUtRound(std.Block8Bytes14* s, std.Block8Bytes06* _Right) {
        AssignTransducerUtRoundPair((std.TransducerBasePair*)s, ReleaseTransducerUtRound(_Right), PassThroughTransducerUtRoundHandle(ConvertStdAgk((std.TransducerUtRoundFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// UT rectangular transducer, released from Block8Bytes05. Its deleter comes through
    /// ConvertStdAgi.
    /// </summary>
    internal static unsafe std.Block8Bytes14* AssignFromTransducerUtRectangular(std.Block8Bytes14* s, std.Block8Bytes05* _Right) {
        AssignTransducerUtRectangularPair((std.TransducerBasePair*)s, ReleaseTransducerUtRectangular(_Right), PassThroughTransducerUtRectangularHandle(ConvertStdAgi((std.TransducerUtRectangularFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Probes move into Block8Bytes19 viewed as ProbeBasePair. A single probe comes from
    /// Block8Bytes03 and a dual probe from Block8Bytes02.
    /// </summary>
    internal static unsafe std.Block8Bytes19* AssignFromProbe(std.Block8Bytes19* s, std.Block8Bytes03* _Right) {
        // The probe's ownership moves into the base probe pair. Afterwards _Right holds null.
        AssignProbePair((std.ProbeBasePair*)s, ReleaseProbe(_Right), PassThroughProbeHandle(ConvertStdAgg((std.ProbeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Dual probe: both probe kinds share the Block8Bytes19 destination type, so either kind can be
    /// moved into the same kind of pair.
    /// </summary>
    internal static unsafe std.Block8Bytes19* AssignFromDualProbe(std.Block8Bytes19* s, std.Block8Bytes02* _Right) {
        AssignDualProbePair((std.ProbeBasePair*)s, ReleaseDualProbe(_Right), PassThroughDualProbeHandle(ConvertStdAge((std.DualProbeFtyPair*)_Right))); 
        return s; }
    /// <summary>
    /// Gives up ownership. It returns the stored dual-probe pointer and leaves the block holding
    /// null. Calling it twice returns null the second time. A null slot is returned as null without
    /// complaint.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.DualProbeFty* ReleaseDualProbe(std.Block8Bytes02* s) {
        // Reads the owned pointer first, then clears its slot, so the caller becomes the only
        // holder. Swapping these two steps would return null. The slot is cleared as a 64-bit
        // integer, so this relies on pointers being 8 bytes wide. In a 32-bit process the
        // write would also zero the 4 bytes after the pointer.
        Minoza.CSGraphBldr.DualProbeFty* u = ReadDualProbeFty(s); (*(long*)PointerSlotOfDualProbe((std.DualProbeFtyPair*)s)) = 0L;
        // Reading and clearing go through two helpers, ReadDualProbeFty and
        // PointerSlotOfDualProbe. Both must address offset 0 of the block, or the pointer returned
        // here would not be the one cleared, and the block would keep a pointer to a record the
        // caller now treats as its own.
        return u;
    }
    /// <summary>
    /// Hands a raw pointer to the block. What happens to any pointer already stored there is
    /// decided by ResetDualProbePointer. Returns s for chaining.
    /// </summary>
    internal static unsafe std.Block8Bytes02* StoreDualProbe(std.Block8Bytes02* s, Minoza.CSGraphBldr.DualProbeFty* _Ptr) {
        // ResetDualProbePointer sees s as a DualProbeFtyPair, the same view ReleaseDualProbe
        // clears through, so a pointer stored here is the one a later release hands back.
        ResetDualProbePointer((std.DualProbeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Takes the probe record out of a Block8Bytes03. AssignFromProbe calls this on its _Right
    /// before moving the record into a ProbeBasePair. s must point at a real block, because the
    /// zero is written through an address derived from s with no check.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.ProbeFty* ReleaseProbe(std.Block8Bytes03* s) {
        // The slot is read before it is zeroed, for the same reason as in the dual-probe case.
        // The write is 8 bytes wide.
        Minoza.CSGraphBldr.ProbeFty* u = ReadProbeFty(s); (*(long*)PointerSlotOfProbe((std.ProbeFtyPair*)s)) = 0L;
        // From here u is held only by the caller, and the block's slot reads zero.
        return u;
    }
    /// <summary>
    /// Counterpart of ReleaseProbe for Block8Bytes03. After StoreProbe(s, p), ReleaseProbe(s) gives
    /// p back and leaves the slot zero, provided ResetProbePointer writes p to the offset-0 slot.
    /// </summary>
    internal static unsafe std.Block8Bytes03* StoreProbe(std.Block8Bytes03* s, Minoza.CSGraphBldr.ProbeFty* _Ptr) {
        ResetProbePointer((std.ProbeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// The reader is named ReadRectangularTransducerFty and the slot helper
    /// PointerSlotOfTransducerUtRectangular. Whatever their names, both must reach offset 0 of
    /// Block8Bytes05 for the hand-off to hold.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.TransducerUtRectangularFty* ReleaseTransducerUtRectangular(std.Block8Bytes05* s) {
        // Capture the pointer, then null the slot, so the block no longer owns the record.
        Minoza.CSGraphBldr.TransducerUtRectangularFty* u = ReadRectangularTransducerFty(s); (*(long*)PointerSlotOfTransducerUtRectangular((std.TransducerUtRectangularFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes05, the same block that ReleaseTransducerUtRectangular empties and
    /// AssignFromTransducerUtRectangular takes as _Right.
    /// </summary>
    internal static unsafe std.Block8Bytes05* StoreTransducerUtRectangular(std.Block8Bytes05* s, Minoza.CSGraphBldr.TransducerUtRectangularFty* _Ptr) {
        ResetTransducerUtRectangularPointer((std.TransducerUtRectangularFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Round-transducer release on Block8Bytes06. AssignFromTransducerUtRound relies on it to leave
    /// _Right empty.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.TransducerUtRoundFty* ReleaseTransducerUtRound(std.Block8Bytes06* s) {
        Minoza.CSGraphBldr.TransducerUtRoundFty* u = ReadRoundTransducerFty(s); (*(long*)PointerSlotOfTransducerUtRound((std.TransducerUtRoundFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Block8Bytes06 is shared with ReleaseTransducerUtRound, so a store followed by a release
    /// returns the stored pointer.
    /// </summary>
    internal static unsafe std.Block8Bytes06* StoreTransducerUtRound(std.Block8Bytes06* s, Minoza.CSGraphBldr.TransducerUtRoundFty* _Ptr) {
        ResetTransducerUtRoundPointer((std.TransducerUtRoundFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// PA-transducer release on Block8Bytes04, called first among the arguments in
    /// AssignFromTransducerPa.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.TransducerPAFty* ReleaseTransducerPa(std.Block8Bytes04* s) {
        // Capture the pointer, then null the slot. The order cannot be swapped.
        Minoza.CSGraphBldr.TransducerPAFty* u = ReadPaTransducerFty(s); (*(long*)PointerSlotOfTransducerPa((std.TransducerPaFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores through ResetTransducerPaPointer into the same TransducerPaFtyPair view that
    /// PointerSlotOfTransducerPa clears.
    /// </summary>
    internal static unsafe std.Block8Bytes04* StoreTransducerPa(std.Block8Bytes04* s, Minoza.CSGraphBldr.TransducerPAFty* _Ptr) {
        ResetTransducerPaPointer((std.TransducerPaFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Half-path focusing release on Block8Bytes23. AssignFromHalfPathFocusing calls it before
    /// ConvertStdAgo reads the deleter.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.HalfPathFocusingFty* ReleaseHalfPathFocusing(std.Block8Bytes23* s) {
        // Capture the pointer, then null the slot, so a later teardown of this block finds
        // nothing to free.
        Minoza.CSTreeBldrBase.HalfPathFocusingFty* u = ReadHalfPathFocusingFty(s); (*(long*)PointerSlotOfHalfPathFocusing((std.HalfPathFocusingFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Returns s rather than _Ptr. After this call, the block is where the pointer lives.
    /// </summary>
    internal static unsafe std.Block8Bytes23* StoreHalfPathFocusing(std.Block8Bytes23* s, Minoza.CSTreeBldrBase.HalfPathFocusingFty* _Ptr) {
        ResetHalfPathFocusingPointer((std.HalfPathFocusingFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// True-depth focusing release on Block8Bytes28, the _Right type of
    /// AssignFromTrueDepthFocusing.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.TrueDepthFocusingFty* ReleaseTrueDepthFocusing(std.Block8Bytes28* s) {
        Minoza.CSTreeBldrBase.TrueDepthFocusingFty* u = ReadTrueDepthFocusingFty(s); (*(long*)PointerSlotOfTrueDepthFocusing((std.TrueDepthFocusingFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes28 through ResetTrueDepthFocusingPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes28* StoreTrueDepthFocusing(std.Block8Bytes28* s, Minoza.CSTreeBldrBase.TrueDepthFocusingFty* _Ptr) {
        ResetTrueDepthFocusingPointer((std.TrueDepthFocusingFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Linear formation release on Block8Bytes21, used by AssignFromFormationLinear.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.FormationLinearFty* ReleaseFormationLinear(std.Block8Bytes21* s) {
        // Capture the pointer, then null the slot. Afterwards the formation record is owned
        // only by the caller.
        Minoza.CSTreeBldrBase.FormationLinearFty* u = ReadLinearFormationFty(s); (*(long*)PointerSlotOfFormationLinear((std.FormationLinearFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes21, the block AssignFromFormationLinear later empties through
    /// ReleaseFormationLinear.
    /// </summary>
    internal static unsafe std.Block8Bytes21* StoreFormationLinear(std.Block8Bytes21* s, Minoza.CSTreeBldrBase.FormationLinearFty* _Ptr) {
        ResetFormationLinearPointer((std.FormationLinearFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Sectorial formation release on Block8Bytes22. The reader is ReadSectorialFormationFty and
    /// the slot helper is PointerSlotOfFormationSectorial, and both are expected at offset 0.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.FormationSectorialFty* ReleaseFormationSectorial(std.Block8Bytes22* s) {
        Minoza.CSTreeBldrBase.FormationSectorialFty* u = ReadSectorialFormationFty(s); (*(long*)PointerSlotOfFormationSectorial((std.FormationSectorialFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes22 through ResetFormationSectorialPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes22* StoreFormationSectorial(std.Block8Bytes22* s, Minoza.CSTreeBldrBase.FormationSectorialFty* _Ptr) {
        ResetFormationSectorialPointer((std.FormationSectorialFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Compound formation release on Block8Bytes20, used first in AssignFromFormationCompound.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.FormationCompoundFty* ReleaseFormationCompound(std.Block8Bytes20* s) {
        Minoza.CSTreeBldrBase.FormationCompoundFty* u = ReadCompoundFormationFty(s); (*(long*)PointerSlotOfFormationCompound((std.FormationCompoundFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes20 through ResetFormationCompoundPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes20* StoreFormationCompound(std.Block8Bytes20* s, Minoza.CSTreeBldrBase.FormationCompoundFty* _Ptr) {
        ResetFormationCompoundPointer((std.FormationCompoundFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Pipe geometry release on Block8Bytes26, the _Right type of AssignFromPipeGeometry.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PipeGeometryFty* ReleasePipeGeometry(std.Block8Bytes26* s) {
        // Capture the pointer, then null the slot. The 64-bit write assumes 8-byte pointers.
        Minoza.CSTreeBldrBase.PipeGeometryFty* u = ReadPipeGeometryFty(s); (*(long*)PointerSlotOfPipeGeometry((std.PipeGeometryFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes26. ReleasePipeGeometry is the matching take-out.
    /// </summary>
    internal static unsafe std.Block8Bytes26* StorePipeGeometry(std.Block8Bytes26* s, Minoza.CSTreeBldrBase.PipeGeometryFty* _Ptr) {
        ResetPipeGeometryPointer((std.PipeGeometryFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Bar geometry release on Block8Bytes07. Once it has run, a second call finds zero and returns
    /// null.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.BarGeometryFty* ReleaseBarGeometry(std.Block8Bytes07* s) {
        Minoza.CSTreeBldrBase.BarGeometryFty* u = ReadBarGeometryFty(s); (*(long*)PointerSlotOfBarGeometry((std.BarGeometryFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes07 through ResetBarGeometryPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes07* StoreBarGeometry(std.Block8Bytes07* s, Minoza.CSTreeBldrBase.BarGeometryFty* _Ptr) {
        ResetBarGeometryPointer((std.BarGeometryFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Plate geometry release on Block8Bytes27, the _Right type of AssignFromPlateGeometry.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PlateGeometryFty* ReleasePlateGeometry(std.Block8Bytes27* s) {
        Minoza.CSTreeBldrBase.PlateGeometryFty* u = ReadPlateGeometryFty(s); (*(long*)PointerSlotOfPlateGeometry((std.PlateGeometryFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes27 through ResetPlateGeometryPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes27* StorePlateGeometry(std.Block8Bytes27* s, Minoza.CSTreeBldrBase.PlateGeometryFty* _Ptr) {
        ResetPlateGeometryPointer((std.PlateGeometryFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Contact-wedge release on Block8Bytes12, the _Right type of AssignFromContactWedge.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ContactWedgeFty* ReleaseContactWedge(std.Block8Bytes12* s) {
        Minoza.CSTreeBldrBase.ContactWedgeFty* u = ReadContactWedgeFty(s); (*(long*)PointerSlotOfContactWedge((std.ContactWedgeFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes12 through ResetContactWedgePointer.
    /// </summary>
    internal static unsafe std.Block8Bytes12* StoreContactWedge(std.Block8Bytes12* s, Minoza.CSTreeBldrBase.ContactWedgeFty* _Ptr) {
        ResetContactWedgePointer((std.ContactWedgeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// PA dual wedge release on Block8Bytes24, which AssignFromPaDualWedge takes as its _Right.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PADualWedgeFty* ReleasePaDualWedge(std.Block8Bytes24* s) {
        // Capture the pointer, then null the slot, so the caller becomes the only owner.
        Minoza.CSTreeBldrBase.PADualWedgeFty* u = ReadPADualWedgeFty(s); (*(long*)PointerSlotOfPaDualWedge((std.PaDualWedgeFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes24. The pair view is PaDualWedgeFtyPair, as in ReleasePaDualWedge.
    /// </summary>
    internal static unsafe std.Block8Bytes24* StorePaDualWedge(std.Block8Bytes24* s, Minoza.CSTreeBldrBase.PADualWedgeFty* _Ptr) {
        ResetPaDualWedgePointer((std.PaDualWedgeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// PA-wedge release on Block8Bytes25, used by AssignFromPaWedge.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PAWedgeFty* ReleasePaWedge(std.Block8Bytes25* s) {
        Minoza.CSTreeBldrBase.PAWedgeFty* u = ReadPAWedgeFty(s); (*(long*)PointerSlotOfPaWedge((std.PaWedgeFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes25 through ResetPaWedgePointer.
    /// </summary>
    internal static unsafe std.Block8Bytes25* StorePaWedge(std.Block8Bytes25* s, Minoza.CSTreeBldrBase.PAWedgeFty* _Ptr) {
        ResetPaWedgePointer((std.PaWedgeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// UT-wedge release on Block8Bytes29. AssignFromUtWedge calls it before ConvertStdAhk.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.UTWedgeFty* ReleaseUtWedge(std.Block8Bytes29* s) {
        Minoza.CSTreeBldrBase.UTWedgeFty* u = ReadUTWedgeFty(s); (*(long*)PointerSlotOfUtWedge((std.UtWedgeFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes29 through ResetUtWedgePointer.
    /// </summary>
    internal static unsafe std.Block8Bytes29* StoreUtWedge(std.Block8Bytes29* s, Minoza.CSTreeBldrBase.UTWedgeFty* _Ptr) {
        ResetUtWedgePointer((std.UtWedgeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// UTPE configuration release on Block8Bytes11, called first among the arguments in
    /// AssignFromConfigurationUtpe.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPEFty* ReleaseConfigurationUtpe(std.Block8Bytes11* s) {
        // Capture the pointer, then null the slot, as in the other Release helpers.
        Minoza.CSTreeBldrBase.ConfigurationUTPEFty* u = ReadConfigurationUTPEFty(s); (*(long*)PointerSlotOfConfigurationUtpe((std.ConfigurationUtpeFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes11, the block AssignFromConfigurationUtpe takes as _Right.
    /// </summary>
    internal static unsafe std.Block8Bytes11* StoreConfigurationUtpe(std.Block8Bytes11* s, Minoza.CSTreeBldrBase.ConfigurationUTPEFty* _Ptr) {
        ResetConfigurationUtpePointer((std.ConfigurationUtpeFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// UTPC configuration release on Block8Bytes10, called before ConvertStdAho in
    /// AssignFromConfigurationUtpc.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPCFty* ReleaseConfigurationUtpc(std.Block8Bytes10* s) {
        Minoza.CSTreeBldrBase.ConfigurationUTPCFty* u = ReadConfigurationUTPCFty(s); (*(long*)PointerSlotOfConfigurationUtpc((std.ConfigurationUtpcFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes10 through ResetConfigurationUtpcPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes10* StoreConfigurationUtpc(std.Block8Bytes10* s, Minoza.CSTreeBldrBase.ConfigurationUTPCFty* _Ptr) {
        ResetConfigurationUtpcPointer((std.ConfigurationUtpcFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// TOFD configuration release on Block8Bytes09, called before ConvertStdAhq in
    /// AssignFromConfigurationTofd.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationTOFDFty* ReleaseConfigurationTofd(std.Block8Bytes09* s) {
        Minoza.CSTreeBldrBase.ConfigurationTOFDFty* u = ReadConfigurationTOFDFty(s); (*(long*)PointerSlotOfConfigurationTofd((std.ConfigurationTofdFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes09 through ResetConfigurationTofdPointer.
    /// </summary>
    internal static unsafe std.Block8Bytes09* StoreConfigurationTofd(std.Block8Bytes09* s, Minoza.CSTreeBldrBase.ConfigurationTOFDFty* _Ptr) {
        ResetConfigurationTofdPointer((std.ConfigurationTofdFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// Release for the PA configuration block Block8Bytes08, which is the _Right type of
    /// AssignFromConfigurationPa.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationPAFty* ReleaseConfigurationPa(std.Block8Bytes08* s) {
        // Capture the pointer, then null the slot. AssignFromConfigurationPa depends on this
        // happening before the deleter is read.
        Minoza.CSTreeBldrBase.ConfigurationPAFty* u = ReadConfigurationPAFty(s); (*(long*)PointerSlotOfConfigurationPa((std.ConfigurationPaFtyPair*)s)) = 0L;
        return u;
    }
    /// <summary>
    /// Stores into Block8Bytes08. AssignFromConfigurationPa later moves what was stored here into a
    /// Block8Bytes16.
    /// </summary>
    internal static unsafe std.Block8Bytes08* StoreConfigurationPa(std.Block8Bytes08* s, Minoza.CSTreeBldrBase.ConfigurationPAFty* _Ptr) {
        ResetConfigurationPaPointer((std.ConfigurationPaFtyPair*)s,_Ptr); 
        return s; }
    /// <summary>
    /// The pair is cast straight to its storage and then to a pointer-to-pointer. That means the
    /// owned pointer must sit at offset 0 of the pair. The Release helpers write their zero through
    /// this address.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.DualProbeFty** PointerSlotOfDualProbe(std.DualProbeFtyPair* s) {
        // There are two casts, pair to storage and storage to pointer-to-pointer, and neither adds
        // an offset, so the returned address equals s. Example: a pair at address A gives a slot
        // at A, and writing zero there is what ReleaseDualProbe does.
        return CastDualProbeFtyPtrs((std.DualProbeFtyStorage*)s);
    }
    /// <summary>
    /// Every PointerSlotOf helper from here on has the same shape: one cast of the pair to its
    /// matching storage type, then the matching Cast helper.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.ProbeFty** PointerSlotOfProbe(std.ProbeFtyPair* s) {
        return CastProbeFtyPtrs((std.ProbeFtyStorage*)s);
    }
    internal static unsafe Minoza.CSGraphBldr.TransducerUtRectangularFty** PointerSlotOfTransducerUtRectangular(std.TransducerUtRectangularFtyPair* s) {
        return CastTransducerUtRectangularFtyPtrs((std.TransducerUtRectangularFtyStorage*)s);
    }
    internal static unsafe Minoza.CSGraphBldr.TransducerUtRoundFty** PointerSlotOfTransducerUtRound(std.TransducerUtRoundFtyPair* s) {
        return CastTransducerUtRoundFtyPtrs((std.TransducerUtRoundFtyStorage*)s);
    }
    /// <summary>
    /// The storage type named here, TransducerPaFtyStorage, must be the one CastTransducerPaFtyPtrs
    /// takes, or the call would not compile.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.TransducerPAFty** PointerSlotOfTransducerPa(std.TransducerPaFtyPair* s) {
        return CastTransducerPaFtyPtrs((std.TransducerPaFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.HalfPathFocusingFty** PointerSlotOfHalfPathFocusing(std.HalfPathFocusingFtyPair* s) {
        return CastHalfPathFocusingFtyPtrs((std.HalfPathFocusingFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.TrueDepthFocusingFty** PointerSlotOfTrueDepthFocusing(std.TrueDepthFocusingFtyPair* s) {
        return CastTrueDepthFocusingFtyPtrs((std.TrueDepthFocusingFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.FormationLinearFty** PointerSlotOfFormationLinear(std.FormationLinearFtyPair* s) {
        return CastFormationLinearFtyPtrs((std.FormationLinearFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.FormationSectorialFty** PointerSlotOfFormationSectorial(std.FormationSectorialFtyPair* s) {
        return CastFormationSectorialFtyPtrs((std.FormationSectorialFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.FormationCompoundFty** PointerSlotOfFormationCompound(std.FormationCompoundFtyPair* s) {
        return CastFormationCompoundFtyPtrs((std.FormationCompoundFtyStorage*)s);
    }
    /// <summary>
    /// Reached from ReleasePipeGeometry. The zero it writes lands at the address returned here.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PipeGeometryFty** PointerSlotOfPipeGeometry(std.PipeGeometryFtyPair* s) {
        return CastPipeGeometryFtyPtrs((std.PipeGeometryFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.BarGeometryFty** PointerSlotOfBarGeometry(std.BarGeometryFtyPair* s) {
        return CastBarGeometryFtyPtrs((std.BarGeometryFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.PlateGeometryFty** PointerSlotOfPlateGeometry(std.PlateGeometryFtyPair* s) {
        return CastPlateGeometryFtyPtrs((std.PlateGeometryFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.ContactWedgeFty** PointerSlotOfContactWedge(std.ContactWedgeFtyPair* s) {
        return CastContactWedgeFtyPtrs((std.ContactWedgeFtyStorage*)s);
    }
    /// <summary>
    /// The pair and storage names are spelled PaDualWedge while the returned pointer is
    /// PADualWedgeFty; these three names go together throughout this class.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.PADualWedgeFty** PointerSlotOfPaDualWedge(std.PaDualWedgeFtyPair* s) {
        return CastPaDualWedgeFtyPtrs((std.PaDualWedgeFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.PAWedgeFty** PointerSlotOfPaWedge(std.PaWedgeFtyPair* s) {
        return CastPaWedgeFtyPtrs((std.PaWedgeFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.UTWedgeFty** PointerSlotOfUtWedge(std.UtWedgeFtyPair* s) {
        return CastUtWedgeFtyPtrs((std.UtWedgeFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPEFty** PointerSlotOfConfigurationUtpe(std.ConfigurationUtpeFtyPair* s) {
        return CastConfigurationUtpeFtyPtrs((std.ConfigurationUtpeFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPCFty** PointerSlotOfConfigurationUtpc(std.ConfigurationUtpcFtyPair* s) {
        return CastConfigurationUtpcFtyPtrs((std.ConfigurationUtpcFtyStorage*)s);
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationTOFDFty** PointerSlotOfConfigurationTofd(std.ConfigurationTofdFtyPair* s) {
        return CastConfigurationTofdFtyPtrs((std.ConfigurationTofdFtyStorage*)s);
    }
    /// <summary>
    /// ReleaseConfigurationPa uses this to find the slot it zeroes.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationPAFty** PointerSlotOfConfigurationPa(std.ConfigurationPaFtyPair* s) {
        return CastConfigurationPaFtyPtrs((std.ConfigurationPaFtyStorage*)s);
    }
    /// <summary>
    /// This is a pure reinterpretation with no copy and no check. The first 8 bytes of the storage
    /// are read as the record pointer. A null s gives a null result, and dereferencing that faults.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.DualProbeFty** CastDualProbeFtyPtrs(std.DualProbeFtyStorage* s) {
        // The cast alone produces the result. s is not read, so no memory is touched until the
        // caller dereferences.
        return (Minoza.CSGraphBldr.DualProbeFty**)s;
    }
    /// <summary>
    /// The Cast helpers from here on repeat this for each record type. Each is a single
    /// reinterpretation with no side effects.
    /// </summary>
    internal static unsafe Minoza.CSGraphBldr.ProbeFty** CastProbeFtyPtrs(std.ProbeFtyStorage* s) {
        return (Minoza.CSGraphBldr.ProbeFty**)s;
    }
    internal static unsafe Minoza.CSGraphBldr.TransducerUtRectangularFty** CastTransducerUtRectangularFtyPtrs(std.TransducerUtRectangularFtyStorage* s) {
        return (Minoza.CSGraphBldr.TransducerUtRectangularFty**)s;
    }
    internal static unsafe Minoza.CSGraphBldr.TransducerUtRoundFty** CastTransducerUtRoundFtyPtrs(std.TransducerUtRoundFtyStorage* s) {
        return (Minoza.CSGraphBldr.TransducerUtRoundFty**)s;
    }
    internal static unsafe Minoza.CSGraphBldr.TransducerPAFty** CastTransducerPaFtyPtrs(std.TransducerPaFtyStorage* s) {
        return (Minoza.CSGraphBldr.TransducerPAFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.HalfPathFocusingFty** CastHalfPathFocusingFtyPtrs(std.HalfPathFocusingFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.HalfPathFocusingFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.TrueDepthFocusingFty** CastTrueDepthFocusingFtyPtrs(std.TrueDepthFocusingFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.TrueDepthFocusingFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.FormationLinearFty** CastFormationLinearFtyPtrs(std.FormationLinearFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.FormationLinearFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.FormationSectorialFty** CastFormationSectorialFtyPtrs(std.FormationSectorialFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.FormationSectorialFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.FormationCompoundFty** CastFormationCompoundFtyPtrs(std.FormationCompoundFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.FormationCompoundFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.PipeGeometryFty** CastPipeGeometryFtyPtrs(std.PipeGeometryFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PipeGeometryFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.BarGeometryFty** CastBarGeometryFtyPtrs(std.BarGeometryFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.BarGeometryFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.PlateGeometryFty** CastPlateGeometryFtyPtrs(std.PlateGeometryFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PlateGeometryFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.ContactWedgeFty** CastContactWedgeFtyPtrs(std.ContactWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ContactWedgeFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.PADualWedgeFty** CastPaDualWedgeFtyPtrs(std.PaDualWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PADualWedgeFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.PAWedgeFty** CastPaWedgeFtyPtrs(std.PaWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.PAWedgeFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.UTWedgeFty** CastUtWedgeFtyPtrs(std.UtWedgeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.UTWedgeFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPEFty** CastConfigurationUtpeFtyPtrs(std.ConfigurationUtpeFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationUTPEFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationUTPCFty** CastConfigurationUtpcFtyPtrs(std.ConfigurationUtpcFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationUTPCFty**)s;
    }
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationTOFDFty** CastConfigurationTofdFtyPtrs(std.ConfigurationTofdFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationTOFDFty**)s;
    }
    /// <summary>
    /// Reached from ReleaseConfigurationPa through PointerSlotOfConfigurationPa.
    /// </summary>
    internal static unsafe Minoza.CSTreeBldrBase.ConfigurationPAFty** CastConfigurationPaFtyPtrs(std.ConfigurationPaFtyStorage* s) {
        return (Minoza.CSTreeBldrBase.ConfigurationPAFty**)s;
    }
    /// <summary>
    /// This is an identity function and returns its argument unchanged. It keeps the call shape
    /// uniform with the typed conversions.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.ConfigurationPA* PassThroughConfigurationPa(Minoza.Ultrasound.ConfigurationPA* _Arg) {
        { Minoza.Ultrasound.ConfigurationPA* s = _Arg;
            // The inner block and the local s add nothing. The value returned is exactly _Arg,
            // null included.
            return s; }
    }
    /// <summary>
    /// The deleter is handed on unchanged. No copy or conversion takes place.
    /// </summary>
    internal static unsafe std.ConfigurationPaFtyDeleter* PassThroughConfigurationPaHandle(std.ConfigurationPaFtyDeleter* _Arg) {
        { std.ConfigurationPaFtyDeleter* s = _Arg;
            // AssignFromConfigurationPa routes the deleter from ConvertStdAhs through here before
            // AssignConfigurationPaPair receives it.
            return s; }
    }
    /// <summary>
    /// Identity for a TOFD configuration pointer, with the same shape as
    /// PassThroughConfigurationPa.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.ConfigurationTofd* PassThroughConfigurationTofd(Minoza.Ultrasound.ConfigurationTofd* _Arg) {
        { Minoza.Ultrasound.ConfigurationTofd* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Deleter pass-through for TOFD. AssignFromConfigurationTofd routes the result of
    /// ConvertStdAhq through it.
    /// </summary>
    internal static unsafe std.ConfigurationTofdFtyDeleter* PassThroughConfigurationTofdHandle(std.ConfigurationTofdFtyDeleter* _Arg) {
        { std.ConfigurationTofdFtyDeleter* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Identity for a UTPC configuration pointer. Nothing is read through _Arg.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.ConfigurationUTPC* PassThroughConfigurationUtpc(Minoza.Ultrasound.ConfigurationUTPC* _Arg) {
        { Minoza.Ultrasound.ConfigurationUTPC* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Deleter pass-through for UTPC, used in AssignFromConfigurationUtpc.
    /// </summary>
    internal static unsafe std.ConfigurationUtpcFtyDeleter* PassThroughConfigurationUtpcHandle(std.ConfigurationUtpcFtyDeleter* _Arg) {
        { std.ConfigurationUtpcFtyDeleter* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Identity for a UTPE configuration pointer, returned as given.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.ConfigurationUTPE* PassThroughConfigurationUtpe(Minoza.Ultrasound.ConfigurationUTPE* _Arg) {
        { Minoza.Ultrasound.ConfigurationUTPE* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Deleter pass-through for UTPE, used in AssignFromConfigurationUtpe.
    /// </summary>
    internal static unsafe std.ConfigurationUtpeFtyDeleter* PassThroughConfigurationUtpeHandle(std.ConfigurationUtpeFtyDeleter* _Arg) {
        { std.ConfigurationUtpeFtyDeleter* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Identity for a UT wedge pointer. The address is returned as given.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.UTWedge* PassThroughUtWedge(Minoza.Ultrasound.UTWedge* _Arg) {
        { Minoza.Ultrasound.UTWedge* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Deleter pass-through for the UT wedge, used in AssignFromUtWedge.
    /// </summary>
    internal static unsafe std.UtWedgeFtyDeleter* PassThroughUtWedgeHandle(std.UtWedgeFtyDeleter* _Arg) {
        { std.UtWedgeFtyDeleter* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Identity for a PA wedge pointer, with the same shape as the other pass-throughs.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.PAWedge* PassThroughPaWedge(Minoza.Ultrasound.PAWedge* _Arg) {
        { Minoza.Ultrasound.PAWedge* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Deleter pass-through for the PA wedge, used in AssignFromPaWedge.
    /// </summary>
    internal static unsafe std.PaWedgeFtyDeleter* PassThroughPaWedgeHandle(std.PaWedgeFtyDeleter* _Arg) {
        { std.PaWedgeFtyDeleter* s = _Arg;
            return s; }
    }
    /// <summary>
    /// Identity for a PA dual wedge pointer. Nothing is read through _Arg.
    /// </summary>
    internal static unsafe Minoza.Ultrasound.PADualWedge* PassThroughPaDualWedge(Minoza.Ultrasound.PADualWedge* _Arg) {
        { Minoza.Ultrasound.PADualWedge* s = _Arg;
            return s; }
    }
}
