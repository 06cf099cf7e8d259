/*
 * Wraps a native link-set link node in a managed class. Each public method sends its call through
 * TG_Db_GlobalsPINVOKE using the native handle in swigCPtr, then rethrows any error the native
 * side recorded in SWIGPendingException. Calls also run the other way: the public constructor uses
 * reflection to find which virtual methods a managed subclass overrides, and registers one
 * delegate for each of them. Native code can then reach those overrides through the
 * SwigDirectorMethod trampolines, which turn raw pointers back into wrappers and pass any managed
 * exception back as a native error. Dispose clears the shared handle, so every later forwarding
 * call passes a zero handle.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Dgn.TG_Db {
  public class OdDgLinkSetLinkNode : OdDgFileLinkNode {
    /// <summary>
    /// Native pointer to this object, held in a HandleRef so the wrapper stays reachable for the
    /// length of each P/Invoke call that uses it; Dispose sets it to zero.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The director delegates live in fields so they are not garbage-collected while native code
    /// still holds them as callbacks; a field stays null when the subclass does not override the
    /// matching method, and director_connect receives that null.
    /// </summary>
    private SwigDelegateOdDgLinkSetLinkNode_0 swigDelegate0;
    private SwigDelegateOdDgLinkSetLinkNode_1 swigDelegate1;
    private SwigDelegateOdDgLinkSetLinkNode_2 swigDelegate2;
    private SwigDelegateOdDgLinkSetLinkNode_3 swigDelegate3;
    private SwigDelegateOdDgLinkSetLinkNode_4 swigDelegate4;
    private SwigDelegateOdDgLinkSetLinkNode_5 swigDelegate5;
    private SwigDelegateOdDgLinkSetLinkNode_6 swigDelegate6;
    private SwigDelegateOdDgLinkSetLinkNode_7 swigDelegate7;
    private SwigDelegateOdDgLinkSetLinkNode_8 swigDelegate8;
    private SwigDelegateOdDgLinkSetLinkNode_9 swigDelegate9;
    private SwigDelegateOdDgLinkSetLinkNode_10 swigDelegate10;
    private SwigDelegateOdDgLinkSetLinkNode_11 swigDelegate11;
    private SwigDelegateOdDgLinkSetLinkNode_12 swigDelegate12;
    private SwigDelegateOdDgLinkSetLinkNode_13 swigDelegate13;
    private SwigDelegateOdDgLinkSetLinkNode_14 swigDelegate14;
    private SwigDelegateOdDgLinkSetLinkNode_15 swigDelegate15;
    private SwigDelegateOdDgLinkSetLinkNode_16 swigDelegate16;
    private SwigDelegateOdDgLinkSetLinkNode_17 swigDelegate17;
    private SwigDelegateOdDgLinkSetLinkNode_18 swigDelegate18;
    private SwigDelegateOdDgLinkSetLinkNode_19 swigDelegate19;
    private SwigDelegateOdDgLinkSetLinkNode_20 swigDelegate20;
    private SwigDelegateOdDgLinkSetLinkNode_21 swigDelegate21;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
    /// object. The base class receives the pointer converted by the native upcast, while this class
    /// keeps the unconverted pointer for its own calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgLinkSetLinkNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper gives a zero handle, so native calls receive a null pointer instead of the
    /// call failing with a NullReferenceException here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgLinkSetLinkNode obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so two threads cannot both delete the native object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The ownership flag is cleared before the delete, so a second Dispose call skips the
          // delete even though it reaches this point again.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgLinkSetLinkNode(swigCPtr);
          }
          // The handle is cleared whether or not this wrapper owned the native object; a
          // non-owning wrapper only drops its reference.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Always called, so the base class also releases the handle it got from the upcast
        // pointer.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast pObj to this type and wraps the result; a null pObj is passed as a
    /// zero handle through OdRxObject.getCPtr.
    /// </summary>
    public static OdDgLinkSetLinkNode cast(OdRxObject pObj) {
      OdDgLinkSetLinkNode ret = Helpers.GetRXObject<OdDgLinkSetLinkNode>(TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Native errors are not thrown across the P/Invoke boundary; they are recorded during the
      // call and rethrown here as managed exceptions, and every forwarding method repeats this
      // check.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static accessor for the native class descriptor; unlike cast and createObject, it passes
    /// false as the second flag to GetRXObject.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reflection runs on every call: when a managed subclass overrides isA, the SwigExplicit
    /// native entry is used, otherwise the ordinary one.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_isASwigExplicitOdDgLinkSetLinkNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_isA(swigCPtr)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same override check as isA, against swigMethodTypes0, which holds the single
    /// parameter type OdRxClass.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_queryXSwigExplicitOdDgLinkSetLinkNode(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object through the native factory and wraps it, passing true as both
    /// GetRXObject flags, as cast does.
    /// </summary>
    public static OdDgLinkSetLinkNode createObject() {
      OdDgLinkSetLinkNode ret = Helpers.GetRXObject<OdDgLinkSetLinkNode>(TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native side returns the node type as an integer, which is cast directly to the enum; the
    /// value is not checked.
    /// </summary>
    public virtual OdDgLinkNode_OdDgLinkNodeType getType() {
      OdDgLinkNode_OdDgLinkNodeType ret = (OdDgLinkNode_OdDgLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_getType(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the link file path from the native object; a managed override of this method is
    /// reached from native code through SwigDirectorMethodgetLinkFilePath.
    /// </summary>
    public virtual string getLinkFilePath() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_getLinkFilePath(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes strPath to the native object unchanged; any error the native side records is rethrown
    /// on the next line.
    /// </summary>
    public virtual void setLinkFilePath(string strPath) {
      TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_setLinkFilePath(swigCPtr, strPath);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string getLinkSetName() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_getLinkSetName(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Despite its name, strPath carries the link set name.
    /// </summary>
    public virtual void setLinkSetName(string strPath) {
      TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_setLinkSetName(swigCPtr, strPath);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The key is an unsigned 32-bit value and is passed to and from native code without
    /// conversion.
    /// </summary>
    public virtual uint getLinkTreeKey() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_getLinkTreeKey(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setLinkTreeKey(uint uKey) {
      TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_setLinkTreeKey(swigCPtr, uKey);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref parameter goes to native code as a raw pointer, and the finally block rebuilds pRet
    /// from the pointer native code left. A zero pointer sets pRet to null, a changed pointer gets
    /// a new wrapper, and an unchanged pointer keeps the caller's wrapper. For example, if pRet is
    /// null and native code writes pointer X, then X differs from the saved zero and pRet becomes a
    /// wrapper for X. Because this runs in finally, pRet is updated even when the pending-exception
    /// check throws.
    /// </summary>
    public virtual bool clone(ref OdDgLinkNode pRet) {
      global::System.IntPtr cPtr_pRet = (pRet == null) ? global::System.IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle;
      global::System.IntPtr cPtr_pRet_copy = cPtr_pRet;
      try {
        bool ret = TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_clone(swigCPtr, ref cPtr_pRet);
        if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        if (cPtr_pRet == global::System.IntPtr.Zero) 
          pRet = null;
        else 
        if (cPtr_pRet != cPtr_pRet_copy)
          pRet = Helpers.GetRXObject<OdDgLinkNode>(cPtr_pRet, true, true);
      }
    }

    /// <summary>
    /// A null pObj reaches native code as a zero pointer through OdDgLinkNode.getCPtr.
    /// </summary>
    public virtual bool isEqual(OdDgLinkNode pObj) {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(pObj));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and takes a raw pointer rather than a wrapper, so it can query a native object before
    /// any wrapper for it exists.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates and owns a new native object. The director hookup comes after the pending-exception
    /// check, so it runs only once the native object exists, because SwigDirectorConnect passes
    /// swigCPtr to native code.
    /// </summary>
    public OdDgLinkSetLinkNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgLinkSetLinkNode(), true) {
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Hands this instance to DelegateHolder after its delegate fields have been filled by
      // SwigDirectorConnect.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Checks each of the 22 virtual methods against the runtime type and creates a delegate only
    /// for the ones a subclass overrides. All 22 slots, nulls included, then go to native code in a
    /// single call, so the delegate order must match the order native code expects.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgLinkSetLinkNode_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgLinkSetLinkNode_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgLinkSetLinkNode_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgLinkSetLinkNode_3(SwigDirectorMethodgetType);
      if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgLinkSetLinkNode_4(SwigDirectorMethodgetValidFlag);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgLinkSetLinkNode_5(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgLinkSetLinkNode_6(SwigDirectorMethodsetName);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgLinkSetLinkNode_7(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgLinkSetLinkNode_8(SwigDirectorMethodisEqual);
      if (SwigDerivedClassHasMethod("getFileName", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgLinkSetLinkNode_9(SwigDirectorMethodgetFileName);
      if (SwigDerivedClassHasMethod("setFileName", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgLinkSetLinkNode_10(SwigDirectorMethodsetFileName);
      if (SwigDerivedClassHasMethod("getFullPath", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgLinkSetLinkNode_11(SwigDirectorMethodgetFullPath);
      if (SwigDerivedClassHasMethod("setFullPath", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgLinkSetLinkNode_12(SwigDirectorMethodsetFullPath);
      if (SwigDerivedClassHasMethod("setValidFlag", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgLinkSetLinkNode_13(SwigDirectorMethodsetValidFlag);
      if (SwigDerivedClassHasMethod("getRelativeFileLinkFlag", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgLinkSetLinkNode_14(SwigDirectorMethodgetRelativeFileLinkFlag);
      if (SwigDerivedClassHasMethod("setRelativeFileLinkFlag", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgLinkSetLinkNode_15(SwigDirectorMethodsetRelativeFileLinkFlag);
      if (SwigDerivedClassHasMethod("getLinkFilePath", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgLinkSetLinkNode_16(SwigDirectorMethodgetLinkFilePath);
      if (SwigDerivedClassHasMethod("setLinkFilePath", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgLinkSetLinkNode_17(SwigDirectorMethodsetLinkFilePath);
      if (SwigDerivedClassHasMethod("getLinkSetName", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgLinkSetLinkNode_18(SwigDirectorMethodgetLinkSetName);
      if (SwigDerivedClassHasMethod("setLinkSetName", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgLinkSetLinkNode_19(SwigDirectorMethodsetLinkSetName);
      if (SwigDerivedClassHasMethod("getLinkTreeKey", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgLinkSetLinkNode_20(SwigDirectorMethodgetLinkTreeKey);
      if (SwigDerivedClassHasMethod("setLinkTreeKey", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgLinkSetLinkNode_21(SwigDirectorMethodsetLinkTreeKey);
      TG_Db_GlobalsPINVOKE.OdDgLinkSetLinkNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
    }

    /// <summary>
    /// Looks up the method by name and exact parameter types on the runtime type, including
    /// non-public ones. The result is true only when the declaring type is a strict subclass of
    /// this class. For a plain OdDgLinkSetLinkNode, the declaring type is this class or an
    /// ancestor, so the result is false; for a subclass that overrides getLinkTreeKey, the
    /// declaring type is that subclass, so the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgLinkSetLinkNode));
    }

    /// <summary>
    /// Wraps the incoming pointer, passing false for both GetRXObject flags, and calls the managed
    /// override; a null result comes back to native code as a zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw pointer of the descriptor that the managed override chooses.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Catches every exception the override raises. OdEdEmptyInput, OdEdOtherInput and OdError go
    /// to throw_native_OdError; any other exception is reduced to its ToString text for
    /// throw_native_exception_string. The other void trampolines below follow the same pattern.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum is returned to native code as its underlying integer.
    /// </summary>
    private int SwigDirectorMethodgetType() {
      return (int)getType();
    }

    private bool SwigDirectorMethodgetValidFlag() {
      return getValidFlag();
    }

    /// <summary>
    /// The returned string is marshaled to native code as a wide-character string; the other string
    /// trampolines and delegates use the same LPWStr marshaling.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }

    /// <summary>
    /// The incoming wide string arrives already converted to a managed string before setName runs.
    /// </summary>
    private void SwigDirectorMethodsetName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName) {
      try {
        setName(strName);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native code packs the caller's pointer, and a copy of it, into one block. This unpacks the
    /// block, wraps the pointer and calls the managed clone. Afterwards, if the override replaced
    /// _pRet, for example by setting it to a new node Y while the native pointer was X, the native
    /// update function receives the copy and Y. The block is freed in finally, so it is released
    /// even when clone throws.
    /// </summary>
    private bool SwigDirectorMethodclone(global::System.IntPtr pRet) {
      global::System.IntPtr cPtr_pRet;
      global::System.IntPtr cPtr_pRet_copy;
      OdSwigDirectorHelper.director_UnpackData(pRet, out cPtr_pRet, out cPtr_pRet_copy);
      OdDgLinkNode _pRet = Helpers.GetRXObject<OdDgLinkNode>(cPtr_pRet, true, true);
      try {
        return clone(ref _pRet);
      } finally {
        // A null _pRet yields a zero handle here, which counts as a change when the original
        // pointer was nonzero.
        global::System.IntPtr cPtr_pRet_update = OdDgLinkNode.getCPtr(_pRet).Handle;
        if (cPtr_pRet != cPtr_pRet_update)
          OdSwigDirectorHelper.director_callUpdateFunction(cPtr_pRet_copy, cPtr_pRet_update);
        OdSwigDirectorHelper.director_freeData(pRet);
      }
    }

    /// <summary>
    /// Unlike the queryX trampoline, this passes true as the first GetRXObject flag when wrapping
    /// the incoming node.
    /// </summary>
    private bool SwigDirectorMethodisEqual(global::System.IntPtr pObj) {
      return isEqual(Helpers.GetRXObject<OdDgLinkNode>(pObj, true, false));
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetFileName() {
      return getFileName();
    }

    private void SwigDirectorMethodsetFileName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strFileName) {
      try {
        setFileName(strFileName);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetFullPath() {
      return getFullPath();
    }

    /// <summary>
    /// Sets the full path through the managed override, using the same exception handling as the
    /// copyFrom trampoline.
    /// </summary>
    private void SwigDirectorMethodsetFullPath([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPath) {
      try {
        setFullPath(strPath);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The flag arrives as a marshaled bool and goes to setValidFlag unchanged.
    /// </summary>
    private void SwigDirectorMethodsetValidFlag(bool bSet) {
      try {
        setValidFlag(bSet);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns whatever the managed override reports; no conversion is needed for bool.
    /// </summary>
    private bool SwigDirectorMethodgetRelativeFileLinkFlag() {
      return getRelativeFileLinkFlag();
    }

    private void SwigDirectorMethodsetRelativeFileLinkFlag(bool bSet) {
      try {
        setRelativeFileLinkFlag(bSet);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetLinkFilePath() {
      return getLinkFilePath();
    }

    private void SwigDirectorMethodsetLinkFilePath([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPath) {
      try {
        setLinkFilePath(strPath);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetLinkSetName() {
      return getLinkSetName();
    }

    /// <summary>
    /// Sets the link set name through the managed override, with the same exception wrapping as the
    /// other setters.
    /// </summary>
    private void SwigDirectorMethodsetLinkSetName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPath) {
      try {
        setLinkSetName(strPath);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The uint passes to native code without conversion.
    /// </summary>
    private uint SwigDirectorMethodgetLinkTreeKey() {
      return getLinkTreeKey();
    }

    /// <summary>
    /// Forwards the key to the override and maps any exception as the other setters do.
    /// </summary>
    private void SwigDirectorMethodsetLinkTreeKey(uint uKey) {
      try {
        setLinkTreeKey(uKey);
      } catch (OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameter signatures used by SwigDerivedClassHasMethod. Array k matches delegate k, and an
    /// empty array matches the parameterless overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(OdRxClass)};
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(OdRxObject)};
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(string)};
    /// <summary>
    /// MakeByRefType is needed so that reflection matches clone's ref parameter; a plain
    /// OdDgLinkNode type would not find the method.
    /// </summary>
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{typeof(OdDgLinkNode).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(OdDgLinkNode)};
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(bool)};
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(bool)};
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{typeof(uint)};
    /// <summary>
    /// Callback signatures that native code invokes. Object arguments and results cross as raw
    /// pointers and are rewrapped in the trampolines.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDgLinkSetLinkNode_0(global::System.IntPtr protocolClass);

    public delegate global::System.IntPtr SwigDelegateOdDgLinkSetLinkNode_1();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_2(global::System.IntPtr pSource);

    public delegate int SwigDelegateOdDgLinkSetLinkNode_3();

    public delegate bool SwigDelegateOdDgLinkSetLinkNode_4();

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgLinkSetLinkNode_5();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_6([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);

    /// <summary>
    /// Receives a pointer to the packed block that SwigDirectorMethodclone unpacks, not a pointer
    /// to the node itself.
    /// </summary>
    public delegate bool SwigDelegateOdDgLinkSetLinkNode_7(global::System.IntPtr pRet);

    public delegate bool SwigDelegateOdDgLinkSetLinkNode_8(global::System.IntPtr pObj);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgLinkSetLinkNode_9();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strFileName);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgLinkSetLinkNode_11();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strPath);

    public delegate void SwigDelegateOdDgLinkSetLinkNode_13(bool bSet);

    public delegate bool SwigDelegateOdDgLinkSetLinkNode_14();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_15(bool bSet);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgLinkSetLinkNode_16();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_17([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strPath);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgLinkSetLinkNode_18();

    public delegate void SwigDelegateOdDgLinkSetLinkNode_19([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strPath);

    public delegate uint SwigDelegateOdDgLinkSetLinkNode_20();

    /// <summary>
    /// The last slot, index 21, matches swigMethodTypes21 and the setLinkTreeKey trampoline.
    /// </summary>
    public delegate void SwigDelegateOdDgLinkSetLinkNode_21(uint uKey);
  }

}
