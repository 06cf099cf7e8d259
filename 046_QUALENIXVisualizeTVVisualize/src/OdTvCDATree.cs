/*
 * Wraps a native CDA tree object in a managed class that builds and fills a hierarchy tree of
 * nodes. Each method passes the held native pointer to a matching TV_Visualize_GlobalsPINVOKE
 * entry point and checks the pending-exception flag before it uses the result. Returned native
 * pointers are turned into managed objects through Helpers.GetRXObject. Node arguments passed by
 * ref go across as raw handles and are re-synced afterwards. Dispose frees the native object only
 * when this wrapper owns it, and it zeroes the pointer in every case.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <remarks>
/// This class is a CDATree object
/// </remarks>
public class OdTvCDATree : QUALENIX.Kernel.RxCommonDataAccess.OdRxModelHierarchyTreeBase {
  /// <summary>
  /// Native pointer for this exact type, kept apart from the upcast pointer the base class holds;
  /// it is set in the constructor, handed out by getCPtr and reset to zero by Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// The base receives the pointer after OdTvCDATree_SWIGUpcast converts it, while swigCPtr keeps
  /// cPtr unchanged; cMemoryOwn is what later lets Dispose delete the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvCDATree(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a zero handle, so a native call receives a null pointer and no
  /// NullReferenceException is raised here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvCDATree obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before delete_OdTvCDATree, so a second Dispose cannot free the object
  /// twice. The pointer is zeroed even when this wrapper does not own the object, which detaches it
  /// without freeing it. base.Dispose runs on every call, including one made after the pointer is
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCDATree(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj and wraps the result, passing true, true to GetRXObject
  /// where desc, isA and queryX pass false, true.
  /// </summary>
  public static OdTvCDATree cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdTvCDATree ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATree>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded rather than thrown across the call boundary, so this check turns
    // them into a managed exception before the result is returned; every method below repeats it.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor, needing no instance; isA below asks the same of the actual native
  /// object through swigCPtr.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_desc(), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_isA(swigCPtr), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class goes across as its raw pointer, and the matching extension object comes
  /// back wrapped.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native tree with no existing object needed, wrapped with the same GetRXObject
  /// flags as cast.
  /// </summary>
  public static OdTvCDATree createObject() {
    OdTvCDATree ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATree>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_createObject(), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pNode is sent as a mutable copy, handle1, while handle keeps the original for comparison. rc
  /// receives the native result code in addition to the returned node.
  /// </summary>
  public virtual OdTvCDATreeNode addNode(ref OdTvCDATreeNode pNode, string strName, QUALENIX.Kernel.RxCommonDataAccess.HierarchyTreeObjectType type, ulong id, ref OdTvResult rc) {
    IntPtr handle1 = pNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pNode).Handle;
    IntPtr handle = handle1;
    // The finally block re-syncs pNode after the call, even when an exception is thrown. A zero
    // handle sets pNode to null, a changed handle gets a new wrapper, and an unchanged one leaves
    // pNode as is. For example, if pNode is null and the native call leaves handle1 at zero, pNode
    // stays null.
    try {
    // The HierarchyTreeObjectType value crosses the boundary as its int value.
    OdTvCDATreeNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_addNode__SWIG_0(swigCPtr, ref handle1, strName, (int)type, id, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (handle1 == System.IntPtr.Zero) pNode = null; else if (handle1 != handle) pNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle1, true, true); }
  }

  /// <summary>
  /// Same marshalling as the overload above, but no result code is requested.
  /// </summary>
  public virtual OdTvCDATreeNode addNode(ref OdTvCDATreeNode pNode, string strName, QUALENIX.Kernel.RxCommonDataAccess.HierarchyTreeObjectType type, ulong id) {
    IntPtr handle1 = pNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pNode).Handle;
    IntPtr handle = handle1;
    try {
    OdTvCDATreeNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_addNode__SWIG_1(swigCPtr, ref handle1, strName, (int)type, id), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (handle1 == System.IntPtr.Zero) pNode = null; else if (handle1 != handle) pNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle1, true, true); }
  }

  /// <summary>
  /// Passes neither id nor rc, calling the native overload that takes only node, name and type.
  /// </summary>
  public virtual OdTvCDATreeNode addNode(ref OdTvCDATreeNode pNode, string strName, QUALENIX.Kernel.RxCommonDataAccess.HierarchyTreeObjectType type) {
    IntPtr handle1 = pNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pNode).Handle;
    IntPtr handle = handle1;
    try {
    OdTvCDATreeNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_addNode__SWIG_2(swigCPtr, ref handle1, strName, (int)type), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (handle1 == System.IntPtr.Zero) pNode = null; else if (handle1 != handle) pNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle1, true, true); }
  }

  /// <summary>
  /// Parent and child are marshalled separately. handle and handle0 hold their original values, so
  /// each ref argument is refreshed on its own in finally, and a change to one does not touch the
  /// other. rc gets the result code, and the bool comes straight from the native call.
  /// </summary>
  public virtual bool addChildNode(ref OdTvCDATreeNode pParentNode, ref OdTvCDATreeNode pChildNode, ref OdTvResult rc) {
    IntPtr handle1 = pParentNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pParentNode).Handle;
    IntPtr handle2 = pChildNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pChildNode).Handle;
    IntPtr handle = handle1;
    IntPtr handle0 = handle2;
    try {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATree_addChildNode__SWIG_0(swigCPtr, ref handle1, ref handle2, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (handle1 == System.IntPtr.Zero) pParentNode = null; else if (handle1 != handle) pParentNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle1, true, true); if (handle2 == System.IntPtr.Zero) pChildNode = null; else if (handle2 != handle0) pChildNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle2, true, true); }
  }

  /// <summary>
  /// Same two-handle re-sync as above, without a result code.
  /// </summary>
  public virtual bool addChildNode(ref OdTvCDATreeNode pParentNode, ref OdTvCDATreeNode pChildNode) {
    IntPtr handle1 = pParentNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pParentNode).Handle;
    IntPtr handle2 = pChildNode == null ? System.IntPtr.Zero : OdTvCDATreeNode.getCPtr(pChildNode).Handle;
    IntPtr handle = handle1;
    IntPtr handle0 = handle2;
    try {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATree_addChildNode__SWIG_1(swigCPtr, ref handle1, ref handle2);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (handle1 == System.IntPtr.Zero) pParentNode = null; else if (handle1 != handle) pParentNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle1, true, true); if (handle2 == System.IntPtr.Zero) pChildNode = null; else if (handle2 != handle0) pChildNode = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdTvCDATreeNode>(handle2, true, true); }
  }

  /// <summary>
  /// The native call returns a plain int, which is cast to OdTvResult with no range check.
  /// </summary>
  public virtual OdTvResult enableViewports() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATree_enableViewports(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Builds the tree for the given database and returns its root node. arg2, a model id, goes
  /// across as its raw pointer alongside the database id and the properties-cache flag.
  /// </summary>
  public virtual QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode createTvDatabaseHierarchyTree(OdTvDatabaseId tvDatabaseId, bool bNeedCreatePropertiesCache, OdTvModelId arg2) {
    QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_createTvDatabaseHierarchyTree__SWIG_0(swigCPtr, OdTvDatabaseId.getCPtr(tvDatabaseId), bNeedCreatePropertiesCache, OdTvModelId.getCPtr(arg2)), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the model id and calls the native overload that takes only database id and cache
  /// flag.
  /// </summary>
  public virtual QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode createTvDatabaseHierarchyTree(OdTvDatabaseId tvDatabaseId, bool bNeedCreatePropertiesCache) {
    QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_createTvDatabaseHierarchyTree__SWIG_1(swigCPtr, OdTvDatabaseId.getCPtr(tvDatabaseId), bNeedCreatePropertiesCache), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the database id, leaving the cache flag and model id to the native overload.
  /// </summary>
  public virtual QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode createTvDatabaseHierarchyTree(OdTvDatabaseId tvDatabaseId) {
    QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode>(TV_Visualize_GlobalsPINVOKE.OdTvCDATree_createTvDatabaseHierarchyTree__SWIG_2(swigCPtr, OdTvDatabaseId.getCPtr(tvDatabaseId)), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than swigCPtr, so it can be called without an instance; the
  /// returned name comes straight from the native side.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATree_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
