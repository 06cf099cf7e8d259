// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Exchange.Dwg2Step {

/// <summary>
/// The entry points and helpers of this glue class that its wrappers call and the other pieces
/// of the class lack. Declared as the call sites call them.
/// </summary>
partial class Dwg2Step_GlobalsPINVOKE {

  /// <summary>
  /// Each declaration binds by its exact EntryPoint string in Dwg2Step_Mgd, which is loaded on the
  /// first call; a name the library does not export fails with EntryPointNotFoundException only
  /// when that member is first called. Upcast takes a bare IntPtr and returns the pointer to the
  /// base-class part of the same native object, which need not equal the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModule_SWIGUpcast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdDwg2StepModule_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native module object. The HandleRef argument keeps the managed wrapper reachable
  /// until the call returns, so its finalizer cannot delete the object while this call is still
  /// using it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_delete_DWG_STEP_IMPORT_OdDwg2StepModule")]
  public static extern void delete_DWG_STEP_IMPORT_OdDwg2StepModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the module's handle and returns a bare pointer, which the calling wrapper then wraps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModule_create")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdDwg2StepModule_create(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a bare IntPtr rather than a HandleRef, like the upcast. The class name comes back as a
  /// new managed string that the marshaler builds from the native characters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModule_getRealClassName")]
  public static extern string DWG_STEP_IMPORT_OdDwg2StepModule_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// The Impl class has its own upcast entry, so a pointer to it becomes a base-class pointer
  /// through this entry and not through the module's.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModuleImpl_SWIGUpcast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdDwg2StepModuleImpl_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_delete_DWG_STEP_IMPORT_OdDwg2StepModuleImpl")]
  public static extern void delete_DWG_STEP_IMPORT_OdDwg2StepModuleImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// initApp and uninitApp take only the handle and return nothing, so their signatures carry no
  /// result to the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModuleImpl_initApp")]
  public static extern void DWG_STEP_IMPORT_OdDwg2StepModuleImpl_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModuleImpl_uninitApp")]
  public static extern void DWG_STEP_IMPORT_OdDwg2StepModuleImpl_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same shape as the module's create: a handle goes in and a bare pointer comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdDwg2StepModuleImpl_create")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdDwg2StepModuleImpl_create(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImport_SWIGUpcast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImport_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_delete_DWG_STEP_IMPORT_OdStepImport")]
  public static extern void delete_DWG_STEP_IMPORT_OdStepImport(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the native result as a plain int; this declaration gives its values no meaning.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImport_import")]
  public static extern int DWG_STEP_IMPORT_OdStepImport_import(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer for the calling wrapper to wrap. No ownership is expressed here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImport_properties")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImport_properties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No CharSet is given, so DllImport marshals the path with its default ANSI setting, as a
  /// narrow-character copy that lasts for the call. The int result is passed through as is.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImport_writeStepFile")]
  public static extern int DWG_STEP_IMPORT_OdStepImport_writeStepFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImport_getRealClassName")]
  public static extern string DWG_STEP_IMPORT_OdStepImport_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_SWIGUpcast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_delete_DWG_STEP_IMPORT_OdStepImporter")]
  public static extern void delete_DWG_STEP_IMPORT_OdStepImporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the upcasts, cast takes a HandleRef, so the wrapper it came from stays reachable while
  /// native code works on it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_cast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no argument at all, so the pointer it returns belongs to the class and not to any one
  /// object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_desc")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_desc();

  /// <summary>
  /// The SwigExplicit form follows the director convention these names come from: it reaches the
  /// native implementation without virtual dispatch, so a managed override that calls its base does
  /// not loop back into itself. The plain isA below dispatches virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_isASwigExplicitDWG_STEP_IMPORT_OdStepImporter")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_isASwigExplicitDWG_STEP_IMPORT_OdStepImporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_isA")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles: the object asked and a second native object given with the query. Both stay
  /// reachable for the call, and the answer comes back as a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_queryXSwigExplicitDWG_STEP_IMPORT_OdStepImporter")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_queryXSwigExplicitDWG_STEP_IMPORT_OdStepImporter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_queryX")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No arguments. The pointer returned is the new native importer for the wrapper to own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_new_DWG_STEP_IMPORT_OdStepImporter")]
  public static extern global::System.IntPtr new_DWG_STEP_IMPORT_OdStepImporter();

  /// <summary>
  /// The import, properties and writeStepFile entries each come in an explicit and a virtual form.
  /// The explicit form is the one a managed override uses to reach the native behaviour.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_importSwigExplicitDWG_STEP_IMPORT_OdStepImporter")]
  public static extern int DWG_STEP_IMPORT_OdStepImporter_importSwigExplicitDWG_STEP_IMPORT_OdStepImporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_import")]
  public static extern int DWG_STEP_IMPORT_OdStepImporter_import(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_propertiesSwigExplicitDWG_STEP_IMPORT_OdStepImporter")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_propertiesSwigExplicitDWG_STEP_IMPORT_OdStepImporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_properties")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_properties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The path crosses with the same default ANSI conversion as the OdStepImport version above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_writeStepFileSwigExplicitDWG_STEP_IMPORT_OdStepImporter")]
  public static extern int DWG_STEP_IMPORT_OdStepImporter_writeStepFileSwigExplicitDWG_STEP_IMPORT_OdStepImporter(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_writeStepFile")]
  public static extern int DWG_STEP_IMPORT_OdStepImporter_writeStepFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_getRealClassName")]
  public static extern string DWG_STEP_IMPORT_OdStepImporter_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Static factory with no arguments, like desc, so it needs no existing object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_createObject")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImporter_createObject();

  /// <summary>
  /// Hands native code six delegates of distinct types, so the compiler keeps them in slot order.
  /// The marshaler does not keep a delegate alive after the call that passed it returns, so the
  /// wrapper must hold references for as long as the native object may call back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImporter_director_connect")]
  public static extern void DWG_STEP_IMPORT_OdStepImporter_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.Dwg2Step.DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_0 delegate0, global::QUALENIX.Exchange.Dwg2Step.DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_1 delegate1, global::QUALENIX.Exchange.Dwg2Step.DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_2 delegate2, global::QUALENIX.Exchange.Dwg2Step.DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_3 delegate3, global::QUALENIX.Exchange.Dwg2Step.DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_4 delegate4, global::QUALENIX.Exchange.Dwg2Step.DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_5 delegate5);

  /// <summary>
  /// Named for raising a native error from managed text. The message crosses with the default ANSI
  /// conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three overloads each take one HandleRef, so C# cannot tell them apart by signature. The
  /// suffix carries which native overload the calling wrapper picked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returned as a managed uint, which holds the full 32-bit unsigned range.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Also returned as a 32-bit uint, so the value is limited to that width whatever size
  /// OD_SIZEOF_LONG_get reports for the native long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Reads a constant fixed when the native library was built. The managed side only receives it
  /// and cannot change it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// Byte sizes of the native int and long in the library's build. A caller can compare them with
  /// C# int at 4 bytes and long at 8.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Format text held by the native library, returned as a new managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// These four return printf format text for 64-bit integers, after the C inttypes macros they are
  /// named for: signed decimal, unsigned decimal, lowercase hex and uppercase hex.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Byte size of a native pointer in the library's build. A caller can compare it with
  /// IntPtr.Size, which is 4 in a 32-bit process and 8 in a 64-bit one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

}
}
