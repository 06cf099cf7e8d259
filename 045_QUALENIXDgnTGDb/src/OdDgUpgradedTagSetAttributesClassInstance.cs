/*
 * Wraps a native tag-set-attributes class instance so .NET code can both call it and subclass it.
 * Outgoing calls pass the stored handle to TG_Db_GlobalsPINVOKE; after each call, any exception
 * the native side left pending is rethrown in .NET. Incoming calls come back from native code
 * through the private director methods. SwigDirectorConnect uses reflection to find which virtual
 * methods a C# subclass overrides, wraps only those in delegates, and hands all twenty-three slots
 * to the native object. Every outgoing call shares swigCPtr, and Dispose zeroes it, so later
 * outgoing calls pass a zero handle.
 */
namespace QUALENIX.Dgn.TG_Db {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Adds a set-name property, read and written natively, on top of the EC class instance base.
    /// It also overrides the runtime type queries and the static factory, cast and description
    /// members with versions bound to this native type.
    /// </summary>
    public class OdDgUpgradedTagSetAttributesClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Handle to the native object as this class sees it. The base class holds its own, upcast
        /// pointer. The HandleRef also keeps this wrapper reachable for the length of each native
        /// call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Delegates 0 to 22 match swigMethodTypes0 to 22 and the director methods by index. A
        /// field stays null when the subclass does not override that method. Holding the delegates
        /// in fields keeps them reachable, so the garbage collector does not free them while native
        /// code still has their function pointers.
        /// </summary>
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_0 swigDelegate0;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_1 swigDelegate1;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_2 swigDelegate2;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_3 swigDelegate3;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_4 swigDelegate4;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_5 swigDelegate5;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_6 swigDelegate6;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_7 swigDelegate7;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_8 swigDelegate8;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_9 swigDelegate9;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_10 swigDelegate10;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_11 swigDelegate11;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_12 swigDelegate12;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_13 swigDelegate13;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_14 swigDelegate14;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_15 swigDelegate15;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_16 swigDelegate16;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_17 swigDelegate17;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_18 swigDelegate18;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_19 swigDelegate19;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_20 swigDelegate20;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_21 swigDelegate21;
        private SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_22 swigDelegate22;
        private object locker = new object();
        
