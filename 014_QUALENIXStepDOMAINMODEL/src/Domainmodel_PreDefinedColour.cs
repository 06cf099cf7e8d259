/*
 * Wraps a native pre-defined colour object in a managed class derived from Domainmodel_Colour,
 * forwarding each call through DOMAINMODEL_GlobalsPINVOKE and raising, after every call, any
 * native error left pending as a managed exception. The wrapper keeps its own native pointer in
 * swigCPtr and deletes the native object in Dispose only while it owns that memory. The public
 * parameterless constructor also wires callbacks: for each overridable method, reflection checks
 * whether a managed subclass overrides it, and if so a delegate to a private bridge method is
 * handed to the native object. Native code calling that method then reaches the managed override,
 * and the bridge converts raw pointers to wrappers on the way in and back to pointers on the way
 * out. The overridable public methods work the other way: they call the explicit native entry
 * point whenever a subclass overrides them, so a base call from the override does not loop back
 * through the callback.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/**
<para>Namespaces are: DOMAINMODEL</para>*/
public class Domainmodel_PreDefinedColour : Domainmodel_Colour {
  /// <summary>
  /// Native pointer to this object seen as this type; the base class is given the upcast pointer
  /// instead, so each level keeps its own. Zeroed in Dispose, which makes a second Dispose skip the
  /// delete at this level.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer: the base receives the pointer returned by the upcast call,
  /// and cMemoryOwn decides whether Dispose later deletes the native object. This constructor does
  /// not call SwigDirectorConnect, so native code does not reach managed overrides on wrappers
  /// built this way.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_PreDefinedColour(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable while a P/Invoke call that takes the handle is
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that native calls expect; a null wrapper maps to a zero pointer instead of
  /// failing on the member access.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PreDefinedColour obj) {
    return (obj == null)?new HandleRef(null, IntPtr.Zero):obj.swigCPtr;
  }


  /// <summary>
  /// Releases the native part once: under a lock on this, it deletes the native object only if this
  /// wrapper still owns it, then zeroes the handle whether or not it owned it, and always lets the
  /// base release its own part.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
      lock(this)
      {
          if(swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before the delete, so a re-entered or repeated Dispose never
            // deletes the same native object twice.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PreDefinedColour(swigCPtr);
            }
            // Zeroed even for a non-owning wrapper, so any later call through this wrapper passes
            // a null pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Runs inside the same lock and after this level is cleared, so the derived part is
          // released before the base part.
          base.Dispose(disposing);
      }
  }

  /// <summary>Returns class description for this class.</summary>
  /// <returns>Returns an instance of OdRxClass.</returns>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_desc(), false, true);
    // Every native call in this class is followed by this check: a native error recorded during
    // the call is thrown here instead of the result being returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass declares isA, the explicit native entry point runs the native
    // implementation directly; otherwise the normal virtual entry is used. With an override, a
    // base call from it reaches here and takes the explicit path, since the virtual path would
    // dispatch back through the callback into the override again.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_isASwigExplicitDomainmodel_PreDefinedColour(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed by swigMethodTypes0, the single OdRxClass parameter; the
    // protocol class is passed as its raw handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_queryXSwigExplicitDomainmodel_PreDefinedColour(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call on an entity definition; no wrapper is created and nothing is returned beyond a
  /// possible pending error.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PreDefinedColour createObject(OdDAI_Model model) {
    // Passes true as the second GetRXObject flag, as cast and the parameterless createObject do,
    // where desc, isA, queryX and getInstanceType pass false.
    Domainmodel_PreDefinedColour ret = Helpers.GetRXObject<Domainmodel_PreDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion itself happens in native code; the managed side only wraps whatever pointer
  /// comes back, with the same flags as createObject.
  /// </summary>
  public static Domainmodel_PreDefinedColour cast(OdRxObject pObj) {
    Domainmodel_PreDefinedColour ret = Helpers.GetRXObject<Domainmodel_PreDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns instance's type (handle).</summary>
  /// <returns>Returns a pointer to an <code>OdDAI_Entity</code> object.</returns>
  public override OdDAI_Entity getInstanceType()
  {
    // Same override check and explicit-or-virtual choice as isA, keyed by swigMethodTypes16, an
    // empty parameter list.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(
      SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ?
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_getInstanceTypeSwigExplicitDomainmodel_PreDefinedColour(swigCPtr) :
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, and returns the name string produced by native code for
  /// it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from the model overload only in calling the native factory with no arguments.
  /// </summary>
  public static Domainmodel_PreDefinedColour createObject() {
    Domainmodel_PreDefinedColour ret = Helpers.GetRXObject<Domainmodel_PreDefinedColour>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here: the native object is created and owned first, a pending native error is
  /// raised before the pointer is used, then overrides are wired, the delegates are handed to
  /// DelegateHolder and the memory manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_PreDefinedColour() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PreDefinedColour(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to follow the chained constructor, because it reads swigCPtr to tell the native object
    // where to send callbacks.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable methods, a delegate is created only when the reflection check
  /// finds that method declared in a subclass; other slots stay null and reach the native side as
  /// null. Example: a subclass overriding only isA sets swigDelegate1 and leaves the other 28 null,
  /// so native calls to queryX keep using the native implementation.
  /// </summary>
  private void SwigDirectorConnect()
  {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PreDefinedColour_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PreDefinedColour_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PreDefinedColour_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PreDefinedColour_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PreDefinedColour_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PreDefinedColour_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PreDefinedColour_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PreDefinedColour_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PreDefinedColour_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PreDefinedColour_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PreDefinedColour_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PreDefinedColour_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice; the parameter type arrays
    // tell the overloads apart, so overriding only the string form connects only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PreDefinedColour_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PreDefinedColour_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PreDefinedColour_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PreDefinedColour_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PreDefinedColour_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PreDefinedColour_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PreDefinedColour_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PreDefinedColour_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PreDefinedColour_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PreDefinedColour_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PreDefinedColour_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PreDefinedColour_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PreDefinedColour_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PreDefinedColour_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PreDefinedColour_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PreDefinedColour_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PreDefinedColour_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The 29 delegates go in index order and are matched by position, so this order must stay in
    // step with the native connect signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PreDefinedColour_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod finds the most derived public or non-public instance method with exactly these
  /// parameter types, and the result is true only when its declaring type is a strict subclass of
  /// this class. Example: a subclass overriding getAttr(string) makes DeclaringType that subclass,
  /// so true; without an override DeclaringType is this class or a base, and IsSubclassOf gives
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PreDefinedColour));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: the incoming pointer is wrapped, the managed override runs, and
  /// the returned wrapper is turned back into its raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the class descriptor; the managed wrapper is not handed over.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none crosses into native code: OdError and its two
  /// specific kinds go to throw_native_OdError, anything else goes to throw_native_exception_string
  /// as its ToString text. The specific clauses sit before OdError, as C# requires when they derive
  /// from it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The result is cast to int because the delegate signature carries the drawable type as int.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run inside a lambda so each catch clause can report the error to
  /// native code and then rethrow; the rethrow satisfies the rule that every path must return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.Func<IntPtr> action = () => {
    try {
        IntPtr ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
        return ret;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return action();
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, with the cache pointer wrapped before the override
  /// receives it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike id, no exception handling here: an exception from gsNode propagates out of the callback
  /// unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom; the viewport pointer is wrapped before the
  /// override sees it.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped and the flags come back unchanged as uint; errors are not
  /// caught here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// This and the following callbacks cast to OdDAI_OdDAIObjectSDAI to reach the members declared
  /// through that type, then return raw handles or plain values.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Pointer overload: the entity definition is wrapped first, whereas the string overload above
  /// passes the name straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Mirrors the pointer overload of isInstanceOf, wrapping the entity definition before the check.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda, report and rethrow pattern as id, returning the raw handle of the named
  /// attribute's value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<IntPtr> action = () => {
    try {
        IntPtr ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return ret;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return action();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike its neighbours, this wraps the attribute with true as the second GetRXObject flag, as
    // putAttr__SWIG_1 also does for its attribute.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, for a call that takes no arguments.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same handling as setInverseCounterParts, for the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped directly with the OdRxValue(IntPtr, bool) constructor and false,
  /// not through Helpers.GetRXObject; exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, with the attribute name passed through as a
  /// string.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch-and-report handling as copyFrom, with the other instance wrapped first.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda, report and rethrow pattern as id, returning the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<IntPtr> action = () => {
    try {
        IntPtr ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return ret;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return action();
  }

  /// <summary>
  /// Parameter type lists for the reflection check, one per slot: index n here, swigDelegateN and
  /// SwigDelegate..._N all describe the same method, so an entry must change together with its
  /// method signature. An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Held as fields so each delegate stays reachable as long as this wrapper, while native code
  /// holds its function pointer; slots never assigned stay null.
  /// </summary>
  private SwigDelegateDomainmodel_PreDefinedColour_0 swigDelegate0;
  private SwigDelegateDomainmodel_PreDefinedColour_1 swigDelegate1;
  private SwigDelegateDomainmodel_PreDefinedColour_2 swigDelegate2;
  private SwigDelegateDomainmodel_PreDefinedColour_3 swigDelegate3;
  private SwigDelegateDomainmodel_PreDefinedColour_4 swigDelegate4;
  private SwigDelegateDomainmodel_PreDefinedColour_5 swigDelegate5;
  private SwigDelegateDomainmodel_PreDefinedColour_6 swigDelegate6;
  private SwigDelegateDomainmodel_PreDefinedColour_7 swigDelegate7;
  private SwigDelegateDomainmodel_PreDefinedColour_8 swigDelegate8;
  private SwigDelegateDomainmodel_PreDefinedColour_9 swigDelegate9;
  private SwigDelegateDomainmodel_PreDefinedColour_10 swigDelegate10;
  private SwigDelegateDomainmodel_PreDefinedColour_11 swigDelegate11;
  private SwigDelegateDomainmodel_PreDefinedColour_12 swigDelegate12;
  private SwigDelegateDomainmodel_PreDefinedColour_13 swigDelegate13;
  private SwigDelegateDomainmodel_PreDefinedColour_14 swigDelegate14;
  private SwigDelegateDomainmodel_PreDefinedColour_15 swigDelegate15;
  private SwigDelegateDomainmodel_PreDefinedColour_16 swigDelegate16;
  private SwigDelegateDomainmodel_PreDefinedColour_17 swigDelegate17;
  private SwigDelegateDomainmodel_PreDefinedColour_18 swigDelegate18;
  private SwigDelegateDomainmodel_PreDefinedColour_19 swigDelegate19;
  private SwigDelegateDomainmodel_PreDefinedColour_20 swigDelegate20;
  private SwigDelegateDomainmodel_PreDefinedColour_21 swigDelegate21;
  private SwigDelegateDomainmodel_PreDefinedColour_22 swigDelegate22;
  private SwigDelegateDomainmodel_PreDefinedColour_23 swigDelegate23;
  private SwigDelegateDomainmodel_PreDefinedColour_24 swigDelegate24;
  private SwigDelegateDomainmodel_PreDefinedColour_25 swigDelegate25;
  private SwigDelegateDomainmodel_PreDefinedColour_26 swigDelegate26;
  private SwigDelegateDomainmodel_PreDefinedColour_27 swigDelegate27;
  private SwigDelegateDomainmodel_PreDefinedColour_28 swigDelegate28;

  /// <summary>
  /// Native-facing callback signatures: wrapped objects travel as IntPtr and names as string, and
  /// each return type matches its bridge method, for example int for drawableType and uint for the
  /// two flag methods.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_1();
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PreDefinedColour_3();
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_4();
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_5();
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_7();
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PreDefinedColour_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PreDefinedColour_10();
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_11();
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_16();
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_20();
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_21();
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PreDefinedColour_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PreDefinedColour_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PreDefinedColour_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PreDefinedColour_28();
}
}
