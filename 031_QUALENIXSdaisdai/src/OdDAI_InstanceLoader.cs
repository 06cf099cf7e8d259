/*
 * Wraps a native instance-loader object so managed code can call it, and lets a managed subclass
 * override its virtual methods. Each public wrapper calls a native entry point through
 * sdai_GlobalsPINVOKE, then rethrows any error the native side left pending. The parameterless
 * constructor creates a native object and registers callback delegates only for the virtual
 * methods a derived type overrides, matched by reflection against the swigMethodTypes0–28
 * signatures. Native code then calls back through the SwigDirectorMethod adapters, which turn raw
 * pointers into managed wrappers, call the virtual method and hand the result back as a pointer.
 * Dispose releases the native object at most once.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai
{
  public class OdDAI_InstanceLoader : OdDAI_ApplicationInstance
  {
    /// <summary>
    /// Pointer to this object's native instance, used for every native call made by this class.
    /// Dispose resets it to IntPtr.Zero, and that zero value is how a later Dispose knows there is
    /// nothing left to release.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates handed to native code in SwigDirectorConnect, one per overridable method;
    /// the number in each name matches the swigMethodTypes array and the argument position in
    /// director_connect. They are kept in fields so the garbage collector cannot reclaim them while
    /// native code still holds function pointers to them. Any that stay null are passed as null.
    /// </summary>
    private SwigDelegateOdDAI_InstanceLoader_0 swigDelegate0;
    private SwigDelegateOdDAI_InstanceLoader_1 swigDelegate1;
    private SwigDelegateOdDAI_InstanceLoader_2 swigDelegate2;
    private SwigDelegateOdDAI_InstanceLoader_3 swigDelegate3;
    private SwigDelegateOdDAI_InstanceLoader_4 swigDelegate4;
    private SwigDelegateOdDAI_InstanceLoader_5 swigDelegate5;
    private SwigDelegateOdDAI_InstanceLoader_6 swigDelegate6;
    private SwigDelegateOdDAI_InstanceLoader_7 swigDelegate7;
    private SwigDelegateOdDAI_InstanceLoader_8 swigDelegate8;
    private SwigDelegateOdDAI_InstanceLoader_9 swigDelegate9;
    private SwigDelegateOdDAI_InstanceLoader_10 swigDelegate10;
    private SwigDelegateOdDAI_InstanceLoader_11 swigDelegate11;
    private SwigDelegateOdDAI_InstanceLoader_12 swigDelegate12;
    private SwigDelegateOdDAI_InstanceLoader_13 swigDelegate13;
    private SwigDelegateOdDAI_InstanceLoader_14 swigDelegate14;
    private SwigDelegateOdDAI_InstanceLoader_15 swigDelegate15;
    private SwigDelegateOdDAI_InstanceLoader_16 swigDelegate16;
    private SwigDelegateOdDAI_InstanceLoader_17 swigDelegate17;
    private SwigDelegateOdDAI_InstanceLoader_18 swigDelegate18;
    private SwigDelegateOdDAI_InstanceLoader_19 swigDelegate19;
    private SwigDelegateOdDAI_InstanceLoader_20 swigDelegate20;
    private SwigDelegateOdDAI_InstanceLoader_21 swigDelegate21;
    private SwigDelegateOdDAI_InstanceLoader_22 swigDelegate22;
    private SwigDelegateOdDAI_InstanceLoader_23 swigDelegate23;
    private SwigDelegateOdDAI_InstanceLoader_24 swigDelegate24;
    private SwigDelegateOdDAI_InstanceLoader_25 swigDelegate25;
    private SwigDelegateOdDAI_InstanceLoader_26 swigDelegate26;
    private SwigDelegateOdDAI_InstanceLoader_27 swigDelegate27;
    private SwigDelegateOdDAI_InstanceLoader_28 swigDelegate28;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_InstanceLoader(IntPtr cPtr, bool cMemoryOwn)
      : base(sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_SWIGUpcast(cPtr), cMemoryOwn)
    {
      // The base constructor receives the pointer after the native upcast, while this field keeps
      // the unconverted pointer, which is the one the OdDAI_InstanceLoader entry points expect.
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_InstanceLoader obj)
    {
      // A null wrapper maps to a zero handle, so callers can pass null through to native functions
      // without a separate check.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      // Locking on the instance keeps two concurrent Dispose calls from both seeing a live handle
      // and deleting the native object twice.
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            // The ownership flag is cleared before the delete, so a repeated Dispose cannot reach
            // delete_OdDAI_InstanceLoader a second time for the same pointer.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_InstanceLoader(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the native object, so getCPtr
          // returns a zero handle afterwards.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class always gets its own Dispose call, even when this class had no handle left
        // to release.
        base.Dispose(disposing);
      }
    }

    private static void CheckPendingException()
    {
      // An error raised inside the preceding native call is stored rather than thrown across the
      // native boundary. Every wrapper calls this right after its native call, so the error
      // surfaces as a managed exception before any result is returned.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
      {
        throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public static OdDAI_InstanceLoader cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
    {
      // Converts the argument to its native pointer, asks the native side to cast it to this type,
      // then wraps the returned pointer as an OdDAI_InstanceLoader.
      OdDAI_InstanceLoader result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InstanceLoader>(
        sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      CheckPendingException();
      return result;
    }

    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
    {
      // Returns the runtime class description of this type, obtained from the native side as a
      // static call that needs no instance.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
        sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_desc(), false, true);
      CheckPendingException();
      return result;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
    {
      // The check runs on the runtime type of this instance. For a plain OdDAI_InstanceLoader it
      // is false and the ordinary virtual entry is used. When a subclass overrides isA, the
      // override's director callback is registered with native code, so the virtual entry could
      // dispatch back into managed code; the SwigExplicit entry is used in that case.
      IntPtr classPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1)
        ? sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_isASwigExplicitOdDAI_InstanceLoader(swigCPtr)
        : sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(classPtr, false, true);
      CheckPendingException();
      return result;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
    {
      // A null protocolClass becomes a zero handle through getCPtr before it is passed to either
      // native entry point.
      HandleRef protocolPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass);
      // Uses the same explicit-or-virtual choice as isA, keyed on the one-parameter signature in
      // swigMethodTypes0.
      IntPtr objectPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0)
        ? sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_queryXSwigExplicitOdDAI_InstanceLoader(swigCPtr, protocolPtr)
        : sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_queryX(swigCPtr, protocolPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(objectPtr, false, true);
      CheckPendingException();
      return result;
    }

    public override OdDAI_Entity getInstanceType()
    {
      // Uses swigMethodTypes16, the parameterless signature, so an override with a different
      // parameter list does not count as overriding this method.
      IntPtr entityPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)
        ? sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_getInstanceTypeSwigExplicitOdDAI_InstanceLoader(swigCPtr)
        : sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_getInstanceType(swigCPtr);
      OdDAI_Entity result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityPtr, false, true);
      CheckPendingException();
      return result;
    }

    public override bool testAttr(string attrName)
    {
      // Only the string overload is routed here; swigMethodTypes18 holds exactly one string
      // parameter, so an override of the attribute-object overload alone does not change this
      // choice.
      bool result = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)
        ? sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_testAttrSwigExplicitOdDAI_InstanceLoader(swigCPtr, attrName)
        : sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_testAttr(swigCPtr, attrName);
      CheckPendingException();
      return result;
    }

    protected static string getRealClassName(IntPtr ptr)
    {
      // A static helper taking a raw pointer, so it can be called before any managed wrapper
      // exists for that pointer.
      string result = sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_getRealClassName(ptr);
      CheckPendingException();
      return result;
    }

    public static OdDAI_InstanceLoader createObject()
    {
      // Factory path that returns the native object wrapped through the RX helper, unlike the
      // constructor, which builds a wrapper around a new native object directly.
      OdDAI_InstanceLoader result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InstanceLoader>(
        sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_createObject(), true, true);
      CheckPendingException();
      return result;
    }

    /// <summary>
    /// The object is created as owned (true), so Dispose deletes it. The pending-exception check
    /// comes before director setup, so a failed native construction throws before any callbacks are
    /// registered.
    /// </summary>
    public OdDAI_InstanceLoader() : this(sdai_GlobalsPINVOKE.new_OdDAI_InstanceLoader(), true)
    {
      CheckPendingException();
      // Must run after swigCPtr is set by the chained constructor, because director_connect needs
      // the native pointer.
      SwigDirectorConnect();
      // Hands this instance to DelegateHolder right after its delegates exist.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_InstanceLoader>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    private void SwigDirectorConnect()
    {
      // Each delegate is created only when the runtime type declares an override with exactly the
      // listed parameter types. For example, a subclass that overrides only testAttr(string) gets
      // swigDelegate18, while swigDelegate19 stays null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_InstanceLoader_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_InstanceLoader_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_InstanceLoader_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_InstanceLoader_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_InstanceLoader_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_InstanceLoader_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_InstanceLoader_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_InstanceLoader_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_InstanceLoader_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_InstanceLoader_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_InstanceLoader_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_InstanceLoader_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The separate signature
      // arrays tell the overloads apart, so each overload is connected on its own.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_InstanceLoader_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_InstanceLoader_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_InstanceLoader_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_InstanceLoader_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_InstanceLoader_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_InstanceLoader_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_InstanceLoader_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_InstanceLoader_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_InstanceLoader_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_InstanceLoader_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDAI_InstanceLoader_22(SwigDirectorMethodputAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDAI_InstanceLoader_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDAI_InstanceLoader_24(SwigDirectorMethodunsetAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDAI_InstanceLoader_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDAI_InstanceLoader_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDAI_InstanceLoader_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDAI_InstanceLoader_28(SwigDirectorMethodgetDynamicAttributesKeyData);

      // Argument order must match the delegate numbering, because native code identifies each
      // callback by its position in this call.
      sdai_GlobalsPINVOKE.OdDAI_InstanceLoader_director_connect(swigCPtr,
        swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4,
        swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9,
        swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14,
        swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19,
        swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24,
        swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
    {
      // GetMethod searches by name and exact parameter types across public and non-public instance
      // methods, including inherited ones, so it finds the most-derived declaration of that
      // signature.
      MethodInfo method = GetType().GetMethod(methodName,
        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
        null, methodTypes, null);
      // IsSubclassOf is false for OdDAI_InstanceLoader itself and for its base types, so the
      // result is true only when a class derived from this one declares the method. A method
      // inherited unchanged from this class or a base yields false.
      return method.DeclaringType.IsSubclassOf(typeof(OdDAI_InstanceLoader));
    }

    private static void ForwardToNative(Exception error)
    {
      // Checks run in this order, so an exception matching an earlier type is passed to native
      // code through that type's overload. Anything that is not one of these error types reaches
      // native code only as the text from ToString.
      if (error is QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput)
        sdai_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput)error);
      else if (error is QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput)
        sdai_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput)error);
      else if (error is QUALENIX.Kernel.TD_RootIntegrated.OdError)
        sdai_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError)error);
      else
        sdai_Globals.throw_native_exception_string(error.ToString());
    }

    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass)
    {
      // Wraps the incoming native pointer, calls the virtual queryX (which runs the subclass
      // override), and returns the raw handle of the result to native code.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(
        queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA()
    {
      // Returns the handle of whatever class description the override of isA produces.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(IntPtr pSource)
    {
      try
      {
        // Exceptions are caught here and passed to ForwardToNative, so an error thrown by the
        // override is converted for native code. No value needs to be returned afterwards.
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private int SwigDirectorMethoddrawableType()
    {
      // The enum result is passed to native code as its integer value to match the delegate's int
      // return type.
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent()
    {
      return isPersistent();
    }

    private IntPtr SwigDirectorMethodid()
    {
      try
      {
        // Caught exceptions are forwarded and then rethrown. A method that returns a value cannot
        // fall out of its catch block, so a rethrow is needed if ForwardToNative returns normally.
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      }
      catch (Exception error)
      {
        ForwardToNative(error);
        throw;
      }
    }

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
    {
      try
      {
        // Wraps the raw cache pointer as an OdGsCache before calling the overridden setGsNode.
        // Errors are forwarded the same way as in copyFrom.
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private IntPtr SwigDirectorMethodgsNode()
    {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
    {
      try
      {
        // The viewport-draw pointer is wrapped as OdGiViewportDraw, and any exception from the
        // override is forwarded to native code.
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd)
    {
      // No try block here, so an exception from the override is not converted by ForwardToNative.
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags()
    {
      return subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel()
    {
      // The Model wrapper returned by the override is reduced to its raw handle through
      // OdDAI_Model.getCPtr.
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
    {
      // The string overload passes the entity name through unchanged, since strings are marshalled
      // directly and need no wrapping.
      return isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef)
    {
      // The entity-definition overload wraps the pointer as OdDAI_Entity before calling
      // isInstanceOf, which picks the OdDAI_Entity overload.
      return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
    {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef)
    {
      // Same wrapping as the isInstanceOf pointer overload, but calling isKindOf.
      return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType()
    {
      // Reduces the OdDAI_Entity returned by the getInstanceType override to its handle through
      // OdDAI_Entity.getCPtr.
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    private IntPtr SwigDirectorMethodgetAttr(string attrName)
    {
      try
      {
        // Returns the handle of the OdRxValue the override produces. Errors are forwarded and then
        // rethrown, as in the id callback.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      }
      catch (Exception error)
      {
        ForwardToNative(error);
        throw;
      }
    }

    private bool SwigDirectorMethodtestAttr(string attrName)
    {
      return testAttr(attrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute)
    {
      // Unlike the other callbacks, this one passes true as the second argument when wrapping the
      // attribute pointer. The putAttr attribute overload does the same.
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    private void SwigDirectorMethodsetInverseCounterParts()
    {
      try
      {
        // Parameterless void callback; exceptions are forwarded and the callback then returns
        // normally.
        setInverseCounterParts();
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts()
    {
      try
      {
        // Mirrors setInverseCounterParts: forward on error, then return.
        resetInverseCounterParts();
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private bool SwigDirectorMethodputAttr__SWIG_0(string explicitAttrName, IntPtr val)
    {
      // The raw value pointer is wrapped in a new OdRxValue before the string-keyed putAttr
      // override runs. Its boolean result goes straight back to native code.
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val)
    {
      // Both pointers are wrapped, the attribute as OdDAI_ExplicitAttribute and the value as
      // OdRxValue, so the overload taking an attribute object is the one called.
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false),
        new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr__SWIG_0(string explicitAttrName)
    {
      try
      {
        // Exceptions from unsetAttr are forwarded to native code, and the callback then returns
        // without a value.
        unsetAttr(explicitAttrName);
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance)
    {
      // The comparison result is an enum, passed to native code as its int value.
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
    {
      try
      {
        // The other instance is wrapped as OdDAI_ApplicationInstance. Errors are forwarded and,
        // since the callback is void, not rethrown.
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (Exception error)
      {
        ForwardToNative(error);
      }
    }

    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance)
    {
      // Returns the override's boolean directly; this callback has no exception handling.
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
    {
      try
      {
        // Returns the handle of the key collection the override builds, rethrowing after
        // forwarding for the same reason as getAttr.
        return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (Exception error)
      {
        ForwardToNative(error);
        throw;
      }
    }

    /// <summary>
    /// Each array's index matches the delegate and director_connect position with the same number.
    /// Its entries must equal the override's exact parameter types, or the reflection lookup will
    /// not match that override. An empty array selects the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[0];
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[0];
    private static Type[] swigMethodTypes4 = new Type[0];
    private static Type[] swigMethodTypes5 = new Type[0];
    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[0];
    private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[0];
    private static Type[] swigMethodTypes11 = new Type[0];
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[0];
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[0];
    private static Type[] swigMethodTypes21 = new Type[0];
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[0];

    /// <summary>
    /// Signatures passed to native code: objects travel as IntPtr, enums as int, flags as uint, and
    /// strings and booleans directly. Changing any of them changes what native code receives
    /// through the matching callback.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_1();
    public delegate void SwigDelegateOdDAI_InstanceLoader_2(IntPtr pSource);
    public delegate int SwigDelegateOdDAI_InstanceLoader_3();
    public delegate bool SwigDelegateOdDAI_InstanceLoader_4();
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_5();
    public delegate void SwigDelegateOdDAI_InstanceLoader_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_7();
    public delegate void SwigDelegateOdDAI_InstanceLoader_8(IntPtr arg0);
    public delegate uint SwigDelegateOdDAI_InstanceLoader_9(IntPtr vd);
    public delegate uint SwigDelegateOdDAI_InstanceLoader_10();
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_11();
    public delegate bool SwigDelegateOdDAI_InstanceLoader_12(string entityName);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_13(IntPtr entityDef);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_14(string entityName);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_16();
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_17(string attrName);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_18(string attrName);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_19(IntPtr attribute);
    public delegate void SwigDelegateOdDAI_InstanceLoader_20();
    public delegate void SwigDelegateOdDAI_InstanceLoader_21();
    public delegate bool SwigDelegateOdDAI_InstanceLoader_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateOdDAI_InstanceLoader_24(string explicitAttrName);
    public delegate int SwigDelegateOdDAI_InstanceLoader_25(IntPtr otherInstance);
    public delegate void SwigDelegateOdDAI_InstanceLoader_26(IntPtr otherInstance);
    public delegate bool SwigDelegateOdDAI_InstanceLoader_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateOdDAI_InstanceLoader_28();
  }
}
