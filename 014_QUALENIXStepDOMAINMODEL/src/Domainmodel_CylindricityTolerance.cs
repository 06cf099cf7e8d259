/*
 * Wraps one native cylindricity-tolerance object in a managed class. It keeps the native pointer,
 * forwards static and virtual calls to DOMAINMODEL_GlobalsPINVOKE, rethrows any exception the
 * native side left pending, and deletes the native object on Dispose when it owns it. The
 * parameterless constructor also registers up to 29 callbacks with the native object, so native
 * virtual calls can reach overrides in managed subclasses. Reflection decides, method by method,
 * whether a subclass overrides it: only those slots get a delegate, and the rest are passed as
 * null. Each callback turns raw pointers into wrapper objects, calls the managed method, and hands
 * a pointer, a value or an error back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A wrapper of this type carries two native addresses. The base class gets the pointer after
    /// the native upcast, and this class keeps the pointer to its own type in swigCPtr.
    /// </summary>
    public class Domainmodel_CylindricityTolerance : Domainmodel_GeometricTolerance {
        /// <summary>
        /// The new modifier hides the base field of the same name. This class keeps the pointer to
        /// its own native type, while the base keeps the upcast pointer. The two can differ,
        /// because the base part of a native object may sit at another address. Every interop call
        /// in this class passes this field, never the base one.
        /// </summary>
        private new HandleRef swigCPtr;
         
        /// <summary>
        /// Delegate field N goes with delegate type N, parameter list swigMethodTypesN and one
        /// director method below. The delegate types mirror the native callback signatures, with
        /// pointers as IntPtr. For example, type 0 takes the protocol-class pointer for queryX and
        /// returns an object pointer. The fields keep the delegates reachable for as long as this
        /// wrapper lives, because native code holds only their function pointers and the garbage
        /// collector does not see those.
        /// </summary>
        private SwigDelegateDomainmodel_CylindricityTolerance_0 swigDelegate0;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_0(System.IntPtr protocolClass);
        private SwigDelegateDomainmodel_CylindricityTolerance_1 swigDelegate1;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_1();
        private SwigDelegateDomainmodel_CylindricityTolerance_2 swigDelegate2;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_2(System.IntPtr pSource);
        private SwigDelegateDomainmodel_CylindricityTolerance_3 swigDelegate3;
        public delegate int SwigDelegateDomainmodel_CylindricityTolerance_3();
        private SwigDelegateDomainmodel_CylindricityTolerance_4 swigDelegate4;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_4();
        private SwigDelegateDomainmodel_CylindricityTolerance_5 swigDelegate5;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_5();
        private SwigDelegateDomainmodel_CylindricityTolerance_6 swigDelegate6;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_6(System.IntPtr pGsNode);
        private SwigDelegateDomainmodel_CylindricityTolerance_7 swigDelegate7;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_7();
        private SwigDelegateDomainmodel_CylindricityTolerance_8 swigDelegate8;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_8(System.IntPtr arg0);
        private SwigDelegateDomainmodel_CylindricityTolerance_9 swigDelegate9;
        public delegate uint SwigDelegateDomainmodel_CylindricityTolerance_9(System.IntPtr vd);
        private SwigDelegateDomainmodel_CylindricityTolerance_10 swigDelegate10;
        public delegate uint SwigDelegateDomainmodel_CylindricityTolerance_10();
        private SwigDelegateDomainmodel_CylindricityTolerance_11 swigDelegate11;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_11();
        private SwigDelegateDomainmodel_CylindricityTolerance_12 swigDelegate12;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_12(string entityName);
        private SwigDelegateDomainmodel_CylindricityTolerance_13 swigDelegate13;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_13(System.IntPtr entityDef);
        private SwigDelegateDomainmodel_CylindricityTolerance_14 swigDelegate14;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_14(string entityName);
        private SwigDelegateDomainmodel_CylindricityTolerance_15 swigDelegate15;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_15(System.IntPtr entityDef);
        private SwigDelegateDomainmodel_CylindricityTolerance_16 swigDelegate16;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_16();
        private SwigDelegateDomainmodel_CylindricityTolerance_17 swigDelegate17;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_17(string attrName);
        private SwigDelegateDomainmodel_CylindricityTolerance_18 swigDelegate18;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_18(string explicitAttrName);
        private SwigDelegateDomainmodel_CylindricityTolerance_19 swigDelegate19;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_19(System.IntPtr attribute);
        private SwigDelegateDomainmodel_CylindricityTolerance_20 swigDelegate20;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_20();
        private SwigDelegateDomainmodel_CylindricityTolerance_21 swigDelegate21;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_21();
        private SwigDelegateDomainmodel_CylindricityTolerance_22 swigDelegate22;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_22(string explicitAttrName, System.IntPtr val);
        private SwigDelegateDomainmodel_CylindricityTolerance_23 swigDelegate23;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_23(System.IntPtr explicitAttr, System.IntPtr val);
        private SwigDelegateDomainmodel_CylindricityTolerance_24 swigDelegate24;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_24(string explicitAttrName);
        private SwigDelegateDomainmodel_CylindricityTolerance_25 swigDelegate25;
        public delegate int SwigDelegateDomainmodel_CylindricityTolerance_25(System.IntPtr otherInstance);
        private SwigDelegateDomainmodel_CylindricityTolerance_26 swigDelegate26;
        public delegate void SwigDelegateDomainmodel_CylindricityTolerance_26(System.IntPtr otherInstance);
        private SwigDelegateDomainmodel_CylindricityTolerance_27 swigDelegate27;
        public delegate bool SwigDelegateDomainmodel_CylindricityTolerance_27(System.IntPtr otherInstance);
        private SwigDelegateDomainmodel_CylindricityTolerance_28 swigDelegate28;
        public delegate System.IntPtr SwigDelegateDomainmodel_CylindricityTolerance_28();
        /// <summary>
        /// These are parameter type lists used to find each overridable method by its exact
        /// signature through reflection. Index N matches delegate N. Overloads that share a name
        /// are told apart only by these lists: isInstanceOf takes a string (12) or an OdDAI_Entity
        /// (13), and testAttr takes a string (18) or an OdDAI_Attribute (19). An empty array
        /// selects the parameterless overload.
        /// </summary>
        static private Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        static private Type[] swigMethodTypes1 = new Type[]{  };
        static private Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        static private Type[] swigMethodTypes3 = new Type[]{  };
        static private Type[] swigMethodTypes4 = new Type[]{  };
        static private Type[] swigMethodTypes5 = new Type[]{  };
        static private Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        static private Type[] swigMethodTypes7 = new Type[]{  };
        static private Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        static private Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        static private Type[] swigMethodTypes10 = new Type[]{  };
        static private Type[] swigMethodTypes11 = new Type[]{  };
        static private Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
        static private Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        static private Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
        static private Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        static private Type[] swigMethodTypes16 = new Type[]{  };
        static private Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
        static private Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
        static private Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        static private Type[] swigMethodTypes20 = new Type[]{  };
        static private Type[] swigMethodTypes21 = new Type[]{  };
        static private Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        static private Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        static private Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
        static private Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        static private Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        static private Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        static private Type[] swigMethodTypes28 = new Type[]{  };
        private object locker = new object();

        /// <summary>
        /// Wraps a native object that already exists. The base receives the pointer converted by
        /// the native upcast, and this class keeps the original. cMemoryOwn decides whether Dispose
        /// deletes the native object. This constructor connects no callbacks, so a managed subclass
        /// built only through it does not receive native virtual calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_CylindricityTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives the native handle to pass into interop calls. A null wrapper becomes a zero handle
        /// instead of throwing, so the native side receives a null pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_CylindricityTolerance obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The whole release runs while locked on this, so two threads disposing at once cannot
        /// both delete the native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            // A zeroed handle means the object is already released, so a second Dispose skips
            // deletion.
            if(swigCPtr.Handle != IntPtr.Zero) {
              // The ownership flag is cleared before the native delete, so the delete can run at
              // most once. Wrappers built with cMemoryOwn false never delete the native object.
              if (swigCMemOwn) {
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CylindricityTolerance(swigCPtr);
              }
              // The handle is zeroed even when the memory was not owned, so this wrapper never
              // hands out a stale pointer after disposal.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // base.Dispose runs in every case, inside the same lock, so the base can release its
            // own state. The ownership flag is inherited, so the base sees it already cleared.
            base.Dispose(disposing);
          }
        }

    /// <summary>
    /// Returns the native class descriptor for this type, and needs no instance. Every interop call
    /// in this class checks SWIGPendingException afterwards. Native code records an exception
    /// during the call, and it is thrown here once the call returns, so the result is dropped.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a subclass overrides isA, the explicit native entry is used, which runs the native
    /// class's own implementation without virtual dispatch. The virtual entry would reach the
    /// director, come back into the managed override, and loop whenever that override calls
    /// base.isA(). With no override, the ordinary virtual entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_isASwigExplicitDomainmodel_CylindricityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0. A null
    /// protocolClass becomes a zero handle, so the native side receives a null pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_queryXSwigExplicitDomainmodel_CylindricityTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: passes the entity definition's handle to the native initializer and touches no
    /// instance. A null entity arrives there as a zero pointer.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native object inside the given model and wraps it. This call, cast and the
    /// parameterless createObject pass true as the first GetRXObject flag, where desc, isA, queryX
    /// and getInstanceType pass false.
    /// </summary>
    public static Domainmodel_CylindricityTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_CylindricityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CylindricityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native side to cast any OdRxObject pointer to this type, then wraps whatever
    /// pointer comes back.
    /// </summary>
    public static Domainmodel_CylindricityTolerance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_CylindricityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CylindricityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same explicit-or-virtual choice as isA, keyed on swigMethodTypes16. The director callback
    /// for getInstanceType calls this method, so a subclass override that calls
    /// base.getInstanceType() does not loop.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_getInstanceTypeSwigExplicitDomainmodel_CylindricityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper and returns the class name reported by the native
    /// side. This lets the name be read before any wrapper exists for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a model. It uses a separate native entry and the same wrapping as the model
    /// overload.
    /// </summary>
    public static Domainmodel_CylindricityTolerance createObject() {
      Domainmodel_CylindricityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CylindricityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The order matters. The chained constructor creates the native object and sets swigCPtr. The
    /// pending check then throws before any callback is wired to a failed object.
    /// SwigDirectorConnect needs swigCPtr set. After that, this wrapper is passed to
    /// DelegateHolder, and the current transaction is fetched with its result unused.
    /// </summary>
    public Domainmodel_CylindricityTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CylindricityTolerance(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Slots whose method is not overridden keep their default null, so the native side gets null
    /// for them and uses its own implementation. Each check uses the exact parameter list, so each
    /// of the two overloads of isInstanceOf, isKindOf, testAttr and putAttr is checked on its own.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_CylindricityTolerance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_CylindricityTolerance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_CylindricityTolerance_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_CylindricityTolerance_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_CylindricityTolerance_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_CylindricityTolerance_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_CylindricityTolerance_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_CylindricityTolerance_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_CylindricityTolerance_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_CylindricityTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_CylindricityTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_CylindricityTolerance_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_CylindricityTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_CylindricityTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_CylindricityTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_CylindricityTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_CylindricityTolerance_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_CylindricityTolerance_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_CylindricityTolerance_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_CylindricityTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_CylindricityTolerance_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_CylindricityTolerance_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_CylindricityTolerance_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_CylindricityTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_CylindricityTolerance_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_CylindricityTolerance_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_CylindricityTolerance_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_CylindricityTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_CylindricityTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // All 29 fields are passed in index order, and the native entry matches them by position.
      // The order here must stay in step with the native parameter list and with the delegate
      // types.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CylindricityTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the method by name and exact parameter types on the runtime type, including
    /// non-public instance methods. DeclaringType is the most derived class that declares it, and
    /// IsSubclassOf is strict. On a plain instance, isA is found on this class, so the result is
    /// false. A subclass that overrides isA gives true, and a subclass that does not override it
    /// gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CylindricityTolerance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// The director callbacks start here. Native code passes raw pointers, and each callback wraps
    /// them with GetRXObject, calls the managed virtual method so any override runs, and returns
    /// the result's handle. If queryX returns null, getCPtr gives a zero handle, so the native side
    /// gets a null pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;;
      return ret;
    }

    /// <summary>
    /// Returns the descriptor handle from the managed isA, which an override may replace. A null
    /// descriptor goes back as a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;;
      return ret;
    }

    /// <summary>
    /// Callbacks that return nothing catch every exception so that none unwinds through native
    /// frames. OdEdEmptyInput, OdEdOtherInput and OdError all go to throw_native_OdError. Any other
    /// exception goes to throw_native_exception_string as its ToString() text, which includes the
    /// type, message and stack trace.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The drawable type enum is turned into int for the native side. The call goes through the
    /// OdGiDrawable view of this object.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      return ret;
    }

    /// <summary>
    /// Returns a plain bool. Unlike the callbacks that return nothing, this one has no exception
    /// handling.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      return ret;
    }

    /// <summary>
    /// The call is wrapped in a Func invoked at once, so every path either returns a pointer or
    /// throws. After handing the error to native code, each catch rethrows e, which gives the
    /// compiler a path with no value. A null id from id() goes back as a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      IntPtr ret = new System.Func<IntPtr>(()=>{
          try {
            HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
            IntPtr retptr = tmp.Handle;;
            return retptr;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      }
      )();;
      return ret;
    }

    /// <summary>
    /// Uses the same catch pattern as copyFrom. The native cache pointer is wrapped as OdGsCache
    /// before it is passed to setGsNode.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the cache from gsNode. A null cache goes back as a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;;
      return ret;
    }

    /// <summary>
    /// Calls subViewportDraw on this directly, with no view cast, using the same catch pattern as
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The uint flags from the managed method go back to the native side unchanged, with no
    /// exception handling.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      return ret;
    }

    /// <summary>
    /// Returns the uint flags from subRegenSupportFlags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      return ret;
    }

    /// <summary>
    /// Calls through the OdDAI_OdDAIObjectSDAI view. A null model goes back as a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;;
      return ret;
    }

    /// <summary>
    /// Overload that takes an entity name. The string comes straight from the native call, and the
    /// bool result is returned as is.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      return ret;
    }

    /// <summary>
    /// Overload that takes an entity definition. The pointer is wrapped as OdDAI_Entity with both
    /// GetRXObject flags false.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return ret;
    }

    /// <summary>
    /// Same shape as isInstanceOf, for isKindOf by entity name.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      return ret;
    }

    /// <summary>
    /// Same shape as isInstanceOf, for isKindOf by entity definition.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return ret;
    }

    /// <summary>
    /// Dispatches virtually through the OdDAI_OdDAIObjectSDAI view, so a subclass override answers.
    /// A null entity goes back as a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;;
      return ret;
    }

    /// <summary>
    /// Uses the same Func-and-rethrow pattern as id. Returns the handle of the OdRxValue from
    /// getAttr, or a zero pointer when it is null.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      IntPtr ret = new System.Func<IntPtr>(()=>{
          try {
            HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
            IntPtr retptr = tmp.Handle;;
            return retptr;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      }
      )();;
      return ret;
    }

    /// <summary>
    /// Overload that takes an attribute name. The bool result is returned without exception
    /// handling.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      return ret;
    }

    /// <summary>
    /// Passes true as the first GetRXObject flag when wrapping the attribute, where most callbacks
    /// here pass false. putAttr__SWIG_1 does the same with its explicit attribute.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      return ret;
    }

    /// <summary>
    /// Takes no arguments and uses the same catch pattern as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Counterpart of setInverseCounterParts, with the same catch pattern.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps val by building an OdRxValue directly with false, not through GetRXObject. The bool
    /// result goes back without exception handling.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return ret;
    }

    /// <summary>
    /// The attribute is wrapped with first flag true, as in testAttr__SWIG_1, and val is wrapped
    /// the same way as in the name overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return ret;
    }

    /// <summary>
    /// Uses the same catch pattern as copyFrom, keyed by attribute name.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is turned into int for the native side, with no exception handling.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return ret;
    }

    /// <summary>
    /// Uses the same catch pattern as copyFrom. The other instance is wrapped with both flags
    /// false.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the bool from copyFromEarlyImpl with no exception handling, unlike copyFromLateImpl.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return ret;
    }

    /// <summary>
    /// Uses the same Func-and-rethrow pattern as id. Returns the handle of the key collection, or a
    /// zero pointer when it is null.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      IntPtr ret = new System.Func<IntPtr>(()=>{
          try {
            HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            IntPtr retptr = tmp.Handle;;
            return retptr;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      }
      )();;
      return ret;
    }

  }

}
