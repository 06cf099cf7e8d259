/*
 * Wraps one native edge entity, with its edge_start and edge_end references, as a managed object;
 * every operation goes through P/Invoke entry points in DOMAINMODEL_GlobalsPINVOKE, and swigCPtr
 * holds the native pointer. A managed subclass may override the virtual members. The parameterless
 * constructor finds by reflection which members the subclass redefines and registers callback
 * delegates so native code can call back into those overrides. Each public override then picks an
 * explicitly qualified native entry when such an override exists, and the plain entry otherwise.
 * After every native call a pending-exception check turns native errors into managed throws, and
 * the callbacks send managed exceptions back through the throw_native helpers.
 */
namespace QUALENIX.Step.DOMAINMODEL
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Representation of <c>%OdDAI_Edge</c> entity from <c>Domainmodel</c> module.
/// <para>Corresponding %SDAI common name: <b>edge</b>.</para>
/// </summary>
public class Domainmodel_Edge : Domainmodel_TopologicalRepresentationItem {
  /// <summary>
  /// Native pointer as this type sees it; the base class is given the upcast pointer instead, so
  /// the two can differ. Every native call in this class passes it, and Dispose replaces it with a
  /// zero handle so later Dispose calls skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Builds one callback delegate for each overridable member, but only where the runtime subclass
  /// redefines that member; the other slots stay null. All 29 slots are then registered with native
  /// code in one call. Index N links swigMethodTypesN, SwigDelegateDomainmodel_Edge_N and
  /// swigDelegateN, and the argument order below must match the native side. It is called only from
  /// the parameterless constructor, so wrappers built around an existing pointer get no callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain Domainmodel_Edge with no subclass, every check below is false, and
    // director_connect receives 29 null delegates.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_Edge_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_Edge_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_Edge_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_Edge_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_Edge_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_Edge_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_Edge_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_Edge_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_Edge_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_Edge_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_Edge_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_Edge_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their separate
    // parameter-type arrays let the reflection check tell them apart, so overriding only
    // isInstanceOf(string) fills slot 12 and leaves slot 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_Edge_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_Edge_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_Edge_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_Edge_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_Edge_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_Edge_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_Edge_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_Edge_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_Edge_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_Edge_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_Edge_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_Edge_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_Edge_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_Edge_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_Edge_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_Edge_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_Edge_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are also stored in fields of this instance, so the objects native code calls
    // into stay referenced for as long as the wrapper is.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and parameter list on the runtime type,
  /// public or not, and reports whether the type that declares it is a strict subclass of
  /// Domainmodel_Edge. Example: for a subclass MyEdge that redefines getAttr(string), GetMethod
  /// returns MyEdge.getAttr, so the result is true. For isA, which MyEdge does not redefine, it
  /// returns Domainmodel_Edge.isA; IsSubclassOf is false for the type itself, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Edge));
  }

  private object locker = new object();

  /// <summary>
  /// Callback from native code. It wraps the incoming class pointer, calls the virtual queryX so a
  /// subclass override runs, and returns the raw native pointer of the resulting object.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native pointer of the class object that the virtual isA yields, so an overriding
  /// subclass can report its own class.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback has no result to carry an error, so managed exceptions are caught and handed
  /// to the native throw helpers. OdEdEmptyInput and OdEdOtherInput are caught before OdError, and
  /// Exception comes last. For that general case only the ToString text reaches native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts to OdGiDrawable so the call binds to that type's drawableType, then converts the
  /// enumerated result to the int the native signature expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the OdGiDrawable persistence flag straight back; unlike the void callbacks, this one
  /// catches no exceptions.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their try/catch in an immediately invoked Func. After each
  /// native throw helper, throw e gives every path an exit, which C# requires of a lambda that
  /// returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return
      new Func<IntPtr>(() => {
        try {
          return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      } )();
  }

  /// <summary>
  /// Wraps the native cache-node pointer and passes it to setGsNode through the OdGiDrawable view;
  /// failures take the same route as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native pointer of the cache node that the OdGiDrawable view reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw context and calls the virtual subViewportDraw on this instance, so a
  /// subclass's drawing code runs; its exceptions are forwarded like those of the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flag bits unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to reach its owningModel and returns that model's native
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload, slot 12: the entity name passes through as marshalled text with no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, slot 13: the native pointer is wrapped as OdDAI_Entity before the
  /// type test.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of the kind test, slot 14, mirroring isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of the kind test, slot 15; the pointer is wrapped as in slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the entity definition that the virtual getInstanceType reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr through the OdDAI_OdDAIObjectSDAI view, so native code receives a
  /// subclass override's value. The value's native pointer is returned, and errors follow the
  /// Func-and-rethrow pattern of the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return
      new Func<IntPtr>( () => {
      try {
        return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// Name-based attribute test, slot 18; the boolean passes straight back.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-definition overload, slot 19. The pointer is wrapped with GetRXObject flags
  /// true,false, where most other wrapped arguments here use false,false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts so an override runs when native code asks for inverse
  /// links to be set; errors are forwarded like those of the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts with the same forwarding of errors.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with ownership false, the same convention getAttr uses
  /// for its result, and the boolean from the virtual putAttr passes straight back.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload, slot 23. The attribute pointer uses GetRXObject flags true,false,
  /// as testAttr's slot 19 does, and the value is wrapped as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr for the named attribute; errors are forwarded like those of the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls the virtual comparedToLateImpl, and casts its result to int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and calls the virtual copyFromLateImpl; errors are forwarded like
  /// those of the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source instance and returns the boolean result of the virtual copyFromEarlyImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the key collection from getDynamicAttributesKeyData, using the
  /// Func-and-rethrow error pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return
      new Func<IntPtr>( () => {
      try {
        return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// Constructor.
  /// Should not be used outside this assembly in C# - instances are to
  /// be created using Domainmodel_Module::createObject().
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Edge(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer converted by Domainmodel_Edge_SWIGUpcast, while this
    // type keeps the unconverted pointer for its own entry points. cMemoryOwn decides whether
    // Dispose deletes the native object, and this constructor connects no callbacks.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find the matching overload. They name
  /// managed wrapper types, while the delegate declared beside each list takes IntPtr in those
  /// positions because native code passes raw pointers.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_0(IntPtr protocolClass);
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_1();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  public delegate void SwigDelegateDomainmodel_Edge_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate int SwigDelegateDomainmodel_Edge_3();
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate bool SwigDelegateDomainmodel_Edge_4();
  private static Type[] swigMethodTypes5 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_5();
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  public delegate void SwigDelegateDomainmodel_Edge_6(IntPtr pGsNode);
  private static Type[] swigMethodTypes7 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_7();
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_Edge_8(IntPtr arg0);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_Edge_9(IntPtr vd);
  private static Type[] swigMethodTypes10 = new Type[] {  };
  public delegate uint SwigDelegateDomainmodel_Edge_10();
  private static Type[] swigMethodTypes11 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_11();
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Edge_12(string entityName);
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_Edge_13(IntPtr entityDef);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Edge_14(string entityName);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_Edge_15(IntPtr entityDef);
  private static Type[] swigMethodTypes16 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_16();
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_17(string attrName);
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Edge_18(string explicitAttrName);
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_Edge_19(IntPtr attribute);
  private static Type[] swigMethodTypes20 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_Edge_20();
  private static Type[] swigMethodTypes21 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_Edge_21();
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_Edge_22(string explicitAttrName, IntPtr val);
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_Edge_23(IntPtr explicitAttr, IntPtr val);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_Edge_24(string explicitAttrName);
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_Edge_25(IntPtr otherInstance);
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_Edge_26(IntPtr otherInstance);
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_Edge_27(IntPtr otherInstance);
  private static Type[] swigMethodTypes28 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_Edge_28();
  /// <summary>
  /// Each field keeps its callback referenced from this wrapper. A delegate handed to native code
  /// through P/Invoke must stay reachable, or it may be collected while native code can still call
  /// it.
  /// </summary>
  private SwigDelegateDomainmodel_Edge_0 swigDelegate0;
  private SwigDelegateDomainmodel_Edge_1 swigDelegate1;
  private SwigDelegateDomainmodel_Edge_2 swigDelegate2;
  private SwigDelegateDomainmodel_Edge_3 swigDelegate3;
  private SwigDelegateDomainmodel_Edge_4 swigDelegate4;
  private SwigDelegateDomainmodel_Edge_5 swigDelegate5;
  private SwigDelegateDomainmodel_Edge_6 swigDelegate6;
  private SwigDelegateDomainmodel_Edge_7 swigDelegate7;
  private SwigDelegateDomainmodel_Edge_8 swigDelegate8;
  private SwigDelegateDomainmodel_Edge_9 swigDelegate9;
  private SwigDelegateDomainmodel_Edge_10 swigDelegate10;
  private SwigDelegateDomainmodel_Edge_11 swigDelegate11;
  private SwigDelegateDomainmodel_Edge_12 swigDelegate12;
  private SwigDelegateDomainmodel_Edge_13 swigDelegate13;
  private SwigDelegateDomainmodel_Edge_14 swigDelegate14;
  private SwigDelegateDomainmodel_Edge_15 swigDelegate15;
  private SwigDelegateDomainmodel_Edge_16 swigDelegate16;
  private SwigDelegateDomainmodel_Edge_17 swigDelegate17;
  private SwigDelegateDomainmodel_Edge_18 swigDelegate18;
  private SwigDelegateDomainmodel_Edge_19 swigDelegate19;
  private SwigDelegateDomainmodel_Edge_20 swigDelegate20;
  private SwigDelegateDomainmodel_Edge_21 swigDelegate21;
  private SwigDelegateDomainmodel_Edge_22 swigDelegate22;
  private SwigDelegateDomainmodel_Edge_23 swigDelegate23;
  private SwigDelegateDomainmodel_Edge_24 swigDelegate24;
  private SwigDelegateDomainmodel_Edge_25 swigDelegate25;
  private SwigDelegateDomainmodel_Edge_26 swigDelegate26;
  private SwigDelegateDomainmodel_Edge_27 swigDelegate27;
  private SwigDelegateDomainmodel_Edge_28 swigDelegate28;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Edge obj) {
    // Maps a null wrapper to a zero handle, so callers can pass null straight to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance makes concurrent Dispose calls run one at a time, so only the first
    // sees a live, owned pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete and the handle is zeroed afterwards, so
          // a repeated Dispose finds a zero handle and calls nothing native.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Edge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, even when this level had already released its pointer, so the base can
      // release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Gets the %OdRxObject <c>%Class</c> objct describing Domainmodel_Edge entity type.
  /// </summary>
  /// <returns>Returns the %OdRxObject <c>%Class</c> objct describing Domainmodel_Edge entity type.</returns>
  public static OdRxClass desc() {
    // Static lookup of the class descriptor. The pending-exception check after it turns an error
    // recorded during the native call into a managed throw, and every native call in this class
    // repeats that check.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrieves the object %Class.
  /// <para>It can be used to determine the type (i.e. the %Class) of any %OdRxObject.</para>
  /// </summary>
  /// <returns>Returns the %OdRxObject <c>%Class</c> object describing the actual %Class of this instance ("{{%This}}").</returns>
  public override OdRxClass isA() {
    // If a subclass redefines isA, the explicitly qualified native entry is called, so this call
    // runs the native implementation rather than dispatching back through the registered callback
    // into the same managed override, which would loop. Otherwise the ordinary native entry is
    // used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_isASwigExplicitDomainmodel_Edge(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks if the object pointed by this instance (<c>This</c>) supports or inherits the specified protocol, and returns the pointer to the protocol's %Class object if so.
  /// </summary>
  /// <param name="protocolClass">The protocol being queried for support.</param>
  /// <returns>Returns <c>This</c> if {{%protocol}} is a pure ancestor of <c>This</c> - otherwise (also if {{%protocol}} is <c>This</c>) returns <c>null</c>.</returns>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice as isA, using the queryX parameter list to detect an override; the class
    // argument is passed as its native handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_queryXSwigExplicitDomainmodel_Edge(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>An internally invoked support function for register</para>
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    // Passes the entity definition's native pointer for setup; there is no result, so only a
    // pending native error is reported.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>An internally invoked support function for register</para>
  /// </summary>
  public static Domainmodel_Edge createObject(OdDAI_Model model) {
    // Asks native code to create the instance inside the given model. The result is wrapped with
    // GetRXObject flags true,true, where desc, isA and queryX use false,true.
    Domainmodel_Edge ret = Helpers.GetRXObject<Domainmodel_Edge>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validates whether a given %OdRxObject is derived from Domainmodel_Edge.
  /// </summary>
  /// <param name="pObj">The object that needs to be checked.</param>
  /// <returns>Returns a non-<c>null</c> pointer to Domainmodel_Edge if {{%pObj}} is derived from Domainmodel_Edge, else returns <c>null</c>.</returns>
  public static Domainmodel_Edge cast(OdRxObject pObj) {
    // Passes the object's native pointer to the native cast and wraps whatever comes back, with
    // the same flags as createObject.
    Domainmodel_Edge ret = Helpers.GetRXObject<Domainmodel_Edge>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the value of Domainmodel_Edge.EdgeEnd explicit attribute.
  /// <para>Corresponding %SDAI common name: <b>edge_end</b>.</para>
  /// </summary>
  /// <returns>Returns the value of explicit attribute Domainmodel_Edge.EdgeEnd.</returns>
  public OdDAIObjectId getEdgeEnd() {
    // The attribute value comes back as an object-id wrapper built from the native result with a
    // false flag, not as an entity wrapper.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getEdgeEnd(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Puts the specified value to Domainmodel_Edge.EdgeEnd attribute (if that's possible).
  /// <para>Corresponding %SDAI common name: <c>edge_end</c>.</para>
  /// </summary>
  /// <param name="EdgeEnd">The value to be set to Domainmodel_Edge.EdgeEnd explicit attribute.</param>
  public void setEdgeEnd(OdDAIObjectId EdgeEnd) {
    // Passes the id's native pointer. The native call returns nothing, so the only feedback to the
    // caller is a pending native exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_setEdgeEnd(swigCPtr, OdDAIObjectId.getCPtr(EdgeEnd));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets the value of Domainmodel_Edge.EdgeStart explicit attribute.
  /// <para>Corresponding %SDAI common name: <b>edge_start</b>.</para>
  /// </summary>
  /// <returns>Returns the value of explicit attribute Domainmodel_Edge.EdgeStart.</returns>
  public OdDAIObjectId getEdgeStart() {
    // Mirrors getEdgeEnd for the start reference.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getEdgeStart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Puts the specified value to Domainmodel_Edge.EdgeStart attribute (if that's possible).
  /// <para>Corresponding %SDAI common name: <c>edge_start</c>.</para>
  /// </summary>
  /// <param name="EdgeStart">The value to be set to Domainmodel_Edge.EdgeStart explicit attribute.</param>
  public void setEdgeStart(OdDAIObjectId EdgeStart) {
    // Mirrors setEdgeEnd for the start reference.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_setEdgeStart(swigCPtr, OdDAIObjectId.getCPtr(EdgeStart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  public Domainmodel_Edge() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Edge(), true) {
    // Order matters here. The native object is created and owned first, and a failed creation
    // throws before any callbacks exist; only then is the director connected and the instance
    // passed to DelegateHolder.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // By this point the delegate fields are filled, so DelegateHolder receives the instance with
    // its callbacks already created.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Gets the value of the specified attribute for the instance.
  /// </summary>
  /// <param name="attrName">Fully qualified name of the attribute ({{%this}}).</param>
  /// <returns>
  /// <para>Returns the value of the specified attribute.</para>
  /// </returns>
  public override OdRxValue getAttr(string attrName) {
    // The result is wrapped with ownership false.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getAttrSwigExplicitDomainmodel_Edge(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getAttr(swigCPtr, attrName), false);
    // The override check and native call come first, so the value wrapper is built even when
    // native code recorded an error; in that case the error is thrown here and the wrapper is
    // never returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the entity type info.
  /// </summary>
  /// <returns>Returns the entity type data for this instance.</returns>
  public override OdDAI_Entity getInstanceType() {
    // Same override choice as isA, using the empty parameter list that getInstanceType shares with
    // it.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getInstanceTypeSwigExplicitDomainmodel_Edge(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the value for specified entity attribute.
  /// </summary>
  /// <param name="explicitAttrName">Fully qualified name of an explicit attribute ({{%this}}).</param>
  /// <param name="val">New value of the attribute.</param>
  /// <returns>Returns <c>True</c> if the attribute value is assigned successfully, otherwise returns <c>False</c>.</returns>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Example: a subclass that redefines only the explicit-attribute putAttr leaves this string
    // overload's check false, so the ordinary native putAttr is called here.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_putAttrSwigExplicitDomainmodel_Edge(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks if the specified attribute is defined for this instance.
  /// </summary>
  /// <param name="explicitAttrName">Attribute being queried for existence.</param>
  /// <returns>
  /// <para>Returns <c>True</c> iff the specified attribute is defined.</para>
  /// </returns>
  public override bool testAttr(string explicitAttrName) {
    // Same override choice, matched against the string overload's parameter list only.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_testAttrSwigExplicitDomainmodel_Edge(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets (empties the valurs) of the specified attribute for this instance.
  /// </summary>
  /// <param name="explicitAttrName">Fully qualified name of an explicit attribute ({{%this}}).</param>
  public override void unsetAttr(string explicitAttrName) {
    // Same override choice as the value-returning overrides, written as if/else because there is
    // no result.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_unsetAttrSwigExplicitDomainmodel_Edge(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns name of class for STEP type corresponding to provided pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    // Static: it takes any raw pointer rather than this instance's own and returns the class name
    // that native code reports for it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Creates an instance of Domainmodel_Edge class.</para>
  /// </summary>
  /// <returns> Smart pointer to created &lt;em&gt;Domainmodel_Edge&lt;/em&gt; object. Apply function of class <c>MemberAccess</c> to return pointer of <c>Domainmodel_Edge</c> if you need it. Returns empty smart pointer if operation fails.</returns>
  public static Domainmodel_Edge createObject() {
    // Overload with no model argument; the native result is wrapped with the same true,true flags
    // as the model overload.
    Domainmodel_Edge ret = Helpers.GetRXObject<Domainmodel_Edge>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Edge_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
