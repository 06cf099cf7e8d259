/*
 * Lets managed code drive a native center-mark action body and lets native code call back into
 * managed overrides of its virtual methods. The public getters, setters and factories each pass
 * swigCPtr to a DbConstraints_GlobalsPINVOKE entry, wrap any returned pointer, and rethrow an
 * exception the native side left pending. The two public constructors also connect a director.
 * SwigDirectorConnect uses reflection to find which of 84 virtual methods the runtime type
 * overrides, builds a delegate for each one found, and registers the whole set with native code.
 * The SwigDirectorMethod callbacks then turn raw pointers into managed wrappers, run the override,
 * and hand results or exceptions back.
 */
namespace QUALENIX {
    namespace Drawings {
        namespace DbConstraints {
            using global::System;
            using global::System.Runtime.InteropServices;

            /// <summary>
            /// Keeps its own native handle beside the one the base class holds, because the base
            /// constructor receives the pointer after an upcast to the base's native type. The
            /// getters and setters go straight to native code. The director part lets a managed
            /// subclass override native virtual methods, and only the two public constructors set
            /// it up.
            /// </summary>
            public class OdDbCenterMarkActionBody : OdDbSmartCenterActionBody {
                /// <summary>
                /// Native pointer to this object as this class's native type; each wrapper below
                /// passes it as the first argument. It is set by the (IntPtr, bool) constructor and
                /// replaced with a zero handle in Dispose. Because it is a HandleRef, this managed
                /// object stays reachable for the length of each native call that receives it.
                /// </summary>
                private HandleRef swigCPtr;
                /// <summary>
                /// One field per director callback, numbered 0 to 83 to match swigMethodTypesN and
                /// the SwigDirectorMethod it wraps. A field stays null unless SwigDirectorConnect
                /// finds an override for that method. Keeping the delegate in a field ties its
                /// lifetime to this object, so the garbage collector cannot reclaim a delegate
                /// while native code holds its function pointer.
                /// </summary>
                SwigDelegateOdDbCenterMarkActionBody_0 swigDelegate0;
                SwigDelegateOdDbCenterMarkActionBody_1 swigDelegate1;
                SwigDelegateOdDbCenterMarkActionBody_2 swigDelegate2;
                SwigDelegateOdDbCenterMarkActionBody_3 swigDelegate3;
                SwigDelegateOdDbCenterMarkActionBody_4 swigDelegate4;
                SwigDelegateOdDbCenterMarkActionBody_5 swigDelegate5;
                SwigDelegateOdDbCenterMarkActionBody_6 swigDelegate6;
                SwigDelegateOdDbCenterMarkActionBody_7 swigDelegate7;
                SwigDelegateOdDbCenterMarkActionBody_8 swigDelegate8;
                SwigDelegateOdDbCenterMarkActionBody_9 swigDelegate9;
                SwigDelegateOdDbCenterMarkActionBody_10 swigDelegate10;
                SwigDelegateOdDbCenterMarkActionBody_11 swigDelegate11;
                SwigDelegateOdDbCenterMarkActionBody_12 swigDelegate12;
                SwigDelegateOdDbCenterMarkActionBody_13 swigDelegate13;
                SwigDelegateOdDbCenterMarkActionBody_14 swigDelegate14;
                /// <summary>
                /// Fields 15 to 17 all bind subSwapIdWith. The three overloads differ only in their
                /// parameter lists, so the matching swigMethodTypes arrays are what tells them
                /// apart during the reflection check.
                /// </summary>
                SwigDelegateOdDbCenterMarkActionBody_15 swigDelegate15;
                SwigDelegateOdDbCenterMarkActionBody_16 swigDelegate16;
                SwigDelegateOdDbCenterMarkActionBody_17 swigDelegate17;
                SwigDelegateOdDbCenterMarkActionBody_18 swigDelegate18;
                SwigDelegateOdDbCenterMarkActionBody_19 swigDelegate19;
                SwigDelegateOdDbCenterMarkActionBody_20 swigDelegate20;
                SwigDelegateOdDbCenterMarkActionBody_21 swigDelegate21;
                SwigDelegateOdDbCenterMarkActionBody_22 swigDelegate22;
                SwigDelegateOdDbCenterMarkActionBody_23 swigDelegate23;
                SwigDelegateOdDbCenterMarkActionBody_24 swigDelegate24;
                SwigDelegateOdDbCenterMarkActionBody_25 swigDelegate25;
                SwigDelegateOdDbCenterMarkActionBody_26 swigDelegate26;
                SwigDelegateOdDbCenterMarkActionBody_27 swigDelegate27;
                SwigDelegateOdDbCenterMarkActionBody_28 swigDelegate28;
                SwigDelegateOdDbCenterMarkActionBody_29 swigDelegate29;
                SwigDelegateOdDbCenterMarkActionBody_30 swigDelegate30;
                SwigDelegateOdDbCenterMarkActionBody_31 swigDelegate31;
                SwigDelegateOdDbCenterMarkActionBody_32 swigDelegate32;
                SwigDelegateOdDbCenterMarkActionBody_33 swigDelegate33;
                SwigDelegateOdDbCenterMarkActionBody_34 swigDelegate34;
                SwigDelegateOdDbCenterMarkActionBody_35 swigDelegate35;
                SwigDelegateOdDbCenterMarkActionBody_36 swigDelegate36;
                SwigDelegateOdDbCenterMarkActionBody_37 swigDelegate37;
                SwigDelegateOdDbCenterMarkActionBody_38 swigDelegate38;
                SwigDelegateOdDbCenterMarkActionBody_39 swigDelegate39;
                SwigDelegateOdDbCenterMarkActionBody_40 swigDelegate40;
                SwigDelegateOdDbCenterMarkActionBody_41 swigDelegate41;
                SwigDelegateOdDbCenterMarkActionBody_42 swigDelegate42;
                SwigDelegateOdDbCenterMarkActionBody_43 swigDelegate43;
                SwigDelegateOdDbCenterMarkActionBody_44 swigDelegate44;
                SwigDelegateOdDbCenterMarkActionBody_45 swigDelegate45;
                SwigDelegateOdDbCenterMarkActionBody_46 swigDelegate46;
                SwigDelegateOdDbCenterMarkActionBody_47 swigDelegate47;
                SwigDelegateOdDbCenterMarkActionBody_48 swigDelegate48;
                SwigDelegateOdDbCenterMarkActionBody_49 swigDelegate49;
                SwigDelegateOdDbCenterMarkActionBody_50 swigDelegate50;
                SwigDelegateOdDbCenterMarkActionBody_51 swigDelegate51;
                SwigDelegateOdDbCenterMarkActionBody_52 swigDelegate52;
                SwigDelegateOdDbCenterMarkActionBody_53 swigDelegate53;
                SwigDelegateOdDbCenterMarkActionBody_54 swigDelegate54;
                SwigDelegateOdDbCenterMarkActionBody_55 swigDelegate55;
                SwigDelegateOdDbCenterMarkActionBody_56 swigDelegate56;
                SwigDelegateOdDbCenterMarkActionBody_57 swigDelegate57;
                SwigDelegateOdDbCenterMarkActionBody_58 swigDelegate58;
                SwigDelegateOdDbCenterMarkActionBody_59 swigDelegate59;
                SwigDelegateOdDbCenterMarkActionBody_60 swigDelegate60;
                SwigDelegateOdDbCenterMarkActionBody_61 swigDelegate61;
                SwigDelegateOdDbCenterMarkActionBody_62 swigDelegate62;
                SwigDelegateOdDbCenterMarkActionBody_63 swigDelegate63;
                SwigDelegateOdDbCenterMarkActionBody_64 swigDelegate64;
                SwigDelegateOdDbCenterMarkActionBody_65 swigDelegate65;
                SwigDelegateOdDbCenterMarkActionBody_66 swigDelegate66;
                SwigDelegateOdDbCenterMarkActionBody_67 swigDelegate67;
                SwigDelegateOdDbCenterMarkActionBody_68 swigDelegate68;
                SwigDelegateOdDbCenterMarkActionBody_69 swigDelegate69;
                SwigDelegateOdDbCenterMarkActionBody_70 swigDelegate70;
                SwigDelegateOdDbCenterMarkActionBody_71 swigDelegate71;
                SwigDelegateOdDbCenterMarkActionBody_72 swigDelegate72;
                SwigDelegateOdDbCenterMarkActionBody_73 swigDelegate73;
                SwigDelegateOdDbCenterMarkActionBody_74 swigDelegate74;
                SwigDelegateOdDbCenterMarkActionBody_75 swigDelegate75;
                SwigDelegateOdDbCenterMarkActionBody_76 swigDelegate76;
                SwigDelegateOdDbCenterMarkActionBody_77 swigDelegate77;
                SwigDelegateOdDbCenterMarkActionBody_78 swigDelegate78;
                SwigDelegateOdDbCenterMarkActionBody_79 swigDelegate79;
                SwigDelegateOdDbCenterMarkActionBody_80 swigDelegate80;
                SwigDelegateOdDbCenterMarkActionBody_81 swigDelegate81;
                SwigDelegateOdDbCenterMarkActionBody_82 swigDelegate82;
                SwigDelegateOdDbCenterMarkActionBody_83 swigDelegate83;
                /// <summary>
                /// Parameter type lists for the reflection lookup in SwigDerivedClassHasMethod, one
                /// per director callback with the same number as its delegate field. GetMethod
                /// matches exact parameter types, so each array has to mirror the managed signature
                /// of its virtual method. A mismatch would make the lookup pick a different
                /// overload or none.
                /// </summary>
                static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
                /// <summary>
                /// Empty array: the lookup matches only the parameterless overload of the named
                /// method, here isA.
                /// </summary>
                static Type[] swigMethodTypes1 = new Type[] {  }
;
                static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
                static Type[] swigMethodTypes3 = new Type[] {  }
;
                static Type[] swigMethodTypes4 = new Type[] {  }
;
                static Type[] swigMethodTypes5 = new Type[] {  }
;
                static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
                static Type[] swigMethodTypes7 = new Type[] {  }
;
                static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
                static Type[] swigMethodTypes9 = new Type[] {  }
;
                static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
                static Type[] swigMethodTypes12 = new Type[] {  }
;
                static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
                static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                /// <summary>
                /// Three types select the subSwapIdWith overload that takes an ID and two flags.
                /// Arrays 16 and 17 drop the trailing bools to select the shorter overloads.
                /// </summary>
                static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
                static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
                static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
                static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
                static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
                static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
                static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
                static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
                static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
                static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
                static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
                static Type[] swigMethodTypes27 = new Type[] {  }
;
                static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
                static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
                static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
                static Type[] swigMethodTypes31 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                static Type[] swigMethodTypes32 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                static Type[] swigMethodTypes33 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes34 = new Type[] {  }
;
                /// <summary>
                /// MakeByRefType marks the third parameter as ref or out, because appendToOwner
                /// receives its id mapping by reference. A plain typeof would describe a by-value
                /// parameter, and the override would not match.
                /// </summary>
                static Type[] swigMethodTypes35 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
                static Type[] swigMethodTypes36 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
                static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes40 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes41 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes42 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes43 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes45 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes46 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes47 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
                /// <summary>
                /// The second entry is MaintReleaseVer by reference, matching the out parameter of
                /// one getObjectSaveVersion overload. Array 51 selects the overload that takes only
                /// the filer.
                /// </summary>
                static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
                static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
                /// <summary>
                /// Arrays 52 and 53 tell the two decomposeForSave overloads apart. The longer one
                /// puts an OdDb_SaveType ahead of the version, and both end with a by-reference
                /// bool.
                /// </summary>
                static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes54 = new Type[] {  }
;
                static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
                static Type[] swigMethodTypes56 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
                static Type[] swigMethodTypes58 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
                /// <summary>
                /// subGetClassID is looked up with a raw IntPtr parameter, so its class ID buffer
                /// reaches the override as an unwrapped pointer.
                /// </summary>
                static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
                static Type[] swigMethodTypes60 = new Type[] {  }
;
                static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
                /// <summary>
                /// OdDbAssocDependency and the other unqualified types come from this same
                /// DbConstraints namespace. Arrays 62 to 65 share one shape, a dependency plus a
                /// by-reference bool, so only the method name passed with them tells those four
                /// lookups apart.
                /// </summary>
                static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
                static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
                /// <summary>
                /// Arrays 70 to 72 each carry the id mapping by reference, matching the three
                /// deep-clone overrides whose managed forms take it as ref.
                /// </summary>
                static Type[] swigMethodTypes70 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
                static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
                static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
                static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
                static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
                static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
                static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
                static Type[] swigMethodTypes77 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
                static Type[] swigMethodTypes78 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
                static Type[] swigMethodTypes79 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
                static Type[] swigMethodTypes80 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
                /// <summary>
                /// OdDbAssocStatus by reference matches auditAssociativeDataOverride, whose managed
                /// form takes the status as an out argument.
                /// </summary>
                static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
                static Type[] swigMethodTypes82 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
                static Type[] swigMethodTypes83 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
                object locker = new object();

