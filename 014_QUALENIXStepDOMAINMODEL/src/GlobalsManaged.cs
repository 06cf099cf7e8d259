namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Step.DOMAINMODEL;

/// <summary>
/// Select with two alternatives, occurrence terminal and part terminal, each with a test method and
/// a setter.
/// </summary>
public class Domainmodel_ConnectedTerminalSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Holds the pointer exactly as received, not upcast, so this class's native calls get the
  /// derived address; HandleRef also keeps this wrapper alive until a native call using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ConnectedTerminalSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedTerminalSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConnectedTerminalSelect obj) {
    // A null wrapper yields a zero handle, so passing null to a native call sends a null pointer
    // rather than throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent disposals cannot both delete the native
  /// node. The inherited ownership flag is cleared before the delete, so a repeated call skips
  /// deletion. For example, a wrapper built with cMemoryOwn false only has its handle zeroed and
  /// nothing is deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConnectedTerminalSelect(swigCPtr);
        }
        // The handle is zeroed whether or not the node was owned, so later disposal sees
        // IntPtr.Zero and does nothing further here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs last and still inside the lock, after this class has released its own
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Instantiates schema defined select node from filled base class node
  /// </summary>
  public Domainmodel_ConnectedTerminalSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConnectedTerminalSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
	  // The native constructor may record an error instead of failing, so the pending check right
	  // after it turns that into a managed exception; on success the new wrapper owns its node
	  // because true was passed.
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	
  /// <summary>
  /// The answer comes from the native node; the pending check runs before returning so a native
  /// error is not hidden behind a false result.
  /// </summary>
  public bool isOccurrenceTerminal() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedTerminalSelect_isOccurrenceTerminal(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null valueToSet reaches the native setter as a zero pointer through getCPtr.
  /// </summary>
  public void setOccurrenceTerminal(Domainmodel_OccurrenceTerminal valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedTerminalSelect_setOccurrenceTerminal(swigCPtr, Domainmodel_OccurrenceTerminal.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as isOccurrenceTerminal, for the part terminal alternative.
  /// </summary>
  public bool isPartTerminal() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedTerminalSelect_isPartTerminal(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native rejection surfaces as an exception through the pending check after the call.
  /// </summary>
  public void setPartTerminal(Domainmodel_PartTerminal valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedTerminalSelect_setPartTerminal(swigCPtr, Domainmodel_PartTerminal.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Step.DOMAINMODEL;

/// <summary>
/// Select with three alternatives: interface connector occurrence, part view and part view
/// relationship, each with a test method and a setter.
/// </summary>
public class Domainmodel_ConnectionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ConnectionSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConnectionSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release order as the first class: clear ownership, delete, zero the handle, then dispose
  /// the base, all under the instance lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConnectionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Instantiates schema defined select node from filled base class node
  /// </summary>
  public Domainmodel_ConnectionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConnectionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
	  // Converts a native constructor error into a managed exception; on success this wrapper owns
	  // the new node.
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	
  /// <summary>
  /// Every accessor checks the pending native exception after its call, so errors appear at the
  /// call site that caused them.
  /// </summary>
  public bool isInterfaceConnectorOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_isInterfaceConnectorOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterfaceConnectorOccurrence(Domainmodel_InterfaceConnectorOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_setInterfaceConnectorOccurrence(swigCPtr, Domainmodel_InterfaceConnectorOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls this class's own native setter, not the one in Domainmodel_ConnectorOnSelect, even
  /// though the method names match.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectionSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Step.DOMAINMODEL;

/// <summary>
/// Select with two alternatives, part view and part view relationship. Its method names match
/// Domainmodel_ConnectionSelect, but every call uses its own native entry points, so instances of
/// the two classes cannot stand in for each other.
/// </summary>
public class Domainmodel_ConnectorOnSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ConnectorOnSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectorOnSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConnectorOnSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal works as in the other two classes; only the native delete function differs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConnectorOnSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Instantiates schema defined select node from filled base class node
  /// </summary>
  public Domainmodel_ConnectorOnSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConnectorOnSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
	  // A constructor error reported by native code is rethrown here before the object is used.
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectorOnSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null valueToSet becomes a zero pointer through Domainmodel_PartView.getCPtr.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectorOnSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectorOnSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter returns nothing, so the pending check is the only way a native failure reaches the
  /// caller.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectorOnSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
