/*
 * Wraps a native integer bound object in a managed class that can be created, asked for its
 * integer value, type code and class info, and subclassed in C#. Each public call passes the held
 * native pointer to sdai_GlobalsPINVOKE and then checks SWIGPendingException, so a native failure
 * surfaces as a managed exception before any result is used. The public constructors also call
 * SwigDirectorConnect. It uses reflection to find which virtual methods a C# subclass overrides
 * and hands one delegate per override to native code, so native calls to those methods reach the
 * private SwigDirectorMethod callbacks below. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {
  /// <summary>
  /// Managed handle over a native bound; the base class is given an upcast pointer, while this
  /// class keeps its own pointer for the calls specific to this type.
  /// </summary>
  public class OdDAI_IntegerBound : OdDAI_Bound {
    /// <summary>
    /// Pointer to the native object as this type, distinct from the upcast pointer held by the
    /// base; Dispose resets it to a zero handle, which makes a later Dispose skip all native work.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Each delegate field stays null unless a subclass overrides the matching method; keeping them
    /// in instance fields keeps them reachable by the garbage collector for as long as this wrapper
    /// lives, while native code may still call through them.
    /// </summary>
    SwigDelegateOdDAI_IntegerBound_0 swigDelegate0;
    SwigDelegateOdDAI_IntegerBound_1 swigDelegate1;
    SwigDelegateOdDAI_IntegerBound_2 swigDelegate2;
    SwigDelegateOdDAI_IntegerBound_3 swigDelegate3;
    SwigDelegateOdDAI_IntegerBound_4 swigDelegate4;
    SwigDelegateOdDAI_IntegerBound_5 swigDelegate5;
    SwigDelegateOdDAI_IntegerBound_6 swigDelegate6;
    SwigDelegateOdDAI_IntegerBound_7 swigDelegate7;
    SwigDelegateOdDAI_IntegerBound_8 swigDelegate8;
    SwigDelegateOdDAI_IntegerBound_9 swigDelegate9;
    SwigDelegateOdDAI_IntegerBound_10 swigDelegate10;
    SwigDelegateOdDAI_IntegerBound_11 swigDelegate11;
    SwigDelegateOdDAI_IntegerBound_12 swigDelegate12;
    SwigDelegateOdDAI_IntegerBound_13 swigDelegate13;
    SwigDelegateOdDAI_IntegerBound_14 swigDelegate14;
    SwigDelegateOdDAI_IntegerBound_15 swigDelegate15;
    SwigDelegateOdDAI_IntegerBound_16 swigDelegate16;
    SwigDelegateOdDAI_IntegerBound_17 swigDelegate17;
    SwigDelegateOdDAI_IntegerBound_18 swigDelegate18;
    SwigDelegateOdDAI_IntegerBound_19 swigDelegate19;
    SwigDelegateOdDAI_IntegerBound_20 swigDelegate20;
    SwigDelegateOdDAI_IntegerBound_21 swigDelegate21;
    SwigDelegateOdDAI_IntegerBound_22 swigDelegate22;
    private object locker = new object();

    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; this
    /// path does not call SwigDirectorConnect, so no callbacks are registered for it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDAI_IntegerBound(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_IntegerBound_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets native calls accept a null wrapper: a null obj becomes a zero handle instead of a
    /// NullReferenceException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_IntegerBound obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under lock(this) so two Dispose calls on the same instance cannot both pass the
    /// zero-handle check at once; the base Dispose runs on every call, including repeat calls.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete, so even a re-entrant Dispose on the
            // same thread cannot issue a second delete.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_IntegerBound(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
          // wrapper also stops using the pointer after Dispose.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast pObj to this type; a null pObj is passed as whatever
    /// OdRxObject.getCPtr yields for null.
    /// </summary>
    public static new OdDAI_IntegerBound cast(OdRxObject pObj) {
      OdDAI_IntegerBound ret = Helpers.GetRXObject<OdDAI_IntegerBound>(sdai_GlobalsPINVOKE.OdDAI_IntegerBound_cast(OdRxObject.getCPtr(pObj)), true, true);
      // The native call reports failure through SWIGPendingException rather than a return value;
      // checking Pending right after the call and throwing what Retrieve returns is what makes the
      // error visible to the caller.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor for this type itself, unlike isA, which describes the instance.
    /// </summary>
    public static new OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_IntegerBound_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, this method is reached only through base.isA() from that
    /// override, so it calls the explicit OdDAI_IntegerBound entry; the plain entry is used only
    /// when no override exists.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_IntegerBound_isASwigExplicitOdDAI_IntegerBound(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_IntegerBound_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same override check as isA, with swigMethodTypes0 matching the single OdRxClass parameter;
    /// protocolClass is passed as its native handle.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_IntegerBound_queryXSwigExplicitOdDAI_IntegerBound(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_IntegerBound_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Factory that builds and wraps a native bound holding boundValue; unlike the public
    /// constructors it does not call SwigDirectorConnect.
    /// </summary>
    public static OdDAI_IntegerBound createObject(int boundValue) {
      OdDAI_IntegerBound ret = Helpers.GetRXObject<OdDAI_IntegerBound>(sdai_GlobalsPINVOKE.OdDAI_IntegerBound_createObject__SWIG_0(boundValue), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new owned native object; the pending-exception check comes first, so a failed
    /// creation throws before any delegate is handed to native code.
    /// </summary>
    public OdDAI_IntegerBound() : this(sdai_GlobalsPINVOKE.new_OdDAI_IntegerBound__SWIG_0(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the chained constructor has set swigCPtr, because SwigDirectorConnect
      // passes that pointer to director_connect.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
     }

    /// <summary>
    /// Same sequence as the parameterless constructor, with boundValue given to the native
    /// constructor.
    /// </summary>
    public OdDAI_IntegerBound(int boundValue) : this(sdai_GlobalsPINVOKE.new_OdDAI_IntegerBound__SWIG_1(boundValue), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
     }

    /// <summary>
    /// Reads the value from the native object on every call; the managed side keeps no copy.
    /// </summary>
    public int boundValue() {
      int ret = sdai_GlobalsPINVOKE.OdDAI_IntegerBound_boundValue(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override check as isA, with swigMethodTypes22 for the parameterless signature.
    /// </summary>
    public override OdTypeCode type() {
      IntPtr tmp = SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_IntegerBound_typeSwigExplicitOdDAI_IntegerBound(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_IntegerBound_type(swigCPtr);
      // A zero pointer from native code becomes null instead of a wrapper around a null pointer.
      OdTypeCode ret = (tmp == IntPtr.Zero) ? null : new OdTypeCode(tmp, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and hidden with new; it takes a raw native pointer and returns the native object's
    /// class name.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_IntegerBound_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless factory counterpart of createObject(int); it also skips director connection.
    /// </summary>
    public static OdDAI_IntegerBound createObject() {
      OdDAI_IntegerBound ret = Helpers.GetRXObject<OdDAI_IntegerBound>(sdai_GlobalsPINVOKE.OdDAI_IntegerBound_createObject__SWIG_1(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a delegate only for methods whose override is declared below OdDAI_IntegerBound; the
    /// rest stay null. All 23 slots are passed by position to director_connect, so delegate index,
    /// swigMethodTypes index and native parameter order must stay aligned. Example: a subclass that
    /// overrides only isA leaves swigDelegate1 set and the other 22 null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_IntegerBound_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_IntegerBound_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_IntegerBound_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_IntegerBound_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_IntegerBound_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_IntegerBound_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_IntegerBound_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_IntegerBound_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_IntegerBound_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_IntegerBound_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_IntegerBound_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_IntegerBound_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_IntegerBound_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_IntegerBound_13(SwigDirectorMethodowningModel);
      // isInstanceOf is overloaded; swigMethodTypes14 (string) and swigMethodTypes15
      // (OdDAI_Entity) pick the overload and decide which delegate is filled.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_IntegerBound_14(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_IntegerBound_15(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_IntegerBound_16(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_IntegerBound_17(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_IntegerBound_18(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_IntegerBound_19(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_IntegerBound_20(SwigDirectorMethodtestAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_IntegerBound_21(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDAI_IntegerBound_22(SwigDirectorMethodtype);
      sdai_GlobalsPINVOKE.OdDAI_IntegerBound_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
    }

    /// <summary>
    /// Looks up the public or non-public instance method on the runtime type with exactly these
    /// parameter types, then reports whether its declaring type is a strict subclass. For a plain
    /// OdDAI_IntegerBound, or a subclass that does not override the method, the declaring type is
    /// OdDAI_IntegerBound or an ancestor, and IsSubclassOf is false for both.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_IntegerBound)));
    }
#pragma warning disable 102

    // Callback for OdDAI_IntegerBound::queryX
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // Native code passes a raw pointer, which is wrapped for the managed call; the returned
      // wrapper is turned back into its raw handle.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    // Callback for OdDAI_IntegerBound::isA
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    // Callback for OdDAI_IntegerBound::copyFrom
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      // Exceptions are not let out of the callback: the three listed types go to
      // throw_native_OdError, and anything else goes to throw_native_exception_string as its
      // ToString text.
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdDAI_IntegerBound::drawableType
    private int SwigDirectorMethoddrawableType() {
      // The enum result is cast to int to match SwigDelegateOdDAI_IntegerBound_3.
      return (int)drawableType();
    }

    // Callback for OdDAI_IntegerBound::isPersistent
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    // Callback for OdDAI_IntegerBound::id
    private IntPtr SwigDirectorMethodid() {
      // The body sits in a Func so that every catch can rethrow after reporting to native code,
      // which leaves no path that ends without an IntPtr.
      Func<IntPtr> swigDirectorMethodid = delegate () {
        try {
          HandleRef tmp = OdDbStub.getCPtr(id());
          return tmp.Handle;
        } catch (OdEdEmptyInput ex) {
          sdai_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          sdai_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError ex) {
          sdai_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception e) {
          sdai_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return swigDirectorMethodid();
    }

    // Callback for OdDAI_IntegerBound::setGsNode
    private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
      try {
        // Same exception conversion as copyFrom, with the graphics cache pointer wrapped first.
        setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
      } catch (OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdDAI_IntegerBound::gsNode
    private IntPtr SwigDirectorMethodgsNode() {
      // Returns the raw handle of the wrapper that gsNode returns.
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    // Callback for OdDAI_IntegerBound::subSetAttributes
    private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
      // The flag word from the override is returned as is, as a uint.
      return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
    }

    // Callback for OdDAI_IntegerBound::subWorldDraw
    private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
      // The world-draw pointer is wrapped without conversion of the bool result.
      return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
    }

    // Callback for OdDAI_IntegerBound::subViewportDraw
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        // Same exception conversion as copyFrom.
        subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdDAI_IntegerBound::subViewportDrawLogicalFlags
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      // Passes the viewport-draw wrapper and returns its flags as a uint.
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    // Callback for OdDAI_IntegerBound::subRegenSupportFlags
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    // Callback for OdDAI_IntegerBound::owningModel
    private IntPtr SwigDirectorMethodowningModel() {
      // The owning model is returned as its raw handle.
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    // Callback for OdDAI_IntegerBound::isInstanceOf
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      // The string overload forwards entityName unchanged; the OdDAI_Entity overload below
      // receives a pointer and wraps it.
      return isInstanceOf(entityName);
    }

    // Callback for OdDAI_IntegerBound::isInstanceOf
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    // Callback for OdDAI_IntegerBound::isKindOf
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      // The isKindOf callbacks mirror the two isInstanceOf forms.
      return isKindOf(entityName);
    }

    // Callback for OdDAI_IntegerBound::isKindOf
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    // Callback for OdDAI_IntegerBound::getInstanceType
    private IntPtr SwigDirectorMethodgetInstanceType() {
      // The entity definition is returned as its raw handle.
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    // Callback for OdDAI_IntegerBound::getAttr
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      // Uses the same Func-and-rethrow form as the id callback, returning the handle of the
      // OdRxValue from getAttr.
      Func<IntPtr> swigDirectorMethodgetAttr = delegate () {
      try {
          global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return tmp.Handle;
        } catch (OdEdEmptyInput ex) {
          sdai_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          sdai_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError ex) {
          sdai_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception e) {
          sdai_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return swigDirectorMethodgetAttr();
    }

    // Callback for OdDAI_IntegerBound::testAttr
    private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
      // The string overload of testAttr forwards the name unchanged.
      return testAttr(attrName);
    }

    // Callback for OdDAI_IntegerBound::testAttr
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Unlike the other callbacks, this one requests the attribute wrapper with a true second
      // flag for Helpers.GetRXObject.
      return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    // Callback for OdDAI_IntegerBound::type
    private IntPtr SwigDirectorMethodtype() {
      // The type code is returned as its raw handle, for the native side of type.
      return OdTypeCode.getCPtr(type()).Handle;
    }

    /// <summary>
    /// Parameter type lists for the reflection lookup, indexed like the delegates; an empty array
    /// matches only the parameterless overload. isInstanceOf, isKindOf and testAttr each appear
    /// twice, and only these arrays tell their string and object forms apart.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {typeof(OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[] {};
    private static Type[] swigMethodTypes2 = new Type[] {typeof(OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[] {};
    private static Type[] swigMethodTypes4 = new Type[] {};
    private static Type[] swigMethodTypes5 = new Type[] {};
    private static Type[] swigMethodTypes6 = new Type[] {typeof(OdGsCache)};
    private static Type[] swigMethodTypes7 = new Type[] {};
    private static Type[] swigMethodTypes8 = new Type[] {typeof(OdGiDrawableTraits)};
    private static Type[] swigMethodTypes9 = new Type[] {typeof(OdGiWorldDraw)};
    private static Type[] swigMethodTypes10 = new Type[] {typeof(OdGiViewportDraw)};
    private static Type[] swigMethodTypes11 = new Type[] {typeof(OdGiViewportDraw)};
    private static Type[] swigMethodTypes12 = new Type[] {};
    private static Type[] swigMethodTypes13 = new Type[] {};
    private static Type[] swigMethodTypes14 = new Type[] {typeof(string)};
    private static Type[] swigMethodTypes15 = new Type[] {typeof(OdDAI_Entity)};
    private static Type[] swigMethodTypes16 = new Type[] {typeof(string)};
    private static Type[] swigMethodTypes17 = new Type[] {typeof(OdDAI_Entity)};
    private static Type[] swigMethodTypes18 = new Type[] {};
    private static Type[] swigMethodTypes19 = new Type[] {typeof(string)};
    private static Type[] swigMethodTypes20 = new Type[] {typeof(string)};
    private static Type[] swigMethodTypes21 = new Type[] {typeof(OdDAI_Attribute)};
    private static Type[] swigMethodTypes22 = new Type[] {};
#pragma warning restore 102

    /// <summary>
    /// Native-facing signatures: wrapped objects travel as IntPtr, the enum result as int and flag
    /// words as uint. Delegate type n matches field swigDelegate n and slot n of director_connect.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_1();
    public delegate void SwigDelegateOdDAI_IntegerBound_2(IntPtr pSource);
    public delegate int SwigDelegateOdDAI_IntegerBound_3();
    public delegate bool SwigDelegateOdDAI_IntegerBound_4();
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_5();
    public delegate void SwigDelegateOdDAI_IntegerBound_6(IntPtr arg0);
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_7();
    public delegate uint SwigDelegateOdDAI_IntegerBound_8(IntPtr arg0);
    public delegate bool SwigDelegateOdDAI_IntegerBound_9(IntPtr arg0);
    public delegate void SwigDelegateOdDAI_IntegerBound_10(IntPtr arg0);
    public delegate uint SwigDelegateOdDAI_IntegerBound_11(IntPtr vd);
    public delegate uint SwigDelegateOdDAI_IntegerBound_12();
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_13();
    public delegate bool SwigDelegateOdDAI_IntegerBound_14(string entityName);
    public delegate bool SwigDelegateOdDAI_IntegerBound_15(IntPtr entityDef);
    public delegate bool SwigDelegateOdDAI_IntegerBound_16(string entityName);
    public delegate bool SwigDelegateOdDAI_IntegerBound_17(IntPtr entityDef);
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_18();
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_19(string attrName);
    public delegate bool SwigDelegateOdDAI_IntegerBound_20(string attrName);
    public delegate bool SwigDelegateOdDAI_IntegerBound_21(IntPtr attribute);
    public delegate IntPtr SwigDelegateOdDAI_IntegerBound_22();
  }
}
