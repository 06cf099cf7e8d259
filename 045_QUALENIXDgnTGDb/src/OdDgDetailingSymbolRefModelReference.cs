/*
 * Wraps a native detailing-symbol model-reference object through SWIG-generated P/Invoke calls. It
 * exposes a 32-bit reference attachment id, a 32-bit model index, a one-byte index and a 64-bit
 * flags word. Each public method passes the native handle to TG_Db_GlobalsPINVOKE and, once the
 * call returns, rethrows any exception the native side left pending. When a managed subclass is
 * built with the parameterless constructor, reflection finds which virtual methods it overrides
 * and registers delegates for them with the native object, so native code calls back into those
 * overrides. Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
    using global::System;
    using global::System.Runtime.InteropServices;


    /// <summary>
    /// Derives from OdDgDetailingSymbolReference but keeps its own handle, swigCPtr, next to the
    /// one the base class holds.
    /// </summary>
    public class OdDgDetailingSymbolRefModelReference : OdDgDetailingSymbolReference {
        /// <summary>
        /// The base class receives the pointer converted by the native upcast, while this class
        /// stores the raw cPtr unchanged. cMemoryOwn decides whether Dispose later deletes the
        /// native object or only forgets the handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgDetailingSymbolRefModelReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a HandleRef holding IntPtr.Zero, so native calls receive a null
        /// pointer instead of failing with a NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgDetailingSymbolRefModelReference obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the
        /// native delete. The base Dispose is called on every pass, including when the handle is
        /// already zero.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete call, so a repeated
                        // Dispose on an owning wrapper skips the delete rather than freeing the
                        // same memory twice.
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolRefModelReference(swigCPtr);
                    }
                    // The handle is zeroed even when the wrapper never owned the object, so any
                    // later call through this wrapper passes a null pointer instead of a stale
                    // address.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

      /// <summary>
      /// The native cast runs on pObj's pointer, and GetRXObject wraps the result with true as its
      /// second argument. desc, isA and queryX pass false in that position.
      /// </summary>
      public static OdDgDetailingSymbolRefModelReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        OdDgDetailingSymbolRefModelReference ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolRefModelReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        // The native layer records an error instead of throwing across the interop boundary. This
        // check turns that recorded error into a managed throw after the call returns, and the
        // same pattern follows every native call in the class.
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static call that returns the native class descriptor for this type, wrapped as an
      /// OdRxClass.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_desc(), false, true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// If a subclass overrides isA, the plain native isA would be dispatched back through the
      /// director delegate into that same override and recurse. The explicit entry point runs the
      /// native implementation directly instead.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_isASwigExplicitOdDgDetailingSymbolRefModelReference(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_isA(swigCPtr)), false, true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses the same choice as isA: the explicit native entry when a subclass overrides queryX,
      /// otherwise the normal virtual one. protocolClass goes in as its handle, and a null
      /// protocolClass goes in as IntPtr.Zero.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_queryXSwigExplicitOdDgDetailingSymbolRefModelReference(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static factory that has the native side create a new instance and wraps it, passing true
      /// as GetRXObject's second argument, as cast does.
      /// </summary>
      public static OdDgDetailingSymbolRefModelReference createObject() {
        OdDgDetailingSymbolRefModelReference ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolRefModelReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_createObject(), true, true);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Virtual so a subclass can replace it. When that subclass is built with the parameterless
      /// constructor, native code reaches the override through swigDelegate5.
      /// </summary>
      public virtual uint getReferenceAttachmentId() {
        uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_getReferenceAttachmentId(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Forwards the 32-bit value unchanged. Any check on the value happens on the native side or
      /// in an override.
      /// </summary>
      public virtual void setReferenceAttachmentId(uint uXRefId) {
        TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_setReferenceAttachmentId(swigCPtr, uXRefId);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Reads the native model index as a uint.
      /// </summary>
      public virtual uint getModelIndex() {
        uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_getModelIndex(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual void setModelIndex(uint uModelId) {
        TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_setModelIndex(swigCPtr, uModelId);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The index is a single byte, so values run from 0 to 255.
      /// </summary>
      public virtual byte getIndex() {
        byte ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_getIndex(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual void setIndex(byte uIndex) {
        TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_setIndex(swigCPtr, uIndex);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The flags are returned as one 64-bit word. Nothing here splits the word into separate
      /// bits.
      /// </summary>
      public virtual ulong getFlags() {
        ulong ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_getFlags(swigCPtr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual void setFlags(ulong uFlags) {
        TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_setFlags(swigCPtr, uFlags);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static; takes a raw pointer rather than a wrapper, so it can be called before any managed
      /// object exists for that pointer.
      /// </summary>
      protected static string getRealClassName(System.IntPtr ptr) {
        string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_getRealClassName(ptr);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Creates a new native object that this wrapper owns, then checks for a pending native error
      /// before wiring director callbacks. A failed creation therefore throws before any delegate
      /// is registered.
      /// </summary>
      public OdDgDetailingSymbolRefModelReference() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolRefModelReference(), true) {
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Must run after the base chain has set swigCPtr, because the connect call passes that
        // handle to native code.
        SwigDirectorConnect();
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        memoryManager.GetCurrentTransaction();
      }

      /// <summary>
      /// Checks each of the 13 overridable methods in turn and creates a delegate only for those
      /// the runtime type overrides. Delegates for methods that are not overridden stay null and
      /// are passed to native code as null.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) 
            swigDelegate0 = new SwigDelegateOdDgDetailingSymbolRefModelReference_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) 
            swigDelegate1 = new SwigDelegateOdDgDetailingSymbolRefModelReference_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) 
            swigDelegate2 = new SwigDelegateOdDgDetailingSymbolRefModelReference_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("getType", swigMethodTypes3)) 
            swigDelegate3 = new SwigDelegateOdDgDetailingSymbolRefModelReference_3(SwigDirectorMethodgetType);
        if (SwigDerivedClassHasMethod("getTypeByte", swigMethodTypes4)) 
            swigDelegate4 = new SwigDelegateOdDgDetailingSymbolRefModelReference_4(SwigDirectorMethodgetTypeByte);
        if (SwigDerivedClassHasMethod("getReferenceAttachmentId", swigMethodTypes5)) 
            swigDelegate5 = new SwigDelegateOdDgDetailingSymbolRefModelReference_5(SwigDirectorMethodgetReferenceAttachmentId);
        if (SwigDerivedClassHasMethod("setReferenceAttachmentId", swigMethodTypes6)) 
            swigDelegate6 = new SwigDelegateOdDgDetailingSymbolRefModelReference_6(SwigDirectorMethodsetReferenceAttachmentId);
        if (SwigDerivedClassHasMethod("getModelIndex", swigMethodTypes7)) 
            swigDelegate7 = new SwigDelegateOdDgDetailingSymbolRefModelReference_7(SwigDirectorMethodgetModelIndex);
        if (SwigDerivedClassHasMethod("setModelIndex", swigMethodTypes8)) 
            swigDelegate8 = new SwigDelegateOdDgDetailingSymbolRefModelReference_8(SwigDirectorMethodsetModelIndex);
        if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes9)) 
            swigDelegate9 = new SwigDelegateOdDgDetailingSymbolRefModelReference_9(SwigDirectorMethodgetIndex);
        if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes10)) 
            swigDelegate10 = new SwigDelegateOdDgDetailingSymbolRefModelReference_10(SwigDirectorMethodsetIndex);
        if (SwigDerivedClassHasMethod("getFlags", swigMethodTypes11)) 
            swigDelegate11 = new SwigDelegateOdDgDetailingSymbolRefModelReference_11(SwigDirectorMethodgetFlags);
        if (SwigDerivedClassHasMethod("setFlags", swigMethodTypes12)) 
            swigDelegate12 = new SwigDelegateOdDgDetailingSymbolRefModelReference_12(SwigDirectorMethodsetFlags);
        // The thirteen delegates are passed in a fixed order matching their index numbers.
        // Reordering these arguments would bind a callback to the wrong native slot.
        TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefModelReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
      }

      /// <summary>
      /// Looks up the method by name and exact parameter types on the runtime type, searching
      /// public and non-public instance members. It returns true only when the declaring type is a
      /// strict subclass. For example, a class Derived that overrides getFlags yields Derived as
      /// DeclaringType, so the result is true. A plain instance of this class finds its own
      /// declaration, and IsSubclassOf is false for the same type.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | 
            global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, 
        null, methodTypes, null);
        return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolRefModelReference)));
      }

      /// <summary>
      /// Native callback for queryX. It wraps the incoming pointer with false as both GetRXObject
      /// flags, calls the managed override, and returns the result's raw handle. A null result
      /// comes back as IntPtr.Zero through getCPtr.
      /// </summary>
      private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
        return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the raw handle of the OdRxClass produced by the managed isA override.
      /// </summary>
      private System.IntPtr SwigDirectorMethodisA() {
        return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Managed exceptions from the override are caught here and reported back to native code, so
      /// none propagates unhandled through the native frames that invoked the callback.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {  
      try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The catch clauses run from the most specific OdError subtypes to OdError and then to
        // System.Exception, so each error reaches the most specific handler that matches it.
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
        // Exceptions that are not OdError cross the boundary only as their ToString text.
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The result of getType is converted to int because the delegate signature, and therefore
      /// native code, expects a plain integer.
      /// </summary>
      private int SwigDirectorMethodgetType() {
        return (int)getType();
      }

      /// <summary>
      /// Returns the override's byte unchanged.
      /// </summary>
      private byte SwigDirectorMethodgetTypeByte() {
        return getTypeByte();
      }

      /// <summary>
      /// Native callback that returns the overridden attachment id.
      /// </summary>
      private uint SwigDirectorMethodgetReferenceAttachmentId() {
        return getReferenceAttachmentId();
      }

      /// <summary>
      /// Calls the overridden setter inside the same catch chain as copyFrom, so its exceptions are
      /// reported to native code as well.
      /// </summary>
      private void SwigDirectorMethodsetReferenceAttachmentId(uint uXRefId) {  
      try {
      setReferenceAttachmentId(uXRefId);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Native callback that returns the overridden model index.
      /// </summary>
      private uint SwigDirectorMethodgetModelIndex() {
        return getModelIndex();
      }

      /// <summary>
      /// Wraps the model-index setter with the same exception translation as the other setters.
      /// </summary>
      private void SwigDirectorMethodsetModelIndex(uint uModelId) {  
      try {
      setModelIndex(uModelId);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Native callback that returns the overridden byte index.
      /// </summary>
      private byte SwigDirectorMethodgetIndex() {
        return getIndex();
      }

      /// <summary>
      /// The byte argument arrives already in the range 0 to 255, and the same exception
      /// translation applies.
      /// </summary>
      private void SwigDirectorMethodsetIndex(byte uIndex) {  
      try {
      setIndex(uIndex);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Native callback that returns the full 64-bit flags word from the override.
      /// </summary>
      private ulong SwigDirectorMethodgetFlags() {
        return getFlags();
      }

      /// <summary>
      /// Passes the 64-bit flags to the override, translating any exception for native code.
      /// </summary>
      private void SwigDirectorMethodsetFlags(ulong uFlags) {  
      try {
      setFlags(uFlags);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Parameter lists that GetMethod uses to match one exact overload per overridable method.
      /// Array N belongs to delegate N, and an empty array matches only a parameterless method.
      /// </summary>
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(uint) };
      private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(uint) };
      private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(byte) };
      private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(ulong) };

      /// <summary>
      /// Delegate signatures given to native code. Object arguments and results travel as IntPtr,
      /// and values such as uint, byte and ulong travel as themselves.
      /// </summary>
      public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolRefModelReference_0(System.IntPtr protocolClass);
      public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolRefModelReference_1();
      public delegate void SwigDelegateOdDgDetailingSymbolRefModelReference_2(System.IntPtr pSource);
      public delegate int SwigDelegateOdDgDetailingSymbolRefModelReference_3();
      public delegate byte SwigDelegateOdDgDetailingSymbolRefModelReference_4();
      public delegate uint SwigDelegateOdDgDetailingSymbolRefModelReference_5();
      public delegate void SwigDelegateOdDgDetailingSymbolRefModelReference_6(uint uXRefId);
      public delegate uint SwigDelegateOdDgDetailingSymbolRefModelReference_7();
      public delegate void SwigDelegateOdDgDetailingSymbolRefModelReference_8(uint uModelId);
      public delegate byte SwigDelegateOdDgDetailingSymbolRefModelReference_9();
      public delegate void SwigDelegateOdDgDetailingSymbolRefModelReference_10(byte uIndex);
      public delegate ulong SwigDelegateOdDgDetailingSymbolRefModelReference_11();
      public delegate void SwigDelegateOdDgDetailingSymbolRefModelReference_12(ulong uFlags);

      /// <summary>
      /// This class's own native handle, separate from the base class's upcast pointer. It becomes
      /// IntPtr.Zero after Dispose.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Keeping the delegates in fields keeps them reachable, so the garbage collector does not
      /// free callbacks while native code still holds pointers to them.
      /// </summary>
      private SwigDelegateOdDgDetailingSymbolRefModelReference_0 swigDelegate0;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_1 swigDelegate1;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_2 swigDelegate2;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_3 swigDelegate3;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_4 swigDelegate4;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_5 swigDelegate5;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_6 swigDelegate6;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_7 swigDelegate7;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_8 swigDelegate8;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_9 swigDelegate9;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_10 swigDelegate10;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_11 swigDelegate11;
      private SwigDelegateOdDgDetailingSymbolRefModelReference_12 swigDelegate12;

      private object locker = new object();
    }
}
