/*
 * Wraps a native constructed-type dictionary object (an enumeration or a select type) in a managed
 * class. Each public call passes the stored native handle to an `sdai_GlobalsPINVOKE` entry point,
 * then checks the pending-exception slot and throws any native failure as a managed exception.
 * Instances come from the static `createObject` overloads or `cast`, which hand the returned
 * native pointer to `Helpers.GetRXObject`, or from the public constructor, which allocates
 * natively and then connects director callbacks. Director connection uses reflection to find which
 * virtual methods a managed subclass overrides, builds delegates for just those, and registers all
 * 22 slots natively so that native virtual calls can reach the managed overrides.
 */
namespace QUALENIX
{
  namespace Sdai
  {
    namespace sdai
    {
        using System;
        using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    
    /// <summary>
    /// Subclassing this type and overriding any of the 22 reflected virtual methods makes native
    /// code call back into the override, but only for instances built with the public parameterless
    /// constructor, since only that path runs `SwigDirectorConnect`.
    /// </summary>
    public class OdDAI_ConstructedType : OdDAI_DictionaryInstance {
      /// <summary>
      /// Holds this class's own native pointer, while the base class receives the upcast pointer.
      /// `Dispose` replaces it with a zero handle, and after that every wrapper method passes
      /// `IntPtr.Zero` to native code.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Each delegate field stays null unless a subclass overrides the matching method. Keeping
      /// the delegates in fields keeps them reachable by the garbage collector while native code
      /// holds their function pointers.
      /// </summary>
      private SwigDelegateOdDAI_ConstructedType_0 swigDelegate0;
      private SwigDelegateOdDAI_ConstructedType_1 swigDelegate1;
      private SwigDelegateOdDAI_ConstructedType_2 swigDelegate2;
      private SwigDelegateOdDAI_ConstructedType_3 swigDelegate3;
      private SwigDelegateOdDAI_ConstructedType_4 swigDelegate4;
      private SwigDelegateOdDAI_ConstructedType_5 swigDelegate5;
      private SwigDelegateOdDAI_ConstructedType_6 swigDelegate6;
      private SwigDelegateOdDAI_ConstructedType_7 swigDelegate7;
      private SwigDelegateOdDAI_ConstructedType_8 swigDelegate8;
      private SwigDelegateOdDAI_ConstructedType_9 swigDelegate9;
      private SwigDelegateOdDAI_ConstructedType_10 swigDelegate10;
      private SwigDelegateOdDAI_ConstructedType_11 swigDelegate11;
      private SwigDelegateOdDAI_ConstructedType_12 swigDelegate12;
      private SwigDelegateOdDAI_ConstructedType_13 swigDelegate13;
      private SwigDelegateOdDAI_ConstructedType_14 swigDelegate14;
      private SwigDelegateOdDAI_ConstructedType_15 swigDelegate15;
      private SwigDelegateOdDAI_ConstructedType_16 swigDelegate16;
      private SwigDelegateOdDAI_ConstructedType_17 swigDelegate17;
      private SwigDelegateOdDAI_ConstructedType_18 swigDelegate18;
      private SwigDelegateOdDAI_ConstructedType_19 swigDelegate19;
      private SwigDelegateOdDAI_ConstructedType_20 swigDelegate20;
      private SwigDelegateOdDAI_ConstructedType_21 swigDelegate21;
      private object locker = new object();

