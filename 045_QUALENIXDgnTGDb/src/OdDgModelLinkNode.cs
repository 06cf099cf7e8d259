/*
 * Exposes a native model link node to .NET and lets managed subclasses override its virtual
 * methods. Each public method passes the held native pointer to a TG_Db_GlobalsPINVOKE entry
 * point, then rethrows any exception the native side left pending. The reverse direction is set up
 * only by the parameterless constructor: SwigDirectorConnect uses reflection to find which of the
 * 34 virtual methods a managed subclass overrides, and gives the native object one callback
 * delegate for each override. The SwigDirectorMethod* callbacks turn raw pointers and ints back
 * into managed values, call the virtual method, and for setters convert managed exceptions into
 * native errors. swigCPtr is the state they share: every forwarding call reads it, and Dispose
 * deletes the native object when it is owned and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {
using OdGiWorldDrawPtr = System.IntPtr; 
using OdGsMarkerPtr = System.IntPtr; 
using OdGsDCRectPtr = System.IntPtr; 
using OdGiRegenTypePtr = System.IntPtr; 
using OdGiCommonDrawablePtr = System.IntPtr; 
using OdGiSubEntityTraitsDataPtr = System.IntPtr; 
using OdGiDrawPtr = System.IntPtr; 
using OdGiViewportPtr = System.IntPtr; 
using OdDgDatabasePtr = System.IntPtr; 
using OdGiDrawableTraitsPtr = System.IntPtr; 
using OdPsDatabasePtr = System.IntPtr; 
using OdPsLayoutDataPtr = System.IntPtr; 
using OdPsDrawingVariablesPtr = System.IntPtr; 
using OdPsPlotStyleTablePtr = System.IntPtr; 
using OdPsPlotStyleTableRecordPtr = System.IntPtr; 
using OdPsPlotterDevicePtr = System.IntPtr; 
using OdPsColorMapPtr = System.IntPtr; 
using OdPsColorDependentPlotStyles = System.IntPtr; 
using OdPsPlotSettingsValidatorPtr = System.IntPtr; 
using OdPsColorDependentPlotStylesPtr = System.IntPtr; 
using OdPsPlotStyleDataPtr = System.IntPtr; 
using OdPsDeviceDataPtr = System.IntPtr; 
using OdPsPlotStampDataPtr = System.IntPtr; 
using OdPsPlotStampValueArrayPtr = System.IntPtr; 
using OdPsPlotStampValuePtr = System.IntPtr; 
using OdPsDefaultDeviceDataPtr = System.IntPtr; 
using OdDgDisplayStylePtr = System.IntPtr; 
using OdGiMaterialItemPtr = System.IntPtr; 
using OdGiMapperItemPtr = System.IntPtr; 
using OdPsPlotPaperDescriptionPtr = System.IntPtr; 
using OdDgTextSearchEnginePtr = System.IntPtr; 
using OdGsProperties = System.IntPtr; 
using OdGeVector2dPtr = System.IntPtr; 
using OdDgGradientFillTypeData = System.IntPtr; 
using OdGeVector3dPtr = System.IntPtr; 
using OdIntegrationTgHelperCreateReferenceAttachmentReactorsPtr = System.IntPtr; 
using OdIntegrationTgHelperImportAttachmentReactorsPtr = System.IntPtr; 
using OdDgImportDgnDataPtr = System.IntPtr; 
using OdDgImportDgnData_RefImportDataPtr = System.IntPtr; 
using OdIntegrationTgHelperCreateBlockDataPtr = System.IntPtr; 
using OdDgImportStyleMapPtr = System.IntPtr; 
using OdDgPlotSettingsIteratorPtr = System.IntPtr; 
using OdDgDisplayStyleIteratorPtr = System.IntPtr; 
using OdDgLevelTableRecordIteratorPtr = System.IntPtr; 
using OdDgRegAppTableRecordIteratorPtr = System.IntPtr; 
using OdGiMaterialTraitsPtr = System.IntPtr; 
using OdGePoint3dPtr = System.IntPtr; 
using OdDgDwgStyleMapPtr = System.IntPtr; 
using OdPsPlotStyleTableRecordsArrayPtr = System.IntPtr; 
using OdDgPsPageInfoArrayPtr = System.IntPtr; 
using OdGiRasterImagePtr = System.IntPtr; 
using OdGiRenderPtr = System.IntPtr; 
using OdGePointOnSurfacePtr = System.IntPtr; 
using OdGiGeometrySimplifierPtr = System.IntPtr; 
using OdDgElementIteratorPtr = System.IntPtr; 
using OdGeVector3dPoint = System.IntPtr; 
using OdGePoint3dPoint = System.IntPtr; 
using OdGiRasterImageArray = System.IntPtr; 
using OdDgLinkageIndexGuid = System.IntPtr; 
using OdGeExtents3dPtr = System.IntPtr; 
using OdGeMatrix3dPtr = System.IntPtr; 
using OdGeMatrix3dArray = System.IntPtr; 
using OdCmAcdValuePtr = System.IntPtr; 
using OdCmAcdDictionaryPtr = System.IntPtr; 
using OdIntegrationTgHelperPtr = System.IntPtr; 
using OdDgFontInternalPtr = System.IntPtr; 
using OdDgModelLinkNodePtr = System.IntPtr; 
using OdDbPageResourceData = System.IntPtr; 
using OdDgElementPtr = System.IntPtr; 
using OdGeCurve3dPtr = System.IntPtr; 
using OdDgRegAppTableIteratorPtr = System.IntPtr; 
using OdPsPlotStyleTableRecordArrayPtr = System.IntPtr; 
using OdGiClippingPlaneArrayPtr = System.IntPtr; 
using OdDgSummaryInfo_OptionsPtr = System.IntPtr; 
using OdDgEdgeTabBlockPtr = System.IntPtr; 
using OdDgSavedState_ViewPortDataPtr = System.IntPtr; 
using OdDgSavedStateArrayPtr = System.IntPtr; 
using OdDgPaperEdgePtr = System.IntPtr; 
using OdDgReferenceReverseRefsInfoPtr = System.IntPtr; 
using OdDgReferenceReverseRefsInfoArrayPtr = System.IntPtr; 
using OdDgRootElementIteratorPtr = System.IntPtr; 
using OdGiPathNodePtr = System.IntPtr; 
using OdGeMatrix2dPtr = System.IntPtr; 
using OdDgDimStylePtr = System.IntPtr; 
using OdGeTol_ValueArrayPtr = System.IntPtr; 
using OdGeCurve2dPtr = System.IntPtr; 
using OdGeExtents2dPtr = System.IntPtr; 
using OdIntegrationTgHelperImportAttachmentReactorArrayPtr = System.IntPtr; 
using OdDgViewGroupPtr = System.IntPtr; 
using OdGiTextSectionArrayPtr = System.IntPtr; 
using OdGiFillPtr = System.IntPtr; 
using OdGiContourWEdgeArrayPtr = System.IntPtr; 
using OdPsPlotStyleDataArrayPtr = System.IntPtr; 
using OdDgGsHandlerImplPtr = System.IntPtr; 
using OdRxObjectPtr = System.IntPtr; 
using OdGeMatrix3d_DecompositionDataPtr = System.IntPtr; 
using OdDgSavedStatePtr = System.IntPtr; 
using OdGiLinetypeDictionaryPtr = System.IntPtr; 
using OdGiMaterialDictionaryPtr = System.IntPtr; 
using OdDgDrawingInfo_OptionsPtr = System.IntPtr; 
using OdGiDrawableTraits_MapperPtr = System.IntPtr; 
using OdGiDrawableTraits_MaterialPtr = System.IntPtr; 
using OdPsDeviceDataIteratorPtr = System.IntPtr; 
using OdPsPlotStampValueArray = System.IntPtr; 
using OdPsPlotStampValueArrayArray = System.IntPtr; 
using OdDgDisplayStyleTableRecordArrayPtr = System.IntPtr; 
using OdIntegrationTgHelperCreateReferenceAttachmentReactorArrayPtr = System.IntPtr; 
using OdIntegrationTgHelperExportDataPtr = System.IntPtr; 
using OdIntegrationTgHelperPlotStampsPtr = System.IntPtr; 
using OdIntegrationTgHelperLoggablePtr = System.IntPtr; 
using OdIntegrationTgHelperImportAttachmentReactorsArray = System.IntPtr; 
using OdIntegrationTgHelperMoveUnresolvedToRefPtr = System.IntPtr; 
using OdDgImportDgnData_RefImportDataArrayPtr = System.IntPtr; 
using OdIntegrationTgHelperCreateBlockRefDataPtr = System.IntPtr; 
using OdDgEdgeTabDataArrayPtr        = IntPtr;
using OdDgEdgeTabQueryArgPtr         = IntPtr;
using OdDgImportDgnData_RefImportDataArray = System.IntPtr; 
using OdDgElementIdArray  = System.IntPtr; 
using OdGiMapper  = System.IntPtr; 
using OdGiGeometry = System.IntPtr; 
using OdDgProxyItemArray  = System.IntPtr; 
using OdDgEntityIdWithTimeStampArray  = System.IntPtr; 
using OdDgDrawingInfo_OptionsArray  = System.IntPtr; 
using OdGiPathNode  = System.IntPtr; 
using OdCmTransparency = System.IntPtr; 
using OdIntegrationTgHelperImportAttachmentReactorArray = System.IntPtr; 
using OdDgAnnotationScaleTable = System.IntPtr; 
using AcGiIndexDataArray = System.IntPtr; 
using OdPsPlotStyleData  = System.IntPtr; 
using OdPsPlotStampValueArrayArrayPtr = System.IntPtr; 
using OdGiFlatRenderOptionsArray  = System.IntPtr; 
using OdDgPointArray  = System.IntPtr; 
using OdStatus  = System.IntPtr; 
using OdDgGraphicsElement  = System.IntPtr; 
using OdRxEvent  = System.IntPtr; 
using OdCmENTITYCOLOR  = System.IntPtr; 
using OdGiContourWEdgeArray  = System.IntPtr; 
using OdGeCurve3d  = System.IntPtr; 
using OdGiFlatRenderOptions  = System.IntPtr; 
using OdDgLevelFilter  = System.IntPtr; 
using OdDgDisplayStyleData  = System.IntPtr; 
using OdGiTextSectionArray  = System.IntPtr; 
using OdPsPlotSettingsValidator  = System.IntPtr; 
using OdDgCategory  = System.IntPtr; 
using OdGiSubEntityTraitsData  = System.IntPtr; 
using OdDgIDs          = IntPtr;
using OdGiFillType  = System.IntPtr; 
using OdPsDrawingVariables  = System.IntPtr; 

public class OdDgModelLinkNode : OdDgFileLinkNode {
  /// <summary>
  /// Native pointer to this object as its own class. It is kept apart from the base wrapper's
  /// pointer because the base receives the upcast address. Dispose replaces it with a zero handle,
  /// and from then on every forwarding call passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback delegate per overridable virtual. Field N matches swigMethodTypesN and
  /// SwigDelegateOdDgModelLinkNode_N. Each field stays null unless SwigDirectorConnect finds a
  /// subclass override. The fields keep every created delegate referenced from this object for as
  /// long as the object lives.
  /// </summary>
  private SwigDelegateOdDgModelLinkNode_0 swigDelegate0;
  private SwigDelegateOdDgModelLinkNode_1 swigDelegate1;
  private SwigDelegateOdDgModelLinkNode_2 swigDelegate2;
  private SwigDelegateOdDgModelLinkNode_3 swigDelegate3;
  private SwigDelegateOdDgModelLinkNode_4 swigDelegate4;
  private SwigDelegateOdDgModelLinkNode_5 swigDelegate5;
  private SwigDelegateOdDgModelLinkNode_6 swigDelegate6;
  private SwigDelegateOdDgModelLinkNode_7 swigDelegate7;
  private SwigDelegateOdDgModelLinkNode_8 swigDelegate8;
  private SwigDelegateOdDgModelLinkNode_9 swigDelegate9;
  private SwigDelegateOdDgModelLinkNode_10 swigDelegate10;
  private SwigDelegateOdDgModelLinkNode_11 swigDelegate11;
  private SwigDelegateOdDgModelLinkNode_12 swigDelegate12;
  private SwigDelegateOdDgModelLinkNode_13 swigDelegate13;
  private SwigDelegateOdDgModelLinkNode_14 swigDelegate14;
  private SwigDelegateOdDgModelLinkNode_15 swigDelegate15;
  private SwigDelegateOdDgModelLinkNode_16 swigDelegate16;
  private SwigDelegateOdDgModelLinkNode_17 swigDelegate17;
  private SwigDelegateOdDgModelLinkNode_18 swigDelegate18;
  private SwigDelegateOdDgModelLinkNode_19 swigDelegate19;
  private SwigDelegateOdDgModelLinkNode_20 swigDelegate20;
  private SwigDelegateOdDgModelLinkNode_21 swigDelegate21;
  private SwigDelegateOdDgModelLinkNode_22 swigDelegate22;
  private SwigDelegateOdDgModelLinkNode_23 swigDelegate23;
  private SwigDelegateOdDgModelLinkNode_24 swigDelegate24;
  private SwigDelegateOdDgModelLinkNode_25 swigDelegate25;
  private SwigDelegateOdDgModelLinkNode_26 swigDelegate26;
  private SwigDelegateOdDgModelLinkNode_27 swigDelegate27;
  private SwigDelegateOdDgModelLinkNode_28 swigDelegate28;
  private SwigDelegateOdDgModelLinkNode_29 swigDelegate29;
  private SwigDelegateOdDgModelLinkNode_30 swigDelegate30;
  private SwigDelegateOdDgModelLinkNode_31 swigDelegate31;
  private SwigDelegateOdDgModelLinkNode_32 swigDelegate32;
  private SwigDelegateOdDgModelLinkNode_33 swigDelegate33;
  private object locker = new object();
  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses to pick the exact overload by
  /// reflection. List N belongs to the virtual wired through delegate N. For example, queryX is
  /// matched as taking one OdRxClass, and isA (list 1) as taking no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  /// <summary>
  /// Signatures native code uses to call back into managed code. Managed wrapper objects cross as
  /// IntPtr, enums cross as int, and bool and uint values cross unchanged.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgModelLinkNode_0(IntPtr protocolClass);
  private static Type[] swigMethodTypes1 = new Type[]{};
  public delegate IntPtr SwigDelegateOdDgModelLinkNode_1();
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  public delegate void SwigDelegateOdDgModelLinkNode_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[]{};
  public delegate int SwigDelegateOdDgModelLinkNode_3();
  private static Type[] swigMethodTypes4 = new Type[]{};
  public delegate bool SwigDelegateOdDgModelLinkNode_4();
  private static Type[] swigMethodTypes5 = new Type[]{};
  /// <summary>
  /// This return attribute makes the marshaller hand the callback's managed string to native code
  /// as a null-terminated UTF-16 buffer. The same attribute appears on every delegate below that
  /// returns a string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_5();
  private static Type[] swigMethodTypes6 = new Type[]{typeof(string)};
  /// <summary>
  /// String parameters use the same wide-character marshalling going in, so the callback receives a
  /// managed string that has already been converted.
  /// </summary>
  public delegate void SwigDelegateOdDgModelLinkNode_6([MarshalAs(UnmanagedType.LPWStr)] string strName);
  /// <summary>
  /// The clone lookup uses a by-reference OdDgLinkNode type because the managed clone takes its
  /// argument by ref. Its delegate, however, receives a single IntPtr, which
  /// SwigDirectorMethodclone unpacks.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{typeof(OdDgLinkNode).MakeByRefType()};
  public delegate bool SwigDelegateOdDgModelLinkNode_7(IntPtr pRet);
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDgLinkNode)};
  public delegate bool SwigDelegateOdDgModelLinkNode_8(IntPtr pObj);
  private static Type[] swigMethodTypes9 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_9();
  private static Type[] swigMethodTypes10 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_10([MarshalAs(UnmanagedType.LPWStr)] string strFileName);
  private static Type[] swigMethodTypes11 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_11();
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_12([MarshalAs(UnmanagedType.LPWStr)] string strPath);
  private static Type[] swigMethodTypes13 = new Type[]{typeof(bool)};
  public delegate void SwigDelegateOdDgModelLinkNode_13(bool bSet);
  private static Type[] swigMethodTypes14 = new Type[]{};
  public delegate bool SwigDelegateOdDgModelLinkNode_14();
  private static Type[] swigMethodTypes15 = new Type[]{typeof(bool)};
  public delegate void SwigDelegateOdDgModelLinkNode_15(bool bSet);
  private static Type[] swigMethodTypes16 = new Type[]{};
  public delegate int SwigDelegateOdDgModelLinkNode_16();
  /// <summary>
  /// Reflection looks for setModelType with the enum parameter, but the native callback passes a
  /// plain int, which SwigDirectorMethodsetModelType casts back to the enum.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDgModelLinkNode_OdDgModelLinkNodeType)};
  public delegate void SwigDelegateOdDgModelLinkNode_17(int uType);
  private static Type[] swigMethodTypes18 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_18();
  private static Type[] swigMethodTypes19 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_19([MarshalAs(UnmanagedType.LPWStr)] string strModelTypeName);
  private static Type[] swigMethodTypes20 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_20();
  private static Type[] swigMethodTypes21 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_21([MarshalAs(UnmanagedType.LPWStr)] string strModelName);
  private static Type[] swigMethodTypes22 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_22();
  private static Type[] swigMethodTypes23 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_23([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  private static Type[] swigMethodTypes24 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_24();
  private static Type[] swigMethodTypes25 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_25([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  private static Type[] swigMethodTypes26 = new Type[]{};
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgModelLinkNode_26();
  private static Type[] swigMethodTypes27 = new Type[]{typeof(string)};
  public delegate void SwigDelegateOdDgModelLinkNode_27([MarshalAs(UnmanagedType.LPWStr)] string strSheetName);
  private static Type[] swigMethodTypes28 = new Type[]{};
  public delegate bool SwigDelegateOdDgModelLinkNode_28();
  private static Type[] swigMethodTypes29 = new Type[]{typeof(bool)};
  public delegate void SwigDelegateOdDgModelLinkNode_29(bool bSet);
  private static Type[] swigMethodTypes30 = new Type[]{};
  public delegate bool SwigDelegateOdDgModelLinkNode_30();
  private static Type[] swigMethodTypes31 = new Type[]{typeof(bool)};
  public delegate void SwigDelegateOdDgModelLinkNode_31(bool bSet);
  private static Type[] swigMethodTypes32 = new Type[]{};
  public delegate uint SwigDelegateOdDgModelLinkNode_32();
  private static Type[] swigMethodTypes33 = new Type[]{typeof(uint)};
  public delegate void SwigDelegateOdDgModelLinkNode_33(uint uDim);

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgModelLinkNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgModelLinkNode obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // this line throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The handle check makes repeated calls do nothing at
  /// this level. The base Dispose still runs on every call, outside that check, so the base wrapper
  /// can release its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a later Dispose cannot delete the same
          // native object a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgModelLinkNode(swigCPtr);
        }
        // The handle is zeroed even for objects this wrapper does not own, which marks the wrapper
        // as detached. Later forwarding calls send a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Kept inside the same lock, so this level's release and the base release happen together
      // for any other thread that locks this instance.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts on the native side. The result of the native cast goes straight into Helpers.GetRXObject
  /// to produce a wrapper of this class, and any native error is rethrown before that wrapper is
  /// returned.
  /// </summary>
  public static OdDgModelLinkNode cast(OdRxObject pObj) {
    OdDgModelLinkNode ret = Helpers.GetRXObject<OdDgModelLinkNode>(TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Every wrapper follows this pattern. The native entry point records an error in
    // SWIGPendingException instead of throwing across the interop boundary, and this check
    // rethrows it on the managed side right after the call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native class itself and needs no instance. Compare isA,
  /// which reports the class of a particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, this calls the SwigExplicit entry point, which under
    // the SWIG director scheme runs the native class's own isA non-virtually. Otherwise it calls
    // the ordinary virtual entry point. This stops an override that calls base.isA() from being
    // routed back through the director callback into itself.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_isASwigExplicitOdDgModelLinkNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Makes the same explicit-versus-virtual choice as isA, but checks for an override using the
    // one-parameter signature in swigMethodTypes0.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_queryXSwigExplicitOdDgModelLinkNode(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the class's factory entry point and wraps it. Unlike the
  /// parameterless constructor, this path never runs SwigDirectorConnect, so native calls on the
  /// new object do not reach managed overrides.
  /// </summary>
  public static OdDgModelLinkNode createObject() {
    OdDgModelLinkNode ret = Helpers.GetRXObject<OdDgModelLinkNode>(TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the link node kind. The native int is cast to the enum without a range check, so an
  /// unknown native value arrives as an unnamed enum value rather than as an error.
  /// </summary>
  public virtual OdDgLinkNode_OdDgLinkNodeType getType() {
    OdDgLinkNode_OdDgLinkNodeType ret = (OdDgLinkNode_OdDgLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the model type from native storage as an int and casts it to
  /// OdDgModelLinkNode_OdDgModelLinkNodeType. setModelType performs the reverse conversion.
  /// </summary>
  public virtual OdDgModelLinkNode_OdDgModelLinkNodeType getModelType() {
    OdDgModelLinkNode_OdDgModelLinkNodeType ret = (OdDgModelLinkNode_OdDgModelLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getModelType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setModelType(OdDgModelLinkNode_OdDgModelLinkNodeType uType) {
    // The enum is narrowed to its int value for the native call. Any value of the enum type passes
    // through unchanged, whether or not it is a named member.
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setModelType(swigCPtr, (int)uType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The model type name, model name, both extended type names and the sheet name each have a
  /// getter and setter that forward to native storage. This wrapper caches nothing, and none of
  /// these methods validate, trim or null-check the string.
  /// </summary>
  public virtual string getModelTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getModelTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes to the native setter exactly as given. Whatever rules apply to an empty or
  /// null name are enforced, if at all, on the native side.
  /// </summary>
  public virtual void setModelTypeName(string strModelTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setModelTypeName(swigCPtr, strModelTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getModelName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getModelName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setModelName(string strModelName) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setModelName(swigCPtr, strModelName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getExtendedModelTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getExtendedModelTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedModelTypeName(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setExtendedModelTypeName(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getExtendedModelMarkUpTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getExtendedModelMarkUpTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedModelMarkUpTypeName(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setExtendedModelMarkUpTypeName(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other string getters, this returns the native value on every call instead of a
  /// managed copy stored earlier, so changes made by native code show up at once.
  /// </summary>
  public virtual string getSheetName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getSheetName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetName(string strSheetName) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setSheetName(swigCPtr, strSheetName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two exclude flags are plain pass-throughs. The native object holds the flag, and the
  /// getter reads it back on each call.
  /// </summary>
  public virtual bool getExcludeFromIndexFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getExcludeFromIndexFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExcludeFromIndexFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setExcludeFromIndexFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getExcludeFromSqnNumberFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getExcludeFromSqnNumberFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExcludeFromSqnNumberFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setExcludeFromSqnNumberFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The model dimension is held by the native object as an unsigned value and is returned without
  /// conversion.
  /// </summary>
  public virtual uint getModelLinkModelDimension() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getModelLinkModelDimension(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uDim is unsigned, so negative values cannot be expressed. This wrapper checks no range beyond
  /// what uint allows.
  /// </summary>
  public virtual void setModelLinkModelDimension(uint uDim) {
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_setModelLinkModelDimension(swigCPtr, uDim);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clones into a caller-supplied reference. The native pointer of the current target is passed by
  /// ref (zero when pRet is null), and the native call may replace it. The finally block then
  /// brings pRet in line with whatever pointer came back, even when a pending exception is thrown.
  /// </summary>
  public virtual bool clone(ref OdDgLinkNode pRet) {
    global::System.IntPtr pCPPRet = (pRet == null) ? IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle;
    // The original pointer is kept so the finally block can tell whether the native side returned
    // a different object.
    global::System.IntPtr pCPPRetOrig = pCPPRet;
    try {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_clone(swigCPtr, ref pCPPRet);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Example: if pRet is null, pCPPRet starts at zero. If native clone then stores a new node's
      // address, the zero check fails, the address differs from the original zero, and pRet
      // becomes a new wrapper. If native leaves zero, pRet stays null. If it returns the same
      // address, the caller's existing wrapper is kept.
      if (pCPPRet == IntPtr.Zero) {
        pRet = null;
      } else if (pCPPRet != pCPPRetOrig) {
        // A replaced pointer gets a new wrapper from Helpers.GetRXObject, and pRet no longer
        // refers to the wrapper the caller passed in.
        pRet = Helpers.GetRXObject<OdDgLinkNode>(pCPPRet, true, true);
      }
    }
  }

  /// <summary>
  /// Equality is decided entirely by the native isEqual, or by a managed override reached through
  /// the director. No managed reference or field comparison happens here.
  /// </summary>
  public virtual bool isEqual(OdDgLinkNode pObj) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native runtime for the actual class name of the object at ptr. Because the method is
  /// static and takes a raw pointer, it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns and then wires up the directors. The order
  /// matters: SwigDirectorConnect sends swigCPtr to native code, and swigCPtr is only set by the
  /// chained constructor.
  /// </summary>
  public OdDgModelLinkNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgModelLinkNode(), true) {
    // A native construction failure is rethrown here, before any director is connected.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        // The instance is passed to DelegateHolder.OnHoldSwigDirectorDelegates once its delegate
        // fields have been filled.
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each virtual, a delegate is created only when reflection finds an override in a managed
  /// subclass, and the rest stay null. Example: for a plain OdDgModelLinkNode every check fails and
  /// all 34 slots are null. For a subclass that overrides only getSheetName, only swigDelegate26 is
  /// set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgModelLinkNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgModelLinkNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgModelLinkNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgModelLinkNode_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgModelLinkNode_4(SwigDirectorMethodgetValidFlag);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgModelLinkNode_5(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgModelLinkNode_6(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgModelLinkNode_7(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgModelLinkNode_8(SwigDirectorMethodisEqual);
    if (SwigDerivedClassHasMethod("getFileName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgModelLinkNode_9(SwigDirectorMethodgetFileName);
    if (SwigDerivedClassHasMethod("setFileName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgModelLinkNode_10(SwigDirectorMethodsetFileName);
    if (SwigDerivedClassHasMethod("getFullPath", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgModelLinkNode_11(SwigDirectorMethodgetFullPath);
    if (SwigDerivedClassHasMethod("setFullPath", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgModelLinkNode_12(SwigDirectorMethodsetFullPath);
    if (SwigDerivedClassHasMethod("setValidFlag", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgModelLinkNode_13(SwigDirectorMethodsetValidFlag);
    if (SwigDerivedClassHasMethod("getRelativeFileLinkFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgModelLinkNode_14(SwigDirectorMethodgetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("setRelativeFileLinkFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgModelLinkNode_15(SwigDirectorMethodsetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("getModelType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgModelLinkNode_16(SwigDirectorMethodgetModelType);
    if (SwigDerivedClassHasMethod("setModelType", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgModelLinkNode_17(SwigDirectorMethodsetModelType);
    if (SwigDerivedClassHasMethod("getModelTypeName", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgModelLinkNode_18(SwigDirectorMethodgetModelTypeName);
    if (SwigDerivedClassHasMethod("setModelTypeName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgModelLinkNode_19(SwigDirectorMethodsetModelTypeName);
    if (SwigDerivedClassHasMethod("getModelName", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgModelLinkNode_20(SwigDirectorMethodgetModelName);
    if (SwigDerivedClassHasMethod("setModelName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgModelLinkNode_21(SwigDirectorMethodsetModelName);
    if (SwigDerivedClassHasMethod("getExtendedModelTypeName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgModelLinkNode_22(SwigDirectorMethodgetExtendedModelTypeName);
    if (SwigDerivedClassHasMethod("setExtendedModelTypeName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgModelLinkNode_23(SwigDirectorMethodsetExtendedModelTypeName);
    if (SwigDerivedClassHasMethod("getExtendedModelMarkUpTypeName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgModelLinkNode_24(SwigDirectorMethodgetExtendedModelMarkUpTypeName);
    if (SwigDerivedClassHasMethod("setExtendedModelMarkUpTypeName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgModelLinkNode_25(SwigDirectorMethodsetExtendedModelMarkUpTypeName);
    if (SwigDerivedClassHasMethod("getSheetName", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgModelLinkNode_26(SwigDirectorMethodgetSheetName);
    if (SwigDerivedClassHasMethod("setSheetName", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgModelLinkNode_27(SwigDirectorMethodsetSheetName);
    if (SwigDerivedClassHasMethod("getExcludeFromIndexFlag", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgModelLinkNode_28(SwigDirectorMethodgetExcludeFromIndexFlag);
    if (SwigDerivedClassHasMethod("setExcludeFromIndexFlag", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgModelLinkNode_29(SwigDirectorMethodsetExcludeFromIndexFlag);
    if (SwigDerivedClassHasMethod("getExcludeFromSqnNumberFlag", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgModelLinkNode_30(SwigDirectorMethodgetExcludeFromSqnNumberFlag);
    if (SwigDerivedClassHasMethod("setExcludeFromSqnNumberFlag", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgModelLinkNode_31(SwigDirectorMethodsetExcludeFromSqnNumberFlag);
    if (SwigDerivedClassHasMethod("getModelLinkModelDimension", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgModelLinkNode_32(SwigDirectorMethodgetModelLinkModelDimension);
    if (SwigDerivedClassHasMethod("setModelLinkModelDimension", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgModelLinkNode_33(SwigDirectorMethodsetModelLinkModelDimension);
    // Argument position N must hold delegate N, because the native side tells the callbacks apart
    // only by position. Adding or reordering a slot would shift every later callback onto the
    // wrong method.
    TG_Db_GlobalsPINVOKE.OdDgModelLinkNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method on the runtime type by name and exact parameter types, public
    // or not. The match therefore respects the overloads listed in swigMethodTypesN and returns
    // the most derived override.
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared by OdDgModelLinkNode itself or by one of its
    // base classes gives false. Only a declaration in a type below OdDgModelLinkNode counts.
    // Example: MyNode : OdDgModelLinkNode overriding getModelName gives DeclaringType MyNode, so
    // the result is true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgModelLinkNode));
  }

  /// <summary>
  /// Called from native code for queryX. It wraps the incoming class pointer, calls the virtual
  /// method so the managed override runs, and returns the raw native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource and forwards it to copyFrom. Like every setter-style callback, it catches
  /// managed exceptions here instead of letting them unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      // OdEdEmptyInput, OdEdOtherInput and OdError are each turned into a native OdError by
      // throw_native_OdError. Catch clauses are tried from top to bottom, so the System.Exception
      // clause only receives what none of them matched.
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other exception is reduced to its ToString text and raised on the native side as a
      // string exception. Its managed type does not survive the crossing.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result goes back to native code as an int, matching the int return declared by the
  /// delegate.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  /// <summary>
  /// Getter callbacks return the override's value directly and need no conversion.
  /// </summary>
  private bool SwigDirectorMethodgetValidFlag() {
    return getValidFlag();
  }

  /// <summary>
  /// The managed string the override returns is marshalled to native code as a wide-character
  /// string, as the return attribute declares.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// The incoming wide string has already been turned into a managed string before setName runs.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string strName) {
    try {
      setName(strName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridges native clone's by-reference argument. Native code packs the referenced pointer
  /// together with an update hook. This method unpacks them, wraps the current target, and calls
  /// the managed clone by ref.
  /// </summary>
  private bool SwigDirectorMethodclone(IntPtr pRet) {
    IntPtr swigInputCPPData;
    IntPtr swigInputCPPUpdate;
    // swigInputCPPData is the pointer the native reference currently holds. swigInputCPPUpdate is
    // what director_callUpdateFunction uses to write a new pointer back into that reference.
    OdSwigDirectorHelper.director_UnpackData(pRet, out swigInputCPPData, out swigInputCPPUpdate);
    OdDgLinkNode pRetCSharp = Helpers.GetRXObject<OdDgLinkNode>(swigInputCPPData, true, true);
    try {
      // The finally block below runs whether the managed clone returns normally or throws.
      return clone(ref pRetCSharp);
    } finally {
      IntPtr retCPPPtr = OdDgLinkNode.getCPtr(pRetCSharp).Handle;
      // Only a replaced object is written back. If the override kept the same node, the native
      // reference is left untouched.
      if (swigInputCPPData != retCPPPtr) {
        OdSwigDirectorHelper.director_callUpdateFunction(swigInputCPPUpdate, retCPPPtr);
      }
      // The packed data is freed in every case, after any write-back has finished using
      // swigInputCPPUpdate.
      OdSwigDirectorHelper.director_freeData(pRet);
    }
  }

  /// <summary>
  /// Wraps the other node and lets the managed isEqual, which a subclass may override, decide the
  /// answer.
  /// </summary>
  private bool SwigDirectorMethodisEqual(IntPtr pObj) {
    return isEqual(Helpers.GetRXObject<OdDgLinkNode>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFileName() {
    return getFileName();
  }

  /// <summary>
  /// The file name from native code reaches the override already converted, and any exception is
  /// translated by the same four catch clauses used in the other setters.
  /// </summary>
  private void SwigDirectorMethodsetFileName([MarshalAs(UnmanagedType.LPWStr)] string strFileName) {
    try {
      setFileName(strFileName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFullPath() {
    return getFullPath();
  }

  private void SwigDirectorMethodsetFullPath([MarshalAs(UnmanagedType.LPWStr)] string strPath) {
    try {
      setFullPath(strPath);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Boolean flags cross the boundary unchanged as bool. Exceptions from the override go through
  /// the same translation as in the other setters.
  /// </summary>
  private void SwigDirectorMethodsetValidFlag(bool bSet) {
    try {
      setValidFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetRelativeFileLinkFlag() {
    return getRelativeFileLinkFlag();
  }

  private void SwigDirectorMethodsetRelativeFileLinkFlag(bool bSet) {
    try {
      setRelativeFileLinkFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the model type enum to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodgetModelType() {
    return (int)getModelType();
  }

  private void SwigDirectorMethodsetModelType(int uType) {
    try {
      // The int from native code is cast to the enum without validation, so values outside the
      // named members still reach the override.
      setModelType((OdDgModelLinkNode_OdDgModelLinkNodeType)uType);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings returned by the model-name and type-name overrides are marshalled out as wide strings,
  /// like getName's result.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetModelTypeName() {
    return getModelTypeName();
  }

  private void SwigDirectorMethodsetModelTypeName([MarshalAs(UnmanagedType.LPWStr)] string strModelTypeName) {
    try {
      setModelTypeName(strModelTypeName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetModelName() {
    return getModelName();
  }

  private void SwigDirectorMethodsetModelName([MarshalAs(UnmanagedType.LPWStr)] string strModelName) {
    try {
      setModelName(strModelName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedModelTypeName() {
    return getExtendedModelTypeName();
  }

  private void SwigDirectorMethodsetExtendedModelTypeName([MarshalAs(UnmanagedType.LPWStr)] string strTypeName) {
    try {
      setExtendedModelTypeName(strTypeName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedModelMarkUpTypeName() {
    return getExtendedModelMarkUpTypeName();
  }

  private void SwigDirectorMethodsetExtendedModelMarkUpTypeName([MarshalAs(UnmanagedType.LPWStr)] string strTypeName) {
    try {
      setExtendedModelMarkUpTypeName(strTypeName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSheetName() {
    return getSheetName();
  }

  private void SwigDirectorMethodsetSheetName([MarshalAs(UnmanagedType.LPWStr)] string strSheetName) {
    try {
      setSheetName(strSheetName);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's exclude-from-index flag unchanged.
  /// </summary>
  private bool SwigDirectorMethodgetExcludeFromIndexFlag() {
    return getExcludeFromIndexFlag();
  }

  private void SwigDirectorMethodsetExcludeFromIndexFlag(bool bSet) {
    try {
      setExcludeFromIndexFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetExcludeFromSqnNumberFlag() {
    return getExcludeFromSqnNumberFlag();
  }

  private void SwigDirectorMethodsetExcludeFromSqnNumberFlag(bool bSet) {
    try {
      setExcludeFromSqnNumberFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The dimension goes back to native code as uint, with no conversion between the managed and
  /// native values.
  /// </summary>
  private uint SwigDirectorMethodgetModelLinkModelDimension() {
    return getModelLinkModelDimension();
  }

  /// <summary>
  /// Receives the dimension from native code and forwards it to the override. Failures are
  /// translated as in the other setters, so the native caller sees a native exception rather than a
  /// managed one.
  /// </summary>
  private void SwigDirectorMethodsetModelLinkModelDimension(uint uDim) {
    try {
      setModelLinkModelDimension(uDim);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

}
}
