/*
 * Wraps a native object that holds a reference to a transformation, giving .NET code its members
 * through native calls and letting .NET subclasses override its virtual members. Instance calls
 * pass the stored native handle to a native entry point and then rethrow any exception the native
 * side left pending. Constructing from .NET creates the native object and then connects one
 * delegate for each virtual member the runtime type overrides, so native calls to those members
 * come back into the managed overrides. The managed overrides choose between two native entry
 * points per member, based on that same override check. Dispose deletes the native object only
 * while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation : Domainmodel_GeometricRepresentationRelationship {
  /// <summary>
  /// Native pointer exactly as received, before any upcast; the instance calls of this class pass
  /// it to native code. Dispose replaces it with a zero handle, which is how a disposed wrapper is
  /// recognised.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after the native upcast, while
  /// this class keeps the original, so each level of the hierarchy hands native code the pointer
  /// for its own type. cMemoryOwn goes to the base; Dispose below deletes the native object only
  /// while the ownership flag swigCMemOwn is set.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper from being collected
    // while a native call that uses the handle is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle of obj for native calls. A null obj yields a handle with a zero
  /// pointer instead of throwing, so null arguments reach native code as null pointers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object if this wrapper owns it, then lets the base release its part.
  /// Example: the public constructor passes true for cMemoryOwn, so with the flag set the first
  /// Dispose deletes the object and zeroes the handle; a second Dispose finds the zero handle and
  /// only calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock stops two threads from disposing the same wrapper at once, where both could see a
    // non-zero handle and delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path through this method can
          // issue a second delete for the same object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a non-owning wrapper also
        // stops pointing at native memory it does not control.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base runs on every call, inside the same lock, so its cleanup happens even for
      // non-owning or already disposed wrappers.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of this type from native code; being static, it needs no instance
  /// and works before any object exists.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Errors raised during a native call are held as a pending exception and thrown here right
    // after the call returns. The same check follows each public native call below, so callers see
    // native failures as ordinary .NET exceptions.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_desc(), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. When the runtime type overrides isA, the explicit native
  /// entry point is used. A subclass that calls base.isA() then reaches this class's native
  /// implementation instead of being routed back through the callback to its own override, which
  /// would recurse without end. Example: for a plain instance the check is false and the ordinary
  /// virtual entry point runs.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_isASwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_isA(swigCPtr)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes protocolClass as its native handle to native queryX and wraps the returned object. The
  /// entry point is chosen by the same override check as isA, for the same reason.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_queryXSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures of the 29 callbacks that native code can make into this wrapper. Suffix n matches
  /// field swigDelegaten, parameter list swigMethodTypesn and the n-th delegate argument of
  /// director_connect, so all four must stay in step when a member is added or removed. Native
  /// objects travel as IntPtr and are wrapped again inside each callback.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_1();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_3();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_5();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_7();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_11();
  /// <summary>
  /// Callbacks 12 and 14 take the entity name as a string, while 13 and 15 take a pointer to the
  /// entity definition, so native code can reach either managed overload of isInstanceOf and
  /// isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_20();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_21();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_28();

  /// <summary>
  /// Delegates handed to native code. Native code holds only function pointers, which do not keep a
  /// delegate alive, so these fields keep each delegate referenced for as long as this wrapper
  /// lives. A field stays null when the runtime type does not override that member.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_28 swigDelegate28;

  /// <summary>
  /// Exact parameter types used to find each overridable member by reflection, indexed like the
  /// delegates. They tell overloads apart: swigMethodTypes12 (string) and swigMethodTypes13
  /// (OdDAI_Entity) pick different isInstanceOf methods.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  private object locker = new object();

  /// <summary>
  /// Reports whether the runtime type overrides the named member below this class. GetMethod finds
  /// the most derived public or non-public instance method with exactly these parameter types, and
  /// IsSubclassOf is strict, so a method declared by this class or a base gives false. Example: for
  /// a subclass that overrides getAttr(string), DeclaringType is that subclass and the result is
  /// true; for a plain instance it is this class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // This reflection lookup runs on every call of the managed overrides below, not only during
    // construction.
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool isMethodOverriden = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation));
    return isMethodOverriden;
  }

  /// <summary>
  /// Callback for native queryX: wraps the native class pointer, calls the managed queryX, which
  /// dispatches to any subclass override, and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for native isA: returns the raw handle of the class descriptor given by the managed
  /// override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native copyFrom: wraps the source and runs the managed copyFrom. An exception
  /// escaping a callback invoked from native code would have to unwind through native frames, so
  /// each one is caught here and passed to the native side instead. The three Od error types go to
  /// throw_native_OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      // Any other exception is reduced to its ToString() text, and only that string crosses to
      // native code.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for native drawableType: calls the member through the OdGiDrawable view of this
  /// object and converts the result to the int the delegate returns.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Callback for native isPersistent, answered by the managed member through the OdGiDrawable
  /// view.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for native id: returns the raw handle of the drawable's id stub.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    // The body runs inside an immediately invoked Func so that each catch can report the exception
    // to native code and then rethrow it. C# requires every path of a value-returning body to
    // return or throw. The same shape serves getAttr and getDynamicAttributesKeyData.
    return ((global::System.Func<global::System.IntPtr>)(() => {  try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})).Invoke();
  }

  /// <summary>
  /// Callback for native setGsNode: wraps the cache pointer and passes it to the managed member,
  /// handling exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for native gsNode: returns the raw handle of the cache held by the managed member.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for native subViewportDraw: wraps the viewport draw context and calls the member on
  /// this object, handling exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for native subViewportDrawLogicalFlags: wraps the viewport draw context and returns
  /// the member's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Callback for native subRegenSupportFlags, returning the managed member's flags as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for native owningModel: returns the raw handle of the model object the managed member
  /// reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the name-based isInstanceOf, forwarding the name unchanged to the managed member.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the entity-based isInstanceOf: wraps the entity definition pointer before the
  /// managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callbacks for the two isKindOf overloads, built like the isInstanceOf pair: one forwards the
  /// name, the other wraps the entity definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for native getInstanceType: returns the raw handle of the entity the managed override
  /// reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for native getAttr: passes the name to the managed override and returns the raw
  /// handle of the resulting value, reporting and rethrowing exceptions like id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((global::System.Func<global::System.IntPtr>)(() => {  try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})).Invoke();
  }

  /// <summary>
  /// Callback for the name-based testAttr, forwarding the name to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for the attribute-based testAttr. The attribute is wrapped with true as GetRXObject's
  /// second argument, unlike most other callbacks here; the explicit-attribute putAttr callback
  /// does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callbacks for setInverseCounterParts and resetInverseCounterParts take no arguments and report
  /// exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the name-based putAttr. The value arrives as a raw pointer and is wrapped in a
  /// new OdRxValue, with false as the second argument, before the managed override receives it. The
  /// bool result goes back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the attribute-based putAttr, wrapping both the explicit attribute and the value
  /// before the managed call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for native unsetAttr, forwarding the name and reporting exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for native comparedToLateImpl: wraps the other instance and converts the managed
  /// result to the int the delegate returns.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for native copyFromLateImpl: wraps the other instance and reports exceptions like
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for native copyFromEarlyImpl: wraps the other instance and returns the managed bool
  /// result.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for native getDynamicAttributesKeyData: returns the raw handle of the key collection,
  /// reporting and rethrowing exceptions like id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((global::System.Func<global::System.IntPtr>)(() => {  try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})).Invoke();
  }

  /// <summary>
  /// Creates a new native object, passing true for cMemoryOwn, and connects it to any managed
  /// overrides. The order matters. The chained constructor must store swigCPtr first, and the
  /// pending-exception check stops construction before connecting if native creation failed.
  /// SwigDirectorConnect needs the runtime type, which is already the subclass type while a base
  /// constructor runs.
  /// </summary>
  public Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already set when DelegateHolder
    // receives this instance.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation>(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate only for the members the runtime type overrides, then hands all 29 slots to
  /// native code in one call. Example: a subclass that overrides only getAttr(string) gets
  /// swigDelegate17 set, while the other 28 delegate arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate numbering, since native code tells the callbacks
    // apart only by their position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Passes the name to native unsetAttr, choosing the entry point by the same override check as
  /// isA. A base.unsetAttr call from a subclass override therefore does not loop back into that
  /// override.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_unsetAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer; it needs no wrapper, which
  /// is why it takes IntPtr and is static.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_getRealClassName(ptr);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new instance on the native side without a model and wraps it; the overload below
  /// passes a model's handle instead.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation createObject() {
    Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_createObject__SWIG_1(), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but passes the native handle of model to the native creation call.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts pObj through a native cast and wraps the result as this type. No .NET type test is
  /// made, so the outcome depends only on the native object behind pObj.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes entity's native handle to this type's native initEntity; it is static, so it runs
  /// without an instance.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored transformation reference as a new OdDAIObjectId, built from the native
  /// result with false as its second argument.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getTransformation() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_getTransformation(swigCPtr), false);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores Transformation on the native object by passing the id's native handle;
  /// getTransformation reads it back.
  /// </summary>
  public void setTransformation(global::QUALENIX.Sdai.sdai.OdDAIObjectId Transformation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_setTransformation(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Transformation));      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the entity definition of this instance, using the same override-dependent choice of
  /// entry point as isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_getInstanceTypeSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_getInstanceType(swigCPtr)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the named attribute as a new OdRxValue built directly from the native pointer rather
  /// than through GetRXObject, with the usual override-dependent choice of entry point.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_getAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_getAttr(swigCPtr, attrName)), false);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Passes the name and val's native handle to native putAttr and returns its bool result; the
  /// entry point is chosen as in isA.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_putAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result of testAttr for the named attribute, with the same choice of
  /// entry point as isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_testAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithCartesianTransformation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithCartesianTransformation_testAttr(swigCPtr, explicitAttrName));      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