        /// <summary>
        /// Builds a wrapper around an existing native pointer. cMemoryOwn decides whether Dispose
        /// deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgUpgradedTagSetAttributesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives the raw handle for a wrapper, or a zero handle for a null wrapper, so callers can
        /// pass null straight into native calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgUpgradedTagSetAttributesClassInstance obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under lock(this), so two threads disposing at once cannot both delete the native
        /// object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The ownership flag is cleared before the delete call. A second Dispose, or a
                    // base Dispose that checks the same flag, then cannot delete the same native
                    // object again.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgUpgradedTagSetAttributesClassInstance(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object, so a
                    // second Dispose skips the whole block and goes straight to base.Dispose.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Asks native code to cast pObj to this type. A null pObj passes a zero handle.
        /// Helpers.GetRXObject turns the returned pointer into a wrapper of this type.
        /// </summary>
        new public static OdDgUpgradedTagSetAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			OdDgUpgradedTagSetAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgUpgradedTagSetAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
            // The native call cannot throw across the boundary, so it records a pending exception
            // instead. The exception is rethrown here before the result is used. Every outgoing
            // method in this class does the same check.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// Returns the native runtime class descriptor for this type. It is static and needs no
        /// instance.
        /// </summary>
        new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_desc(), false, true); 
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// isA is virtual on both sides, so the native entry is chosen at call time. When a
        /// subclass overrides isA, the explicit entry is used, and base.isA() from that override
        /// reaches this class's native code instead of going back through the director into the
        /// override. Otherwise the plain virtual entry is called.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_isASwigExplicitOdDgUpgradedTagSetAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_isA(swigCPtr), false, true); 
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// Chooses the native entry the same way as isA. The protocolClass wrapper is reduced to
        /// its handle, so a null argument becomes a zero pointer.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_queryXSwigExplicitOdDgUpgradedTagSetAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// Creates a fresh native instance of this type and wraps it. The flags passed to
        /// GetRXObject are the same as in cast.
        /// </summary>
        new public static OdDgUpgradedTagSetAttributesClassInstance createObject() {
			OdDgUpgradedTagSetAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgUpgradedTagSetAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_createObject(), true, true); 
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// The name comes back from native code as a .NET string. A pending native error is
        /// rethrown before it is returned.
        /// </summary>
        public virtual string getSetName() {
            string ret = TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_getSetName(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// Passes strValue to native code unchanged; this method does no checking on it.
        /// </summary>
        public virtual void setSetName(string strValue) {
            TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_setSetName(swigCPtr, strValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Wraps the native default class reference with the ownership flag set to true, unlike the
        /// wrappers built from incoming pointers in the director methods.
        /// </summary>
        new public static OdDgECClassReference getDefaultClassReference() {
			OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_getDefaultClassReference(), true); 
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// Takes a raw pointer, not a wrapper, so it can ask native code for the class name of an
        /// object before any wrapper of the right type exists.
        /// </summary>
        new protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
            return ret;
        }
        
        /// <summary>
        /// Each overridden method gets a delegate, found by reflection with both its name and its
        /// exact parameter types. Overloads such as the two getPropertyInstance methods are
        /// therefore told apart by swigMethodTypes14 and 15, not by name.
        /// </summary>
        private void SwigDirectorConnect() {
            if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_0(SwigDirectorMethodqueryX);
            if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_1(SwigDirectorMethodisA);
            if(SwigDerivedClassHasMethod("clone", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_2(SwigDirectorMethodclone);
            if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
            if(SwigDerivedClassHasMethod("getName", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_4(SwigDirectorMethodgetName);
            if(SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_5(SwigDirectorMethodgetClassName);
            if(SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
            if(SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
            if(SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
            if(SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_9(SwigDirectorMethodisDefault);
            if(SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
            if(SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
            if(SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
            if(SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
            if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
            if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
            if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
            if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
            if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
            if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
            if(SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
            if(SwigDerivedClassHasMethod("getSetName", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_21(SwigDirectorMethodgetSetName);
            if(SwigDerivedClassHasMethod("setSetName", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_22(SwigDirectorMethodsetSetName);
            // All twenty-three slots are always passed, in index order. Null slots are for methods
            // the subclass does not override, so native code keeps its own behaviour for those.
            TG_Db_GlobalsPINVOKE.OdDgUpgradedTagSetAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
        }
        
        /// <summary>
        /// Looks up the most-derived public or non-public instance method with exactly these
        /// parameter types. The result is true only when the declaring type is a strict subclass of
        /// this class. For a plain instance of this class, every lookup gives false, because
        /// IsSubclassOf is false for a type compared with itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUpgradedTagSetAttributesClassInstance));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// Called from native code. It wraps the incoming pointer, runs the C# queryX, which may be
        /// overridden, and returns the raw handle of the result. A null result becomes a zero
        /// pointer through getCPtr.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Returns the handle of the class descriptor chosen by the overriding isA. A null result
        /// becomes a zero pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
        }
        
        /// <summary>
        /// Hands native code the handle of whatever the managed clone returns.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodclone() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
        }
        
        /// <summary>
        /// Exceptions must not leave a callback into native code. Each catch reports the error back
        /// to native code instead of letting it escape.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            // The two more specific input errors and the general OdError go through the same
            // helper, so native code receives them as native errors.
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception __dot_net_exception) {
            // Any other .NET exception reaches native code only as its ToString text.
            TG_Db_Globals.throw_native_exception_string(__dot_net_exception.ToString());
          }
        }
        
        /// <summary>
        /// Returned strings are marshalled as null-terminated UTF-16, to match the matching
        /// delegate declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetName() {
          return this.getName();
        }
        
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetClassName() {
          return this.getClassName();
        }
        
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetSchemaName() {
          return this.getSchemaName();
        }
        
        /// <summary>
        /// Returns the value as is. Methods that return a plain value have no catch blocks.
        /// </summary>
        private int SwigDirectorMethodgetLocalIndex() {
          return this.getLocalIndex();
        }
        
        /// <summary>
        /// Uses the same error forwarding as SwigDirectorMethodcopyFrom, for the int index passed
        /// in from native code.
        /// </summary>
        private void SwigDirectorMethodsetLocalIndex(int iIndex) {
          try {
            this.setLocalIndex(iIndex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception __dot_net_exception) {
            TG_Db_Globals.throw_native_exception_string(__dot_net_exception.ToString());
          }
        }
        
        private bool SwigDirectorMethodisDefault() {
          return this.isDefault();
        }
        
        /// <summary>
        /// The lambda lets each catch report the error to native code and then rethrow. That way
        /// every path through the lambda either returns a handle or throws, with no dummy value.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
          return new global::System.Func<global::System.IntPtr>(() => {
            try {
              return OdDgECClassReference.getCPtr(this.getECClassReference()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception __dot_net_exception) {
              TG_Db_Globals.throw_native_exception_string(__dot_net_exception.ToString());
              throw __dot_net_exception;
            }
          }
          ).Invoke();
        }
        
        /// <summary>
        /// The 64-bit id goes back to native code unchanged.
        /// </summary>
        private ulong SwigDirectorMethodgetECSchemaId() {
          return this.getECSchemaId();
        }
        
        /// <summary>
        /// Returns the count as an unsigned 32-bit value, which matches delegate 12.
        /// </summary>
        private uint SwigDirectorMethodgetPropertyInstanceCount() {
          return this.getPropertyInstanceCount();
        }
        
        /// <summary>
        /// The incoming pointer is wrapped with the ownership flag false, the meaning cMemoryOwn
        /// has in this class's constructor.
        /// </summary>
        private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
          return this.addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
        }
        
        /// <summary>
        /// Index overload of getPropertyInstance. It wraps the call like
        /// SwigDirectorMethodgetECClassReference, and the result's handle goes back to native code.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
          return new global::System.Func<global::System.IntPtr>(() => {
            try {
              return OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(uIndex)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception __dot_net_exception) {
              TG_Db_Globals.throw_native_exception_string(__dot_net_exception.ToString());
              throw __dot_net_exception;
            }
          }
          ).Invoke();
        }
        
        /// <summary>
        /// Name overload, told apart from the index overload by swigMethodTypes15. The name arrives
        /// as a UTF-16 string.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
          return new global::System.Func<global::System.IntPtr>(() => {
            try {
              return OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(strPropertyName)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception __dot_net_exception) {
              TG_Db_Globals.throw_native_exception_string(__dot_net_exception.ToString());
              throw __dot_net_exception;
            }
          }
          ).Invoke();
        }
        
        /// <summary>
        /// Single-argument setPropertyInstance overload. The incoming pointer is wrapped without
        /// ownership.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
          return this.setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
        }
        
        /// <summary>
        /// Index-and-instance overload, matched by swigMethodTypes17 with both parameter types in
        /// order.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
          return this.setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
        }
        
        /// <summary>
        /// Delete by name. The boolean result goes straight back to native code.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
          return this.deletePropertyInstance(strPropertyName);
        }
        
        /// <summary>
        /// Delete by index, matched by swigMethodTypes19.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
          return this.deletePropertyInstance(uIndex);
        }
        
        /// <summary>
        /// The other object is wrapped as the wider custom class instance type, which matches the
        /// isEqualTo signature in swigMethodTypes20. Its GetRXObject flags differ from those used
        /// for incoming pointers elsewhere in this class.
        /// </summary>
        private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
          return this.isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDgECCustomClassInstance>(pObj, true, false));
        }
        
        /// <summary>
        /// Lets native code read the set name from a C# override.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetSetName() {
          return this.getSetName();
        }
        
        /// <summary>
        /// Forwards the new value to a possibly overridden setSetName. Any exception becomes a
        /// native error, as in SwigDirectorMethodcopyFrom.
        /// </summary>
        private void SwigDirectorMethodsetSetName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
          try {
            this.setSetName(strValue);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception __dot_net_exception) {
            TG_Db_Globals.throw_native_exception_string(__dot_net_exception.ToString());
          }
        }
        
        /// <summary>
        /// Exact parameter type lists for the reflection lookup, one per director slot. An empty
        /// array matches a method with no parameters. A changed C# signature that no longer matches
        /// its entry makes the lookup miss that method.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(int)};
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(OdDgECPropertyInstance)};
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(uint)};
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(string)};
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{typeof(OdDgECPropertyInstance)};
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(string)};
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(uint)};
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{typeof(OdDgECCustomClassInstance)};
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(string)};
        /// <summary>
        /// Delegate signatures seen by native code. Handles travel as IntPtr, and strings are given
        /// UTF-16 marshalling so both sides agree on the encoding.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_1();
        public delegate global::System.IntPtr SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_2();
        public delegate void SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_3(global::System.IntPtr pSource);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_4();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_5();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_6();
        public delegate int SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_7();
        public delegate void SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_8(int iIndex);
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_9();
        public delegate global::System.IntPtr SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_10();
        public delegate ulong SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_11();
        public delegate uint SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_12();
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_13(global::System.IntPtr pAttribute);
        public delegate global::System.IntPtr SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_14(uint uIndex);
        /// <summary>
        /// The string parameter needs the same wide marshalling as the matching director method, or
        /// native code would read the wrong encoding.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_16(global::System.IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_19(uint uIndex);
        public delegate bool SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_20(global::System.IntPtr pObj);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_21();
        /// <summary>
        /// The void setter delegate, with the same wide-string marshalling as
        /// SwigDirectorMethodsetSetName.
        /// </summary>
        public delegate void SwigDelegateOdDgUpgradedTagSetAttributesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
    }
}
