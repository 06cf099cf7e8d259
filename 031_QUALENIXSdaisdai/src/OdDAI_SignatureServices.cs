/*
 * Wraps a native signature-services object so managed code can print and decode certificates, read
 * a certificate's hash algorithm, set or clear an alternative certificate store, get crypto
 * services and sign a file, and lets a managed subclass override those calls for native callers.
 * Calls from managed code go through the wrapper methods, which pass the stored native handle to a
 * P/Invoke entry and then rethrow any error the native side left pending. Calls from native code
 * go the other way. The parameterless constructor creates the native object, then
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides and
 * registers a delegate for each of them. Each delegate turns native arguments into managed ones,
 * calls the managed method and hands the result back. Every call shares the handle in swigCPtr,
 * and Dispose clears it, deleting the native object only when this proxy owns it.
 */
namespace QUALENIX.Sdai.sdai {
using OdRxClass = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass;
using OdRxObject = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;
using OdResult = QUALENIX.Kernel.TD_RootIntegrated.OdResult;
using OdCertificateObject = QUALENIX.Kernel.TD_RootIntegrated.OdCertificateObject;
using OdCryptoServices = QUALENIX.Kernel.TD_RootIntegrated.OdCryptoServices;
using OdSignatureHashAlgorithm = QUALENIX.Kernel.TD_RootIntegrated.OdSignatureHashAlgorithm;
using MemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;

/// <summary>
/// Native callers reach managed code only through a subclass that overrides these virtual methods;
/// the base implementations here forward to native entries.
/// </summary>
public class OdDAI_SignatureServices : OdRxObject {
  /// <summary>
  /// Native pointer to this object as this class; the base constructor gets the upcast pointer
  /// instead, and Dispose sets this one to zero so later calls pass a null handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SignatureServices(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SignatureServices_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef pairs the pointer with this proxy, so the proxy is not collected while a
    // native call that received the handle is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SignatureServices obj) {
    // A null proxy maps to a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on this serializes concurrent Dispose calls on the same proxy, so the native delete
    // below runs at most once.
    lock(this) {
      // A zero handle means the native object was already released or never attached, so only the
      // base cleanup runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or re-entrant Dispose cannot
          // delete the native object a second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SignatureServices(swigCPtr);
        }
        // The handle is zeroed whether or not this proxy owned the native object, so a proxy that
        // only borrowed it also stops using it.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class runs its own dispose step after this class has dropped its handle, still
      // inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to downcast pObj; a null pObj is sent as a null pointer through getCPtr,
  /// and what a failed downcast yields is decided by Helpers.GetRXObject.
  /// </summary>
  public static OdDAI_SignatureServices cast(OdRxObject pObj) {
    OdDAI_SignatureServices ret = Helpers.GetRXObject<OdDAI_SignatureServices>(sdai_GlobalsPINVOKE.OdDAI_SignatureServices_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors do not cross the P/Invoke boundary as exceptions; they are stored as pending
    // and raised here after the call returns, the same pattern the wrappers below follow.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor belongs to the native type rather than to an instance, so no handle is
    // passed.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SignatureServices_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry is used; the plain entry would
    // dispatch through the director back into the override, which would call this method again
    // without end.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_SignatureServices_isASwigExplicitOdDAI_SignatureServices(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SignatureServices_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on a subclass overriding queryX(OdRxClass); a null
    // protocolClass reaches native code as a null pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_SignatureServices_queryXSwigExplicitOdDAI_SignatureServices(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_SignatureServices_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_SignatureServices createObject() {
    // The result is wrapped by Helpers.GetRXObject rather than by the parameterless constructor,
    // so SwigDirectorConnect is not called for an object made here.
    OdDAI_SignatureServices ret = Helpers.GetRXObject<OdDAI_SignatureServices>(sdai_GlobalsPINVOKE.OdDAI_SignatureServices_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// certString is read back only if the native call returns a different buffer pointer; text
  /// written into the original buffer in place is not copied back.
  /// </summary>
  public virtual bool printCert(OdCertificateObject pCert, ref string certString) {
    // StringToCoTaskMemUni returns a zero pointer for a null string, so a null certString reaches
    // the native side as a null buffer.
    global::System.IntPtr ptrcertString = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(certString);
    // Kept so the finally block can tell whether the native side swapped in a new buffer.
    global::System.IntPtr holdptrcertString = ptrcertString;
  
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_printCert(swigCPtr, OdCertificateObject.getCPtr(pCert), ref ptrcertString);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Example: if the native call replaces buffer A with buffer B, certString becomes the text
      // of B; if A comes back, certString keeps its original value.
      if (ptrcertString != holdptrcertString)
        certString = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(ptrcertString);
      // The native side may free the buffer it was given and hand back a new one, so the final
      // pointer is freed, once.
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptrcertString);
    }
  }

  /// <summary>
  /// pCert goes to the native side as a pointer to its native object pointer, so the call can set,
  /// replace or clear it; only the ref variable is reassigned, never the proxy passed in.
  /// </summary>
  public virtual bool decodeCert(string certString, ref OdCertificateObject pCert) {
    // A null proxy starts the native side from a null pointer.
    global::System.IntPtr swig_ptrTo_pCert = (pCert == null) ? global::System.IntPtr.Zero : OdCertificateObject.getCPtr(pCert).Handle;
    // Kept to tell an untouched pointer from one the native side replaced.
    global::System.IntPtr holdptrTo_pCert = swig_ptrTo_pCert;
  
    try {
      // certString is input only; the certificate pointer is the one value that comes back.
      bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_decodeCert(swigCPtr, certString, ref swig_ptrTo_pCert);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Three outcomes: a zero pointer sets pCert to null, a new pointer gets a fresh proxy from
      // Helpers.GetObject, and an unchanged pointer keeps the caller's proxy. Because this runs in
      // finally, pCert is updated even when a pending native error is rethrown. Example: passing
      // null and getting back pointer P yields a new proxy for P.
      if (swig_ptrTo_pCert == global::System.IntPtr.Zero)
        pCert = null;
      else
        if (swig_ptrTo_pCert != holdptrTo_pCert)
          pCert = Helpers.GetObject<OdCertificateObject>(swig_ptrTo_pCert, true, false);
    }
  }

  public virtual OdSignatureHashAlgorithm getHashAlgorithmFromCert(OdCertificateObject pCert) {
    // The native value comes back as an integer and is cast without a range check, so a value
    // outside the enum yields an unnamed OdSignatureHashAlgorithm value.
    OdSignatureHashAlgorithm ret = (OdSignatureHashAlgorithm)sdai_GlobalsPINVOKE.OdDAI_SignatureServices_getHashAlgorithmFromCert(swigCPtr, OdCertificateObject.getCPtr(pCert));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nine overloads, from eight arguments down to none, each call their own native entry; leaving
  /// off trailing arguments picks a shorter native signature instead of filling in managed
  /// defaults.
  /// </summary>
  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore, string altCertsDir, string altPrivDir, bool altStoreCadirChosen, string altCaDir, bool altStoreCabundleChosen, string altCaBundle) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_0(swigCPtr, allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen, altCaDir, altStoreCabundleChosen, altCaBundle);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore, string altCertsDir, string altPrivDir, bool altStoreCadirChosen, string altCaDir, bool altStoreCabundleChosen) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_1(swigCPtr, allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen, altCaDir, altStoreCabundleChosen);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore, string altCertsDir, string altPrivDir, bool altStoreCadirChosen, string altCaDir) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_2(swigCPtr, allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen, altCaDir);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore, string altCertsDir, string altPrivDir, bool altStoreCadirChosen) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_3(swigCPtr, allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore, string altCertsDir, string altPrivDir) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_4(swigCPtr, allowSelfSigned, useAltStore, altCertsDir, altPrivDir);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore, string altCertsDir) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_5(swigCPtr, allowSelfSigned, useAltStore, altCertsDir);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned, bool useAltStore) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_6(swigCPtr, allowSelfSigned, useAltStore);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore(bool allowSelfSigned) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_7(swigCPtr, allowSelfSigned);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setAlternativeCertificateStore() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_setAlternativeCertificateStore__SWIG_8(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned, so a native failure shows up only as the pending exception rethrown
  /// below.
  /// </summary>
  public virtual void clearAlternativeCertificateStore() {
    sdai_GlobalsPINVOKE.OdDAI_SignatureServices_clearAlternativeCertificateStore(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdCryptoServices getCryptoServices() {
    // The crypto services object is wrapped the same way as in cast and createObject, with both
    // flags set.
    OdCryptoServices ret = Helpers.GetRXObject<OdCryptoServices>(sdai_GlobalsPINVOKE.OdDAI_SignatureServices_getCryptoServices__SWIG_0(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both file names and the native pointer of the signature-section array; the outcome is
  /// reported as an OdResult code, while a pending native error still becomes an exception.
  /// </summary>
  public virtual OdResult signFile(string inputFileName, string outputFileName, OdDAI_SignatureSectionArray signatureSection) {
    OdResult ret = (OdResult)sdai_GlobalsPINVOKE.OdDAI_SignatureServices_signFile(swigCPtr, inputFileName, outputFileName, OdDAI_SignatureSectionArray.getCPtr(signatureSection));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so a derived proxy can ask the native side for the runtime class name behind a raw
  /// pointer without holding a proxy for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SignatureServices_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: the native object must exist before SwigDirectorConnect can register callbacks
  /// on its handle, and the pending-error check comes first, so a failed creation throws before any
  /// callbacks are connected.
  /// </summary>
  public OdDAI_SignatureServices() : this(sdai_GlobalsPINVOKE.new_OdDAI_SignatureServices(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Only methods overridden in a subclass get a delegate; the rest stay null and are passed as
  /// null to the connect call, so native code receives no managed callback for them. For a plain
  /// OdDAI_SignatureServices nothing is overridden, so all nineteen slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_SignatureServices_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_SignatureServices_1(SwigDirectorMethodisA);
    // copyFrom is inherited rather than declared here; its delegate is created only when a class
    // derived from this one declares copyFrom(OdRxObject).
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_SignatureServices_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("printCert", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_SignatureServices_3(SwigDirectorMethodprintCert);
    if (SwigDerivedClassHasMethod("decodeCert", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_SignatureServices_4(SwigDirectorMethoddecodeCert);
    if (SwigDerivedClassHasMethod("getHashAlgorithmFromCert", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_SignatureServices_5(SwigDirectorMethodgetHashAlgorithmFromCert);
    // The nine setAlternativeCertificateStore overloads share one name and are told apart only by
    // swigMethodTypes6 to swigMethodTypes14, so each override a subclass writes connects exactly
    // one native overload.
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_SignatureServices_6(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_0);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_SignatureServices_7(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_1);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_SignatureServices_8(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_2);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_SignatureServices_9(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_3);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_SignatureServices_10(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_4);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_SignatureServices_11(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_5);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_SignatureServices_12(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_6);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_SignatureServices_13(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_7);
    if (SwigDerivedClassHasMethod("setAlternativeCertificateStore", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_SignatureServices_14(SwigDirectorMethodsetAlternativeCertificateStore__SWIG_8);
    if (SwigDerivedClassHasMethod("clearAlternativeCertificateStore", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_SignatureServices_15(SwigDirectorMethodclearAlternativeCertificateStore);
    // swigMethodTypes16 and swigMethodTypes17 are both empty and name the same method, so these
    // two delegates are created together or not at all.
    if (SwigDerivedClassHasMethod("getCryptoServices", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_SignatureServices_16(SwigDirectorMethodgetCryptoServices__SWIG_0);
    if (SwigDerivedClassHasMethod("getCryptoServices", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_SignatureServices_17(SwigDirectorMethodgetCryptoServices__SWIG_1);
    if (SwigDerivedClassHasMethod("signFile", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_SignatureServices_18(SwigDirectorMethodsignFile);
    // All nineteen slots go in one call, in delegate order; reordering them would attach managed
    // methods to the wrong native callbacks.
    sdai_GlobalsPINVOKE.OdDAI_SignatureServices_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly these parameter types on the runtime
  /// type, and returns true only if that method is declared in a class derived from this one.
  /// Example: a class MySigner that overrides printCert(OdCertificateObject, ref string) gives
  /// DeclaringType MySigner, so IsSubclassOf is true. Without the override, DeclaringType is this
  /// class, and a type is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_SignatureServices));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native pointer becomes a proxy, the override runs, and its result becomes a raw pointer
  /// again; a null result goes back as a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // A null return from an isA override is handed to native code as a zero pointer.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The call returns nothing, so exceptions are caught here and turned into native errors instead
  /// of escaping through the native frame. The three OdError kinds keep their error object, and any
  /// other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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

  private bool SwigDirectorMethodprintCert(global::System.IntPtr pCert, global::System.IntPtr certString) {
    global::System.IntPtr rawcertString;
    global::System.IntPtr swig_jcertStringInput;
    // director_UnpackData splits the packed certString argument into the text pointer read below
    // and the handle that director_callUpdateFunction later uses to return a changed value.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(certString, out rawcertString, out swig_jcertStringInput);
    // PtrToStringUni returns null for a zero pointer, so a missing native text reaches the
    // override as null.
    string swig_jcertString = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(rawcertString);
    // The original is kept so that only a change made by the override triggers a write-back;
    // strings compare by value, so assigning equal text counts as no change.
    string certStringOriginal = swig_jcertString;
    try {
      return printCert(Helpers.GetObject<OdCertificateObject>(pCert, true, false), ref swig_jcertString);
    } finally {
      if (swig_jcertString != certStringOriginal) {
        // Example: if the override turns an empty string into printed certificate text, a new
        // CoTaskMem buffer holding that text goes to the update function; rtnData lives only until
        // that call returns, since it is freed on the next line.
        global::System.IntPtr rtnData = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(swig_jcertString);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_jcertStringInput, rtnData);
        global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(rtnData);
      }
      // The packed argument is released whether printCert returned, threw, or left the text
      // unchanged.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(certString);
    }
  }

  /// <summary>
  /// Same unpack and write-back pattern as the printCert callback, but for an object pointer: the
  /// override gets a proxy for the native certificate, may replace it through ref, and a different
  /// native pointer afterwards is sent back through the update function.
  /// </summary>
  private bool SwigDirectorMethoddecodeCert([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string certString, global::System.IntPtr pCert) {
    global::System.IntPtr proxyCObject;
    global::System.IntPtr inputProxyCObject;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pCert, out proxyCObject, out inputProxyCObject);
    OdCertificateObject jpCert = Helpers.GetObject<OdCertificateObject>(proxyCObject, true, false);
    try {
      return decodeCert(certString, ref jpCert);
    } finally {
      // Read after decodeCert, so it sees whatever proxy the override left in jpCert; a null
      // jpCert gives a zero handle through getCPtr.
      global::System.IntPtr outputCPtrpCert = OdCertificateObject.getCPtr(jpCert).Handle;
      // Example: an override that sets a non-null certificate to null makes the handle zero, which
      // differs from the original and is sent back as a null pointer; an unchanged proxy sends
      // nothing.
      if (proxyCObject != outputCPtrpCert)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(inputProxyCObject, outputCPtrpCert);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pCert);
    }
  }

  private int SwigDirectorMethodgetHashAlgorithmFromCert(global::System.IntPtr pCert) {
    // The enum goes back as its integer value to match the native return type.
    return (int) getHashAlgorithmFromCert(Helpers.GetObject<OdCertificateObject>(pCert, true, false));
  }

  /// <summary>
  /// Each of these callbacks forwards to the managed overload with the same argument count, so each
  /// native overload reaches only its own managed counterpart.
  /// </summary>
  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_0(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaDir, bool altStoreCabundleChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaBundle) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen, altCaDir, altStoreCabundleChosen, altCaBundle);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_1(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaDir, bool altStoreCabundleChosen) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen, altCaDir, altStoreCabundleChosen);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_2(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaDir) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen, altCaDir);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_3(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore, altCertsDir, altPrivDir, altStoreCadirChosen);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_4(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore, altCertsDir, altPrivDir);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_5(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore, altCertsDir);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_6(bool allowSelfSigned, bool useAltStore) {
    return setAlternativeCertificateStore(allowSelfSigned, useAltStore);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_7(bool allowSelfSigned) {
    return setAlternativeCertificateStore(allowSelfSigned);
  }

  private bool SwigDirectorMethodsetAlternativeCertificateStore__SWIG_8() {
    return setAlternativeCertificateStore();
  }

  /// <summary>
  /// Same exception forwarding as the copyFrom callback, needed for the same reason: a void method
  /// has no return value to carry a failure.
  /// </summary>
  private void SwigDirectorMethodclearAlternativeCertificateStore() {
    try {
      clearAlternativeCertificateStore();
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

  /// <summary>
  /// Both native getCryptoServices entries land in the one managed getCryptoServices, so a single
  /// override answers both; a null result goes back as a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetCryptoServices__SWIG_0() {
    return OdCryptoServices.getCPtr(getCryptoServices()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetCryptoServices__SWIG_1() {
    return OdCryptoServices.getCPtr(getCryptoServices()).Handle;
  }

  /// <summary>
  /// The section array is wrapped with ownership false, so disposing or collecting this temporary
  /// proxy does not delete the native array.
  /// </summary>
  private int SwigDirectorMethodsignFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string inputFileName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string outputFileName, global::System.IntPtr signatureSection) {
    return (int) signFile(inputFileName, outputFileName, new OdDAI_SignatureSectionArray(signatureSection, false));
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature: pointers stay IntPtr, enums and
  /// OdResult travel as int, and strings are marshalled as null-terminated UTF-16 through LPWStr.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_SignatureServices_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_SignatureServices_1();
  public delegate void SwigDelegateOdDAI_SignatureServices_2(global::System.IntPtr pSource);
  public delegate bool SwigDelegateOdDAI_SignatureServices_3(global::System.IntPtr pCert, global::System.IntPtr certString);
  public delegate bool SwigDelegateOdDAI_SignatureServices_4([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string certString, global::System.IntPtr pCert);
  public delegate int SwigDelegateOdDAI_SignatureServices_5(global::System.IntPtr pCert);
  public delegate bool SwigDelegateOdDAI_SignatureServices_6(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaDir, bool altStoreCabundleChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaBundle);
  public delegate bool SwigDelegateOdDAI_SignatureServices_7(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaDir, bool altStoreCabundleChosen);
  public delegate bool SwigDelegateOdDAI_SignatureServices_8(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCaDir);
  public delegate bool SwigDelegateOdDAI_SignatureServices_9(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir, bool altStoreCadirChosen);
  public delegate bool SwigDelegateOdDAI_SignatureServices_10(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altPrivDir);
  public delegate bool SwigDelegateOdDAI_SignatureServices_11(bool allowSelfSigned, bool useAltStore, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string altCertsDir);
  public delegate bool SwigDelegateOdDAI_SignatureServices_12(bool allowSelfSigned, bool useAltStore);
  public delegate bool SwigDelegateOdDAI_SignatureServices_13(bool allowSelfSigned);
  public delegate bool SwigDelegateOdDAI_SignatureServices_14();
  public delegate void SwigDelegateOdDAI_SignatureServices_15();
  public delegate global::System.IntPtr SwigDelegateOdDAI_SignatureServices_16();
  public delegate global::System.IntPtr SwigDelegateOdDAI_SignatureServices_17();
  public delegate int SwigDelegateOdDAI_SignatureServices_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string inputFileName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string outputFileName, global::System.IntPtr signatureSection);
  /// <summary>
  /// The delegates are held in fields because native code keeps only function pointers to them;
  /// without a managed reference the garbage collector could free them while native code can still
  /// call back.
  /// </summary>
  private SwigDelegateOdDAI_SignatureServices_0 swigDelegate0;
  private SwigDelegateOdDAI_SignatureServices_1 swigDelegate1;
  private SwigDelegateOdDAI_SignatureServices_2 swigDelegate2;
  private SwigDelegateOdDAI_SignatureServices_3 swigDelegate3;
  private SwigDelegateOdDAI_SignatureServices_4 swigDelegate4;
  private SwigDelegateOdDAI_SignatureServices_5 swigDelegate5;
  private SwigDelegateOdDAI_SignatureServices_6 swigDelegate6;
  private SwigDelegateOdDAI_SignatureServices_7 swigDelegate7;
  private SwigDelegateOdDAI_SignatureServices_8 swigDelegate8;
  private SwigDelegateOdDAI_SignatureServices_9 swigDelegate9;
  private SwigDelegateOdDAI_SignatureServices_10 swigDelegate10;
  private SwigDelegateOdDAI_SignatureServices_11 swigDelegate11;
  private SwigDelegateOdDAI_SignatureServices_12 swigDelegate12;
  private SwigDelegateOdDAI_SignatureServices_13 swigDelegate13;
  private SwigDelegateOdDAI_SignatureServices_14 swigDelegate14;
  private SwigDelegateOdDAI_SignatureServices_15 swigDelegate15;
  private SwigDelegateOdDAI_SignatureServices_16 swigDelegate16;
  private SwigDelegateOdDAI_SignatureServices_17 swigDelegate17;
  private SwigDelegateOdDAI_SignatureServices_18 swigDelegate18;

  /// <summary>
  /// Parameter type lists for the reflection lookup, numbered to match the delegates; each must
  /// match its method's signature exactly, or an override there would go undetected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  /// <summary>
  /// MakeByRefType is needed because printCert takes its string by ref; a plain typeof(string)
  /// would not match that signature.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdCertificateObject), typeof(string).MakeByRefType() };
  /// <summary>
  /// Likewise for decodeCert, whose certificate parameter is passed by ref.
  /// </summary>
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(string), typeof(OdCertificateObject).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdCertificateObject) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(string), typeof(string), typeof(bool), typeof(string), typeof(bool), typeof(string) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(string), typeof(string), typeof(bool), typeof(string), typeof(bool) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(string), typeof(string), typeof(bool), typeof(string) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(string), typeof(string), typeof(bool) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(string) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  /// <summary>
  /// An empty array selects the parameterless overload of whichever name is passed with it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
  /// <summary>
  /// signFile is matched on the managed array proxy type, not on the raw pointer its delegate
  /// receives.
  /// </summary>
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string), typeof(string), typeof(OdDAI_SignatureSectionArray) };
}
}
