/*
 * Declares the native entry points behind the managed OdDbBlockParameterDependencyBody wrapper,
 * one extern method per native function, all bound to the library named by libraryName. Object
 * arguments cross as HandleRef, so the managed wrapper stays reachable until the call returns.
 * Results come back as raw IntPtr, int, double, bool or string, and the caller wraps them or casts
 * them. Most virtual members have two imports, a plain one and a SwigExplicit one, and the wrapper
 * chooses between them on each call. Apart from the delete call, the wrapper checks
 * SWIGPendingException after each of these calls, so a failure recorded during the call is thrown
 * as a managed exception.
 */
namespace QUALENIX.Drawings.DbConstraints {

partial class DbConstraints_GlobalsPINVOKE {

  /// <summary>
  /// Turns a pointer to the derived native object into the pointer the base wrapper expects. The
  /// result may differ from the input, so the constructor passes it to the base and keeps the
  /// original for this class's own calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native object. Dispose calls it only while the wrapper owns the native memory,
  /// and clears ownership first, so it runs at most once per wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern void delete_OdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes any OdRxObject handle and returns a pointer to it as this native class. A null wrapper
  /// arrives here as a zero pointer through getCPtr, and the managed cast wraps the result through
  /// Helpers.GetRXObject.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no instance. It returns the class descriptor pointer shared by the type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_desc();

  /// <summary>
  /// Virtual class query on an instance. The wrapper uses it only when the runtime type does not
  /// override isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual protocol query. jarg2 is the handle of the requested OdRxClass and may be a zero
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Allocates a new native object and returns its raw pointer. The parameterless constructor wraps
  /// it with ownership set to true, so Dispose later deletes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr new_OdDbBlockParameterDependencyBody();

  /// <summary>
  /// Returns a string with the default DllImport marshaling, because no MarshalAs is given. The
  /// marshaler copies the returned native buffer and frees it, so the native side must return
  /// memory the marshaler can release.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern string OdDbBlockParameterDependencyBody_getEntityTextOverride(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The status comes back as a raw int, and the wrapper casts it to OdResult. The string argument
  /// uses default marshaling, unlike the director delegates, which declare LPWStr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern int OdDbBlockParameterDependencyBody_setEntityTextOverride(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a plain double. Neither side converts it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern double OdDbBlockParameterDependencyBody_getEntityMeasurementOverride(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A bool return uses default P/Invoke marshaling as a 4-byte value, where any non-zero value
  /// reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern bool OdDbBlockParameterDependencyBody_isEntityAttachmentChangedOverride(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Reads this object's fields from the DWG filer passed as jarg2 and returns a status int that
  /// the caller casts to OdResult. The output counterpart below returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern int OdDbBlockParameterDependencyBody_dwgInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Writes the fields to the DWG filer and returns nothing. Errors show up only through the
  /// pending-exception check that follows the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern void OdDbBlockParameterDependencyBody_dwgOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// DXF counterpart of the DWG reader, with the same int status convention.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern int OdDbBlockParameterDependencyBody_dxfInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// DXF writer with no return value, like its DWG counterpart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern void OdDbBlockParameterDependencyBody_dxfOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a status int. Like the other Override entries, the wrapper uses this plain import only
  /// when no managed subclass overrides the method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern int OdDbBlockParameterDependencyBody_updateDependentOnObjectOverride(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the owning block reference id. The property maps a zero pointer to null.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_m_owningBlockRefId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a raw IntPtr instead of a HandleRef, so the caller needs only a pointer and no managed
  /// wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern string OdDbBlockParameterDependencyBody_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for a new instance. Unlike new_OdDbBlockParameterDependencyBody, its result is
  /// wrapped through Helpers.GetRXObject.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_createObject();

