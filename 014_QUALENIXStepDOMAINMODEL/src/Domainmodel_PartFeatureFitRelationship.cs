/*
 * Holds the native pointer behind the part-feature-fit relationship wrapper and deletes the native
 * object on Dispose when the wrapper owns it. The constructor gives the
 * Domainmodel_PartShapeElementRelationship base an upcast pointer and keeps its own in swigCPtr
 * for this class's native calls. The delegate types define the callback signatures, one per
 * virtual slot.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public partial class Domainmodel_PartFeatureFitRelationship : Domainmodel_PartShapeElementRelationship {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is true, Dispose deletes the native object.
  /// The base gets the pointer converted by the native upcast function, which can differ from cPtr,
  /// so swigCPtr keeps the original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartFeatureFitRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartFeatureFitRelationship obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on this instance, deletes the native object only when owned, clearing swigCMemOwn
  /// first so that a second call cannot delete it again. The handle is then zeroed whether or not
  /// the object was owned, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartFeatureFitRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Delegate type N matches slot N of the native callback table: pointers cross as IntPtr, names
    /// as string, and enum or flag results as int or uint.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_1();
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_PartFeatureFitRelationship_3();
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_4();
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_5();
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_7();
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_PartFeatureFitRelationship_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_PartFeatureFitRelationship_10();
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_11();
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_16();
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_20();
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_21();
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_PartFeatureFitRelationship_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_PartFeatureFitRelationship_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_PartFeatureFitRelationship_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_PartFeatureFitRelationship_28();
}

}
