/*
 * Wraps a native attribute-dictionary object in a managed class, so managed code can read the
 * attribute's name, owning entity and attribute type, and managed subclasses can override its
 * virtual methods and have native code call back into them. Each instance holds a handle to the
 * native object. Calls pass that handle to sdai_GlobalsPINVOKE functions, then rethrow any
 * exception the native side left pending. The public constructors create the native object and
 * then connect the director: for each virtual method a subclass overrides, found by reflection
 * against the swigMethodTypes tables, a delegate is built and handed to native code, which calls
 * back through the SwigDirectorMethod adapters. Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai
{
    using global::System;
    using global::System.Runtime.InteropServices;

    public class OdDAI_Attribute : QUALENIX.Sdai.sdai.OdDAI_DictionaryInstance
    {
        /// <summary>
        /// Handle to this class's native pointer, kept apart from the upcast pointer the base class
        /// receives. It becomes IntPtr.Zero after Dispose, and every native call in this class
        /// passes it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each swigDelegateN is built only when a subclass overrides the matching virtual method,
        /// and stays null otherwise. The field keeps the delegate reachable while native code holds
        /// it as a callback, because a collected delegate would leave native code holding a dead
        /// function pointer.
        /// </summary>
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_0 swigDelegate0;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_1 swigDelegate1;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_2 swigDelegate2;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_3 swigDelegate3;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_4 swigDelegate4;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_5 swigDelegate5;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_6 swigDelegate6;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_7 swigDelegate7;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_8 swigDelegate8;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_9 swigDelegate9;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_10 swigDelegate10;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_11 swigDelegate11;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_12 swigDelegate12;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_13 swigDelegate13;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_14 swigDelegate14;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_15 swigDelegate15;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_16 swigDelegate16;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_17 swigDelegate17;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_18 swigDelegate18;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_19 swigDelegate19;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_20 swigDelegate20;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_21 swigDelegate21;
        private OdDAI_Attribute.SwigDelegateOdDAI_Attribute_22 swigDelegate22;
        private object locker = new System.Object();
        
        /// <summary>
        /// Adopts an existing native pointer. The base class gets the pointer converted by
        /// OdDAI_Attribute_SWIGUpcast, and this class keeps the raw one. cMemoryOwn decides whether
        /// Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_Attribute(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Attribute_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_Attribute obj)
        {
            // A null wrapper maps to a zero handle, so native functions receive a null pointer
            // instead of the call throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The lock makes concurrent Dispose calls run one at a time. The first call clears
        /// ownership and the handle, so a later call finds a zero handle and skips the delete,
        /// going straight to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    // Ownership is cleared before delete_OdDAI_Attribute runs, so a second pass
                    // can never free the same native object twice. Wrappers created with
                    // cMemoryOwn false only drop their handle.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_Attribute(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the memory, so this
                    // wrapper no longer refers to the native object after disposal.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // base.Dispose runs on every call, inside the lock, so the base class can release
                // its own upcast handle as well.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Passes the native pointer of pObj (zero when pObj is null) to the native cast and wraps
        /// whatever pointer comes back. How a failed cast is reported depends on
        /// OdDAI_Attribute_cast and GetRXObject.
        /// </summary>
        public static OdDAI_Attribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
        {
            OdDAI_Attribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(sdai_GlobalsPINVOKE.OdDAI_Attribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // Native calls cannot throw across the boundary, so errors are recorded as a pending
            // exception. Each wrapper checks for one right after the call and rethrows it here.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Declared new because it is static and hides the base class's desc. It returns the class
        /// descriptor without needing an instance.
        /// </summary>
        public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Attribute_desc(), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// When a managed subclass overrides isA, calling the plain native isA would dispatch back
        /// to the override through the director. The explicit entry point runs the native base
        /// implementation directly, so there is no endless loop between the two sides.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
        {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Attribute_isASwigExplicitOdDAI_Attribute(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Attribute_isA(swigCPtr), false, true);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Follows the same pattern as isA. With an override present, the explicit native entry
        /// point is used so the director does not bounce the call back into the managed queryX.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
        {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Attribute_queryXSwigExplicitOdDAI_Attribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Attribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Static factory that asks native code for a new instance and wraps the result. Unlike the
        /// constructors, it does not connect the director, so overrides in a subclass are not
        /// reached through an object made this way.
        /// </summary>
        public static OdDAI_Attribute createObject()
        {
          OdDAI_Attribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(sdai_GlobalsPINVOKE.OdDAI_Attribute_createObject(), true, true);
          if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// The this(...) chain runs first and sets swigCPtr, which SwigDirectorConnect needs before
        /// it can pass the handle to director_connect. The wrapper owns the native object it just
        /// created.
        /// </summary>
        public OdDAI_Attribute() : this(sdai_GlobalsPINVOKE.new_OdDAI_Attribute__SWIG_0(), true)
        {
            // If native construction failed, the pending exception is thrown before the director
            // is connected, so no callbacks are registered.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            // Hands the instance to DelegateHolder after its delegates exist. The
            // GetCurrentTransaction result is discarded.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Creates a native attribute from a name and a parent entity. A null parentEntity reaches
        /// native code as a null pointer through getCPtr.
        /// </summary>
        public OdDAI_Attribute(System.String name, OdDAI_Entity parentEntity) : this(sdai_GlobalsPINVOKE.new_OdDAI_Attribute__SWIG_1(name, OdDAI_Entity.getCPtr(parentEntity)), true)
        {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Name-only constructor. It follows the same order as the others: native create,
        /// pending-exception check, director connect, delegate hold.
        /// </summary>
        public OdDAI_Attribute(System.String name) : this(sdai_GlobalsPINVOKE.new_OdDAI_Attribute__SWIG_2(name), true)
        {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Wraps the native entity pointer without taking ownership, because the GetRXObject
        /// arguments here are false, true.
        /// </summary>
        public OdDAI_Entity entityDef()
        {
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Attribute_entityDef(swigCPtr), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public System.String name()
        {
            System.String ret = sdai_GlobalsPINVOKE.OdDAI_Attribute_name(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public System.String originalName()
        {
            System.String ret = sdai_GlobalsPINVOKE.OdDAI_Attribute_originalName(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(System.String attrName)
        {
            // The explicit path is taken only when a subclass overrides getAttr, to keep the
            // native call from re-entering the managed override. The returned value wraps without
            // taking ownership.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_Attribute_getAttrSwigExplicitOdDAI_Attribute(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Attribute_getAttr(swigCPtr, attrName), false);
            // A failure inside the native getAttr surfaces here, after the value has been wrapped.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Converts the native int straight to the enum, so a value with no named member still
        /// casts without error. Native callers reach a subclass override through delegate 22.
        /// </summary>
        public virtual OdDAI_AttributeType getAttributeType()
        {
            int ret = sdai_GlobalsPINVOKE.OdDAI_Attribute_getAttributeType(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdDAI_AttributeType)ret;
        }
        
        /// <summary>
        /// Takes a raw pointer rather than an instance, so it can be called before any wrapper
        /// exists for that pointer.
        /// </summary>
        protected static System.String getRealClassName(IntPtr ptr)
        {
            System.String ret = sdai_GlobalsPINVOKE.OdDAI_Attribute_getRealClassName(ptr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Called once per constructor. Each check looks for a subclass override with the exact
        /// parameter list in swigMethodTypesN. For example, a subclass overriding getAttr(string)
        /// gets swigDelegate19 set, while a plain OdDAI_Attribute leaves all 23 delegates null.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDAI_Attribute_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDAI_Attribute_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDAI_Attribute_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDAI_Attribute_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDAI_Attribute_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDAI_Attribute_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDAI_Attribute_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDAI_Attribute_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDAI_Attribute_8(SwigDirectorMethodsubSetAttributes);
            if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDAI_Attribute_9(SwigDirectorMethodsubWorldDraw);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDAI_Attribute_10(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDAI_Attribute_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDAI_Attribute_12(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDAI_Attribute_13(SwigDirectorMethodowningModel);
            // isInstanceOf has two overloads, by name and by entity definition. They are told
            // apart by the parameter types in swigMethodTypes14 and 15, so each gets its own
            // delegate and native slot. The same holds for isKindOf and testAttr.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDAI_Attribute_14(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDAI_Attribute_15(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDAI_Attribute_16(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDAI_Attribute_17(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDAI_Attribute_18(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDAI_Attribute_19(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDAI_Attribute_20(SwigDirectorMethodtestAttr__SWIG_0);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDAI_Attribute_21(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("getAttributeType", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDAI_Attribute_22(SwigDirectorMethodgetAttributeType);
            // The 23 delegates are passed by position, so slot N must stay in the same order as
            // delegate type N, the swigMethodTypesN table and the native signature. Null slots
            // leave the native default in place.
            sdai_GlobalsPINVOKE.OdDAI_Attribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
        }
        
        /// <summary>
        /// Finds the most derived method with that name and exact parameter types, public or not.
        /// The result is true only when its declaring type is a strict subclass of OdDAI_Attribute.
        /// For a plain OdDAI_Attribute the declaring type is OdDAI_Attribute itself, and
        /// IsSubclassOf returns false for the same type.
        /// </summary>
        private bool SwigDerivedClassHasMethod(System.String methodName, global::System.Type[] methodTypes) 
        {
            return (this.GetType().GetMethod(methodName,
                global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
                null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDAI_Attribute)));
        }
        
        /// <summary>
        /// Native code calls this adapter when a subclass overrides queryX. The native argument is
        /// wrapped without ownership, the virtual queryX runs, and the result's handle is returned,
        /// which is IntPtr.Zero when the override returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) 
        {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        private IntPtr SwigDirectorMethodisA() 
        {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Void callbacks cannot return an error, so every exception is handed to native code
        /// instead of unwinding through the native caller. OdError and its two input types are
        /// forwarded as errors, and any other exception is forwarded as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) 
        {
            try {
              this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        private int SwigDirectorMethoddrawableType() 
        {
            return (int)drawableType();
        }
        
        private bool SwigDirectorMethodisPersistent() 
        {
            return isPersistent();
        }
        
        /// <summary>
        /// Adapters that return a value forward the exception to native code and then rethrow it.
        /// The throw lets the catch blocks leave without a return value, since C# needs every path
        /// to either return or throw.
        /// </summary>
        private IntPtr SwigDirectorMethodid() 
        {
            try {
              return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
        }
        
        private void SwigDirectorMethodsetGsNode(IntPtr arg0) 
        {
            try {
              this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        private IntPtr SwigDirectorMethodgsNode() 
        {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }
        
        /// <summary>
        /// Adapters without a try block let a managed exception pass out of the callback unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) 
        {
            return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
        }
        
        private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) 
        {
            return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
        }
        
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) 
        {
            try {
              this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              sdai_Globals.throw_native_OdError(e);
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) 
        {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }
        
        private uint SwigDirectorMethodsubRegenSupportFlags() 
        {
            return subRegenSupportFlags();
        }
        
        /// <summary>
        /// Returns the owning model's native handle, or IntPtr.Zero when the override returns null,
        /// because getCPtr maps null to zero.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() 
        {
            return OdDAI_Model.getCPtr(owningModel()).Handle;
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(System.String entityName) 
        {
            return isInstanceOf(entityName);
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) 
        {
            return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_0(System.String entityName) 
        {
            return isKindOf(entityName);
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) 
        {
            return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }
        
        private IntPtr SwigDirectorMethodgetInstanceType() 
        {
            return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }
        
        /// <summary>
        /// Reached only when a subclass overrides getAttr. The managed override's OdRxValue is
        /// passed back by its handle, and errors are translated just as in the id adapter.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(System.String attrName) 
        {
            try {
              return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
        }
        
        private bool SwigDirectorMethodtestAttr__SWIG_0(System.String attrName) 
        {
            return testAttr(attrName);
        }
        
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) 
        {
            // Unlike the other adapters, this one wraps the native attribute pointer with true as
            // the second GetRXObject argument.
            return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }
        
        private int SwigDirectorMethodgetAttributeType() 
        {
            return (int)getAttributeType();
        }
        
        /// <summary>
        /// Each delegate signature uses native-facing types: IntPtr for objects, int for enums and
        /// string for names. The number in each type name is the slot index shared with its field,
        /// its adapter and swigMethodTypes.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDAI_Attribute_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDAI_Attribute_1();
        public delegate void SwigDelegateOdDAI_Attribute_2(IntPtr pSource);
        public delegate int SwigDelegateOdDAI_Attribute_3();
        public delegate bool SwigDelegateOdDAI_Attribute_4();
        public delegate IntPtr SwigDelegateOdDAI_Attribute_5();
        public delegate void SwigDelegateOdDAI_Attribute_6(IntPtr arg0);
        public delegate IntPtr SwigDelegateOdDAI_Attribute_7();
        public delegate uint SwigDelegateOdDAI_Attribute_8(IntPtr arg0);
        public delegate bool SwigDelegateOdDAI_Attribute_9(IntPtr arg0);
        public delegate void SwigDelegateOdDAI_Attribute_10(IntPtr arg0);
        public delegate uint SwigDelegateOdDAI_Attribute_11(IntPtr vd);
        public delegate uint SwigDelegateOdDAI_Attribute_12();
        public delegate IntPtr SwigDelegateOdDAI_Attribute_13();
        public delegate bool SwigDelegateOdDAI_Attribute_14(System.String entityName);
        public delegate bool SwigDelegateOdDAI_Attribute_15(IntPtr entityDef);
        public delegate bool SwigDelegateOdDAI_Attribute_16(System.String entityName);
        public delegate bool SwigDelegateOdDAI_Attribute_17(IntPtr entityDef);
        public delegate IntPtr SwigDelegateOdDAI_Attribute_18();
        public delegate IntPtr SwigDelegateOdDAI_Attribute_19(System.String attrName);
        public delegate bool SwigDelegateOdDAI_Attribute_20(System.String attrName);
        public delegate bool SwigDelegateOdDAI_Attribute_21(IntPtr attribute);
        public delegate int SwigDelegateOdDAI_Attribute_22();
        
        /// <summary>
        /// Parameter type lists used by SwigDerivedClassHasMethod to pick the exact overload by
        /// reflection. An empty array matches the overload that takes no parameters.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static Type[] swigMethodTypes3 = new Type[]{};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
        private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
        private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes12 = new Type[]{};
        private static Type[] swigMethodTypes13 = new Type[]{};
        private static Type[] swigMethodTypes14 = new Type[]{typeof(System.String)};
        private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
        private static Type[] swigMethodTypes16 = new Type[]{typeof(System.String)};
        private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDAI_Entity)};
        private static Type[] swigMethodTypes18 = new Type[]{};
        private static Type[] swigMethodTypes19 = new Type[]{typeof(System.String)};
        private static Type[] swigMethodTypes20 = new Type[]{typeof(System.String)};
        /// <summary>
        /// Uses OdDAI_Attribute itself as the parameter type, matching the managed testAttr
        /// overload that takes an attribute.
        /// </summary>
        private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDAI_Attribute)};
        private static Type[] swigMethodTypes22 = new Type[]{};
    }

}