                /// <summary>
                /// Wraps an existing native object without connecting the director; cMemoryOwn
                /// tells Dispose whether to delete the native object. The base gets the pointer
                /// after OdDbCenterMarkActionBody_SWIGUpcast, while this class keeps the pointer it
                /// was given. EditorBrowsable hides the constructor from code completion, since
                /// instances are normally obtained through cast, createObject or the public
                /// constructors.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public OdDbCenterMarkActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
                    swigCPtr = new HandleRef(this, cPtr);
                }

                /// <summary>
                /// Returns the handle to pass this object to native code. A null argument yields a
                /// HandleRef holding IntPtr.Zero, so a native entry point receives a null pointer
                /// instead of the call failing in managed code.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public static HandleRef getCPtr(OdDbCenterMarkActionBody obj) {
                    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
                }

                /// <summary>
                /// Releases the native object at most once. The handle test and the ownership flag
                /// together stop a second call from deleting again. The lock on this instance keeps
                /// two threads that dispose at once from both reaching the delete.
                /// </summary>
                protected override void Dispose(bool disposing) {
                    lock(this) {
                        if(swigCPtr.Handle != IntPtr.Zero) {
                            // Only an owning wrapper deletes. The flag is cleared before
                            // delete_OdDbCenterMarkActionBody runs, so a later Dispose finds no
                            // ownership even though the handle test would still have passed before
                            // the handle is reset.
                            if(swigCMemOwn) {
                                swigCMemOwn = false;
                                DbConstraints_GlobalsPINVOKE.delete_OdDbCenterMarkActionBody(swigCPtr);
                            }

                            // The handle is zeroed whether or not this wrapper owned the object,
                            // so getCPtr on a disposed instance gives a null handle and a second
                            // Dispose skips this block.
                            swigCPtr = new HandleRef(null, IntPtr.Zero);
                        }

                        // The base's Dispose runs last and still under the same lock, after this
                        // class has finished with its own handle.
                        base.Dispose(disposing);
                    }
                }