  /// <summary>
  /// Registers 75 callbacks, numbered 0 through 74, in the same order as the swigDelegate fields. A
  /// null delegate is passed for each method that the runtime type does not override. Each delegate
  /// becomes a native function pointer, so the delegate object must stay reachable for as long as
  /// native code may call it. The wrapper keeps them in instance fields for that reason.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern void OdDbBlockParameterDependencyBody_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_0 delegate0, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_1 delegate1, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_2 delegate2, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_3 delegate3, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_4 delegate4, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_5 delegate5, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_6 delegate6, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_7 delegate7, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_8 delegate8, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_9 delegate9, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_10 delegate10, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_11 delegate11, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_12 delegate12, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_13 delegate13, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_14 delegate14, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_15 delegate15, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_16 delegate16, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_17 delegate17, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_18 delegate18, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_19 delegate19, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_20 delegate20, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_21 delegate21, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_22 delegate22, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_23 delegate23, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_24 delegate24, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_25 delegate25, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_26 delegate26, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_27 delegate27, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_28 delegate28, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_29 delegate29, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_30 delegate30, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_31 delegate31, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_32 delegate32, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_33 delegate33, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_34 delegate34, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_35 delegate35, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_36 delegate36, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_37 delegate37, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_38 delegate38, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_39 delegate39, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_40 delegate40, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_41 delegate41, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_42 delegate42, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_43 delegate43, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_44 delegate44, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_45 delegate45, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_46 delegate46, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_47 delegate47, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_48 delegate48, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_49 delegate49, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_50 delegate50, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_51 delegate51, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_52 delegate52, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_53 delegate53, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_54 delegate54, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_55 delegate55, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_56 delegate56, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_57 delegate57, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_58 delegate58, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_59 delegate59, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_60 delegate60, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_61 delegate61, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_62 delegate62, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_63 delegate63, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_64 delegate64, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_65 delegate65, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_66 delegate66, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_67 delegate67, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_68 delegate68, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_69 delegate69, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_70 delegate70, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_71 delegate71, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_72 delegate72, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_73 delegate73, OdDbBlockParameterDependencyBody.SwigDelegateOdDbBlockParameterDependencyBody_74 delegate74);

  /// <summary>
  /// The SwigExplicit imports name their native export through EntryPoint, because the export name
  /// differs from the managed method name; the plain imports bind by their own name. The wrapper
  /// calls these when a managed override exists, so a base call made from that override reaches the
  /// native implementation and does not dispatch back into the override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_isASwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_isASwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit form of queryX. It takes the same two handles as the plain import.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_queryXSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern global::System.IntPtr OdDbBlockParameterDependencyBody_queryXSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit counterparts of the text getter and setter, with the same string marshaling as the
  /// plain imports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_getEntityTextOverrideSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern string OdDbBlockParameterDependencyBody_getEntityTextOverrideSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_setEntityTextOverrideSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern int OdDbBlockParameterDependencyBody_setEntityTextOverrideSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Explicit measurement getter. It returns the double unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_getEntityMeasurementOverrideSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern double OdDbBlockParameterDependencyBody_getEntityMeasurementOverrideSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit attachment query. Its bool uses the same 4-byte default marshaling as the plain one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_isEntityAttachmentChangedOverrideSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern bool OdDbBlockParameterDependencyBody_isEntityAttachmentChangedOverrideSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit DWG and DXF filing entries. They mirror the plain ones, with int status for the
  /// readers and void for the writers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_dwgInFieldsSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern int OdDbBlockParameterDependencyBody_dwgInFieldsSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_dwgOutFieldsSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern void OdDbBlockParameterDependencyBody_dwgOutFieldsSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_dxfInFieldsSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern int OdDbBlockParameterDependencyBody_dxfInFieldsSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_dxfOutFieldsSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern void OdDbBlockParameterDependencyBody_dxfOutFieldsSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit entry for the dependent-object update. Its int result is cast to OdResult by the
  /// caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName, EntryPoint="CSharp_QUALENIX_Drawings_DbConstraints_OdDbBlockParameterDependencyBody_updateDependentOnObjectOverrideSwigExplicitOdDbBlockParameterDependencyBody")]
  public static extern int OdDbBlockParameterDependencyBody_updateDependentOnObjectOverrideSwigExplicitOdDbBlockParameterDependencyBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a string with default marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport(DbConstraints_GlobalsPINVOKE.libraryName)]
  public static extern string OdDbBlockParameterDependencyBody_SWIGTypeInfo();
}
}
