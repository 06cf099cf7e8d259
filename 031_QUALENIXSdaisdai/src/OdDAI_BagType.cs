/*
 * Wraps a native bag-type object in a managed class: it holds the native pointer in a HandleRef
 * and forwards each call through sdai_GlobalsPINVOKE. After every native call,
 * SWIGPendingException.Pending is checked, and any exception the native side queued is thrown
 * before a result is returned. The public constructors create the native object and then call
 * SwigDirectorConnect. That method uses reflection to find which virtual methods a managed
 * subclass overrides and registers a delegate for each one, so native code can call back into
 * those overrides. The SwigDirectorMethod callbacks turn native pointers into managed wrappers and
 * back, and pass managed exceptions to native error calls. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Native callers reach a managed subclass of this type through the director delegates. Plain
    /// calls from managed code go straight to native entry points.
    /// </summary>
    public class OdDAI_BagType : OdDAI_VariableSizeAggregationType {
        /// <summary>
        /// Holds the native pointer for this class's own view of the object, while the base class
        /// receives the upcast pointer. Dispose sets it to zero, so getCPtr returns a zero handle
        /// after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each delegate is kept in a field so it stays reachable for as long as native code may
        /// call it. A slot is set only when the matching method is overridden in a subclass;
        /// otherwise it stays null and null is passed to director_connect.
        /// </summary>
        private SwigDelegateOdDAI_BagType_0 swigDelegate0;
        private SwigDelegateOdDAI_BagType_1 swigDelegate1;
        private SwigDelegateOdDAI_BagType_2 swigDelegate2;
        private SwigDelegateOdDAI_BagType_3 swigDelegate3;
        private SwigDelegateOdDAI_BagType_4 swigDelegate4;
        private SwigDelegateOdDAI_BagType_5 swigDelegate5;
        private SwigDelegateOdDAI_BagType_6 swigDelegate6;
        private SwigDelegateOdDAI_BagType_7 swigDelegate7;
        private SwigDelegateOdDAI_BagType_8 swigDelegate8;
        private SwigDelegateOdDAI_BagType_9 swigDelegate9;
        private SwigDelegateOdDAI_BagType_10 swigDelegate10;
        private SwigDelegateOdDAI_BagType_11 swigDelegate11;
        private SwigDelegateOdDAI_BagType_12 swigDelegate12;
        private SwigDelegateOdDAI_BagType_13 swigDelegate13;
        private SwigDelegateOdDAI_BagType_14 swigDelegate14;
        private SwigDelegateOdDAI_BagType_15 swigDelegate15;
        private SwigDelegateOdDAI_BagType_16 swigDelegate16;
        private SwigDelegateOdDAI_BagType_17 swigDelegate17;
        private SwigDelegateOdDAI_BagType_18 swigDelegate18;
        private SwigDelegateOdDAI_BagType_19 swigDelegate19;
        private SwigDelegateOdDAI_BagType_20 swigDelegate20;
        private SwigDelegateOdDAI_BagType_21 swigDelegate21;
        private object locker = new object();
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_BagType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BagType_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new HandleRef(this, cPtr);
        }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_BagType obj) {
          // A null wrapper maps to a zero handle, so a null argument reaches the native side as a
          // null pointer instead of throwing here.
          return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// Runs under lock(this) so two threads disposing the same wrapper cannot both delete the
        /// native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
              // swigCMemOwn is cleared before the delete so that a repeated Dispose call cannot
              // delete the same native object twice. Wrappers that do not own the object only drop
              // their handle.
              if (swigCMemOwn) {
                swigCMemOwn = false;
                sdai_GlobalsPINVOKE.delete_OdDAI_BagType(swigCPtr);
              }
              // The handle is zeroed whether or not the object was owned, so later calls through
              // this wrapper pass a null pointer. base.Dispose runs in every case, including when
              // the handle was already zero.
              swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }
    
        /// <summary>
        /// Asks the native side to cast pObj's object to this type and wraps the pointer it
        /// returns. A null pObj is sent as a zero pointer. A queued native exception is thrown
        /// before the result is returned.
        /// </summary>
        static new public OdDAI_BagType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDAI_BagType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BagType>(sdai_GlobalsPINVOKE.OdDAI_BagType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        /// <summary>
        /// Returns the wrapped native class descriptor for this type. Unlike cast and createObject,
        /// it passes false as the second GetRXObject argument.
        /// </summary>
        static new public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BagType_desc(), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // When a subclass overrides isA, the explicit native entry point is called instead of
            // the virtual one. For example, an override that calls base.isA() comes here;
            // SwigDerivedClassHasMethod is true, so the native base implementation runs rather
            // than the director, which would call the managed override again.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_BagType_isASwigExplicitOdDAI_BagType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BagType_isA(swigCPtr)), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            // Chooses the native entry point the same way isA does. protocolClass is sent as its
            // native pointer, or as zero when it is null.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_BagType_queryXSwigExplicitOdDAI_BagType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_BagType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        /// <summary>
        /// Builds a native bag type from an element type and both bounds. Each argument is sent as
        /// its native pointer, so a null argument arrives as zero.
        /// </summary>
        public static OdDAI_BagType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) {
            OdDAI_BagType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BagType>(sdai_GlobalsPINVOKE.OdDAI_BagType_createObject__SWIG_0(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        /// <summary>
        /// Omits upperBound and calls a separate native overload. Whatever bound results is decided
        /// on the native side.
        /// </summary>
        public static OdDAI_BagType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) {
            OdDAI_BagType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BagType>(sdai_GlobalsPINVOKE.OdDAI_BagType_createObject__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        /// <summary>
        /// The order matters. The chained constructor creates the native object and sets swigCPtr,
        /// the pending-exception check stops construction if creation failed, and only then does
        /// SwigDirectorConnect read swigCPtr to register the callbacks.
        /// </summary>
        public OdDAI_BagType() : this(sdai_GlobalsPINVOKE.new_OdDAI_BagType__SWIG_0(), true) {
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          // The transaction returned here is not kept by this constructor.
          mm.GetCurrentTransaction();
        }
    
        /// <summary>
        /// Follows the same create, check, connect and hold sequence as the parameterless
        /// constructor. Here the element type and both bounds are passed to native creation.
        /// </summary>
        public OdDAI_BagType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_BagType__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true) {
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          mm.GetCurrentTransaction();
        }
    
        /// <summary>
        /// Follows the same sequence as the other constructors, with only a lower bound passed to
        /// native creation.
        /// </summary>
        public OdDAI_BagType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_BagType__SWIG_2(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true) {
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          mm.GetCurrentTransaction();
        }
    
        /// <summary>
        /// Takes a raw native pointer rather than a wrapper and returns the class name string the
        /// native side reports for it.
        /// </summary>
        new protected static string getRealClassName(System.IntPtr ptr) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_BagType_getRealClassName(ptr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        /// <summary>
        /// Hides the base createObject so the result comes back typed as OdDAI_BagType, wrapped
        /// with the same flags as the other factories.
        /// </summary>
        static new public OdDAI_BagType createObject() {
            OdDAI_BagType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BagType>(sdai_GlobalsPINVOKE.OdDAI_BagType_createObject__SWIG_2(), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        /// <summary>
        /// Checks each of the 22 overridable methods in a fixed order. Index N uses
        /// swigMethodTypesN and fills swigDelegateN. For example, a subclass that overrides only
        /// isA ends up with swigDelegate1 set and the other 21 slots null.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdDAI_BagType_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdDAI_BagType_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdDAI_BagType_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdDAI_BagType_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdDAI_BagType_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdDAI_BagType_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdDAI_BagType_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdDAI_BagType_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdDAI_BagType_8(SwigDirectorMethodsubSetAttributes);
          if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdDAI_BagType_9(SwigDirectorMethodsubWorldDraw);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateOdDAI_BagType_10(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateOdDAI_BagType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateOdDAI_BagType_12(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateOdDAI_BagType_13(SwigDirectorMethodowningModel);
          // isInstanceOf, isKindOf and testAttr each appear twice. Their overloads are told apart
          // only by their type arrays (string or entity, string or attribute), so each overload
          // gets its own slot.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateOdDAI_BagType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateOdDAI_BagType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateOdDAI_BagType_16(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateOdDAI_BagType_17(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateOdDAI_BagType_18(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateOdDAI_BagType_19(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateOdDAI_BagType_20(SwigDirectorMethodtestAttr__SWIG_0);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateOdDAI_BagType_21(SwigDirectorMethodtestAttr__SWIG_1);
          // The delegates are passed positionally, so their order must stay in step with the
          // native director_connect parameters. Reordering them here would route native callbacks
          // to the wrong managed method.
          sdai_GlobalsPINVOKE.OdDAI_BagType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
        }
    
        /// <summary>
        /// Looks up the exact signature among public and non-public instance methods of the runtime
        /// type. Only a method declared below OdDAI_BagType counts. For a plain OdDAI_BagType
        /// instance, the declaring type is OdDAI_BagType or an ancestor, and IsSubclassOf returns
        /// false for both. For a subclass MyBag that overrides isA, the declaring type is MyBag,
        /// which gives true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_BagType));
          return hasDerivedMethod;
        }
    
        /// <summary>
        /// Wraps the incoming native pointer with the ownership argument set to false, then calls
        /// the virtual queryX so the subclass override runs. It returns that result's native
        /// handle, or zero if the result is null.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
    
        /// <summary>
        /// Returns the native handle of the class descriptor produced by the managed isA override,
        /// or zero when that override returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
    
        /// <summary>
        /// Exceptions are caught here so none crosses back into native code unhandled.
        /// OdEdEmptyInput, OdEdOtherInput and OdError are passed to throw_native_OdError, and any
        /// other exception is sent as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (System.Exception __error) {
            sdai_Globals.throw_native_exception_string(__error.ToString());
          }
        }
    
        /// <summary>
        /// The managed drawableType result is cast to int to match the native delegate signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }
    
        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }
    
        /// <summary>
        /// The body sits in an invoked Func so each catch can end with a throw. If the native error
        /// call returns, the same exception is rethrown and no handle value is produced.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return (new System.Func<System.IntPtr>(() => {               try {
                  // A null id() result gives a zero handle.
                  HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
                  return __ref.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __error) {
                  sdai_Globals.throw_native_OdError(__error);
                  throw __error;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __error) {
                  sdai_Globals.throw_native_OdError(__error);
                  throw __error;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __error) {
                  sdai_Globals.throw_native_OdError(__error);
                  throw __error;
                } catch (System.Exception __error) {
                  sdai_Globals.throw_native_exception_string(__error.ToString());
                  throw __error;
                }
            })).Invoke();
        }
    
        /// <summary>
        /// Wraps the graphics cache pointer without taking ownership and applies the same exception
        /// translation as copyFrom, since this callback returns no value.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
          try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (System.Exception __error) {
            sdai_Globals.throw_native_exception_string(__error.ToString());
          }
        }
    
        /// <summary>
        /// Returns the native handle of the cache object the override returns, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }
    
        /// <summary>
        /// Wraps the traits pointer without ownership and passes the override's uint result
        /// straight back to native code. This callback has no exception translation.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
          return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
        }
    
        /// <summary>
        /// Wraps the world-draw pointer without ownership and returns the override's bool
        /// unchanged.
        /// </summary>
        private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
          return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
        }
    
        /// <summary>
        /// Wraps the viewport-draw pointer without ownership. Errors are translated the same way as
        /// in the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __error) {
            sdai_Globals.throw_native_OdError(__error);
          } catch (System.Exception __error) {
            sdai_Globals.throw_native_exception_string(__error.ToString());
          }
        }
    
        /// <summary>
        /// Reuses the viewport-draw wrapping from subViewportDraw but returns the override's uint
        /// flags.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }
    
        /// <summary>
        /// Returns the override's uint flags to native code without conversion.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }
    
        /// <summary>
        /// Returns the native handle of the owning model, or zero when the override returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
          return OdDAI_Model.getCPtr(owningModel()).Handle;
        }
    
        /// <summary>
        /// The entity name string is marshalled by the delegate signature and passed unchanged to
        /// the string overload.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return isInstanceOf(entityName);
        }
    
        /// <summary>
        /// Wraps the entity definition pointer without ownership so the entity overload of
        /// isInstanceOf runs.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
          return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }
    
        /// <summary>
        /// The entity name string is passed unchanged to the string overload of isKindOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return isKindOf(entityName);
        }
    
        /// <summary>
        /// Wraps the entity definition pointer without ownership so the entity overload of isKindOf
        /// runs.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
          return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }
    
        /// <summary>
        /// Returns the native handle of the entity from getInstanceType, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
          return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }
    
        /// <summary>
        /// Uses the same Func-and-rethrow pattern as the id callback, because it must return a
        /// handle. A null getAttr result gives a zero handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return (new System.Func<System.IntPtr>(() => {               try {
                  HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
                  return __ref.Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __error) {
                  sdai_Globals.throw_native_OdError(__error);
                  throw __error;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __error) {
                  sdai_Globals.throw_native_OdError(__error);
                  throw __error;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __error) {
                  sdai_Globals.throw_native_OdError(__error);
                  throw __error;
                } catch (System.Exception __error) {
                  sdai_Globals.throw_native_exception_string(__error.ToString());
                  throw __error;
                }
            })).Invoke();
        }
    
        /// <summary>
        /// The attribute name string is passed unchanged to the string overload of testAttr.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
          return testAttr(attrName);
        }
    
        /// <summary>
        /// Unlike the other callbacks, this one wraps the attribute pointer with true as the second
        /// GetRXObject argument.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
          return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }
    
        /// <summary>
        /// These exact parameter lists drive the reflection lookup; an empty array matches a
        /// parameterless method. If a managed override's parameter types change, the lookup no
        /// longer matches it, and SwigDirectorConnect will not treat that method as overridden.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] {  };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
        private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
        private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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

        /// <summary>
        /// These are the signatures native code calls through. Managed objects travel as IntPtr,
        /// drawableType travels as int, and strings are marshalled by the runtime. Slot N here must
        /// match swigDelegateN and swigMethodTypesN.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDAI_BagType_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDAI_BagType_1();
        public delegate void SwigDelegateOdDAI_BagType_2(IntPtr pSource);
        public delegate int SwigDelegateOdDAI_BagType_3();
        public delegate bool SwigDelegateOdDAI_BagType_4();
        public delegate IntPtr SwigDelegateOdDAI_BagType_5();
        public delegate void SwigDelegateOdDAI_BagType_6(IntPtr arg0);
        public delegate IntPtr SwigDelegateOdDAI_BagType_7();
        public delegate uint SwigDelegateOdDAI_BagType_8(IntPtr arg0);
        public delegate bool SwigDelegateOdDAI_BagType_9(IntPtr arg0);
        public delegate void SwigDelegateOdDAI_BagType_10(IntPtr arg0);
        public delegate uint SwigDelegateOdDAI_BagType_11(IntPtr vd);
        public delegate uint SwigDelegateOdDAI_BagType_12();
        public delegate IntPtr SwigDelegateOdDAI_BagType_13();
        public delegate bool SwigDelegateOdDAI_BagType_14(string entityName);
        public delegate bool SwigDelegateOdDAI_BagType_15(IntPtr entityDef);
        public delegate bool SwigDelegateOdDAI_BagType_16(string entityName);
        public delegate bool SwigDelegateOdDAI_BagType_17(IntPtr entityDef);
        public delegate IntPtr SwigDelegateOdDAI_BagType_18();
        public delegate IntPtr SwigDelegateOdDAI_BagType_19(string attrName);
        public delegate bool SwigDelegateOdDAI_BagType_20(string attrName);
        public delegate bool SwigDelegateOdDAI_BagType_21(IntPtr attribute);
  }

}