                /// <summary>
                /// Converts a generic OdRxObject to this type through the native cast entry; the
                /// native side decides whether pObj is of this class. The returned pointer goes
                /// through Helpers.GetRXObject with true as its second flag, as in createObject and
                /// unlike desc and isA, which pass false.
                /// </summary>
                public static OdDbCenterMarkActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
                    OdDbCenterMarkActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbCenterMarkActionBody>(DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
                    // The native layer records an exception it cannot throw across the call
                    // boundary. This check turns a pending one into a managed throw after the call
                    // returns, so the caller never receives ret from a failed call. Each public
                    // and static wrapper that follows makes the same check right after its native
                    // call.
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Static: returns the class descriptor for this class itself, with no instance
                /// needed. isA on an instance can report a different class when the object is of a
                /// subclass.
                /// </summary>
                public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_desc(), false, true);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
                    // When a managed subclass overrides isA, this calls the explicit native entry,
                    // which runs this class's own native implementation. The virtual entry would
                    // be routed through the director back to the managed override, and an override
                    // that calls base.isA() would then loop without end. Without an override, the
                    // ordinary virtual entry is called.
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_isASwigExplicitOdDbCenterMarkActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_isA(swigCPtr), false, true);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Makes the same explicit-or-virtual choice as isA, keyed on an override of queryX
                /// that takes one OdRxClass, as listed in swigMethodTypes0. The protocolClass
                /// handle goes to native code unchanged, and GetRXObject wraps the returned object.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_queryXSwigExplicitOdDbCenterMarkActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Static factory that asks native code for a new object and wraps it. Unlike the
                /// public constructors it does not call SwigDirectorConnect, so no director
                /// delegates are registered for the returned instance.
                /// </summary>
                public static OdDbCenterMarkActionBody createObject() {
                    OdDbCenterMarkActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbCenterMarkActionBody>(DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_createObject(), true, true);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Creates a native object, forwarding createImpObj to the native constructor, and
                /// marks it owned by this wrapper. The order matters: the native object must exist,
                /// and any pending exception must be thrown, before SwigDirectorConnect passes
                /// swigCPtr and the delegates to native code.
                /// </summary>
                public OdDbCenterMarkActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbCenterMarkActionBody__SWIG_0(createImpObj), true) {
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    // Runs after this(...) has set swigCPtr. this.GetType() already reports the
                    // most derived managed class here, so overrides in subclasses are found even
                    // though their constructors have not run yet.
                    SwigDirectorConnect();

                    // Called after SwigDirectorConnect, so the delegate fields reachable from this
                    // instance are already set when it is handed to
                    // DelegateHolder.OnHoldSwigDirectorDelegates.
                    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

                    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
                    memoryManager.GetCurrentTransaction();
                }

