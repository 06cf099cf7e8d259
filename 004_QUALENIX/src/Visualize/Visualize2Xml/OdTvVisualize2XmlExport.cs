/*
 * Wraps a native XML exporter in a managed class, so C# code can call its exportTo, appendTo and
 * properties methods. A subclass can override those methods and native callers then reach the
 * override. Each public method asks SwigDerivedClassHasMethod whether the runtime type redeclares
 * it. If it does, the method calls the native entry marked explicit; if not, it calls the ordinary
 * native entry. The public parameterless constructor creates the native object, and
 * SwigDirectorConnect then gives the native side one delegate per overridden method, each routed
 * through a private SwigDirectorMethod adapter that rebuilds managed wrappers from raw pointers.
 * After every native call, an exception the native side left pending is rethrown as a managed one.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.Visualize2Xml {

public class OdTvVisualize2XmlExport : QUALENIX.Visualize.TV_Visualize.OdTvVisualizeExport {
  /// <summary>
  /// Pointer to the native exporter, tied to this wrapper so the wrapper stays reachable for the
  /// length of each native call. Dispose resets it to a zero handle, which makes later Dispose
  /// calls skip the native delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to the native side for overridden methods. Holding them in fields keeps them
  /// reachable as long as this object. A field stays null when the runtime type does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateOdTvVisualize2XmlExport_0 swigDelegate0;
  private SwigDelegateOdTvVisualize2XmlExport_1 swigDelegate1;
  private SwigDelegateOdTvVisualize2XmlExport_2 swigDelegate2;
  private SwigDelegateOdTvVisualize2XmlExport_3 swigDelegate3;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualize2XmlExport(IntPtr cPtr, bool cMemoryOwn) : base(Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvVisualize2XmlExport obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under a lock on this instance, the native object is deleted only if this wrapper owns it.
    // The flag is cleared first, so a second Dispose skips the delete. The handle is then zeroed
    // and the base releases its own part.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Xml_GlobalsPINVOKE.delete_OdTvVisualize2XmlExport(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native exporter owned by this wrapper. A native failure is rethrown before any
  /// delegates are connected.
  /// </summary>
  public OdTvVisualize2XmlExport() : this(Visualize2Xml_GlobalsPINVOKE.new_OdTvVisualize2XmlExport(), true) {
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only after the native object exists, because director_connect passes swigCPtr along
    // with the delegates.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvVisualize2XmlExport>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction current_transaction_ptr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvResult exportTo(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDatabaseId, string fileName) {
    // An override of this overload in a subclass that calls base.exportTo lands here and takes the
    // explicit native entry. When the runtime type does not redeclare the overload, the ordinary
    // native entry is used.
    int ret = SwigDerivedClassHasMethod("exportTo", swigMethodTypes1) ? Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_exportToSwigExplicitOdTvVisualize2XmlExport__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDatabaseId), fileName) : Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_exportTo__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDatabaseId), fileName);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to OdTvResult with no range check, so a code with no
    // matching name still comes back as an enum value.
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvResult exportTo(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pStreamBuf) {
    // Same dispatch as the file-name overload, keyed on swigMethodTypes2, so the (OdTvDatabaseId,
    // OdStreamBuf) signature is matched on its own.
    int ret = SwigDerivedClassHasMethod("exportTo", swigMethodTypes2) ? Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_exportToSwigExplicitOdTvVisualize2XmlExport__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStreamBuf)) : Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_exportTo__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pStreamBuf));
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public override QUALENIX.Visualize.TV_Visualize.OdTvResult appendTo(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator tvModelIds, string sourceFileName, string fileName) {
    // Dispatches like exportTo. The model id array goes to native code as the raw Handle taken
    // from its HandleRef.
    int ret = SwigDerivedClassHasMethod("appendTo", swigMethodTypes3) ? Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_appendToSwigExplicitOdTvVisualize2XmlExport(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(tvModelIds).Handle, sourceFileName, fileName) : Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_appendTo(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(tvModelIds).Handle, sourceFileName, fileName);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }
  
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary properties() {
    // Chooses the native entry the same way as exportTo, then wraps the returned pointer as an
    // OdRxDictionary through Helpers.GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>((SwigDerivedClassHasMethod("properties", swigMethodTypes0) ? Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_propertiesSwigExplicitOdTvVisualize2XmlExport(swigCPtr) : Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_properties(swigCPtr)), true, true);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method the runtime type overrides and passes all four to the
  /// native side, unset ones as null. For a plain OdTvVisualize2XmlExport all four stay null,
  /// because every method is declared in this class itself.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("properties", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvVisualize2XmlExport_0(SwigDirectorMethodproperties);
    if (SwigDerivedClassHasMethod("exportTo", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvVisualize2XmlExport_1(SwigDirectorMethodexportTo__SWIG_0);
    if (SwigDerivedClassHasMethod("exportTo", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvVisualize2XmlExport_2(SwigDirectorMethodexportTo__SWIG_1);
    if (SwigDerivedClassHasMethod("appendTo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvVisualize2XmlExport_3(SwigDirectorMethodappendTo);
    Visualize2Xml_GlobalsPINVOKE.OdTvVisualize2XmlExport_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Finds the instance method with this exact name and parameter types on the runtime type and
  /// reports whether its declaring type is a strict subclass. IsSubclassOf is false for the class
  /// itself. Example: if MyExport derives from this class and overrides properties(), the lookup
  /// with swigMethodTypes0 finds MyExport.properties and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, 
      null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvVisualize2XmlExport));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through swigDelegate0. It runs the managed, possibly overridden,
  /// properties() and returns the raw pointer of the resulting dictionary.
  /// </summary>
  private IntPtr SwigDirectorMethodproperties() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(properties()).Handle;
  }

  /// <summary>
  /// Wraps the incoming id pointer without ownership, so the temporary wrapper never deletes the
  /// caller's id. The file name arrives as a UTF-16 string because of the LPWStr marshalling.
  /// </summary>
  private int SwigDirectorMethodexportTo__SWIG_0(IntPtr tvDatabaseId, [MarshalAs(UnmanagedType.LPWStr)] String fileName) {
    return (int)exportTo(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(tvDatabaseId, false), fileName);
  }

  private int SwigDirectorMethodexportTo__SWIG_1(IntPtr tvDbId, IntPtr pStreamBuf) {
    // Wraps the stream through Helpers.GetRXObject with both flags false. The OdTvResult goes back
    // to native code as its int value.
    return (int)exportTo(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(tvDbId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pStreamBuf, false, false));
  }

  private int SwigDirectorMethodappendTo(IntPtr tvModelIds, [MarshalAs(UnmanagedType.LPWStr)] String sourceFileName, [MarshalAs(UnmanagedType.LPWStr)] String fileName) {
    // Wraps the model id array without ownership, as the exportTo adapters do with the ids.
    return (int)appendTo(new QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator(tvModelIds, false), sourceFileName, fileName);
  }
  
  /// <summary>
  /// Parameter type lists that pick each method by signature in SwigDerivedClassHasMethod. Index 0
  /// is properties(), 1 and 2 are the two exportTo overloads, and 3 is appendTo. Each list has to
  /// keep matching its method's parameters exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator), typeof(string), typeof(string)};
  /// <summary>
  /// Native-callable shapes of the four adapters. The number in each name matches swigDelegate0 to
  /// 3 and their argument order in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualize2XmlExport_0();
  public delegate int SwigDelegateOdTvVisualize2XmlExport_1(IntPtr tvDatabaseId, [MarshalAs(UnmanagedType.LPWStr)] String fileName);
  public delegate int SwigDelegateOdTvVisualize2XmlExport_2(IntPtr tvDbId, IntPtr pStreamBuf);
  public delegate int SwigDelegateOdTvVisualize2XmlExport_3(IntPtr tvModelIds, [MarshalAs(UnmanagedType.LPWStr)] String sourceFileName, [MarshalAs(UnmanagedType.LPWStr)] String fileName);

}

}