      /// <summary>
      /// Wraps an existing native pointer. The base class is given the result of
      /// `OdDAI_ConstructedType_SWIGUpcast`, so base-class calls see the pointer adjusted for the
      /// base type, and `cMemoryOwn` decides whether `Dispose` deletes the native object.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdDAI_ConstructedType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so passing null to any native call sends a null
      /// native pointer rather than throwing in managed code.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ConstructedType obj) {
          return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under a lock on this instance. The ownership flag is cleared before
      /// `delete_OdDAI_ConstructedType`, so a second `Dispose` finds it false and never deletes
      /// twice. The handle is zeroed even for non-owning wrappers, and `base.Dispose` runs on every
      /// call, including when the handle was already zero.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              sdai_GlobalsPINVOKE.delete_OdDAI_ConstructedType(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Asks native code to cast `pObj` to this type and wraps whatever pointer comes back through
      /// `Helpers.GetRXObject`.
      /// </summary>
      public static new OdDAI_ConstructedType cast(OdRxObject pObj) {
        OdDAI_ConstructedType ret = Helpers.GetRXObject<OdDAI_ConstructedType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_cast(OdRxObject.getCPtr(pObj)), true, true);
        // Native failures are parked in `SWIGPendingException` instead of unwinding through the
        // interop call. This check must follow the call and come before the return, or the caller
        // would receive `ret` without learning that the call failed.
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native class descriptor for this type through a static call that needs no
      /// instance.
      /// </summary>
      public static new OdRxClass desc() {
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_desc(), false, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxClass isA() {
        // When a subclass overrides `isA`, the explicit native implementation of this class is
        // called; otherwise the plain virtual entry point is used. An override calling
        // `base.isA()` would otherwise dispatch natively back through the director delegate into
        // itself without end.
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ConstructedType_isASwigExplicitOdDAI_ConstructedType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ConstructedType_isA(swigCPtr)), false, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxObject queryX(OdRxClass protocolClass) { 
        // Follows the same rule as `isA`: the explicit native `queryX` is chosen whenever a
        // subclass overrides `queryX`, so a base call from the override does not loop back through
        // the director.
        OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ConstructedType_queryXSwigExplicitOdDAI_ConstructedType(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ConstructedType_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Builds a native constructed type around a nested dictionary instance; a null argument
      /// reaches native code as a zero pointer through `getCPtr`.
      /// </summary>
      public static OdDAI_ConstructedType createObject(OdDAI_DictionaryInstance nestedType) {
        OdDAI_ConstructedType ret = Helpers.GetRXObject<OdDAI_ConstructedType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_createObject__SWIG_0(OdDAI_DictionaryInstance.getCPtr(nestedType)), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Overload that builds the constructed type from an enumeration type.
      /// </summary>
      public static OdDAI_ConstructedType createObject(OdDAI_EnumerationType enumerationType) {
        OdDAI_ConstructedType ret = Helpers.GetRXObject<OdDAI_ConstructedType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_createObject__SWIG_1(OdDAI_EnumerationType.getCPtr(enumerationType)), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Overload that builds the constructed type from a select type.
      /// </summary>
      public static OdDAI_ConstructedType createObject(OdDAI_SelectType selectType) {
        OdDAI_ConstructedType ret = Helpers.GetRXObject<OdDAI_ConstructedType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_createObject__SWIG_2(OdDAI_SelectType.getCPtr(selectType)), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Allocates a new native object owned by this wrapper. The pending-exception check comes
      /// before `SwigDirectorConnect`, so a failed allocation never gets delegates registered. The
      /// delegates are then passed to `DelegateHolder`, and the current transaction is fetched from
      /// the memory manager, with its return value discarded.
      /// </summary>
      public OdDAI_ConstructedType() : this(sdai_GlobalsPINVOKE.new_OdDAI_ConstructedType(), true) {
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ConstructedType>(this);
        MemoryManager manager = MemoryManager.GetMemoryManager();
        manager.GetCurrentTransaction();
      }

      /// <summary>
      /// Returns the native integer result unchanged.
      /// </summary>
      public int exists() {
        int ret = sdai_GlobalsPINVOKE.OdDAI_ConstructedType_exists(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Passes straight through to native `unset`; the only managed step is the pending-exception
      /// check.
      /// </summary>
      public void unset() {
        sdai_GlobalsPINVOKE.OdDAI_ConstructedType_unset(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The native answer is returned as-is; use `isSelectType` to test the other kind.
      /// </summary>
      public bool isEnumerationType() {
        bool ret = sdai_GlobalsPINVOKE.OdDAI_ConstructedType_isEnumerationType(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// A null argument is sent to native code as a zero pointer.
      /// </summary>
      public void setEnumerationType(OdDAI_EnumerationType enumerationType) {
        sdai_GlobalsPINVOKE.OdDAI_ConstructedType_setEnumerationType(swigCPtr, OdDAI_EnumerationType.getCPtr(enumerationType));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The native pointer is wrapped through `Helpers.GetRXObject` with the same flags that
      /// `createObject` uses.
      /// </summary>
      public OdDAI_EnumerationType enumerationType() {
        OdDAI_EnumerationType ret = Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_enumerationType(swigCPtr), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool isSelectType() {
        bool ret = sdai_GlobalsPINVOKE.OdDAI_ConstructedType_isSelectType(swigCPtr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// A null argument is sent to native code as a zero pointer, as in `setEnumerationType`.
      /// </summary>
      public void setSelectType(OdDAI_SelectType selectType) {
        sdai_GlobalsPINVOKE.OdDAI_ConstructedType_setSelectType(swigCPtr, OdDAI_SelectType.getCPtr(selectType));
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Mirrors `enumerationType`, but for the select side.
      /// </summary>
      public OdDAI_SelectType selectType() {
        OdDAI_SelectType ret = Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_selectType(swigCPtr), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The list wrapper is created with `false` as its ownership flag, so it is not marked as
      /// owning the native list it points to.
      /// </summary>
      public OdDAI_ListOfOdAnsiString elements() {
        OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_elements(swigCPtr), false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// As with `elements`, the set wrapper is created without ownership of the native set.
      /// </summary>
      public OdDAI_NamedTypeSet selections() {
        OdDAI_NamedTypeSet ret = new OdDAI_NamedTypeSet(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_selections(swigCPtr), false);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// A zero native pointer yields null. Any other pointer gets a new `OdTypeCode` wrapper
      /// created with `true` as its ownership flag.
      /// </summary>
      public OdTypeCode type() {
        IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ConstructedType_type(swigCPtr);
        OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      
      /// <summary>
      /// Takes a raw native pointer instead of an instance and returns the class name that native
      /// code reports for the object at that address.
      /// </summary>
      protected static string getRealClassName(IntPtr ptr) {
        string ret = sdai_GlobalsPINVOKE.OdDAI_ConstructedType_getRealClassName(ptr);
    
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Parameterless factory that creates the object natively. Unlike the public constructor,
      /// this path does not connect director callbacks.
      /// </summary>
      public static OdDAI_ConstructedType createObject() {
        OdDAI_ConstructedType ret = Helpers.GetRXObject<OdDAI_ConstructedType>(sdai_GlobalsPINVOKE.OdDAI_ConstructedType_createObject__SWIG_3(), true, true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret; 
      }
      
      /// <summary>
      /// Checks the methods in a fixed order: index N uses `swigMethodTypesN` and fills
      /// `swigDelegateN`. The two overloads each of `isInstanceOf`, `isKindOf` and `testAttr` are
      /// told apart only by their type arrays. All 22 slots are then passed, nulls included, in the
      /// positional order the native connect call expects.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateOdDAI_ConstructedType_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateOdDAI_ConstructedType_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateOdDAI_ConstructedType_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateOdDAI_ConstructedType_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateOdDAI_ConstructedType_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateOdDAI_ConstructedType_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateOdDAI_ConstructedType_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateOdDAI_ConstructedType_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateOdDAI_ConstructedType_8(SwigDirectorMethodsubSetAttributes);
        if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateOdDAI_ConstructedType_9(SwigDirectorMethodsubWorldDraw);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateOdDAI_ConstructedType_10(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateOdDAI_ConstructedType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateOdDAI_ConstructedType_12(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateOdDAI_ConstructedType_13(SwigDirectorMethodowningModel);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateOdDAI_ConstructedType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateOdDAI_ConstructedType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateOdDAI_ConstructedType_16(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateOdDAI_ConstructedType_17(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateOdDAI_ConstructedType_18(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateOdDAI_ConstructedType_19(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateOdDAI_ConstructedType_20(SwigDirectorMethodtestAttr__SWIG_0);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateOdDAI_ConstructedType_21(SwigDirectorMethodtestAttr__SWIG_1);
        sdai_GlobalsPINVOKE.OdDAI_ConstructedType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
      }

      /// <summary>
      /// Looks up the instance method, public or not, whose parameter types exactly match
      /// `methodTypes`, and reports whether its declaring type is a strict subclass of
      /// `OdDAI_ConstructedType`. For example, on a subclass `Foo` that overrides `isA`,
      /// `DeclaringType` is `Foo`, so the result is true. On a plain instance, `DeclaringType` is
      /// `OdDAI_ConstructedType` and `IsSubclassOf` returns false, because a type is not a subclass
      /// of itself.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ConstructedType));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Native-to-managed callback: wraps the incoming pointer, calls the managed override, and
      /// returns the result's raw handle, which is zero when the override returns null.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the raw handle of the descriptor that the managed `isA` produces.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
        return OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Native code cannot receive managed exceptions, so each failure from the override is turned
      /// into a native error. `OdError` types go through `throw_native_OdError`, and any other
      /// exception is passed as its `ToString()` text.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        } catch (OdEdEmptyInput e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (OdError e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (global::System.Exception e) {
          sdai_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Casts the managed enum result to `int` so it matches the `int` return of delegate type 3.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)drawableType();
      }

      /// <summary>
      /// Returns the managed override's answer directly; no exception translation wraps this call.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return isPersistent();
      }

      /// <summary>
      /// Runs inside an immediately invoked `Func`. After each `throw_native_*` call, `throw e`
      /// still has to follow, because every path of a value-returning lambda must return or throw.
      /// The returned handle is the one `OdDbStub.getCPtr` produces for the id.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
        return new System.Func<System.IntPtr>(() => {
          try {
            HandleRef ret = OdDbStub.getCPtr(id());
            return ret.Handle;
          } catch (OdEdEmptyInput e) {
            sdai_Globals.throw_native_OdError(e);
            throw e;
          } catch (OdEdOtherInput e) {
            sdai_Globals.throw_native_OdError(e);
            throw e;
          } catch (OdError e) {
            sdai_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::System.Exception e) {
            sdai_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        } )();
      }

      /// <summary>
      /// Wraps the incoming cache pointer and translates exceptions the same way `copyFrom` does,
      /// because the native call has no return value to signal failure.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
        try {
          setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
        } catch (OdEdEmptyInput e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (OdError e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (global::System.Exception e) {
          sdai_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// A null result from the override comes back to native code as a zero handle.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
        return OdGsCache.getCPtr(gsNode()).Handle;
      }

      /// <summary>
      /// The override's `uint` attribute flags are returned to native code unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
        return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
      }

      /// <summary>
      /// Wraps the world-draw pointer and returns the override's boolean result directly, without
      /// exception translation.
      /// </summary>
      private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
        return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
      }

      /// <summary>
      /// Same wrap-and-translate shape as `setGsNode`, applied to viewport drawing.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
          subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
        } catch (OdEdEmptyInput e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (OdEdOtherInput e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (OdError e) {
          sdai_Globals.throw_native_OdError(e);
        } catch (global::System.Exception e) {
          sdai_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Wraps `vd` as a viewport-draw object and returns the override's flags unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
      }

      /// <summary>
      /// Passes through the override's regen-support flags.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the raw handle of the owning model, which is zero when the override returns null.
      /// </summary>
      private IntPtr SwigDirectorMethodowningModel() {
        return OdDAI_Model.getCPtr(owningModel()).Handle;
      }

      /// <summary>
      /// String overload of `isInstanceOf`; the name arrives already marshalled as a managed
      /// string.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return isInstanceOf(entityName);
      }

      /// <summary>
      /// Entity overload of `isInstanceOf`; it is told apart from the string version by
      /// `swigMethodTypes15`.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// String overload of `isKindOf`, matched through `swigMethodTypes16`.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return isKindOf(entityName);
      }

      /// <summary>
      /// Entity overload of `isKindOf`, matched through `swigMethodTypes17`.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Returns the raw handle of the entity definition produced by the override.
      /// </summary>
      private IntPtr SwigDirectorMethodgetInstanceType() {
        return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
      }

      /// <summary>
      /// Same `Func`-with-rethrow shape as the `id` callback, here returning the handle of the
      /// `OdRxValue` that `getAttr` produces for `attrName`.
      /// </summary>
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        return new System.Func<System.IntPtr>(() => {
          try {
            HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
            return ret.Handle;
          } catch (OdEdEmptyInput e) {
            sdai_Globals.throw_native_OdError(e);
            throw e;
          } catch (OdEdOtherInput e) {
            sdai_Globals.throw_native_OdError(e);
            throw e;
          } catch (OdError e) {
            sdai_Globals.throw_native_OdError(e);
            throw e;
          } catch (global::System.Exception e) {
            sdai_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        } )();
      }

      /// <summary>
      /// String overload of `testAttr`, matched through `swigMethodTypes20`.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
        return testAttr(attrName);
      }

      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        // Unlike every other callback here, this one passes `true` as the first flag to
        // `Helpers.GetRXObject` when wrapping the attribute pointer.
        return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
      }

      // Type_t members
      private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
      /// <summary>
      /// Index N is the exact parameter list that `SwigDerivedClassHasMethod` uses for director
      /// method N. An empty array matches only the parameterless overload, and pairs such as 14 and
      /// 15 differ only in type, which separates the string and entity overloads.
      /// </summary>
      private static Type[] swigMethodTypes1 = new Type[] {  };
      private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
      private static Type[] swigMethodTypes3 = new Type[] {  };
      private static Type[] swigMethodTypes4 = new Type[] {  };
      private static Type[] swigMethodTypes5 = new Type[] {  };
      private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
      private static Type[] swigMethodTypes7 = new Type[] {  };
      private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
      private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
      private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
      private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
      private static Type[] swigMethodTypes12 = new Type[] {  };
      private static Type[] swigMethodTypes13 = new Type[] {  };
      private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
      private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
      private static Type[] swigMethodTypes18 = new Type[] {  };
      private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };

      // Delegates
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_0(IntPtr protocolClass);
      /// <summary>
      /// Delegate type N is the native callback signature for director method N. Object arguments
      /// and results cross the boundary as `IntPtr`, and flags and enum results as `int` or `uint`.
      /// </summary>
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_1();
      public delegate void SwigDelegateOdDAI_ConstructedType_2(IntPtr pSource);
      public delegate int SwigDelegateOdDAI_ConstructedType_3();
      public delegate bool SwigDelegateOdDAI_ConstructedType_4();
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_5();
      public delegate void SwigDelegateOdDAI_ConstructedType_6(IntPtr arg0);
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_7();
      public delegate uint SwigDelegateOdDAI_ConstructedType_8(IntPtr arg0);
      public delegate bool SwigDelegateOdDAI_ConstructedType_9(IntPtr arg0);
      public delegate void SwigDelegateOdDAI_ConstructedType_10(IntPtr arg0);
      public delegate uint SwigDelegateOdDAI_ConstructedType_11(IntPtr vd);
      public delegate uint SwigDelegateOdDAI_ConstructedType_12();
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_13();
      /// <summary>
      /// Delegates 14, 16, 19 and 20 take a `string` parameter, so the name arrives at the matching
      /// director method already converted to a managed string.
      /// </summary>
      public delegate bool SwigDelegateOdDAI_ConstructedType_14(string entityName);
      public delegate bool SwigDelegateOdDAI_ConstructedType_15(IntPtr entityDef);
      public delegate bool SwigDelegateOdDAI_ConstructedType_16(string entityName);
      public delegate bool SwigDelegateOdDAI_ConstructedType_17(IntPtr entityDef);
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_18();
      public delegate IntPtr SwigDelegateOdDAI_ConstructedType_19(string attrName);
      public delegate bool SwigDelegateOdDAI_ConstructedType_20(string attrName);
      public delegate bool SwigDelegateOdDAI_ConstructedType_21(IntPtr attribute);
    }
    }
  }
}