                /// <summary>
                /// Parameterless form of the constructor above. It uses the native default
                /// constructor and follows with the same connect and hold steps in the same order.
                /// </summary>
                public OdDbCenterMarkActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbCenterMarkActionBody__SWIG_1(), true) {
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    SwigDirectorConnect();

                    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

                    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
                    memoryManager.GetCurrentTransaction();
                }

                /// <summary>
                /// Returns the cross-hair gap expression as the native side holds it, marshalled to
                /// a managed string. The write counterpart is setCrossHairGapExpression.
                /// </summary>
                public string crossHairGapExpression() {
                    string ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_crossHairGapExpression(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Counterpart of crossHairGapExpression for the cross-hair length; it reads
                /// through its own native entry with the same pending-exception check.
                /// </summary>
                public string crossHairLengthExpression() {
                    string ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_crossHairLengthExpression(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Overload that takes a point array; the other overload takes four separate
                /// points. The native status code is cast straight to OdResult. A failing status
                /// does not raise an exception, so the caller must check the returned value; only a
                /// pending native exception is thrown.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult getAllExtensionPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getAllExtensionPoints__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0).Handle);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Four-point overload of getAllExtensionPoints. The points go to native code by
                /// handle, in the order arg0 to arg3.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult getAllExtensionPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getAllExtensionPoints__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Overshoot counterpart of getAllExtensionPoints, with the same
                /// array-or-four-points pair of overloads and the same status handling.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult getAllOvershootPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getAllOvershootPoints__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0).Handle);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Four-point overload. Like the extension form, it returns the native status
                /// without throwing on failure.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult getAllOvershootPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getAllOvershootPoints__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Passes arg0 to native code by handle and returns the native status;
                /// setCenterPoint takes the same point type for writing.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult getCenterPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getCenterPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// arg0 is an OdGeCircArc3d passed by handle. Short of a pending exception, the
                /// returned OdResult is the only sign that the call failed.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult getRefCircle(QUALENIX.Kernel.TD_RootIntegrated.OdGeCircArc3d arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getRefCircle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCircArc3d.getCPtr(arg0));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// This getter and the other double getters take only the object handle and return
                /// a double straight from native code. They have no status value, so a failure
                /// shows only as a pending exception thrown here.
                /// </summary>
                public double horizontalEndExtension() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_horizontalEndExtension(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Horizontal end overshoot, read in the same way as horizontalEndExtension;
                /// setHorizontalEndOvershoot writes it.
                /// </summary>
                public double horizontalEndOvershoot() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_horizontalEndOvershoot(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Horizontal start extension; setHorizontalStartExtension writes it.
                /// </summary>
                public double horizontalStartExtension() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_horizontalStartExtension(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Horizontal start overshoot; setHorizontalStartOvershoot writes it.
                /// </summary>
                public double horizontalStartOvershoot() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_horizontalStartOvershoot(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Read counterpart of setRotation; the value passes through unchanged from native
                /// code.
                /// </summary>
                public double rotation() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_rotation(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Passes one double to a single native call and returns its status. The per-side
                /// overshoot setters further down each change one value.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setAllOvershoots(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setAllOvershoots(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Writes the center point by handle and returns the native status as OdResult.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setCenterPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setCenterPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Passes the managed string to native code as the new gap expression. The returned
                /// status reports whether the native side accepted it.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setCrossHairGapExpression(string arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setCrossHairGapExpression(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Length counterpart of setCrossHairGapExpression, with the same string argument
                /// and status result.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setCrossHairLengthExpression(string arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setCrossHairLengthExpression(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// The OdDb_Visibility value is cast to int for the native call, so the managed
                /// enum values must match the native integers one to one.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setExtensionLinesVisibility(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_Visibility arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setExtensionLinesVisibility(swigCPtr, (int)arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// This setter and the seven that follow each take one double and return the native
                /// status. Each horizontal or vertical, start or end, extension or overshoot
                /// combination has its own entry point and a matching getter.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHorizontalEndExtension(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setHorizontalEndExtension(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Horizontal end overshoot; read back with horizontalEndOvershoot.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHorizontalEndOvershoot(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setHorizontalEndOvershoot(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Horizontal start extension; read back with horizontalStartExtension.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHorizontalStartExtension(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setHorizontalStartExtension(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Horizontal start overshoot; read back with horizontalStartOvershoot.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHorizontalStartOvershoot(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setHorizontalStartOvershoot(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Writes the rotation as given, with no conversion in managed code; rotation()
                /// reads it back.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setRotation(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setRotation(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical end extension; read back with verticalEndExtension.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setVerticalEndExtension(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setVerticalEndExtension(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical end overshoot; read back with verticalEndOvershoot.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setVerticalEndOvershoot(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setVerticalEndOvershoot(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical start extension; read back with verticalStartExtension.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setVerticalStartExtension(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setVerticalStartExtension(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical start overshoot; read back with verticalStartOvershoot.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setVerticalStartOvershoot(double arg0) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_setVerticalStartOvershoot(swigCPtr, arg0);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical counterpart of horizontalEndExtension.
                /// </summary>
                public double verticalEndExtension() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_verticalEndExtension(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical counterpart of horizontalEndOvershoot.
                /// </summary>
                public double verticalEndOvershoot() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_verticalEndOvershoot(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical counterpart of horizontalStartExtension.
                /// </summary>
                public double verticalStartExtension() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_verticalStartExtension(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Vertical counterpart of horizontalStartOvershoot.
                /// </summary>
                public double verticalStartOvershoot() {
                  double ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_verticalStartOvershoot(swigCPtr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Static: passes a full subentity path and two object IDs to the native creation
                /// entry, all by handle. No instance is needed. The outcome is reported only
                /// through the returned OdResult and through pending exceptions.
                /// </summary>
                public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath subentPath, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerMarkId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(subentPath), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(centerMarkId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Asks native code for the class name of the object at ptr. It is protected and
                /// static, so subclasses can call it without an instance.
                /// </summary>
                protected static string getRealClassName(IntPtr ptr) {
                    string ret = DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_getRealClassName(ptr);
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Builds the delegate set for this instance and registers it with native code in
                /// one call. For each of the 84 virtual methods, a delegate is created only when
                /// the runtime type overrides that method, and the rest stay null. Both public
                /// constructors call it once, after the native object exists.
                /// </summary>
                void SwigDirectorConnect() {
                    // Example: a subclass that overrides queryX(OdRxClass) makes this test true,
                    // so swigDelegate0 is set and native calls to queryX reach
                    // SwigDirectorMethodqueryX. For a plain OdDbCenterMarkActionBody the field
                    // stays null.
                    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                        swigDelegate0 = new SwigDelegateOdDbCenterMarkActionBody_0(SwigDirectorMethodqueryX);
                    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                        swigDelegate1 = new SwigDelegateOdDbCenterMarkActionBody_1(SwigDirectorMethodisA);
                    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                        swigDelegate2 = new SwigDelegateOdDbCenterMarkActionBody_2(SwigDirectorMethodcopyFrom);
                    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                        swigDelegate3 = new SwigDelegateOdDbCenterMarkActionBody_3(SwigDirectorMethoddrawableType);
                    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                        swigDelegate4 = new SwigDelegateOdDbCenterMarkActionBody_4(SwigDirectorMethodisPersistent);
                    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                        swigDelegate5 = new SwigDelegateOdDbCenterMarkActionBody_5(SwigDirectorMethodid);
                    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                        swigDelegate6 = new SwigDelegateOdDbCenterMarkActionBody_6(SwigDirectorMethodsetGsNode);
                    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                        swigDelegate7 = new SwigDelegateOdDbCenterMarkActionBody_7(SwigDirectorMethodgsNode);
                    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
                        swigDelegate8 = new SwigDelegateOdDbCenterMarkActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
                    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
                        swigDelegate9 = new SwigDelegateOdDbCenterMarkActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
                    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
                        swigDelegate10 = new SwigDelegateOdDbCenterMarkActionBody_10(SwigDirectorMethodsetOwnerId);
                    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
                        swigDelegate11 = new SwigDelegateOdDbCenterMarkActionBody_11(SwigDirectorMethodsubOpen);
                    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
                        swigDelegate12 = new SwigDelegateOdDbCenterMarkActionBody_12(SwigDirectorMethodsubClose);
                    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
                        swigDelegate13 = new SwigDelegateOdDbCenterMarkActionBody_13(SwigDirectorMethodsubErase);
                    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
                        swigDelegate14 = new SwigDelegateOdDbCenterMarkActionBody_14(SwigDirectorMethodsubHandOverTo);
                    // The overloads share a name, so the type array picks subSwapIdWith(id, bool,
                    // bool) here. A subclass that overrides only the one-argument form sets
                    // swigDelegate17 and leaves 15 and 16 null.
                    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
                        swigDelegate15 = new SwigDelegateOdDbCenterMarkActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
                    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
                        swigDelegate16 = new SwigDelegateOdDbCenterMarkActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
                    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
                        swigDelegate17 = new SwigDelegateOdDbCenterMarkActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
                    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
                        swigDelegate18 = new SwigDelegateOdDbCenterMarkActionBody_18(SwigDirectorMethodaudit);
                    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
                        swigDelegate19 = new SwigDelegateOdDbCenterMarkActionBody_19(SwigDirectorMethoddxfIn);
                    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
                        swigDelegate20 = new SwigDelegateOdDbCenterMarkActionBody_20(SwigDirectorMethoddxfOut);
                    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
                        swigDelegate21 = new SwigDelegateOdDbCenterMarkActionBody_21(SwigDirectorMethoddwgInFields);
                    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
                        swigDelegate22 = new SwigDelegateOdDbCenterMarkActionBody_22(SwigDirectorMethoddwgOutFields);
                    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
                        swigDelegate23 = new SwigDelegateOdDbCenterMarkActionBody_23(SwigDirectorMethoddxfInFields);
                    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
                        swigDelegate24 = new SwigDelegateOdDbCenterMarkActionBody_24(SwigDirectorMethoddxfOutFields);
                    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
                        swigDelegate25 = new SwigDelegateOdDbCenterMarkActionBody_25(SwigDirectorMethoddxfInFields_R12);
                    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
                        swigDelegate26 = new SwigDelegateOdDbCenterMarkActionBody_26(SwigDirectorMethoddxfOutFields_R12);
                    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
                        swigDelegate27 = new SwigDelegateOdDbCenterMarkActionBody_27(SwigDirectorMethodmergeStyle);
                    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
                        swigDelegate28 = new SwigDelegateOdDbCenterMarkActionBody_28(SwigDirectorMethodxData);
                    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
                        swigDelegate29 = new SwigDelegateOdDbCenterMarkActionBody_29(SwigDirectorMethodsetXData);
                    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
                        swigDelegate30 = new SwigDelegateOdDbCenterMarkActionBody_30(SwigDirectorMethodapplyPartialUndo);
                    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
                        swigDelegate31 = new SwigDelegateOdDbCenterMarkActionBody_31(SwigDirectorMethodaddPersistentReactor);
                    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
                        swigDelegate32 = new SwigDelegateOdDbCenterMarkActionBody_32(SwigDirectorMethodremovePersistentReactor);
                    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
                        swigDelegate33 = new SwigDelegateOdDbCenterMarkActionBody_33(SwigDirectorMethodrecvPropagateModify);
                    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
                        swigDelegate34 = new SwigDelegateOdDbCenterMarkActionBody_34(SwigDirectorMethodxmitPropagateModify);
                    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
                        swigDelegate35 = new SwigDelegateOdDbCenterMarkActionBody_35(SwigDirectorMethodappendToOwner);
                    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
                        swigDelegate36 = new SwigDelegateOdDbCenterMarkActionBody_36(SwigDirectorMethodcopied);
                    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
                        swigDelegate37 = new SwigDelegateOdDbCenterMarkActionBody_37(SwigDirectorMethoderased__SWIG_0);
                    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
                        swigDelegate38 = new SwigDelegateOdDbCenterMarkActionBody_38(SwigDirectorMethoderased__SWIG_1);
                    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
                        swigDelegate39 = new SwigDelegateOdDbCenterMarkActionBody_39(SwigDirectorMethodgoodbye);
                    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
                        swigDelegate40 = new SwigDelegateOdDbCenterMarkActionBody_40(SwigDirectorMethodopenedForModify);
                    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
                        swigDelegate41 = new SwigDelegateOdDbCenterMarkActionBody_41(SwigDirectorMethodmodified);
                    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
                        swigDelegate42 = new SwigDelegateOdDbCenterMarkActionBody_42(SwigDirectorMethodsubObjModified);
                    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
                        swigDelegate43 = new SwigDelegateOdDbCenterMarkActionBody_43(SwigDirectorMethodmodifyUndone);
                    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
                        swigDelegate44 = new SwigDelegateOdDbCenterMarkActionBody_44(SwigDirectorMethodmodifiedXData);
                    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
                        swigDelegate45 = new SwigDelegateOdDbCenterMarkActionBody_45(SwigDirectorMethodunappended);
                    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
                        swigDelegate46 = new SwigDelegateOdDbCenterMarkActionBody_46(SwigDirectorMethodreappended);
                    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
                        swigDelegate47 = new SwigDelegateOdDbCenterMarkActionBody_47(SwigDirectorMethodobjectClosed);
                    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
                        swigDelegate48 = new SwigDelegateOdDbCenterMarkActionBody_48(SwigDirectorMethodmodifiedGraphics);
                    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
                        swigDelegate49 = new SwigDelegateOdDbCenterMarkActionBody_49(SwigDirectorMethodcopyMeFrom);
                    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
                        swigDelegate50 = new SwigDelegateOdDbCenterMarkActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
                    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
                        swigDelegate51 = new SwigDelegateOdDbCenterMarkActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
                    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
                        swigDelegate52 = new SwigDelegateOdDbCenterMarkActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
                    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
                        swigDelegate53 = new SwigDelegateOdDbCenterMarkActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
                    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
                        swigDelegate54 = new SwigDelegateOdDbCenterMarkActionBody_54(SwigDirectorMethoddrawable);
                    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
                        swigDelegate55 = new SwigDelegateOdDbCenterMarkActionBody_55(SwigDirectorMethodsetField);
                    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
                        swigDelegate56 = new SwigDelegateOdDbCenterMarkActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
                    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
                        swigDelegate57 = new SwigDelegateOdDbCenterMarkActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
                    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
                        swigDelegate58 = new SwigDelegateOdDbCenterMarkActionBody_58(SwigDirectorMethodsaveAsClass);
                    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
                        swigDelegate59 = new SwigDelegateOdDbCenterMarkActionBody_59(SwigDirectorMethodsubGetClassID);
                    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
                        swigDelegate60 = new SwigDelegateOdDbCenterMarkActionBody_60(SwigDirectorMethodevaluateOverride);
                    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
                        swigDelegate61 = new SwigDelegateOdDbCenterMarkActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
                    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
                        swigDelegate62 = new SwigDelegateOdDbCenterMarkActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
                    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
                        swigDelegate63 = new SwigDelegateOdDbCenterMarkActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
                    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
                        swigDelegate64 = new SwigDelegateOdDbCenterMarkActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
                    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
                        swigDelegate65 = new SwigDelegateOdDbCenterMarkActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
                    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
                        swigDelegate66 = new SwigDelegateOdDbCenterMarkActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
                    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
                        swigDelegate67 = new SwigDelegateOdDbCenterMarkActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
                    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
                        swigDelegate68 = new SwigDelegateOdDbCenterMarkActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
                    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
                        swigDelegate69 = new SwigDelegateOdDbCenterMarkActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
                    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
                        swigDelegate70 = new SwigDelegateOdDbCenterMarkActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
                    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
                        swigDelegate71 = new SwigDelegateOdDbCenterMarkActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
                    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
                        swigDelegate72 = new SwigDelegateOdDbCenterMarkActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
                    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
                        swigDelegate73 = new SwigDelegateOdDbCenterMarkActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
                    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
                        swigDelegate74 = new SwigDelegateOdDbCenterMarkActionBody_74(SwigDirectorMethodisEqualToOverride);
                    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
                        swigDelegate75 = new SwigDelegateOdDbCenterMarkActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
                    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
                        swigDelegate76 = new SwigDelegateOdDbCenterMarkActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
                    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
                        swigDelegate77 = new SwigDelegateOdDbCenterMarkActionBody_77(SwigDirectorMethodtransformActionByOverride);
                    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
                        swigDelegate78 = new SwigDelegateOdDbCenterMarkActionBody_78(SwigDirectorMethoddragStatusOverride);
                    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
                        swigDelegate79 = new SwigDelegateOdDbCenterMarkActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
                    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
                        swigDelegate80 = new SwigDelegateOdDbCenterMarkActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
                    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
                        swigDelegate81 = new SwigDelegateOdDbCenterMarkActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
                    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
                        swigDelegate82 = new SwigDelegateOdDbCenterMarkActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
                    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
                        swigDelegate83 = new SwigDelegateOdDbCenterMarkActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
                    // Passes all 84 fields in number order, nulls included. Native code knows
                    // which virtual method a delegate serves by its argument position, not its
                    // name, so the fields, the type arrays and this list must keep the same order.
                    DbConstraints_GlobalsPINVOKE.OdDbCenterMarkActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
                }

                /// <summary>
                /// Decides whether the runtime type overrides a method. It looks the method up on
                /// this.GetType() by name and exact parameter types among public and non-public
                /// instance members, then tests whether the declaring type is a strict subclass of
                /// OdDbCenterMarkActionBody.
                /// </summary>
                bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
                    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
                    // Example: for MyBody : OdDbCenterMarkActionBody overriding isA, DeclaringType
                    // is MyBody and the result is true. Without the override, DeclaringType is
                    // OdDbCenterMarkActionBody or one of its bases, and IsSubclassOf returns false
                    // because a type is not its own subclass.
                    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbCenterMarkActionBody));
                    return hasDerivedMethod;
                }

                /// <summary>
                /// Native queryX reaches this only when a subclass overrides it. The protocolClass
                /// pointer is wrapped, queryX is called virtually so the override runs, and the raw
                /// pointer of its result goes back.
                /// </summary>
                IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
                }

                /// <summary>
                /// Returns the raw pointer of the class descriptor chosen by the managed isA
                /// override. Value-returning callbacks other than id, setField and the by-name
                /// removeField have no try block, so their exceptions do not pass through
                /// throw_native_OdError.
                /// </summary>
                IntPtr SwigDirectorMethodisA() {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
                }

                /// <summary>
                /// Shows the shape of the void callbacks: the native pointer is wrapped as a
                /// managed object, the override runs, and any exception is caught and handed to
                /// native code instead of leaving the callback.
                /// </summary>
                void SwigDirectorMethodcopyFrom(IntPtr pSource) {
                    try {
                        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        // The catch clauses run from the two input exceptions to OdError to any
                        // Exception. The first three pass the exception object itself to
                        // throw_native_OdError.
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        // Any other managed exception reaches native code only as its ToString
                        // text, which carries the type name, message and stack trace, through
                        // throw_native_exception_string.
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The call goes through an OdGiDrawable reference to this object, and the
                /// resulting enum value is returned as its int.
                /// </summary>
                int SwigDirectorMethoddrawableType() {
                    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
                }

                /// <summary>
                /// Returns isPersistent from the override, called through the same OdGiDrawable
                /// reference.
                /// </summary>
                bool SwigDirectorMethodisPersistent() {
                    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
                }

                /// <summary>
                /// The body sits in an immediately invoked Func&lt;IntPtr&gt; so the try block can
                /// return a value. Each catch reports the exception to native code and then throws
                /// it again, because every path of a value-returning method has to return or throw.
                /// </summary>
                IntPtr SwigDirectorMethodid() {
                    return ((Func<IntPtr>)(() => {try {
                        // The override returns an OdDbStub wrapper, and only its raw pointer goes
                        // back to native code.
                        HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                        return tmp.Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;}}))();
                }

                /// <summary>
                /// Receives a graphics cache node pointer and gives it to the override wrapped as
                /// OdGsCache, with exception translation around the call.
                /// </summary>
                void SwigDirectorMethodsetGsNode(IntPtr pNode) {
                    try {
                        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Returns the node held by the override as a raw IntPtr.
                /// </summary>
                IntPtr SwigDirectorMethodgsNode() {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
                }

                /// <summary>
                /// Wraps the viewport draw pointer as OdGiViewportDraw and returns the override's
                /// flags unchanged as uint.
                /// </summary>
                uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
                    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
                }

                /// <summary>
                /// Regen support flags pass straight through as uint, with nothing to wrap.
                /// </summary>
                uint SwigDirectorMethodsubRegenSupportFlags() {
                    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
                }

                /// <summary>
                /// The owner ID pointer is wrapped in a new OdDbObjectId before the override sees
                /// it.
                /// </summary>
                void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
                    try {
                        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The open mode is cast from int to OdDb_OpenMode on the way in, and the
                /// override's status is cast back to int on the way out.
                /// </summary>
                int SwigDirectorMethodsubOpen(int mode) {
                    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
                }

                /// <summary>
                /// There are no arguments to wrap; the callback only adds exception translation
                /// around the call.
                /// </summary>
                void SwigDirectorMethodsubClose() {
                    try {
                        subClose();
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The erasing flag passes through as bool, and the status enum is returned as int.
                /// </summary>
                int SwigDirectorMethodsubErase(bool erasing) {
                    return (int)subErase(erasing);
                }

                /// <summary>
                /// Wraps the replacement object pointer as OdDbObject for the override.
                /// </summary>
                void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
                    try {
                        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The other object's ID pointer becomes an OdDbObjectId, and both flags pass
                /// through unchanged.
                /// </summary>
                void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
                    try {
                        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Two-argument overload: the override receives the ID and the xdata flag, with no
                /// extension-dictionary flag.
                /// </summary>
                void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
                    try {
                        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// One-argument overload: the override receives only the other ID.
                /// </summary>
                void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
                    try {
                        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// A zero pointer reaches the override as null rather than as a wrapper around
                /// address zero; any other pointer is wrapped as OdDbAuditInfo.
                /// </summary>
                void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
                    try {
                        audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// DXF reading returns a status, cast to int, after the filer pointer is wrapped as
                /// OdDbDxfFiler.
                /// </summary>
                int SwigDirectorMethoddxfIn(IntPtr pFiler) {
                    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
                }

                /// <summary>
                /// DXF writing has no result, so it is a void callback with exception translation.
                /// </summary>
                void SwigDirectorMethoddxfOut(IntPtr pFiler) {
                    try {
                        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// DWG field reading: the filer is wrapped as OdDbDwgFiler and the status is cast
                /// to int.
                /// </summary>
                int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
                    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
                }

                /// <summary>
                /// DWG field writing counterpart, void, with the usual catch chain.
                /// </summary>
                void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
                    try {
                        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Same shape as dxfIn, but calls dxfInFields.
                /// </summary>
                int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
                    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
                }

                /// <summary>
                /// Writing counterpart of dxfInFields, void, with exception translation.
                /// </summary>
                void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
                    try {
                        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// R12 form of dxfInFields, with the same filer wrapping and int status.
                /// </summary>
                int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
                    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
                }

                /// <summary>
                /// R12 form of dxfOutFields.
                /// </summary>
                void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
                    try {
                        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The mergeStyle enum result is cast to int for native code.
                /// </summary>
                int SwigDirectorMethodmergeStyle() {
                    return (int)mergeStyle();
                }

                /// <summary>
                /// The registered application name arrives as a UTF-16 string through LPWStr
                /// marshalling, and the raw pointer of the returned result buffer goes back.
                /// </summary>
                IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
                    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
                }

                /// <summary>
                /// Wraps the result buffer pointer as OdResBuf before calling setXData.
                /// </summary>
                void SwigDirectorMethodsetXData(IntPtr pRb) {
                    try {
                        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Wraps two pointers, the undo filer as OdDbDwgFiler and the class object as
                /// OdRxClass.
                /// </summary>
                void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
                    try {
                        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The reactor's ID pointer is wrapped as OdDbObjectId.
                /// </summary>
                void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
                    try {
                        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Mirror of addPersistentReactor, with the same ID wrapping and catch chain.
                /// </summary>
                void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
                    try {
                        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Wraps the sub-object pointer as OdDbObject for recvPropagateModify.
                /// </summary>
                void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
                    try {
                        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Has no arguments; only exception translation surrounds the call.
                /// </summary>
                void SwigDirectorMethodxmitPropagateModify() {
                    try {
                        xmitPropagateModify();
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The id mapping arrives packed. director_UnpackData splits it into the current
                /// mapping pointer and an end value used to write back a replacement. The override
                /// receives the mapping by ref, and if it assigns a different object, the new
                /// pointer is reported through director_callUpdateFunction.
                /// </summary>
                void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
                    IntPtr idMap_orig, idMap_end;
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_orig, out idMap_end);
                    // Wrapped with true as the third GetRXObject flag, where the other wrapped
                    // arguments in these callbacks pass false for both flags.
                    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_boxed = (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_orig, false, true);
                     // Exceptions from the override are translated as in the other void callbacks,
                     // and the finally block still runs after any of them.
                     try {
                        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_boxed);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    } finally {
                        // Read after the call, so a reassigned idMap_boxed is seen. getCPtr turns
                        // the possibly new wrapper back into a raw pointer.
                        IntPtr idMap_orig_analog = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_boxed).Handle;
                        // Example: an override that leaves idMap untouched gives equal pointers,
                        // so no update call is made; assigning another mapping makes them differ
                        // and triggers one.
                        if (idMap_orig != idMap_orig_analog) {
                            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_end, idMap_orig_analog);
                        }

                        // Runs on every path, after any write-back, so the packed data is released
                        // only once its end value has been used.
                        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
                    }
                }

                /// <summary>
                /// Wraps both the source object and the new object pointer as OdDbObject.
                /// </summary>
                void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
                    try {
                        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Two-argument erased overload; the erasing flag passes through unchanged.
                /// </summary>
                void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
                    try {
                        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Single-argument erased overload, found through swigMethodTypes38.
                /// </summary>
                void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
                    try {
                        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Wraps the departing object's pointer as OdDbObject for goodbye.
                /// </summary>
                void SwigDirectorMethodgoodbye(IntPtr pObject) {
                    try {
                        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Notification wrapper: one OdDbObject argument, no result, and the standard catch
                /// chain.
                /// </summary>
                void SwigDirectorMethodopenedForModify(IntPtr pObject) {
                    try {
                        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Same single-object notification shape, calling modified.
                /// </summary>
                void SwigDirectorMethodmodified(IntPtr pObject) {
                    try {
                        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Wraps both pointers, the notifying object and its sub-object.
                /// </summary>
                void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
                    try {
                        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Single-object notification, calling modifyUndone.
                /// </summary>
                void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
                    try {
                        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Single-object notification, calling modifiedXData.
                /// </summary>
                void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
                    try {
                        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Single-object notification, calling unappended.
                /// </summary>
                void SwigDirectorMethodunappended(IntPtr pObject) {
                    try {
                        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Single-object notification, calling reappended.
                /// </summary>
                void SwigDirectorMethodreappended(IntPtr pObject) {
                    try {
                        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Receives an ID pointer rather than an object, wrapped as OdDbObjectId.
                /// </summary>
                void SwigDirectorMethodobjectClosed(IntPtr objectId) {
                    try {
                        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Single-object notification, calling modifiedGraphics.
                /// </summary>
                void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
                    try {
                        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Wraps the source as a plain OdRxObject, the same type copyFrom uses.
                /// </summary>
                void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
                    try {
                        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The filer pointer is wrapped as OdDbFiler, the maintenance version is given to
                /// the override as its out argument, and the version result is cast to int.
                /// </summary>
                int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
                    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
                }

                /// <summary>
                /// One-argument overload: only the filer is wrapped, and the version is cast to
                /// int.
                /// </summary>
                int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
                    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
                }

                /// <summary>
                /// The version int is cast to DwgVersion and the replacement ID pointer is wrapped.
                /// The object the override returns goes back as a raw pointer.
                /// </summary>
                IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
                    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
                }

                /// <summary>
                /// Adds the save format, cast to OdDb_SaveType, ahead of the version; otherwise the
                /// same as the overload above.
                /// </summary>
                IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
                    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
                }

                /// <summary>
                /// Returns the override's drawable as a raw pointer.
                /// </summary>
                IntPtr SwigDirectorMethoddrawable() {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
                }

                /// <summary>
                /// Returns a value like id, so it uses the same lambda that reports and then
                /// rethrows. The field name arrives as a UTF-16 string, and the field pointer is
                /// wrapped as OdDbField.
                /// </summary>
                IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
                    return ((Func<IntPtr>)(() => {try {
                        HandleRef tmp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
                        return tmp.Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;}}))();
                }

                /// <summary>
                /// Removal by ID returns a status cast to int and has no try block.
                /// </summary>
                int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
                    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
                }

                /// <summary>
                /// Removal by name returns an OdDbObjectId pointer, so it needs the lambda form to
                /// combine a return value with exception reporting.
                /// </summary>
                IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
                    return ((Func<IntPtr>)(() => {try {
                        HandleRef tmp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
                        return tmp.Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DbConstraints_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;}}))();
                }

                /// <summary>
                /// Wraps the class pointer, calls saveAsClass, and returns the chosen class as a
                /// raw pointer.
                /// </summary>
                IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
                }

                /// <summary>
                /// Passes the raw pointer through without wrapping and casts the status to int.
                /// </summary>
                int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
                    return (int)subGetClassID(pClsid);
                }

                /// <summary>
                /// Has no arguments; a managed exception during evaluation goes through the
                /// standard catch chain.
                /// </summary>
                void SwigDirectorMethodevaluateOverride() {
                    try {
                        evaluateOverride();
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// alsoEraseThem passes straight through, and the status comes back as int.
                /// </summary>
                int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
                    return (int)removeAllDependenciesOverride(alsoEraseThem);
                }

                /// <summary>
                /// Wraps the dependency as OdDbAssocDependency and calls the override with the bool
                /// as its out argument; the status is cast to int.
                /// </summary>
                int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
                    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
                }

                /// <summary>
                /// Same dependency-and-bool shape, calling isExternalDependencyOverride.
                /// </summary>
                int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
                    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
                }

                /// <summary>
                /// Same shape, calling hasDependencyCachedValueOverride.
                /// </summary>
                int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
                    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
                }

                /// <summary>
                /// Same shape, calling isRelevantDependencyChangeOverride.
                /// </summary>
                int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
                    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
                }

                /// <summary>
                /// Two dependencies are wrapped in order and passed with the bool as the out
                /// argument.
                /// </summary>
                int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
                    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
                }

                /// <summary>
                /// Same two-dependency shape, calling areDependenciesEqualOverride.
                /// </summary>
                int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
                    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
                }

                /// <summary>
                /// Wraps one dependency and returns the evaluation status as int.
                /// </summary>
                int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
                    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
                }

                /// <summary>
                /// Wraps three pointers, the dependency and the original and new objects, in that
                /// order.
                /// </summary>
                int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
                    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
                }

                /// <summary>
                /// Uses the same packed id-mapping write-back as appendToOwner, but has no catch.
                /// An exception from the override leaves this method after the finally block has
                /// run.
                /// </summary>
                int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
                    IntPtr idMap_orig, idMap_end;
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_orig, out idMap_end);
                    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_boxed = (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_orig, false, true);
                    try {
                        // The extra objects arrive as an array pointer wrapped in a new
                        // OdDbObjectIdArray; the override receives the mapping by ref.
                        return (int)addMoreObjectsToDeepCloneOverride(ref idMap_boxed, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
                    } finally {
                        IntPtr idMap_orig_analog = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_boxed).Handle;
                        if (idMap_orig != idMap_orig_analog) {
                            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_end, idMap_orig_analog);
                        }

                        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
                    }
                }

                /// <summary>
                /// Same id-mapping unpack, call and write-back, with a single argument.
                /// </summary>
                int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
                    IntPtr idMap_orig, idMap_end;
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_orig, out idMap_end);
                    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_boxed = (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_orig, false, true);
                    try {
                        return (int)postProcessAfterDeepCloneOverride(ref idMap_boxed);
                    } finally {
                        IntPtr idMap_orig_analog = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_boxed).Handle;
                        if (idMap_orig != idMap_orig_analog) {
                            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_end, idMap_orig_analog);
                        }

                        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
                    }
                }

                /// <summary>
                /// Cancel counterpart of postProcessAfterDeepCloneOverride, with an identical
                /// unpack and write-back sequence.
                /// </summary>
                int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
                    IntPtr idMap_orig, idMap_end;
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_orig, out idMap_end);
                    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_boxed = (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_orig, false, true);
                    try {
                        return (int)postProcessAfterDeepCloneCancelOverride(ref idMap_boxed);
                    } finally {
                        IntPtr idMap_orig_analog = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_boxed).Handle;
                        if (idMap_orig != idMap_orig_analog) {
                            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_end, idMap_orig_analog);
                        }

                        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
                    }
                }

                /// <summary>
                /// The previous status is cast from int to OdDbAssocStatus, and the owned
                /// dependency is wrapped.
                /// </summary>
                int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
                    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
                }

                /// <summary>
                /// The other action is wrapped as OdDbAssocAction, and the bool is given as the out
                /// argument.
                /// </summary>
                int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
                    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
                }

                /// <summary>
                /// The priority arrives as an enum value rather than a pointer and is given to the
                /// override as its out argument.
                /// </summary>
                int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
                    return (int)evaluationPriorityOverride(out priority);
                }

                /// <summary>
                /// A zero pointer reaches the override as null; any other pointer is wrapped as
                /// OdDbActionsToEvaluateCallback.
                /// </summary>
                int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
                    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
                }

                /// <summary>
                /// The transform pointer is wrapped as OdGeMatrix3d.
                /// </summary>
                int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
                    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
                }

                /// <summary>
                /// The drag status is cast from int to OdDb_DragStat, and the result is cast back
                /// to int.
                /// </summary>
                int SwigDirectorMethoddragStatusOverride(int status) {
                    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
                }

                /// <summary>
                /// Compares against another body given by ID and file version, and returns the
                /// override's OdStringArray as a raw pointer.
                /// </summary>
                IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
                }

                /// <summary>
                /// One-argument compareWith, with no file version.
                /// </summary>
                IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
                }

                /// <summary>
                /// The status arrives by value and is given to the override as its out argument,
                /// inside the usual catch chain.
                /// </summary>
                void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
                    try {
                        auditAssociativeDataOverride(out parentActionHandling);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// Both step and subentity ID array pointers are wrapped before the call.
                /// </summary>
                void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
                    try {
                        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// A zero cloner pointer reaches the override as null, as in audit.
                /// </summary>
                void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
                    try {
                        clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        DbConstraints_Globals.throw_native_OdError(e);
                    } catch (Exception e) {
                        DbConstraints_Globals.throw_native_exception_string(e.ToString());
                    }
                }

                /// <summary>
                /// The delegate types mirror the native callback signatures, with pointers as
                /// IntPtr and most enums as int. The number in each name matches swigDelegateN and
                /// swigMethodTypesN.
                /// </summary>
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_0(IntPtr protocolClass);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_1();
                public delegate void SwigDelegateOdDbCenterMarkActionBody_2(IntPtr pSource);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_3();
                public delegate bool SwigDelegateOdDbCenterMarkActionBody_4();
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_5();
                public delegate void SwigDelegateOdDbCenterMarkActionBody_6(IntPtr pNode);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_7();
                public delegate uint SwigDelegateOdDbCenterMarkActionBody_8(IntPtr vd);
                public delegate uint SwigDelegateOdDbCenterMarkActionBody_9();
                public delegate void SwigDelegateOdDbCenterMarkActionBody_10(IntPtr ownerId);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_11(int mode);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_12();
                public delegate int SwigDelegateOdDbCenterMarkActionBody_13(bool erasing);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_14(IntPtr pNewObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_16(IntPtr otherId, bool swapXdata);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_17(IntPtr otherId);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_18(IntPtr pAuditInfo);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_19(IntPtr pFiler);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_20(IntPtr pFiler);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_21(IntPtr pFiler);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_22(IntPtr pFiler);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_23(IntPtr pFiler);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_24(IntPtr pFiler);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_25(IntPtr pFiler);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_26(IntPtr pFiler);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_27();
                /// <summary>
                /// LPWStr marshalling delivers the native wide string as a managed string.
                /// </summary>
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_29(IntPtr pRb);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_31(IntPtr objId);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_32(IntPtr objId);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_33(IntPtr pSubObj);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_34();
                /// <summary>
                /// idMap is the packed pointer that the matching callback unpacks with
                /// director_UnpackData.
                /// </summary>
                public delegate void SwigDelegateOdDbCenterMarkActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_36(IntPtr pObject, IntPtr pNewObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_37(IntPtr pObject, bool erasing);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_38(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_39(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_40(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_41(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_42(IntPtr pObject, IntPtr pSubObj);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_43(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_44(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_45(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_46(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_47(IntPtr objectId);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_48(IntPtr pObject);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_49(IntPtr pSource);
                /// <summary>
                /// MaintReleaseVer is declared by value here.
                /// </summary>
                public delegate int SwigDelegateOdDbCenterMarkActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_51(IntPtr pFiler);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_54();
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_56(IntPtr fieldId);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_58(IntPtr pClass);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_59(IntPtr pClsid);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_60();
                public delegate int SwigDelegateOdDbCenterMarkActionBody_61(bool alsoEraseThem);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_62(IntPtr pDependency, bool isOwnedDependency);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_63(IntPtr pDependency, bool isExternalDependency);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_68(IntPtr pDependency);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_71(IntPtr idMap);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_72(IntPtr idMap);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_73(IntPtr pOwnedDependency, int previousStatus);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_74(IntPtr pOtherAction, bool isEqual);
                /// <summary>
                /// The priority enum is passed by value rather than as an int.
                /// </summary>
                public delegate int SwigDelegateOdDbCenterMarkActionBody_75(OdDbAssocEvaluationPriority priority);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_76(IntPtr pActionsToEvaluateCallback);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_77(IntPtr arg0);
                public delegate int SwigDelegateOdDbCenterMarkActionBody_78(int status);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
                public delegate IntPtr SwigDelegateOdDbCenterMarkActionBody_80(IntPtr bodyIDToCompare);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_81(OdDbAssocStatus parentActionHandling);
                public delegate void SwigDelegateOdDbCenterMarkActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
                /// <summary>
                /// Number 83 is the last slot; director_connect takes fields 0 to 83 in this order.
                /// </summary>
                public delegate void SwigDelegateOdDbCenterMarkActionBody_83(IntPtr apsmc);
            }
        }
    }
}
