/*
 * Wraps a native iterator and lets managed subclasses override its behaviour. Managed calls such
 * as next, getCurrentMember or putCurrentMember pass the stored pointer to sdai_GlobalsPINVOKE,
 * then rethrow any exception the native side left pending. The parameterless constructor instead
 * creates a new owned native object and registers callbacks. For each virtual method a subclass
 * overrides, a delegate to a private forwarding method goes to the native object, so native calls
 * to that method run the managed override. Forwarders turn wrapper results back into raw handles,
 * and most of them hand caught managed exceptions to sdai_Globals helpers before returning to
 * native code.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

/**
 * Iterator class
 */
public class OdDAI_Iterator : IDisposable {
  /// <summary>
  /// Handle to the native iterator; Dispose resets it to a zero handle, so later disposal is a
  /// no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set to true by the parameterless constructor; the pointer constructor takes it from the
  /// caller.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Iterator obj) {
    // A null iterator maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Iterator() {
    // Reached only if Dispose() was never called, because Dispose() suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this)
    {
      // Runs once per live pointer; the reset below makes repeated Dispose calls harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so the native object is released at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// beginning and end return nothing; a native failure shows up only as the pending exception
  /// rethrown after the call.
  /// </summary>
  public virtual void beginning() {
    sdai_GlobalsPINVOKE.OdDAI_Iterator_beginning(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged; any pending native exception is thrown before the bool is
  /// returned.
  /// </summary>
  public virtual bool next() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_next(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool previous() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_previous(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void end() {
    sdai_GlobalsPINVOKE.OdDAI_Iterator_end(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDAI_Aggr createAggrInstanceAsCurrentMember() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Iterator_createAggrInstanceAsCurrentMember(swigCPtr);
    // A zero pointer from native code becomes null; otherwise the pointer is wrapped with false as
    // the ownership flag.
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_Aggr createAggrInstanceBeforeCurrentMember() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Iterator_createAggrInstanceBeforeCurrentMember(swigCPtr);
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_Aggr createAggrInstanceAfterCurrentMember() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Iterator_createAggrInstanceAfterCurrentMember(swigCPtr);
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getCurrentMember() {
    // Unlike the create methods, this wraps the returned pointer without a zero check.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_Iterator_getCurrentMember(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getCurrentMemberValue() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_Iterator_getCurrentMemberValue(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void putCurrentMember(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue anItem) {
    // The item crosses to native code only as its handle from OdRxValue.getCPtr.
    sdai_GlobalsPINVOKE.OdDAI_Iterator_putCurrentMember(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(anItem));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addBeforeCurrentMember(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue anItem) {
    sdai_GlobalsPINVOKE.OdDAI_Iterator_addBeforeCurrentMember(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(anItem));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addAfterCurrentMember(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue anItem) {
    sdai_GlobalsPINVOKE.OdDAI_Iterator_addAfterCurrentMember(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(anItem));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool removeCurrentMember() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_removeCurrentMember(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool unsetCurrentMember() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_unsetCurrentMember(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int comes straight from native code with no range check here.
  /// </summary>
  public virtual int getValueBound() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_getValueBound(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool testCurrentMember() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_testCurrentMember(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * The type of the iterator
   */
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType type() {
    // The type object is obtained through Helpers.GetRXObject, the same way as the model in the
    // fix tool wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType>(sdai_GlobalsPINVOKE.OdDAI_Iterator_type(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can be called on a raw native pointer before any wrapper
  /// exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Iterator_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  /// <summary>
  /// Creates a new native iterator owned by this wrapper. The pending-exception check runs first,
  /// so callbacks are never connected to an object whose construction failed.
  /// </summary>
  public OdDAI_Iterator() : this(sdai_GlobalsPINVOKE.new_OdDAI_Iterator(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the base call so that swigCPtr already holds the new native pointer passed to
    // the connect call.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction ts = mm.GetCurrentTransaction();
 }

  /// <summary>
  /// Checks each of the seventeen virtual methods in turn. Only overridden ones get a delegate; the
  /// rest stay null, and the native connect call receives them as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("beginning", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Iterator_0(SwigDirectorMethodbeginning);
    if (SwigDerivedClassHasMethod("next", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Iterator_1(SwigDirectorMethodnext);
    if (SwigDerivedClassHasMethod("previous", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Iterator_2(SwigDirectorMethodprevious);
    if (SwigDerivedClassHasMethod("end", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Iterator_3(SwigDirectorMethodend);
    if (SwigDerivedClassHasMethod("createAggrInstanceAsCurrentMember", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Iterator_4(SwigDirectorMethodcreateAggrInstanceAsCurrentMember);
    if (SwigDerivedClassHasMethod("createAggrInstanceBeforeCurrentMember", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Iterator_5(SwigDirectorMethodcreateAggrInstanceBeforeCurrentMember);
    if (SwigDerivedClassHasMethod("createAggrInstanceAfterCurrentMember", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Iterator_6(SwigDirectorMethodcreateAggrInstanceAfterCurrentMember);
    if (SwigDerivedClassHasMethod("getCurrentMember", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Iterator_7(SwigDirectorMethodgetCurrentMember);
    if (SwigDerivedClassHasMethod("getCurrentMemberValue", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Iterator_8(SwigDirectorMethodgetCurrentMemberValue);
    if (SwigDerivedClassHasMethod("putCurrentMember", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Iterator_9(SwigDirectorMethodputCurrentMember);
    if (SwigDerivedClassHasMethod("addBeforeCurrentMember", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Iterator_10(SwigDirectorMethodaddBeforeCurrentMember);
    if (SwigDerivedClassHasMethod("addAfterCurrentMember", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Iterator_11(SwigDirectorMethodaddAfterCurrentMember);
    if (SwigDerivedClassHasMethod("removeCurrentMember", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Iterator_12(SwigDirectorMethodremoveCurrentMember);
    if (SwigDerivedClassHasMethod("unsetCurrentMember", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Iterator_13(SwigDirectorMethodunsetCurrentMember);
    if (SwigDerivedClassHasMethod("getValueBound", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Iterator_14(SwigDirectorMethodgetValueBound);
    if (SwigDerivedClassHasMethod("testCurrentMember", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Iterator_15(SwigDirectorMethodtestCurrentMember);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Iterator_16(SwigDirectorMethodtype);
    // Arguments are positional: delegate N is the slot for method N, so reordering them would
    // route native calls of one method to another method's override.
    sdai_GlobalsPINVOKE.OdDAI_Iterator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not. It
  /// then reports whether the declaring type is a subclass of OdDAI_Iterator.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass overriding next, GetMethod returns that override, its declaring type
    // is the subclass, and the result is true. On a plain OdDAI_Iterator the declaring type is
    // OdDAI_Iterator itself, and IsSubclassOf is false for the type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Iterator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native calls to beginning land here and run the override. OdError-family exceptions go to
  /// throw_native_OdError as objects; any other exception goes to throw_native_exception_string as
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethodbeginning() {
    try
    {
            beginning();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// next, previous and the other plain forwarders further down have no catch block; they only
  /// return the override's result.
  /// </summary>
  private bool SwigDirectorMethodnext() {
    return next();
  }

  private bool SwigDirectorMethodprevious() {
    return previous();
  }

  private void SwigDirectorMethodend() {
    try
    {
            end();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcreateAggrInstanceAsCurrentMember() {
    // The body is a Func<IntPtr> lambda invoked at once. Because it must return or throw on every
    // path, each catch rethrows e if the native error helper returns.
    return ((System.Func<IntPtr>)(() => {
      try
    {
            // Only the raw handle goes back to native code; the managed wrapper object is not
            // passed across.
            global::System.Runtime.InteropServices.HandleRef ret = OdDAI_Aggr.getCPtr(createAggrInstanceAsCurrentMember());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  /// <summary>
  /// Same pattern as the as-current-member forwarder, for the variant that inserts before the
  /// current member.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateAggrInstanceBeforeCurrentMember() {
    return ((System.Func<IntPtr>)(() => {
      try
    {
            global::System.Runtime.InteropServices.HandleRef ret = OdDAI_Aggr.getCPtr(createAggrInstanceBeforeCurrentMember());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  /// <summary>
  /// Same pattern again, for the variant that inserts after the current member.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateAggrInstanceAfterCurrentMember() {
    return ((System.Func<IntPtr>)(() => {
      try
    {
            global::System.Runtime.InteropServices.HandleRef ret = OdDAI_Aggr.getCPtr(createAggrInstanceAfterCurrentMember());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  /// <summary>
  /// Calls the override of getCurrentMember and hands native code the handle of the OdRxValue it
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCurrentMember() {
    return ((System.Func<IntPtr>)(() => {
      try
    {
            // If the override returns null, the result depends on OdRxValue.getCPtr, which this
            // forwarder calls without its own null check.
            global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getCurrentMember());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  /// <summary>
  /// Same as the getCurrentMember forwarder, but for getCurrentMemberValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCurrentMemberValue() {
    return ((System.Func<IntPtr>)(() => {
      try
    {
            global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getCurrentMemberValue());
      return ret.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
      throw e;
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }))();
  }

  /// <summary>
  /// Native code supplies a raw pointer. It is wrapped with false as the ownership flag before the
  /// override sees it, then the same exception routing as beginning applies.
  /// </summary>
  private void SwigDirectorMethodputCurrentMember(IntPtr anItem) {
    try
    {
            putCurrentMember(new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(anItem, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception routing as putCurrentMember, for insertion before the current
  /// member.
  /// </summary>
  private void SwigDirectorMethodaddBeforeCurrentMember(IntPtr anItem) {
    try
    {
            addBeforeCurrentMember(new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(anItem, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception routing as putCurrentMember, for insertion after the current
  /// member.
  /// </summary>
  private void SwigDirectorMethodaddAfterCurrentMember(IntPtr anItem) {
    try
    {
            addAfterCurrentMember(new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(anItem, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      sdai_Globals.throw_native_OdError( e);
    }
    catch (Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodremoveCurrentMember() {
    return removeCurrentMember();
  }

  private bool SwigDirectorMethodunsetCurrentMember() {
    return unsetCurrentMember();
  }

  /// <summary>
  /// The override's int is returned to native code unchanged.
  /// </summary>
  private int SwigDirectorMethodgetValueBound() {
    return getValueBound();
  }

  private bool SwigDirectorMethodtestCurrentMember() {
    return testCurrentMember();
  }

  private IntPtr SwigDirectorMethodtype() {
    // Converts the override's result to a raw handle; there is no try/catch here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(type()).Handle;
  }

  /// <summary>
  /// Each swigMethodTypesN holds the parameter types used to find method N by signature; an empty
  /// array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  /// <summary>
  /// These delegate types use IntPtr wherever the managed method takes or returns a wrapper,
  /// matching what the forwarders accept and return.
  /// </summary>
  public delegate void SwigDelegateOdDAI_Iterator_0();
  /// <summary>
  /// Delegates live in instance fields, so they stay reachable as long as this object does while
  /// native code may still call them.
  /// </summary>
  private SwigDelegateOdDAI_Iterator_0 swigDelegate0;
  private static Type[] swigMethodTypes1 = new Type[]{  };
  public delegate bool SwigDelegateOdDAI_Iterator_1();
  private SwigDelegateOdDAI_Iterator_1 swigDelegate1;
  private static Type[] swigMethodTypes2 = new Type[]{  };
  public delegate bool SwigDelegateOdDAI_Iterator_2();
  private SwigDelegateOdDAI_Iterator_2 swigDelegate2;
  private static Type[] swigMethodTypes3 = new Type[]{  };
  public delegate void SwigDelegateOdDAI_Iterator_3();
  private SwigDelegateOdDAI_Iterator_3 swigDelegate3;
  private static Type[] swigMethodTypes4 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdDAI_Iterator_4();
  private SwigDelegateOdDAI_Iterator_4 swigDelegate4;
  private static Type[] swigMethodTypes5 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdDAI_Iterator_5();
  private SwigDelegateOdDAI_Iterator_5 swigDelegate5;
  private static Type[] swigMethodTypes6 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdDAI_Iterator_6();
  private SwigDelegateOdDAI_Iterator_6 swigDelegate6;
  private static Type[] swigMethodTypes7 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdDAI_Iterator_7();
  private SwigDelegateOdDAI_Iterator_7 swigDelegate7;
  private static Type[] swigMethodTypes8 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdDAI_Iterator_8();
  private SwigDelegateOdDAI_Iterator_8 swigDelegate8;
  /// <summary>
  /// OdRxValue matches the parameter of putCurrentMember, so GetMethod picks that overload;
  /// addBefore and addAfter use the same list.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate void SwigDelegateOdDAI_Iterator_9(IntPtr anItem);
  private SwigDelegateOdDAI_Iterator_9 swigDelegate9;
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate void SwigDelegateOdDAI_Iterator_10(IntPtr anItem);
  private SwigDelegateOdDAI_Iterator_10 swigDelegate10;
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate void SwigDelegateOdDAI_Iterator_11(IntPtr anItem);
  private SwigDelegateOdDAI_Iterator_11 swigDelegate11;
  private static Type[] swigMethodTypes12 = new Type[]{  };
  public delegate bool SwigDelegateOdDAI_Iterator_12();
  private SwigDelegateOdDAI_Iterator_12 swigDelegate12;
  private static Type[] swigMethodTypes13 = new Type[]{  };
  public delegate bool SwigDelegateOdDAI_Iterator_13();
  private SwigDelegateOdDAI_Iterator_13 swigDelegate13;
  private static Type[] swigMethodTypes14 = new Type[]{  };
  public delegate int SwigDelegateOdDAI_Iterator_14();
  private SwigDelegateOdDAI_Iterator_14 swigDelegate14;
  private static Type[] swigMethodTypes15 = new Type[]{  };
  public delegate bool SwigDelegateOdDAI_Iterator_15();
  private SwigDelegateOdDAI_Iterator_15 swigDelegate15;
  private static Type[] swigMethodTypes16 = new Type[]{  };
  public delegate IntPtr SwigDelegateOdDAI_Iterator_16();
  private SwigDelegateOdDAI_Iterator_16 swigDelegate16;
}
}
