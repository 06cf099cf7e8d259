/*
 * Wraps a native item-type-selector opt-in class instance so managed code can create it, cast to
 * it, query it and read or set its hidden flag, and so managed subclasses can override its virtual
 * methods for native callers. Each call into native code forwards swigCPtr to a
 * TG_Db_GlobalsPINVOKE entry point, then checks SWIGPendingException and throws any error the
 * native side left pending. For overriding, SwigDirectorConnect uses SwigDerivedClassHasMethod and
 * the swigMethodTypes arrays to find which of 23 virtual methods the runtime type redeclares. It
 * builds a delegate for each of those and hands them all to the native object, whose callbacks
 * reach the SwigDirectorMethod handlers that turn raw pointers into wrappers and back. Dispose
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {
  /// <summary>
  /// Inherits swigCMemOwn and the base Dispose chain from OdDgECClassInstance, while keeping its
  /// own swigCPtr typed as this class.
  /// </summary>
  public class OdDgItemTypeSelectorOptInClassInstance : OdDgECClassInstance {
    /// <summary>
    /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
    /// length of each P/Invoke call; Dispose replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Delegate N here is created only when the runtime type overrides the method checked at index
    /// N in SwigDirectorConnect, and stays null otherwise. Holding them in fields keeps each
    /// delegate reachable as long as this object, which matters because the native side keeps only
    /// the function pointer.
    /// </summary>
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_0 swigDelegate0;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_1 swigDelegate1;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_2 swigDelegate2;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_3 swigDelegate3;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_4 swigDelegate4;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_5 swigDelegate5;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_6 swigDelegate6;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_7 swigDelegate7;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_8 swigDelegate8;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_9 swigDelegate9;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_10 swigDelegate10;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_11 swigDelegate11;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_12 swigDelegate12;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_13 swigDelegate13;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_14 swigDelegate14;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_15 swigDelegate15;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_16 swigDelegate16;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_17 swigDelegate17;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_18 swigDelegate18;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_19 swigDelegate19;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_20 swigDelegate20;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_21 swigDelegate21;
    private OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_22 swigDelegate22;
    private object locker;

    /// <summary>
    /// The native upcast gives the pointer as seen through the base type, which the base
    /// constructor stores; this class keeps the original cPtr because the two addresses can differ
    /// for a native type with several bases. cMemoryOwn decides whether Dispose deletes the native
    /// object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDgItemTypeSelectorOptInClassInstance(IntPtr cPtr, bool cMemoryOwn)
      : base(TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
        this.swigCPtr = new HandleRef((object) this, cPtr);
        this.locker = new object();
    }

    /// <summary>
    /// A null argument yields a HandleRef with IntPtr.Zero, so callers can pass a null wrapper to
    /// native code without checking it first.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDgItemTypeSelectorOptInClassInstance obj) {
      if (obj != null)
        return obj.swigCPtr;
      else
        return new HandleRef((object) null, IntPtr.Zero);
    }

    /// <summary>
    /// Locking on this serializes concurrent calls. A second call finds the handle already zero and
    /// only runs base.Dispose, so the native delete happens at most once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (this.swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is cleared before the delete so that no later pass can delete the same
          // native object again; a non-owning wrapper only drops its pointer.
          if (this.swigCMemOwn) {
            this.swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgItemTypeSelectorOptInClassInstance(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
        }
        // Runs on every call, whether or not a native object was released here.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// pObj is turned into a handle by OdRxObject.getCPtr, so a null pObj reaches the native cast
    /// as a zero pointer.
    /// </summary>
    public static OdDgItemTypeSelectorOptInClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgItemTypeSelectorOptInClassInstance optInClassInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemTypeSelectorOptInClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native code cannot throw across the P/Invoke boundary, so errors are left pending and
      // raised here after the call returns; the same check follows every native call in this
      // class.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return optInClassInstance;
    }

    /// <summary>
    /// Static: returns the class descriptor for this type itself, while isA reports the class of a
    /// particular instance.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass odRxclass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return odRxclass;
    }

    /// <summary>
    /// Chooses between two native entry points: when the runtime type redeclares isA() with no
    /// parameters, the SwigExplicit entry point is called, otherwise the plain one.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass odRxclass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((!this.SwigDerivedClassHasMethod("isA", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_isA(this.swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_isASwigExplicitOdDgItemTypeSelectorOptInClassInstance(this.swigCPtr)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return odRxclass;
    }

    /// <summary>
    /// Same choice as isA, with swigMethodTypes0 matching the single OdRxClass parameter;
    /// protocolClass is passed as a handle, zero when null.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject odRxobject = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((!this.SwigDerivedClassHasMethod("queryX", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_queryX(this.swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_queryXSwigExplicitOdDgItemTypeSelectorOptInClassInstance(this.swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return odRxobject;
    }

    /// <summary>
    /// Static factory that asks the native side for a new object and wraps the returned pointer.
    /// </summary>
    public static OdDgItemTypeSelectorOptInClassInstance createObject() {
      OdDgItemTypeSelectorOptInClassInstance optInClassInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemTypeSelectorOptInClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return optInClassInstance;
    }

    /// <summary>
    /// Unlike isA and queryX, no override check is made, so the same native entry point is called
    /// whether or not a subclass overrides this method.
    /// </summary>
    public virtual bool getHiddenFlag() {
      bool hiddenFlag = TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_getHiddenFlag(this.swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return hiddenFlag;
    }

    /// <summary>
    /// Pending native errors are raised only after the flag call has returned.
    /// </summary>
    public virtual void setHiddenFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_setHiddenFlag(this.swigCPtr, bValue);
      if (!TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        return;
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new OdDgECClassReference wrapper around the returned pointer on every call, with
    /// true as the second constructor argument.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      OdDgECClassReference classReference = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return classReference;
    }

    /// <summary>
    /// Takes a raw pointer instead of an instance, so it can be asked about a native object for
    /// which no wrapper exists yet.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string realClassName = TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      else
        return realClassName;
    }

    /// <summary>
    /// Index N pairs delegate field N, swigMethodTypesN, handler and argument position N in the
    /// connect call; changing one without the others sends native callbacks to the wrong handler.
    /// </summary>
    private void SwigDirectorConnect() {
      if (this.SwigDerivedClassHasMethod("queryX", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes0))
        this.swigDelegate0 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_0(this.SwigDirectorMethodqueryX);
      if (this.SwigDerivedClassHasMethod("isA", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes1))
        this.swigDelegate1 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_1(this.SwigDirectorMethodisA);
      if (this.SwigDerivedClassHasMethod("clone", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes2))
        this.swigDelegate2 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_2(this.SwigDirectorMethodclone);
      if (this.SwigDerivedClassHasMethod("copyFrom", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes3))
        this.swigDelegate3 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_3(this.SwigDirectorMethodcopyFrom);
      if (this.SwigDerivedClassHasMethod("getName", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes4))
        this.swigDelegate4 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_4(this.SwigDirectorMethodgetName);
      if (this.SwigDerivedClassHasMethod("getClassName", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes5))
        this.swigDelegate5 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_5(this.SwigDirectorMethodgetClassName);
      if (this.SwigDerivedClassHasMethod("getSchemaName", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes6))
        this.swigDelegate6 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_6(this.SwigDirectorMethodgetSchemaName);
      if (this.SwigDerivedClassHasMethod("getLocalIndex", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes7))
        this.swigDelegate7 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_7(this.SwigDirectorMethodgetLocalIndex);
      if (this.SwigDerivedClassHasMethod("setLocalIndex", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes8))
        this.swigDelegate8 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_8(this.SwigDirectorMethodsetLocalIndex);
      if (this.SwigDerivedClassHasMethod("isDefault", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes9))
        this.swigDelegate9 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_9(this.SwigDirectorMethodisDefault);
      if (this.SwigDerivedClassHasMethod("getECClassReference", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes10))
        this.swigDelegate10 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_10(this.SwigDirectorMethodgetECClassReference);
      if (this.SwigDerivedClassHasMethod("getECSchemaId", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes11))
        this.swigDelegate11 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_11(this.SwigDirectorMethodgetECSchemaId);
      if (this.SwigDerivedClassHasMethod("getPropertyInstanceCount", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes12))
        this.swigDelegate12 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_12(this.SwigDirectorMethodgetPropertyInstanceCount);
      if (this.SwigDerivedClassHasMethod("addPropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes13))
        this.swigDelegate13 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_13(this.SwigDirectorMethodaddPropertyInstance);
      // The two getPropertyInstance overloads are told apart only by swigMethodTypes14 (uint) and
      // swigMethodTypes15 (string); setPropertyInstance and deletePropertyInstance below are split
      // the same way.
      if (this.SwigDerivedClassHasMethod("getPropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes14))
        this.swigDelegate14 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_14(this.SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (this.SwigDerivedClassHasMethod("getPropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes15))
        this.swigDelegate15 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_15(this.SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (this.SwigDerivedClassHasMethod("setPropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes16))
        this.swigDelegate16 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_16(this.SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (this.SwigDerivedClassHasMethod("setPropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes17))
        this.swigDelegate17 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_17(this.SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (this.SwigDerivedClassHasMethod("deletePropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes18))
        this.swigDelegate18 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_18(this.SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (this.SwigDerivedClassHasMethod("deletePropertyInstance", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes19))
        this.swigDelegate19 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_19(this.SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (this.SwigDerivedClassHasMethod("isEqualTo", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes20))
        this.swigDelegate20 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_20(this.SwigDirectorMethodisEqualTo);
      if (this.SwigDerivedClassHasMethod("getHiddenFlag", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes21))
        this.swigDelegate21 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_21(this.SwigDirectorMethodgetHiddenFlag);
      if (this.SwigDerivedClassHasMethod("setHiddenFlag", OdDgItemTypeSelectorOptInClassInstance.swigMethodTypes22))
        this.swigDelegate22 = new OdDgItemTypeSelectorOptInClassInstance.SwigDelegateOdDgItemTypeSelectorOptInClassInstance_22(this.SwigDirectorMethodsetHiddenFlag);
      // All 23 delegates are passed, null for each method the runtime type does not redeclare.
      TG_Db_GlobalsPINVOKE.OdDgItemTypeSelectorOptInClassInstance_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9, this.swigDelegate10, this.swigDelegate11, this.swigDelegate12, this.swigDelegate13, this.swigDelegate14, this.swigDelegate15, this.swigDelegate16, this.swigDelegate17, this.swigDelegate18, this.swigDelegate19, this.swigDelegate20, this.swigDelegate21, this.swigDelegate22);
    }

    /// <summary>
    /// GetMethod matches the exact parameter types over public and non-public instance methods, and
    /// the test is whether the found method is declared in a type below this class. Example: for a
    /// subclass that overrides getHiddenFlag(), the lookup with an empty type array finds that
    /// override, its DeclaringType is the subclass, and the result is true; for a plain instance of
    /// this class the declaring type is this class itself, and IsSubclassOf gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, (System.Reflection.Binder) null, methodTypes, (System.Reflection.ParameterModifier[]) null).DeclaringType.IsSubclassOf(typeof (OdDgItemTypeSelectorOptInClassInstance));
    }

    /// <summary>
    /// Native code passes a raw OdRxClass pointer, wrapped here with false, false; the managed
    /// result goes back as a raw handle, IntPtr.Zero when it is null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Calls the virtual isA, so an override in the runtime type decides the class reported to
    /// native callers.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
    }

    /// <summary>
    /// Returns only the handle of the managed clone.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
    }

    /// <summary>
    /// Exceptions are caught so that none leaves this callback directly: the two input exceptions
    /// are caught ahead of OdError, each is handed to throw_native_OdError, and any other exception
    /// is passed on as its ToString() text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The returned string is marshaled to the native caller as a UTF-16 LPWStr; the next two
    /// handlers do the same.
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

    private int SwigDirectorMethodgetLocalIndex() {
      return this.getLocalIndex();
    }

    /// <summary>
    /// Same exception handling as the copyFrom handler.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        this.setLocalIndex(iIndex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private bool SwigDirectorMethodisDefault() {
      return this.isDefault();
    }

    /// <summary>
    /// The try/catch sits in a lambda returning IntPtr; every catch must end in a throw so that
    /// each path of the lambda either returns or throws. After throw_native_OdError or
    /// throw_native_exception_string returns, the same exception is thrown again out of this
    /// handler, and throw ex resets its stack trace to this point.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
      return (IntPtr) new Func<IntPtr>(() => {
        try {
          return OdDgECClassReference.getCPtr(this.getECClassReference()).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      })();
    }

    /// <summary>
    /// The schema id crosses the boundary as an unsigned 64-bit value.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return this.getECSchemaId();
    }

    /// <summary>
    /// The count crosses the boundary as a 32-bit unsigned value.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return this.getPropertyInstanceCount();
    }

    /// <summary>
    /// Builds a fresh wrapper around the native pointer on each callback, with false as the second
    /// constructor argument.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return this.addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// Index lookup with the same lambda-and-rethrow handling as getECClassReference; a null result
    /// becomes IntPtr.Zero through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      return (IntPtr) new Func<IntPtr>(() => {
        try {
          return OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(uIndex)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      })();
    }

    /// <summary>
    /// Name lookup; the name arrives as a UTF-16 LPWStr and is handled like the index overload.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      return (IntPtr) new Func<IntPtr>(() => {
        try {
          return OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(strPropertyName)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      })();
    }

    /// <summary>
    /// Single-argument overload; the pointer is wrapped as in addPropertyInstance.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return this.setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Index-and-instance overload, matched through swigMethodTypes17.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return this.setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Deletes by name; the uint overload below deletes by index.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      return this.deletePropertyInstance(strPropertyName);
    }

    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return this.deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// The pointer is wrapped as an OdDgECCustomClassInstance with true, false, unlike the false,
    /// false used for the OdRx wrappers in queryX and copyFrom.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return this.isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }

    private bool SwigDirectorMethodgetHiddenFlag() {
      return this.getHiddenFlag();
    }

    /// <summary>
    /// Same exception handling as the copyFrom handler.
    /// </summary>
    private void SwigDirectorMethodsetHiddenFlag(bool bValue) {
      try {
        this.setHiddenFlag(bValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Parameter type lists for the override check, index N matching delegate N; an empty array
    /// matches only the parameterless overload. They are static and shared by all instances.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[1]{typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[0];
    private static Type[] swigMethodTypes2 = new Type[0];
    private static Type[] swigMethodTypes3 = new Type[1]{typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static Type[] swigMethodTypes4 = new Type[0];
    private static Type[] swigMethodTypes5 = new Type[0];
    private static Type[] swigMethodTypes6 = new Type[0];
    private static Type[] swigMethodTypes7 = new Type[0];
    private static Type[] swigMethodTypes8 = new Type[1]{typeof (int)};
    private static Type[] swigMethodTypes9 = new Type[0];
    private static Type[] swigMethodTypes10 = new Type[0];
    private static Type[] swigMethodTypes11 = new Type[0];
    private static Type[] swigMethodTypes12 = new Type[0];
    private static Type[] swigMethodTypes13 = new Type[1]{typeof (OdDgECPropertyInstance)};
    /// <summary>
    /// swigMethodTypes14 and 15 separate the uint and string getPropertyInstance overloads; 18 and
    /// 19 do the same for deletePropertyInstance.
    /// </summary>
    private static Type[] swigMethodTypes14 = new Type[1]{typeof (uint)};
    private static Type[] swigMethodTypes15 = new Type[1]{typeof (string)};
    private static Type[] swigMethodTypes16 = new Type[1]{typeof (OdDgECPropertyInstance)};
    /// <summary>
    /// Both parameter types are listed so that only the two-argument setPropertyInstance overload
    /// matches.
    /// </summary>
    private static Type[] swigMethodTypes17 = new Type[2]{typeof (uint), typeof (OdDgECPropertyInstance)};
    private static Type[] swigMethodTypes18 = new Type[1]{typeof (string)};
    private static Type[] swigMethodTypes19 = new Type[1]{typeof (uint)};
    private static Type[] swigMethodTypes20 = new Type[1]{typeof (OdDgECCustomClassInstance)};
    private static Type[] swigMethodTypes21 = new Type[0];
    private static Type[] swigMethodTypes22 = new Type[1]{typeof (bool)};

    /// <summary>
    /// Callback signatures as native code calls them: managed objects appear as IntPtr, and strings
    /// as LPWStr. Declaration order is lexical, so type 10 follows type 1; only the numeric suffix
    /// links a type to its field, its swigMethodTypes entry and its argument position.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgItemTypeSelectorOptInClassInstance_0(IntPtr protocolClass);

    public delegate IntPtr SwigDelegateOdDgItemTypeSelectorOptInClassInstance_1();

    public delegate IntPtr SwigDelegateOdDgItemTypeSelectorOptInClassInstance_10();

    public delegate ulong SwigDelegateOdDgItemTypeSelectorOptInClassInstance_11();

    public delegate uint SwigDelegateOdDgItemTypeSelectorOptInClassInstance_12();

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_13(IntPtr pAttribute);

    public delegate IntPtr SwigDelegateOdDgItemTypeSelectorOptInClassInstance_14(uint uIndex);

    /// <summary>
    /// The name arrives from native code as a UTF-16 LPWStr.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgItemTypeSelectorOptInClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_16(IntPtr pPropertyInstance);

    /// <summary>
    /// Argument order matches the two-argument setPropertyInstance overload: index first, then the
    /// instance pointer.
    /// </summary>
    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_19(uint uIndex);

    public delegate IntPtr SwigDelegateOdDgItemTypeSelectorOptInClassInstance_2();

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_20(IntPtr pObj);

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_21();

    /// <summary>
    /// Callback for setHiddenFlag; it returns nothing to native code.
    /// </summary>
    public delegate void SwigDelegateOdDgItemTypeSelectorOptInClassInstance_22(bool bValue);

    public delegate void SwigDelegateOdDgItemTypeSelectorOptInClassInstance_3(IntPtr pSource);

    /// <summary>
    /// Getter callbacks 4 to 6 return strings marshaled as LPWStr.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgItemTypeSelectorOptInClassInstance_4();

    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgItemTypeSelectorOptInClassInstance_5();

    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgItemTypeSelectorOptInClassInstance_6();

    public delegate int SwigDelegateOdDgItemTypeSelectorOptInClassInstance_7();

    /// <summary>
    /// Callback for setLocalIndex, taking a signed int index.
    /// </summary>
    public delegate void SwigDelegateOdDgItemTypeSelectorOptInClassInstance_8(int iIndex);

    public delegate bool SwigDelegateOdDgItemTypeSelectorOptInClassInstance_9();
  }
}
