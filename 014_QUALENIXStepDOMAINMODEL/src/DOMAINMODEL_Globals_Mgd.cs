/*
 * Wraps four native select values from a domain model so managed code can ask which kind of entity
 * a select currently holds and store a new one. Each class keeps a HandleRef to its native object
 * and passes an upcast pointer to the shared select wrapper base, so both levels refer to the same
 * native instance through different pointer types. Every call goes through the
 * DOMAINMODEL_GlobalsPINVOKE entry points and then checks the pending-exception slot, rethrowing
 * any error the native side recorded during that call. Native memory is freed in Dispose only when
 * the wrapper owns it, which is the case for objects built from an OdDAI_Select.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Select over a contact feature definition, an occurrence contact feature or a part contact
/// feature; each is/set pair reads or replaces one of these three choices.
/// </summary>
public class Domainmodel_OccurrenceContactFeatureDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer typed for this class, while the base holds the upcast pointer to the same object. It
  /// becomes a zero handle after Dispose, and from then on every call passes IntPtr.Zero to the
  /// native side.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceContactFeatureDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper reachable until each native call that receives swigCPtr has
    // returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceContactFeatureDefinitionSelect obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent Dispose calls cannot both reach the delete
  /// for the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, so a repeated Dispose skips the
      // delete and only disposes the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path through this method
          // can issue a second delete for this pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceContactFeatureDefinitionSelect(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed after the derived pointer is cleared and still inside the
      // lock, receiving the same disposing flag.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from the given OdDAI_Select and passes true for ownership, so this
  /// wrapper's Dispose deletes it. A null select is sent as a zero pointer through getCPtr.
  /// </summary>
  public Domainmodel_OccurrenceContactFeatureDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceContactFeatureDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The native constructor reports failure through the pending-exception slot rather than a
    // return value, so the check has to follow the call directly.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True when the select currently holds a contact feature definition. The result is read before
  /// the pending check, so on a native error the exception is thrown and ret is discarded.
  /// </summary>
  public bool isContactFeatureDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_isContactFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given entity in the select, replacing whichever choice it held before; a null
  /// argument is sent as a zero pointer.
  /// </summary>
  public void setContactFeatureDefinition(Domainmodel_ContactFeatureDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_setContactFeatureDefinition(swigCPtr, Domainmodel_ContactFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is an occurrence contact feature.
  /// </summary>
  public bool isOccurrenceContactFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_isOccurrenceContactFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given occurrence contact feature.
  /// </summary>
  public void setOccurrenceContactFeature(Domainmodel_OccurrenceContactFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_setOccurrenceContactFeature(swigCPtr, Domainmodel_OccurrenceContactFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is a part contact feature.
  /// </summary>
  public bool isPartContactFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_isPartContactFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given part contact feature; any native error surfaces as
  /// an exception right after the call.
  /// </summary>
  public void setPartContactFeature(Domainmodel_PartContactFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureDefinitionSelect_setPartContactFeature(swigCPtr, Domainmodel_PartContactFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Select over an occurrence or an occurrence contact feature, with the same handle, ownership and
/// error handling as the class above.
/// </summary>
public class Domainmodel_OccurrenceContactFeatureElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceContactFeatureElementOfSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceContactFeatureElementOfSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release order as the first select: delete only when owned, zero the handle, then dispose
  /// the base, so calling it again does nothing native.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceContactFeatureElementOfSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owning constructor; the new native object lives until this wrapper's Dispose deletes it.
  /// </summary>
  public Domainmodel_OccurrenceContactFeatureElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceContactFeatureElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is an occurrence.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureElementOfSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given occurrence.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureElementOfSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is an occurrence contact feature.
  /// </summary>
  public bool isOccurrenceContactFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureElementOfSelect_isOccurrenceContactFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given occurrence contact feature.
  /// </summary>
  public void setOccurrenceContactFeature(Domainmodel_OccurrenceContactFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeatureElementOfSelect_setOccurrenceContactFeature(swigCPtr, Domainmodel_OccurrenceContactFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Select over a part view or a product configuration, wrapped with the same pointer, disposal and
/// exception rules as the other selects.
/// </summary>
public class Domainmodel_OccurrenceDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceDefinitionSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native select only if owned, then zeroes the handle before disposing the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceDefinitionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owning constructor; the pending check turns a native construction failure into a managed
  /// exception.
  /// </summary>
  public Domainmodel_OccurrenceDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is a part view.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceDefinitionSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given part view.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceDefinitionSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is a product configuration.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceDefinitionSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given product configuration.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceDefinitionSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Select over an occurrence, a part view or a product configuration, combining the choices of the
/// occurrence and occurrence definition selects in one wrapper.
/// </summary>
public class Domainmodel_OccurrenceOrOccurrenceDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceOrOccurrenceDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceOrOccurrenceDefinitionSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same guarded release: a zero handle skips the delete, and ownership is cleared before the
  /// native delete runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceOrOccurrenceDefinitionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owning constructor built from an OdDAI_Select; Dispose frees the resulting native object.
  /// </summary>
  public Domainmodel_OccurrenceOrOccurrenceDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceOrOccurrenceDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is an occurrence.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given occurrence.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is a part view.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given part view.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only while the held choice is a product configuration.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the current choice with the given product configuration; a null argument is passed as
  /// a zero pointer.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceOrOccurrenceDefinitionSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
