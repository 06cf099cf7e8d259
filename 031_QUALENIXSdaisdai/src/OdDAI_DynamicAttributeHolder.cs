/*
 * Wraps a native dynamic attribute holder behind a managed handle so that its attributes can be
 * read, tested, written, unset, copied and compared through P/Invoke calls. Each method passes the
 * stored handle and its arguments' handles to the matching native entry point. It then checks for
 * a pending native exception and rethrows it before returning the native result. The attribute key
 * collection argument is forwarded unchanged to each call that takes one. Dispose or the finalizer
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_DynamicAttributeHolder : IDisposable {
  /// <summary>
  /// Handle to the native object; it is set to zero after disposal, so any later native call
  /// receives a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; it is cleared
  /// before the delete, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. Pass true for cMemoryOwn only if this wrapper should delete
  /// the object; with false, disposal just drops the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_DynamicAttributeHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  /// <summary>
  /// Internally used in TD .NET API to retrieve a handle
  /// </summary>
  public static HandleRef getCPtr(OdDAI_DynamicAttributeHolder obj) {
    // A null wrapper maps to a zero handle, so passing null as otherAttributes, from or any other
    // wrapped argument sends a null pointer to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~OdDAI_DynamicAttributeHolder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero-handle check makes repeated calls harmless: after the first call the handle is
      // zero and nothing else happens. The lock serialises concurrent calls on this instance.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_DynamicAttributeHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isNull() {
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_isNull(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary; this check rethrows the
    // recorded one and discards retval. Every method below repeats it immediately after its native
    // call.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public bool comparedToEarlyImpl(OdDAI_DynamicAttributeHolder otherAttributes, out QUALENIX.Kernel.TD_RootIntegrated.OdRx_Ordering ordering, OdDAI_AttributeKeyCollection attributeCollection) {
    // The native call fills ordering and supplies the bool result; neither is interpreted here.
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_comparedToEarlyImpl(swigCPtr, OdDAI_DynamicAttributeHolder.getCPtr(otherAttributes), out ordering, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public bool copy(OdDAI_DynamicAttributeHolder from, OdDAI_AttributeKeyCollection attributeCollection) {
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_copy(swigCPtr, OdDAI_DynamicAttributeHolder.getCPtr(from), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(OdDAI_AttributeKey attrKey, OdDAI_AttributeKeyCollection attributeCollection) {
    // The returned value wrapper is built with its ownership flag set to false, which marks it as
    // not owning the returned native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_getAttr__SWIG_0(swigCPtr, OdDAI_AttributeKey.getCPtr(attrKey), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    // attrName is marshalled by the P/Invoke declaration; inverse is forwarded unchanged.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_getAttr__SWIG_1(swigCPtr, attrName, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(OdDAI_Attribute attr, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    // Same lookup as the name overload, but the attribute is identified by its object handle; a
    // null attr is sent as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_getAttr__SWIG_2(swigCPtr, OdDAI_Attribute.getCPtr(attr), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testAttr(string attrName, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_testAttr__SWIG_0(swigCPtr, attrName, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public bool testAttr(OdDAI_Attribute attribute, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    // Returns the native answer unchanged; only a pending exception changes the outcome.
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_testAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public bool putAttr(string attrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    // val is passed by handle and is not copied on the managed side; the native success flag is
    // returned as is.
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_putAttr__SWIG_0(swigCPtr, attrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public bool putAttr(OdDAI_Attribute attr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_putAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attr), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public void unsetAttr(string attrName, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    // No result is returned, so a failure surfaces only as the rethrown pending exception.
    sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_unsetAttr__SWIG_0(swigCPtr, attrName, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unsetAttr(OdDAI_Attribute attribute, OdDAI_AttributeKeyCollection attributeCollection, bool inverse) {
    sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_unsetAttr__SWIG_1(swigCPtr, OdDAI_Attribute.getCPtr(attribute), OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), inverse);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(OdDAI_AttributeKeyCollection attributeCollection, byte initFrom) {
    // initFrom is forwarded as a raw byte without validation.
    sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_init__SWIG_0(swigCPtr, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), initFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(OdDAI_AttributeKeyCollection attributeCollection) {
    sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_init__SWIG_1(swigCPtr, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(OdDAI_AttributeKeyCollection attributeCollection, std_list_std_pair_OdDAI_DynamicAttributeHolder_const_OdDAI_AttributeKeyCollection__p complexReadDataCollection) {
    // Passes a native list of holder and key-collection pairs by handle.
    sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_init__SWIG_2(swigCPtr, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), std_list_std_pair_OdDAI_DynamicAttributeHolder_const_OdDAI_AttributeKeyCollection__p.getCPtr(complexReadDataCollection));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clean(OdDAI_AttributeKeyCollection attributeCollection) {
    sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_clean(swigCPtr, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getData(OdDAI_AttributeKeyCollection attributeCollection, byte copyTo) {
    // copyTo is forwarded as a raw byte; the bool comes straight from the native call.
    bool retval = sdai_GlobalsPINVOKE.OdDAI_DynamicAttributeHolder_getData(swigCPtr, OdDAI_AttributeKeyCollection.getCPtr(attributeCollection), copyTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  /// <summary>
  /// The chained constructor runs first and wraps the new native object with ownership true before
  /// the exception check. If that check throws, the handle is already held and the finalizer can
  /// still delete it.
  /// </summary>
  public OdDAI_DynamicAttributeHolder() : this(sdai_GlobalsPINVOKE.new_OdDAI_DynamicAttributeHolder(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
