/*
 * Exposes a native traverse-filer context to managed code: the class holds a pointer to the native
 * instance, and each property accessor, constructor and set method forwards to a matching function
 * in Prc2Visualize_GlobalsPINVOKE, so the values live in native memory rather than in managed
 * fields. Each of those calls is followed by a check of SWIGPendingException, which turns an error
 * recorded during the native call into a managed exception thrown from the same member. An
 * instance either owns the native object, when made by the public constructors, or only points at
 * it, when wrapped from an existing pointer with ownership false. Only an owning instance deletes
 * the native object on Dispose or finalization, and after Dispose the stored pointer is zero
 * either way.
 */
namespace QUALENIX.CommonApplications.Prc2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Properties mirror native fields by name. Reading an object-valued property twice makes two
/// native calls and, apart from m_pDb, builds two separate wrapper instances, so reference equality
/// between two reads is never true.
/// </summary>
public class OdTvVisualizePrcTraverseFilerContext : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// P/Invoke call returns, so the finalizer cannot delete the native object in the middle of a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before calling delete,
  /// so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. Pass cMemoryOwn true only when
  /// this wrapper should delete the object, as the two public constructors below do. The attribute
  /// hides it from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizePrcTraverseFilerContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps the handle for native calls. A null wrapper maps to a zero handle, so the native
  /// function receives a null pointer instead of the call failing with NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizePrcTraverseFilerContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose suppresses finalization. It still
  /// deletes an owned native object that was never released explicitly.
  /// </summary>
  ~OdTvVisualizePrcTraverseFilerContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the explicit release skips a second, redundant pass through
    // Dispose(false) on the finalizer thread.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit and finalizer paths take identical steps, since the disposing flag is not read.
  /// Locking on the instance serializes concurrent Dispose calls, so only the first of them sees a
  /// nonzero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed, or wrapped from a null pointer, so a repeated
      // Dispose does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete so that a re-entrant or later call
          // cannot delete the same object a second time.
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_OdTvVisualizePrcTraverseFilerContext(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so a wrapper that only borrowed the
        // pointer also stops referring to it after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unlike the other object-valued properties, the setter passes the pointer by reference, and the
  /// getter builds its result through Helpers.GetRXObject instead of constructing a wrapper
  /// directly.
  /// </summary>
  public QUALENIX.Prc.OdPrcModule.OdPrcFile m_pDb {
    set {
      // A null file is sent to native code as a zero pointer; otherwise the file's own handle is
      // unwrapped.
      IntPtr cPtr = value == null ? System.IntPtr.Zero : QUALENIX.Prc.OdPrcModule.OdPrcFile.getCPtr(value).Handle;
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pDb_set(swigCPtr, ref cPtr);
      // Errors raised during the native call are recorded in SWIGPendingException rather than
      // thrown through the P/Invoke boundary. Checking right after the call rethrows them from
      // this member, and every accessor below repeats the same check.
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // GetRXObject receives the raw pointer together with two true flags; how the result is
      // wrapped is decided inside that helper, not here.
      QUALENIX.Prc.OdPrcModule.OdPrcFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcFile>(Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pDb_get(swigCPtr), true, true);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Crosses the boundary as an int. The C# cast back to the enum is unchecked, so a native value
  /// with no matching ParentForAdd member still comes back, as that raw number.
  /// </summary>
  public OdTvVisualizePrcTraverseFilerContext_ParentForAdd m_parentType {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_parentType_set(swigCPtr, (int)value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdTvVisualizePrcTraverseFilerContext_ParentForAdd ret = (OdTvVisualizePrcTraverseFilerContext_ParentForAdd)Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_parentType_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends the id's handle to the native setter. The getter returns a new wrapper around
  /// the pointer that native code reports, or null when that pointer is zero.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId m_dbId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_dbId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_dbId_get(swigCPtr);
      // The wrapper is created with false in the position that this class's own constructor uses
      // for ownership. The same zero-to-null and false-flag pattern repeats in every object-valued
      // getter below.
      QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Works like m_dbId. Each read allocates a new managed OdTvModelId, even when the native value
  /// has not changed.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvModelId m_modelId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_modelId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_modelId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvModelId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// setParentBlock below takes the same OdTvBlockId type but goes through its own native function
  /// rather than through this setter.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvBlockId m_blockId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_blockId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_blockId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvBlockId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvBlockId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Shares the OdTvEntityId type with m_pmiGroupId, so the compiler cannot catch an id assigned to
  /// the wrong one of the two properties. setParentGroup below also takes this type.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId m_groupId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_groupId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_groupId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Separate native field from m_groupId, read and written through its own pair of native
  /// functions.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId m_pmiGroupId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pmiGroupId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pmiGroupId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only id property here whose type comes from the Prc module. It holds a PRC-side object id,
  /// while m_curAnnotationTvViewId below holds a Visualize view id.
  /// </summary>
  public QUALENIX.Prc.OdPrcModule.OdPrcObjectId m_curAnnotationViewId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_curAnnotationViewId_set(swigCPtr, QUALENIX.Prc.OdPrcModule.OdPrcObjectId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_curAnnotationViewId_get(swigCPtr);
      QUALENIX.Prc.OdPrcModule.OdPrcObjectId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Prc.OdPrcModule.OdPrcObjectId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Visualize-side view id, null when native code reports a zero pointer.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvGsViewId m_curAnnotationTvViewId {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_curAnnotationTvViewId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_curAnnotationTvViewId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Booleans and numbers pass by value, so a read returns a snapshot. Changing the returned value
  /// has no effect on the native field until it is passed to the setter.
  /// </summary>
  public bool m_bParentPOInView {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_bParentPOInView_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_bParentPOInView_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Strings are converted by the P/Invoke declaration's marshalling on each set and get, so every
  /// read yields a new managed string.
  /// </summary>
  public string m_strDefaultName {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_strDefaultName_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_strDefaultName_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the bool and double properties, the getter returns a wrapper over a native address
  /// rather than a copied value. The setter sends the matrix's handle to native code.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d m_transForInsert {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_transForInsert_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_transForInsert_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Marshalled the same way as m_strDefaultName, through its own pair of native functions.
  /// </summary>
  public string m_strNameForInsert {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_strNameForInsert_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_strNameForInsert_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Four of the map properties, this one included, plus the geometry collector can also be
  /// supplied through the second constructor. m_ViewToLinkedItemsMap is not among its arguments.
  /// </summary>
  public prcFileStructureHandleToPOAndPartDefRepeatMap m_pRepeatMap {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pRepeatMap_set(swigCPtr, prcFileStructureHandleToPOAndPartDefRepeatMap.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pRepeatMap_get(swigCPtr);
      prcFileStructureHandleToPOAndPartDefRepeatMap ret = (cPtr == System.IntPtr.Zero) ? null : new prcFileStructureHandleToPOAndPartDefRepeatMap(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed at construction as pPOBlockMap; the getter wraps whatever pointer the native field
  /// holds at the time of the call.
  /// </summary>
  public prcFileStructureToPOAndPartDefTvBlockMap m_pPOAndPartDefBlockMap {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pPOAndPartDefBlockMap_set(swigCPtr, prcFileStructureToPOAndPartDefTvBlockMap.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pPOAndPartDefBlockMap_get(swigCPtr);
      prcFileStructureToPOAndPartDefTvBlockMap ret = (cPtr == System.IntPtr.Zero) ? null : new prcFileStructureToPOAndPartDefTvBlockMap(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed at construction as pViewsMap; reassigning it here sends the new map's handle through
  /// the native setter.
  /// </summary>
  public prcViewNodeToTvViewMap m_pViewsMap {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pViewsMap_set(swigCPtr, prcViewNodeToTvViewMap.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pViewsMap_get(swigCPtr);
      prcViewNodeToTvViewMap ret = (cPtr == System.IntPtr.Zero) ? null : new prcViewNodeToTvViewMap(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed at construction as pViewsNodeMap; read and written like the other map properties.
  /// </summary>
  public prcViewIdToViewNodeMap m_pViewsNodeMap {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pViewsNodeMap_set(swigCPtr, prcViewIdToViewNodeMap.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pViewsNodeMap_get(swigCPtr);
      prcViewIdToViewNodeMap ret = (cPtr == System.IntPtr.Zero) ? null : new prcViewIdToViewNodeMap(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Can only be set through this property, since neither constructor takes it.
  /// </summary>
  public prcViewToLinkedItemsMap m_ViewToLinkedItemsMap {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_ViewToLinkedItemsMap_set(swigCPtr, prcViewToLinkedItemsMap.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_ViewToLinkedItemsMap_get(swigCPtr);
      prcViewToLinkedItemsMap ret = (cPtr == System.IntPtr.Zero) ? null : new prcViewToLinkedItemsMap(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Declared uint, so a negative count cannot be assigned. Arithmetic that goes below zero wraps
  /// to a large value in unchecked C# code before it reaches the setter.
  /// </summary>
  public uint m_nRepetitions {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_nRepetitions_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_nRepetitions_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Also the first argument of the second constructor. A read returns a non-owning wrapper, or
  /// null when native code reports a zero pointer.
  /// </summary>
  public OdTvVisualize2PrcGeomCollector m_pGeometryCollector {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pGeometryCollector_set(swigCPtr, OdTvVisualize2PrcGeomCollector.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pGeometryCollector_get(swigCPtr);
      OdTvVisualize2PrcGeomCollector ret = (cPtr == System.IntPtr.Zero) ? null : new OdTvVisualize2PrcGeomCollector(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Plain flag passed by value in both directions.
  /// </summary>
  public bool m_bDefaultViewWasCreated {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_bDefaultViewWasCreated_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_bDefaultViewWasCreated_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Plain flag passed by value in both directions.
  /// </summary>
  public bool m_bAllowParentGroupNameChangeFromPrototype {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_bAllowParentGroupNameChangeFromPrototype_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_bAllowParentGroupNameChangeFromPrototype_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Only available through this property, since neither constructor takes it.
  /// </summary>
  public TvViewAnimContainerMap m_viewAnimContainerMap {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_viewAnimContainerMap_set(swigCPtr, TvViewAnimContainerMap.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_viewAnimContainerMap_get(swigCPtr);
      TvViewAnimContainerMap ret = (cPtr == System.IntPtr.Zero) ? null : new TvViewAnimContainerMap(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A double passed straight through. No range is enforced on this side, so any value, including
  /// negatives or NaN, reaches native code unchanged.
  /// </summary>
  public double m_contextTransparency {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_contextTransparency_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_contextTransparency_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Handle set wrapped like the maps: a non-owning wrapper on read, or null for a zero pointer.
  /// </summary>
  public std_set_OdDbHandle m_pTemporaryBlocks {
    set {
      Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pTemporaryBlocks_set(swigCPtr, std_set_OdDbHandle.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_m_pTemporaryBlocks_get(swigCPtr);
      std_set_OdDbHandle ret = (cPtr == System.IntPtr.Zero) ? null : new std_set_OdDbHandle(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native context and passes true for ownership, so this wrapper deletes it on
  /// Dispose or finalization. The pending-error check runs only after the chained constructor has
  /// stored the pointer.
  /// </summary>
  public OdTvVisualizePrcTraverseFilerContext() : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvVisualizePrcTraverseFilerContext__SWIG_0(), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native context from five existing wrappers, each unwrapped with getCPtr. Only the
  /// new context is flagged as owned by this wrapper; this code does not change the ownership flags
  /// of the five arguments.
  /// </summary>
  public OdTvVisualizePrcTraverseFilerContext(OdTvVisualize2PrcGeomCollector pGeometryCollector, prcFileStructureHandleToPOAndPartDefRepeatMap pMap, prcFileStructureToPOAndPartDefTvBlockMap pPOBlockMap, prcViewNodeToTvViewMap pViewsMap, prcViewIdToViewNodeMap pViewsNodeMap) : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvVisualizePrcTraverseFilerContext__SWIG_1(OdTvVisualize2PrcGeomCollector.getCPtr(pGeometryCollector), prcFileStructureHandleToPOAndPartDefRepeatMap.getCPtr(pMap), prcFileStructureToPOAndPartDefTvBlockMap.getCPtr(pPOBlockMap), prcViewNodeToTvViewMap.getCPtr(pViewsMap), prcViewIdToViewNodeMap.getCPtr(pViewsNodeMap)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the block id's handle to a native function of its own, separate from the m_blockId
  /// setter, then checks for a pending error.
  /// </summary>
  public void setParentBlock(QUALENIX.Visualize.TV_Visualize.OdTvBlockId id) {
    Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_setParentBlock(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(id));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the entity id's handle to a native function of its own, separate from the m_groupId
  /// setter, then checks for a pending error.
  /// </summary>
  public void setParentGroup(QUALENIX.Visualize.TV_Visualize.OdTvEntityId id) {
    Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraverseFilerContext_setParentGroup(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(id));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
