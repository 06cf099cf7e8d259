/*
 * Connects a native object to managed code in both directions, so that managed subclasses can
 * override the native object's virtual callbacks. Calls from managed code go to native entry
 * points through StepCore_GlobalsPINVOKE. When a subclass overrides the method, the call takes an
 * explicit variant, and most calls then rethrow any native exception left pending. Calls from
 * native code come back through a table of 63 delegate slots that SwigDirectorConnect fills at
 * construction, one slot for each overridable callback, with a delegate only where a subclass
 * really overrides. Each delegate lands in a private director method that wraps raw pointers in
 * managed proxies, calls the virtual method and returns a raw handle, number or string. The
 * swigCPtr handle is shared by all these paths, and Dispose clears it.
 */
namespace QUALENIX.Step.StepCore
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base constructor receives a pointer converted by the upcast helper, while this class keeps
/// the original pointer in swigCPtr, so the two levels each hold their own view of the one native
/// object.
/// </summary>
public class OdStepHostAppServices : QUALENIX.Sdai.sdai.OdDAIHostAppServicesBase {
  /// <summary>
  /// Raw native pointer as this class's own type. Every instance call in this class passes it.
  /// Dispose resets it to IntPtr.Zero, so calls after disposal hand native code a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per native callback slot, numbered 0 to 62 to match the swigMethodTypes arrays and
  /// the SwigDelegateOdStepHostAppServices_N types. A field stays null unless SwigDirectorConnect
  /// finds a subclass override. A non-null delegate stays referenced from here for as long as this
  /// object is reachable, which keeps it from being collected while native code may still call
  /// through it.
  /// </summary>
  private SwigDelegateOdStepHostAppServices_0 swigDelegate0;
  private SwigDelegateOdStepHostAppServices_1 swigDelegate1;
  private SwigDelegateOdStepHostAppServices_2 swigDelegate2;
  private SwigDelegateOdStepHostAppServices_3 swigDelegate3;
  private SwigDelegateOdStepHostAppServices_4 swigDelegate4;
  private SwigDelegateOdStepHostAppServices_5 swigDelegate5;
  private SwigDelegateOdStepHostAppServices_6 swigDelegate6;
  private SwigDelegateOdStepHostAppServices_7 swigDelegate7;
  private SwigDelegateOdStepHostAppServices_8 swigDelegate8;
  private SwigDelegateOdStepHostAppServices_9 swigDelegate9;
  private SwigDelegateOdStepHostAppServices_10 swigDelegate10;
  private SwigDelegateOdStepHostAppServices_11 swigDelegate11;
  private SwigDelegateOdStepHostAppServices_12 swigDelegate12;
  private SwigDelegateOdStepHostAppServices_13 swigDelegate13;
  private SwigDelegateOdStepHostAppServices_14 swigDelegate14;
  private SwigDelegateOdStepHostAppServices_15 swigDelegate15;
  private SwigDelegateOdStepHostAppServices_16 swigDelegate16;
  private SwigDelegateOdStepHostAppServices_17 swigDelegate17;
  private SwigDelegateOdStepHostAppServices_18 swigDelegate18;
  private SwigDelegateOdStepHostAppServices_19 swigDelegate19;
  private SwigDelegateOdStepHostAppServices_20 swigDelegate20;
  private SwigDelegateOdStepHostAppServices_21 swigDelegate21;
  private SwigDelegateOdStepHostAppServices_22 swigDelegate22;
  private SwigDelegateOdStepHostAppServices_23 swigDelegate23;
  private SwigDelegateOdStepHostAppServices_24 swigDelegate24;
  private SwigDelegateOdStepHostAppServices_25 swigDelegate25;
  private SwigDelegateOdStepHostAppServices_26 swigDelegate26;
  private SwigDelegateOdStepHostAppServices_27 swigDelegate27;
  private SwigDelegateOdStepHostAppServices_28 swigDelegate28;
  private SwigDelegateOdStepHostAppServices_29 swigDelegate29;
  private SwigDelegateOdStepHostAppServices_30 swigDelegate30;
  private SwigDelegateOdStepHostAppServices_31 swigDelegate31;
  private SwigDelegateOdStepHostAppServices_32 swigDelegate32;
  private SwigDelegateOdStepHostAppServices_33 swigDelegate33;
  private SwigDelegateOdStepHostAppServices_34 swigDelegate34;
  private SwigDelegateOdStepHostAppServices_35 swigDelegate35;
  private SwigDelegateOdStepHostAppServices_36 swigDelegate36;
  private SwigDelegateOdStepHostAppServices_37 swigDelegate37;
  private SwigDelegateOdStepHostAppServices_38 swigDelegate38;
  private SwigDelegateOdStepHostAppServices_39 swigDelegate39;
  private SwigDelegateOdStepHostAppServices_40 swigDelegate40;
  private SwigDelegateOdStepHostAppServices_41 swigDelegate41;
  private SwigDelegateOdStepHostAppServices_42 swigDelegate42;
  private SwigDelegateOdStepHostAppServices_43 swigDelegate43;
  private SwigDelegateOdStepHostAppServices_44 swigDelegate44;
  private SwigDelegateOdStepHostAppServices_45 swigDelegate45;
  private SwigDelegateOdStepHostAppServices_46 swigDelegate46;
  private SwigDelegateOdStepHostAppServices_47 swigDelegate47;
  private SwigDelegateOdStepHostAppServices_48 swigDelegate48;
  private SwigDelegateOdStepHostAppServices_49 swigDelegate49;
  private SwigDelegateOdStepHostAppServices_50 swigDelegate50;
  private SwigDelegateOdStepHostAppServices_51 swigDelegate51;
  private SwigDelegateOdStepHostAppServices_52 swigDelegate52;
  private SwigDelegateOdStepHostAppServices_53 swigDelegate53;
  private SwigDelegateOdStepHostAppServices_54 swigDelegate54;
  private SwigDelegateOdStepHostAppServices_55 swigDelegate55;
  private SwigDelegateOdStepHostAppServices_56 swigDelegate56;
  private SwigDelegateOdStepHostAppServices_57 swigDelegate57;
  private SwigDelegateOdStepHostAppServices_58 swigDelegate58;
  private SwigDelegateOdStepHostAppServices_59 swigDelegate59;
  private SwigDelegateOdStepHostAppServices_60 swigDelegate60;
  private SwigDelegateOdStepHostAppServices_61 swigDelegate61;
  private SwigDelegateOdStepHostAppServices_62 swigDelegate62;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// deletes the native object, so pass false for objects owned elsewhere. This constructor does
  /// not call SwigDirectorConnect itself, so it does not wire subclass overrides to native
  /// callbacks; only the parameterless constructor does that.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStepHostAppServices(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStepHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass for obj in native calls. A null obj yields a HandleRef over
  /// IntPtr.Zero rather than throwing, so a null argument reaches native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepHostAppServices obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Under lock(this), a non-zero handle is deleted only
  /// if this wrapper owns it, and the handle is cleared either way. The base Dispose runs on every
  /// call, including repeat calls where the handle is already zero and nothing else happens.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the native delete, so no later pass through this method
          // can delete the same native object a second time.
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStepHostAppServices(swigCPtr);
        }
        // The handle is reset even for objects this wrapper does not own, so after disposal it no
        // longer points at native memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs inside the same lock and only after swigCPtr has been cleared, so it
      // starts once this class has finished with its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast with new static. It passes the native pointer of pObj to the native cast
  /// routine and wraps the result as this type; a null pObj is sent as IntPtr.Zero by getCPtr. A
  /// native failure during the cast surfaces as a managed throw before anything is returned.
  /// </summary>
  public new static OdStepHostAppServices cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStepHostAppServices ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStepHostAppServices>(StepCore_GlobalsPINVOKE.OdStepHostAppServices_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an exception instead of unwinding through this managed frame. This check
    // turns a pending exception into a managed throw, so ret is only meaningful once the check
    // passes. The same check follows most native calls in this class.
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor, with no instance needed. Here GetRXObject gets false as
  /// its second argument, where cast, createDatabase and readFile pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepCore_GlobalsPINVOKE.OdStepHostAppServices_desc(), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit native entry point is taken whenever a subclass overrides isA. A subclass that
  /// calls base.isA() therefore runs the native implementation, instead of being dispatched back
  /// into its own override and recursing. Without an override the ordinary entry point is used. All
  /// the virtual forwarding methods below follow the same rule.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_isASwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_isA(swigCPtr)), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA dispatch rule, with protocolClass reduced to its handle before the call. The
  /// result is wrapped the same way as for isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_queryXSwigExplicitOdStepHostAppServices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires callbacks. The pending-exception
  /// check comes first, so a failed native construction throws before any delegate is built.
  /// SwigDirectorConnect runs only after the chained constructor has stored swigCPtr, because it
  /// passes that handle to native code.
  /// </summary>
  public OdStepHostAppServices() : this(StepCore_GlobalsPINVOKE.new_OdStepHostAppServices(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // DelegateHolder is given the instance only after SwigDirectorConnect has filled the delegate
    // fields, so it sees the final set of connected slots.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStepHostAppServices>(this);
    // The transaction returned here is not stored; only the call itself has an effect at this
    // point.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The two databaseClass overloads have separate native entry points and separate slots: 50 with
  /// no arguments, 51 with schemaName. A subclass may override one without the other, and each
  /// override is detected on its own by its parameter-type array.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass databaseClass() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("databaseClass", swigMethodTypes50) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_databaseClassSwigExplicitOdStepHostAppServices__SWIG_0(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_databaseClass__SWIG_0(swigCPtr)), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass databaseClass(string schemaName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("databaseClass", swigMethodTypes51) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_databaseClassSwigExplicitOdStepHostAppServices__SWIG_1(swigCPtr, schemaName) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_databaseClass__SWIG_1(swigCPtr, schemaName)), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, so this class introduces createDatabase for managed
  /// subclasses. The OdStepFile result is wrapped with true as GetRXObject's second argument, like
  /// cast and the readFile overloads.
  /// </summary>
  public virtual QUALENIX.Sdai.sdai.OdStepFile createDatabase(string schemaName) {
    QUALENIX.Sdai.sdai.OdStepFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>((SwigDerivedClassHasMethod("createDatabase", swigMethodTypes57) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_createDatabaseSwigExplicitOdStepHostAppServices(swigCPtr, schemaName) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_createDatabase(swigCPtr, schemaName)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// program, product, companyName and the font-name getters below all use the isA dispatch rule.
  /// Each one receives a string already converted by the PINVOKE layer and returns it after the
  /// pending-exception check.
  /// </summary>
  public override string program() {
    string ret = (SwigDerivedClassHasMethod("program", swigMethodTypes8) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_programSwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_program(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string product() {
    string ret = (SwigDerivedClassHasMethod("product", swigMethodTypes9) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_productSwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_product(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string companyName() {
    string ret = (SwigDerivedClassHasMethod("companyName", swigMethodTypes10) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_companyNameSwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_companyName(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getAlternateFontName() {
    string ret = (SwigDerivedClassHasMethod("getAlternateFontName", swigMethodTypes25) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getAlternateFontNameSwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getAlternateFontName(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getFontMapFileName() {
    string ret = (SwigDerivedClassHasMethod("getFontMapFileName", swigMethodTypes26) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getFontMapFileNameSwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getFontMapFileName(swigCPtr));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fontType crosses into native code as its underlying int. The director method casts it back to
  /// OdTagFontType, so the numeric values of the managed enum must line up with the values the
  /// native side uses.
  /// </summary>
  public override string getPreferableFont(string fontName, QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType fontType) {
    string ret = (SwigDerivedClassHasMethod("getPreferableFont", swigMethodTypes27) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getPreferableFontSwigExplicitOdStepHostAppServices(swigCPtr, fontName, (int)fontType) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getPreferableFont(swigCPtr, fontName, (int)fontType));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getSubstituteFont(string fontName, QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType fontType) {
    string ret = (SwigDerivedClassHasMethod("getSubstituteFont", swigMethodTypes28) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getSubstituteFontSwigExplicitOdStepHostAppServices(swigCPtr, fontName, (int)fontType) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getSubstituteFont(swigCPtr, fontName, (int)fontType));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both object arguments are reduced to handles, so a null pFont or pDb becomes IntPtr.Zero.
  /// unicodeChar is a C# char, a single UTF-16 code unit, so a character outside the basic plane
  /// cannot be passed whole.
  /// </summary>
  public override string getSubstituteFontByChar(QUALENIX.Kernel.TD_RootIntegrated.OdFont pFont, char unicodeChar, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb) {
    string ret = (SwigDerivedClassHasMethod("getSubstituteFontByChar", swigMethodTypes29) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getSubstituteFontByCharSwigExplicitOdStepHostAppServices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFont.getCPtr(pFont), unicodeChar, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb)) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getSubstituteFontByChar(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFont.getCPtr(pFont), unicodeChar, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb)));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four overloads (slots 38 to 41) drop trailing arguments one at a time, from (pViewObj,
  /// pDb, flags) down to none. Each maps to its own pair of native entry points, and all four wrap
  /// the returned device the same way.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pViewObj, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, uint flags) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>((SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes38) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), flags) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDevice__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), flags)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pViewObj, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>((SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes39) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb)) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDevice__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb))), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pViewObj) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>((SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes40) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj)) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDevice__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj))), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>((SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes41) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_3(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_gsBitmapDevice__SWIG_3(swigCPtr)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four readFile overloads take either a stream or a path, each with or without a schema
  /// identifier, and use slots 58 to 61. They differ only in what they forward; result wrapping and
  /// the exception check are identical.
  /// </summary>
  public virtual QUALENIX.Sdai.sdai.OdStepFile readFile(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pFileBuff) {
    QUALENIX.Sdai.sdai.OdStepFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>((SwigDerivedClassHasMethod("readFile", swigMethodTypes58) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pFileBuff)) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFile__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pFileBuff))), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Sdai.sdai.OdStepFile readFile(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pFileBuff, string schemaIdentifier) {
    QUALENIX.Sdai.sdai.OdStepFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>((SwigDerivedClassHasMethod("readFile", swigMethodTypes59) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pFileBuff), schemaIdentifier) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFile__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pFileBuff), schemaIdentifier)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is passed as a plain string and any lookup or opening happens on the native side; no
  /// file access occurs in this method.
  /// </summary>
  public virtual QUALENIX.Sdai.sdai.OdStepFile readFile(string file) {
    QUALENIX.Sdai.sdai.OdStepFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>((SwigDerivedClassHasMethod("readFile", swigMethodTypes60) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_2(swigCPtr, file) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFile__SWIG_2(swigCPtr, file)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Sdai.sdai.OdStepFile readFile(string file, string schemaIdentifier) {
    QUALENIX.Sdai.sdai.OdStepFile ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdStepFile>((SwigDerivedClassHasMethod("readFile", swigMethodTypes61) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_3(swigCPtr, file, schemaIdentifier) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_readFile__SWIG_3(swigCPtr, file, schemaIdentifier)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an int cast to OdResult on return. A code without a named OdResult member
  /// still passes through as its numeric value rather than failing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult BrepBuilder(QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder bbuilder, QUALENIX.Kernel.TD_RootIntegrated.BrepType bbType) {
    int ret = (SwigDerivedClassHasMethod("BrepBuilder", swigMethodTypes45) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_BrepBuilderSwigExplicitOdStepHostAppServices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder.getCPtr(bbuilder), (int)bbType) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_BrepBuilder(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder.getCPtr(bbuilder), (int)bbType));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Virtual, and uses slot 62, the last one. Its bool result needs no conversion, unlike the
  /// enum-returning BrepBuilder.
  /// </summary>
  public virtual bool getUseVectAuxData() {
    bool ret = SwigDerivedClassHasMethod("getUseVectAuxData", swigMethodTypes62) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getUseVectAuxDataSwigExplicitOdStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getUseVectAuxData(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three findFile overloads use slots 3 to 5. hint travels as an int and pDb as a handle, and
  /// the director method casts hint back to OdDbBaseHostAppServices_FindFileHint for overrides.
  /// </summary>
  public override string findFile(string fileName, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices_FindFileHint hint) {
    string ret = (SwigDerivedClassHasMethod("findFile", swigMethodTypes3) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_0(swigCPtr, fileName, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), (int)hint) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_findFile__SWIG_0(swigCPtr, fileName, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), (int)hint));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string findFile(string fileName, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb) {
    string ret = (SwigDerivedClassHasMethod("findFile", swigMethodTypes4) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_1(swigCPtr, fileName, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb)) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_findFile__SWIG_1(swigCPtr, fileName, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb)));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string findFile(string fileName) {
    string ret = (SwigDerivedClassHasMethod("findFile", swigMethodTypes5) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_2(swigCPtr, fileName) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_findFile__SWIG_2(swigCPtr, fileName));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and has no callback slot, so it always calls the single native entry point; a
  /// subclass cannot intercept it for calls that start in native code.
  /// </summary>
  public void setFilesDir(string filesDir) {
    StepCore_GlobalsPINVOKE.OdStepHostAppServices_setFilesDir(swigCPtr, filesDir);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual accessor with no callback slot. Its result is wrapped with true as GetRXObject's
  /// second argument, as for the other object-creating calls.
  /// </summary>
  public OdStepIExternalDBModule getExternalTableDataModule() {
    OdStepIExternalDBModule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStepIExternalDBModule>(StepCore_GlobalsPINVOKE.OdStepHostAppServices_getExternalTableDataModule(swigCPtr), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the dictionary as the raw IntPtr from its HandleRef rather than the HandleRef itself.
  /// The caller's own reference to symbolDictionary is therefore what keeps it alive until the call
  /// returns. The choice between entry points follows the isA rule.
  /// </summary>
  public override void setFontSpecSymbolMapping(string fontName, QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString symbolDictionary) {
    if (SwigDerivedClassHasMethod("setFontSpecSymbolMapping", swigMethodTypes54))
      StepCore_GlobalsPINVOKE.OdStepHostAppServices_setFontSpecSymbolMappingSwigExplicitOdStepHostAppServices(swigCPtr, fontName, QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString.getCPtr(symbolDictionary).Handle);
    else
      StepCore_GlobalsPINVOKE.OdStepHostAppServices_setFontSpecSymbolMapping(swigCPtr, fontName, QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString.getCPtr(symbolDictionary).Handle);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native map with false in the position this class's own constructor uses for
  /// cMemoryOwn. Unlike its neighbours, this method returns at once, with no pending-exception
  /// check after the native call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString getFontSpecSymbolMapping(string fontName) {
    return new QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString(SwigDerivedClassHasMethod("getFontSpecSymbolMapping", swigMethodTypes55) ? StepCore_GlobalsPINVOKE.OdStepHostAppServices_getFontSpecSymbolMappingSwigExplicitOdStepHostAppServices(swigCPtr, fontName) : StepCore_GlobalsPINVOKE.OdStepHostAppServices_getFontSpecSymbolMapping(swigCPtr, fontName), false);
  }

  /// <summary>
  /// Follows the isA dispatch rule and forwards both names unchanged. Nothing is returned, so the
  /// call ends with the pending-exception check.
  /// </summary>
  public override void setCustomSubstituteFont(string pseudoName, string realName) {
    if (SwigDerivedClassHasMethod("setCustomSubstituteFont", swigMethodTypes56))
      StepCore_GlobalsPINVOKE.OdStepHostAppServices_setCustomSubstituteFontSwigExplicitOdStepHostAppServices(swigCPtr, pseudoName, realName);
    else
      StepCore_GlobalsPINVOKE.OdStepHostAppServices_setCustomSubstituteFont(swigCPtr, pseudoName, realName);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so it can be asked about a
  /// native object for which no managed proxy exists yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStepHostAppServices_getRealClassName(ptr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that asks native code for a new object and wraps it with true as GetRXObject's
  /// second argument. This method does not call SwigDirectorConnect, unlike the parameterless
  /// constructor.
  /// </summary>
  public static OdStepHostAppServices createObject() {
    OdStepHostAppServices ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStepHostAppServices>(StepCore_GlobalsPINVOKE.OdStepHostAppServices_createObject(), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. For each of the 63 slots it asks
  /// SwigDerivedClassHasMethod whether the runtime type overrides the method with exactly the
  /// listed parameter types, and creates a delegate only then. The slots cover methods this class
  /// forwards and inherited ones such as copyFrom, warning and fileDialog. Example: a subclass
  /// overriding only program() sets swigDelegate8 and leaves the other 62 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    // queryX and isA take slots 0 and 1. The field number, the delegate type suffix and the
    // swigMethodTypes index must agree for every slot, because native code tells callbacks apart
    // only by their position.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStepHostAppServices_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStepHostAppServices_1(SwigDirectorMethodisA);
    // copyFrom has no managed forwarding method in this class, yet its slot still lets native code
    // reach a subclass override of it.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStepHostAppServices_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("findFile", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStepHostAppServices_3(SwigDirectorMethodfindFile__SWIG_0);
    if (SwigDerivedClassHasMethod("findFile", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStepHostAppServices_4(SwigDirectorMethodfindFile__SWIG_1);
    if (SwigDerivedClassHasMethod("findFile", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStepHostAppServices_5(SwigDirectorMethodfindFile__SWIG_2);
    // The progress meter pair takes slots 6 and 7: creation returns a handle, and release receives
    // one back.
    if (SwigDerivedClassHasMethod("newProgressMeter", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStepHostAppServices_6(SwigDirectorMethodnewProgressMeter);
    if (SwigDerivedClassHasMethod("releaseProgressMeter", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStepHostAppServices_7(SwigDirectorMethodreleaseProgressMeter);
    if (SwigDerivedClassHasMethod("program", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStepHostAppServices_8(SwigDirectorMethodprogram);
    if (SwigDerivedClassHasMethod("product", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStepHostAppServices_9(SwigDirectorMethodproduct);
    if (SwigDerivedClassHasMethod("companyName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStepHostAppServices_10(SwigDirectorMethodcompanyName);
    if (SwigDerivedClassHasMethod("prodcode", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStepHostAppServices_11(SwigDirectorMethodprodcode);
    if (SwigDerivedClassHasMethod("releaseMajorMinorString", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStepHostAppServices_12(SwigDirectorMethodreleaseMajorMinorString);
    if (SwigDerivedClassHasMethod("releaseMajorVersion", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStepHostAppServices_13(SwigDirectorMethodreleaseMajorVersion);
    if (SwigDerivedClassHasMethod("releaseMinorVersion", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStepHostAppServices_14(SwigDirectorMethodreleaseMinorVersion);
    if (SwigDerivedClassHasMethod("versionString", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStepHostAppServices_15(SwigDirectorMethodversionString);
    // The four warning overloads take slots 16 to 19 and are told apart only by their
    // parameter-type arrays: (string), (string, string), (OdResult) and (string, OdResult).
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdStepHostAppServices_16(SwigDirectorMethodwarning__SWIG_0);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdStepHostAppServices_17(SwigDirectorMethodwarning__SWIG_1);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdStepHostAppServices_18(SwigDirectorMethodwarning__SWIG_2);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdStepHostAppServices_19(SwigDirectorMethodwarning__SWIG_3);
    if (SwigDerivedClassHasMethod("getErrorDescription", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdStepHostAppServices_20(SwigDirectorMethodgetErrorDescription);
    if (SwigDerivedClassHasMethod("newUndoController", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdStepHostAppServices_21(SwigDirectorMethodnewUndoController);
    if (SwigDerivedClassHasMethod("newUndoStream", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdStepHostAppServices_22(SwigDirectorMethodnewUndoStream);
    if (SwigDerivedClassHasMethod("auditPrintReport", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdStepHostAppServices_23(SwigDirectorMethodauditPrintReport);
    if (SwigDerivedClassHasMethod("ttfFileNameByDescriptor", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdStepHostAppServices_24(SwigDirectorMethodttfFileNameByDescriptor);
    if (SwigDerivedClassHasMethod("getAlternateFontName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdStepHostAppServices_25(SwigDirectorMethodgetAlternateFontName);
    if (SwigDerivedClassHasMethod("getFontMapFileName", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdStepHostAppServices_26(SwigDirectorMethodgetFontMapFileName);
    if (SwigDerivedClassHasMethod("getPreferableFont", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdStepHostAppServices_27(SwigDirectorMethodgetPreferableFont);
    if (SwigDerivedClassHasMethod("getSubstituteFont", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdStepHostAppServices_28(SwigDirectorMethodgetSubstituteFont);
    if (SwigDerivedClassHasMethod("getSubstituteFontByChar", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdStepHostAppServices_29(SwigDirectorMethodgetSubstituteFontByChar);
    if (SwigDerivedClassHasMethod("getSystemFontFolders", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdStepHostAppServices_30(SwigDirectorMethodgetSystemFontFolders);
    if (SwigDerivedClassHasMethod("collectFilePathsInDirectory", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdStepHostAppServices_31(SwigDirectorMethodcollectFilePathsInDirectory__SWIG_0);
    if (SwigDerivedClassHasMethod("collectFilePathsInDirectory", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdStepHostAppServices_32(SwigDirectorMethodcollectFilePathsInDirectory__SWIG_1);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdStepHostAppServices_33(SwigDirectorMethodfileDialog__SWIG_0);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdStepHostAppServices_34(SwigDirectorMethodfileDialog__SWIG_1);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdStepHostAppServices_35(SwigDirectorMethodfileDialog__SWIG_2);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdStepHostAppServices_36(SwigDirectorMethodfileDialog__SWIG_3);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdStepHostAppServices_37(SwigDirectorMethodfileDialog__SWIG_4);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdStepHostAppServices_38(SwigDirectorMethodgsBitmapDevice__SWIG_0);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdStepHostAppServices_39(SwigDirectorMethodgsBitmapDevice__SWIG_1);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdStepHostAppServices_40(SwigDirectorMethodgsBitmapDevice__SWIG_2);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdStepHostAppServices_41(SwigDirectorMethodgsBitmapDevice__SWIG_3);
    if (SwigDerivedClassHasMethod("getTempPath", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdStepHostAppServices_42(SwigDirectorMethodgetTempPath);
    if (SwigDerivedClassHasMethod("getMtMode", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdStepHostAppServices_43(SwigDirectorMethodgetMtMode);
    if (SwigDerivedClassHasMethod("numThreads", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdStepHostAppServices_44(SwigDirectorMethodnumThreads);
    if (SwigDerivedClassHasMethod("BrepBuilder", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdStepHostAppServices_45(SwigDirectorMethodBrepBuilder);
    if (SwigDerivedClassHasMethod("getEnv", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdStepHostAppServices_46(SwigDirectorMethodgetEnv);
    if (SwigDerivedClassHasMethod("setEnv", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdStepHostAppServices_47(SwigDirectorMethodsetEnv);
    if (SwigDerivedClassHasMethod("getAppUserName", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdStepHostAppServices_48(SwigDirectorMethodgetAppUserName__SWIG_0);
    if (SwigDerivedClassHasMethod("getAppUserName", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdStepHostAppServices_49(SwigDirectorMethodgetAppUserName__SWIG_1);
    if (SwigDerivedClassHasMethod("databaseClass", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdStepHostAppServices_50(SwigDirectorMethoddatabaseClass__SWIG_0);
    if (SwigDerivedClassHasMethod("databaseClass", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdStepHostAppServices_51(SwigDirectorMethoddatabaseClass__SWIG_1);
    if (SwigDerivedClassHasMethod("modelClass", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdStepHostAppServices_52(SwigDirectorMethodmodelClass);
    if (SwigDerivedClassHasMethod("findSchemaFileName", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdStepHostAppServices_53(SwigDirectorMethodfindSchemaFileName);
    if (SwigDerivedClassHasMethod("setFontSpecSymbolMapping", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdStepHostAppServices_54(SwigDirectorMethodsetFontSpecSymbolMapping);
    if (SwigDerivedClassHasMethod("getFontSpecSymbolMapping", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdStepHostAppServices_55(SwigDirectorMethodgetFontSpecSymbolMapping);
    if (SwigDerivedClassHasMethod("setCustomSubstituteFont", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdStepHostAppServices_56(SwigDirectorMethodsetCustomSubstituteFont);
    if (SwigDerivedClassHasMethod("createDatabase", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdStepHostAppServices_57(SwigDirectorMethodcreateDatabase);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdStepHostAppServices_58(SwigDirectorMethodreadFile__SWIG_0);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdStepHostAppServices_59(SwigDirectorMethodreadFile__SWIG_1);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdStepHostAppServices_60(SwigDirectorMethodreadFile__SWIG_2);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdStepHostAppServices_61(SwigDirectorMethodreadFile__SWIG_3);
    if (SwigDerivedClassHasMethod("getUseVectAuxData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdStepHostAppServices_62(SwigDirectorMethodgetUseVectAuxData);
    // All 63 slots are passed in numeric order, nulls included. The argument position is what ties
    // a delegate to its native callback, so reordering this list would send native calls to the
    // wrong managed method.
    StepCore_GlobalsPINVOKE.OdStepHostAppServices_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62);
  }

  /// <summary>
  /// Reports whether the method found on the runtime type, by name and exact parameter types,
  /// public or not, is declared in a subclass of this class. A method declared here or in a base
  /// class gives false. Example: for Derived : OdStepHostAppServices overriding program(),
  /// GetMethod finds Derived.program, its DeclaringType is Derived, and IsSubclassOf returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The Type array selects one overload exactly, so each slot's array must list the same
    // parameter types, in the same order, as the managed method it stands for.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself, so a plain OdStepHostAppServices
    // instance with no subclass connects no delegates at all.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepHostAppServices));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Slot 0 entry from native code. It wraps the incoming class pointer with false, false as
  /// GetRXObject's last arguments, calls the virtual queryX (which resolves to the subclass
  /// override) and returns the result's raw handle. There is no try/catch here, so exceptions from
  /// the override are not converted by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Slot 1 entry; returns the raw handle of whatever the overriding isA yields.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Slot 2 entry for a void callback. The source pointer is wrapped like the other incoming
  /// pointers, and the call is guarded so that managed exceptions are reported to native code
  /// through the StepCore_Globals helpers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The catch clauses go from OdEdEmptyInput and OdEdOtherInput through OdError to Exception.
    // The three named kinds go to throw_native_OdError, and anything else goes to
    // throw_native_exception_string as its ToString text. The same four clauses guard every void
    // callback below.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The LPWStr return attribute sends the string back as a null-terminated UTF-16 buffer. It must
  /// match the attribute on the slot 3 delegate type, since native code calls through that
  /// signature.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindFile__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb, int hint) {
    // The cast to OdDbBaseHostAppServices does not bypass overriding: findFile is virtual, so the
    // most-derived override still runs. A subclass method that hides findFile with new instead of
    // override is not reached through this cast.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).findFile(fileName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), (QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices_FindFileHint)hint);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindFile__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).findFile(fileName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindFile__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).findFile(fileName);
  }

  /// <summary>
  /// Slot 6 entry. The call is wrapped in a local Func so that every path either returns a handle
  /// or throws. After a caught exception is reported to native code, each clause rethrows it, since
  /// there is no IntPtr to return in that case.
  /// </summary>
  private IntPtr SwigDirectorMethodnewProgressMeter() {
    Func<IntPtr> _myFunc = ()=>{
      try {    
        HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).newProgressMeter());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepCore_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        StepCore_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
}; return _myFunc(); 
  }

  /// <summary>
  /// Slot 7 entry. A null native pointer reaches the override as null rather than as a wrapper over
  /// IntPtr.Zero. Otherwise a new wrapper is built with false in the position this class's
  /// constructor uses for cMemoryOwn.
  /// </summary>
  private void SwigDirectorMethodreleaseProgressMeter(IntPtr pProgressMeter) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).releaseProgressMeter(pProgressMeter == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter(pProgressMeter, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodprogram() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).program();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodproduct() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).product();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodcompanyName() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).companyName();
  }

  /// <summary>
  /// Slot 11 entry; the override's result is cast to int because the slot 11 delegate returns a
  /// plain int to native code.
  /// </summary>
  private int SwigDirectorMethodprodcode() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).prodcode();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodreleaseMajorMinorString() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).releaseMajorMinorString();
  }

  /// <summary>
  /// Slots 13 and 14 return the version numbers as ints with no conversion, while slots 12 and 15
  /// return strings as LPWStr.
  /// </summary>
  private int SwigDirectorMethodreleaseMajorVersion() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).releaseMajorVersion();
  }

  private int SwigDirectorMethodreleaseMinorVersion() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).releaseMinorVersion();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodversionString() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).versionString();
  }

  /// <summary>
  /// Slots 16 to 19 each forward to the warning overload of the same shape, inside the four-clause
  /// exception conversion. The int arguments in slots 18 and 19 are cast back to OdResult before
  /// the call.
  /// </summary>
  private void SwigDirectorMethodwarning__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string message) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).warning(message);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// warnVisGroup carries no MarshalAs attribute, here or on delegate 17, while message is LPWStr.
  /// The two declarations must keep identical attributes so that both sides agree on how each
  /// string is passed.
  /// </summary>
  private void SwigDirectorMethodwarning__SWIG_1(string warnVisGroup, [MarshalAs(UnmanagedType.LPWStr)] string message) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).warning(warnVisGroup, message);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodwarning__SWIG_2(int warningOb) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).warning((QUALENIX.Kernel.TD_RootIntegrated.OdResult)warningOb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodwarning__SWIG_3(string warnVisGroup, int warningOb) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).warning(warnVisGroup, (QUALENIX.Kernel.TD_RootIntegrated.OdResult)warningOb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 20 entry; errorCode is passed through unchanged as a uint, and the description comes back
  /// as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetErrorDescription(uint errorCode) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getErrorDescription(errorCode);
  }

  /// <summary>
  /// Slots 21 and 22 return only the raw handle of the object the override creates. This class
  /// keeps no reference to the managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodnewUndoController() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbUndoController.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).newUndoController()).Handle;
  }

  private IntPtr SwigDirectorMethodnewUndoStream() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).newUndoStream()).Handle;
  }

  /// <summary>
  /// Slot 23 entry. A null audit pointer reaches the override as null rather than as a wrapper
  /// around IntPtr.Zero. printDest is forwarded as a plain int with no enum conversion.
  /// </summary>
  private void SwigDirectorMethodauditPrintReport(IntPtr pAuditInfo, [MarshalAs(UnmanagedType.LPWStr)] string strLine, int printDest) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).auditPrintReport(pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdAuditInfo(pAuditInfo, false), strLine, printDest);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 24 entry, with an in/out string. The filename argument packs a UTF-16 string pointer
  /// together with an update function; the override edits a managed copy by ref, and only a changed
  /// value is pushed back. Example: native code passes "a.ttf" and the override sets "b.ttf", so
  /// the update function receives a fresh UTF-16 copy of "b.ttf"; if the value stays "a.ttf", no
  /// update happens.
  /// </summary>
  private bool SwigDirectorMethodttfFileNameByDescriptor(IntPtr description, IntPtr filename) {
    IntPtr ptr;
    IntPtr fn;
    // Splits the packed argument into the current string pointer and the function that writes a
    // new value back into native storage.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(filename, out ptr, out fn);
    // PtrToStringUni copies the text, so edits to inoutStr never touch native memory directly. A
    // zero pointer gives a null string.
    string inoutStr = Marshal.PtrToStringUni(ptr);
    // The original text is kept so the finally block can tell whether native storage needs
    // updating.
    string prevStr = inoutStr;
    try {
      // The descriptor wrapper is built with false as its second argument, like the other wrappers
      // that director methods create over incoming pointers.
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).ttfFileNameByDescriptor(new QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor(description, false), ref inoutStr);
    }
    finally {
      // String inequality compares contents, so assigning an equal string triggers no update. This
      // sits in a finally block, so it also runs when the override throws, and a value changed
      // before the throw is still written back.
      if(inoutStr != prevStr) { 
        // The copy lives in COM task memory only for the update call and is freed right after it,
        // so the update function has to copy the text if it needs it later.
        IntPtr inoutStrPtr = Marshal.StringToCoTaskMemUni(inoutStr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(fn, inoutStrPtr);
        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(inoutStrPtr);
      }
      // Runs on every path, including exceptions, so the packed block that native code handed in
      // is released once per call.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(filename);
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAlternateFontName() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getAlternateFontName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFontMapFileName() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getFontMapFileName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPreferableFont([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getPreferableFont(fontName, (QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType)fontType);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSubstituteFont([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getSubstituteFont(fontName, (QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType)fontType);
  }

  /// <summary>
  /// Slot 29 entry. Both pointers become wrappers with false, false as GetRXObject's last
  /// arguments, and the char arrives as a single UTF-16 code unit.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSubstituteFontByChar(IntPtr pFont, char unicodeChar, IntPtr pDb) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getSubstituteFontByChar(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdFont>(pFont, false, false), unicodeChar, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false));
  }

  /// <summary>
  /// Slot 30 entry. The array wrapper is built over the native array that the caller passed in,
  /// with false as its second argument, so folders the override adds land in that array. The bool
  /// result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodgetSystemFontFolders(IntPtr aDirs) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getSystemFontFolders(new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(aDirs, false));
  }

  /// <summary>
  /// Slots 31 and 32 handle their result array the same way as getSystemFontFolders: the override
  /// fills it in place. sFilter is present only in the three-argument form, and both forms use the
  /// four-clause exception conversion.
  /// </summary>
  private void SwigDirectorMethodcollectFilePathsInDirectory__SWIG_0(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath, [MarshalAs(UnmanagedType.LPWStr)] string sFilter) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).collectFilePathsInDirectory(new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(res, false), sPath, sFilter);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodcollectFilePathsInDirectory__SWIG_1(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).collectFilePathsInDirectory(new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(res, false), sPath);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slots 33 to 37 drop one trailing string at a time, from (flags, caption, default extension,
  /// default file name, filter) down to flags alone. Each forwards to the fileDialog overload of
  /// the same shape and returns the chosen string as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_0(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename, [MarshalAs(UnmanagedType.LPWStr)] string filter) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).fileDialog(flags, dialogCaption, defExt, defFilename, filter);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_1(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).fileDialog(flags, dialogCaption, defExt, defFilename);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_2(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).fileDialog(flags, dialogCaption, defExt);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_3(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).fileDialog(flags, dialogCaption);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_4(int flags) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).fileDialog(flags);
  }

  /// <summary>
  /// Slots 38 to 41 mirror the managed gsBitmapDevice overloads. Each wraps the incoming pointers
  /// with false, false, calls the override and returns the raw handle of the device it yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_0(IntPtr pViewObj, IntPtr pDb, uint flags) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).gsBitmapDevice(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pViewObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), flags)).Handle;
  }

  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_1(IntPtr pViewObj, IntPtr pDb) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).gsBitmapDevice(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pViewObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_2(IntPtr pViewObj) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).gsBitmapDevice(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pViewObj, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_3() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).gsBitmapDevice()).Handle;
  }

  /// <summary>
  /// Slot 42 returns the temporary path as LPWStr, with no arguments to convert.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTempPath() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getTempPath();
  }

  /// <summary>
  /// Slot 43 returns a short unchanged, with no enum conversion, while numThreads below converts in
  /// both directions.
  /// </summary>
  private short SwigDirectorMethodgetMtMode() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getMtMode();
  }

  /// <summary>
  /// mtMode arrives as an int and is cast to MultiThreadedMode for the override. The result is cast
  /// back to int for the slot 44 delegate.
  /// </summary>
  private int SwigDirectorMethodnumThreads(int mtMode) {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).numThreads((QUALENIX.Kernel.TD_RootIntegrated.MultiThreadedMode)mtMode);
  }

  /// <summary>
  /// Slot 45 entry and the reverse of the managed BrepBuilder method. The builder is wrapped over
  /// the native pointer with false, bbType is restored to BrepType, and the OdResult result goes
  /// back as an int.
  /// </summary>
  private int SwigDirectorMethodBrepBuilder(IntPtr bbuilder, int bbType) {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).BrepBuilder(new QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder(bbuilder, false), (QUALENIX.Kernel.TD_RootIntegrated.BrepType)bbType);
  }

  /// <summary>
  /// Slot 46 entry, with the same in/out string handling as ttfFileNameByDescriptor: value is a
  /// packed block, the override edits a copy by ref, and a changed copy is written back before the
  /// block is freed. Example: the native value is null and the override sets "1"; the two differ,
  /// so the update function is called with "1".
  /// </summary>
  private int SwigDirectorMethodgetEnv([MarshalAs(UnmanagedType.LPWStr)] string varName, IntPtr value) {
    IntPtr ptr;
    IntPtr fn;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(value, out ptr, out fn);
    string inoutStr = Marshal.PtrToStringUni(ptr);
    string prevStr = inoutStr;
    try {
      // The return value is computed before the finally block runs, so the write-back and the
      // freeing of the packed block both happen after the override has produced its result.
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getEnv(varName, ref inoutStr);
    }
    finally {
      if(inoutStr != prevStr) { 
        IntPtr inoutStrPtr = Marshal.StringToCoTaskMemUni(inoutStr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(fn, inoutStrPtr);
        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(inoutStrPtr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(value);
    }
  }

  /// <summary>
  /// Slot 47; unlike getEnv, both strings are plain inputs, so no unpacking or write-back is
  /// needed.
  /// </summary>
  private int SwigDirectorMethodsetEnv([MarshalAs(UnmanagedType.LPWStr)] string varName, [MarshalAs(UnmanagedType.LPWStr)] string newValue) {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).setEnv(varName, newValue);
  }

  /// <summary>
  /// Slots 48 and 49 return the user name as LPWStr. The one-argument form first casts unFormat
  /// from int back to its enum type.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAppUserName__SWIG_0(int unFormat) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getAppUserName((QUALENIX.Kernel.TD_RootIntegrated.Qualenix_UserNameFormat)unFormat);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAppUserName__SWIG_1() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices)this).getAppUserName();
  }

  /// <summary>
  /// Slots 50 to 52 call databaseClass and modelClass on this without a base cast and return the
  /// raw handles of the class descriptors they yield.
  /// </summary>
  private IntPtr SwigDirectorMethoddatabaseClass__SWIG_0() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(databaseClass()).Handle;
  }

  private IntPtr SwigDirectorMethoddatabaseClass__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string schemaName) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(databaseClass(schemaName)).Handle;
  }

  private IntPtr SwigDirectorMethodmodelClass() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(modelClass()).Handle;
  }

  /// <summary>
  /// Slot 53 forwards the schema identifier and returns the resulting file name as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindSchemaFileName([MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    return findSchemaFileName(schemaIdentifier);
  }

  /// <summary>
  /// Slot 54 wraps the dictionary pointer with false as the map constructor's second argument and
  /// passes it to setFontSpecSymbolMapping, using the four-clause exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetFontSpecSymbolMapping([MarshalAs(UnmanagedType.LPWStr)] string fontName, IntPtr symbolDictionary) {
    try {
      setFontSpecSymbolMapping(fontName, new QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString(symbolDictionary, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 55 returns the raw handle of the map produced by getFontSpecSymbolMapping. The managed
  /// map object is not kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodgetFontSpecSymbolMapping([MarshalAs(UnmanagedType.LPWStr)] string fontName) {
    return QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString.getCPtr(getFontSpecSymbolMapping(fontName)).Handle;
  }

  /// <summary>
  /// Slot 56 forwards both names in their order, pseudoName first, and converts exceptions like the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetCustomSubstituteFont([MarshalAs(UnmanagedType.LPWStr)] string pseudoName, [MarshalAs(UnmanagedType.LPWStr)] string realName) {
    try {
      setCustomSubstituteFont(pseudoName, realName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slots 57 to 61 return raw handles of the OdStepFile objects produced by createDatabase and the
  /// four readFile overloads. Stream arguments are wrapped like other incoming pointers, and paths
  /// and schema identifiers arrive as LPWStr strings.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateDatabase([MarshalAs(UnmanagedType.LPWStr)] string schemaName) {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(createDatabase(schemaName)).Handle;
  }

  private IntPtr SwigDirectorMethodreadFile__SWIG_0(IntPtr pFileBuff) {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(readFile(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pFileBuff, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodreadFile__SWIG_1(IntPtr pFileBuff, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(readFile(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pFileBuff, false, false), schemaIdentifier)).Handle;
  }

  private IntPtr SwigDirectorMethodreadFile__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string file) {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(readFile(file)).Handle;
  }

  private IntPtr SwigDirectorMethodreadFile__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string file, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(readFile(file, schemaIdentifier)).Handle;
  }

  /// <summary>
  /// Slot 62 entry; the bool from getUseVectAuxData goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodgetUseVectAuxData() {
    return getUseVectAuxData();
  }

  /// <summary>
  /// Delegate types for the native callback table. They are listed in string order of their numeric
  /// suffix (0, 1, 10, 11, and so on), not in slot order; only the suffix matters, since
  /// SwigDirectorConnect passes them to native code by number. Their signatures use only types
  /// native code can receive: IntPtr for objects, int for enums and LPWStr for most strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStepHostAppServices_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_1();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_10();
  public delegate int SwigDelegateOdStepHostAppServices_11();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_12();
  public delegate int SwigDelegateOdStepHostAppServices_13();
  public delegate int SwigDelegateOdStepHostAppServices_14();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_15();
  /// <summary>
  /// Delegates 16 to 19 must match SwigDirectorMethodwarning__SWIG_0 to _3 exactly, marshalling
  /// attributes included, because they fix the signatures that native code calls through.
  /// </summary>
  public delegate void SwigDelegateOdStepHostAppServices_16([MarshalAs(UnmanagedType.LPWStr)] string message);
  public delegate void SwigDelegateOdStepHostAppServices_17(string warnVisGroup, [MarshalAs(UnmanagedType.LPWStr)] string message);
  public delegate void SwigDelegateOdStepHostAppServices_18(int warningOb);
  public delegate void SwigDelegateOdStepHostAppServices_19(string warnVisGroup, int warningOb);
  public delegate void SwigDelegateOdStepHostAppServices_2(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_20(uint errorCode);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_21();
  public delegate IntPtr SwigDelegateOdStepHostAppServices_22();
  public delegate void SwigDelegateOdStepHostAppServices_23(IntPtr pAuditInfo, [MarshalAs(UnmanagedType.LPWStr)] string strLine, int printDest);
  /// <summary>
  /// Delegates 24 and 46 take the packed in/out string block as a raw IntPtr; the director methods
  /// do the unpacking and write-back.
  /// </summary>
  public delegate bool SwigDelegateOdStepHostAppServices_24(IntPtr description, IntPtr filename);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_25();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_26();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_27([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_28([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_29(IntPtr pFont, char unicodeChar, IntPtr pDb);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_3([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb, int hint);
  public delegate bool SwigDelegateOdStepHostAppServices_30(IntPtr aDirs);
  public delegate void SwigDelegateOdStepHostAppServices_31(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath, [MarshalAs(UnmanagedType.LPWStr)] string sFilter);
  public delegate void SwigDelegateOdStepHostAppServices_32(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_33(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename, [MarshalAs(UnmanagedType.LPWStr)] string filter);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_34(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_35(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_36(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_37(int flags);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_38(IntPtr pViewObj, IntPtr pDb, uint flags);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_39(IntPtr pViewObj, IntPtr pDb);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_4([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_40(IntPtr pViewObj);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_41();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_42();
  public delegate short SwigDelegateOdStepHostAppServices_43();
  public delegate int SwigDelegateOdStepHostAppServices_44(int mtMode);
  public delegate int SwigDelegateOdStepHostAppServices_45(IntPtr bbuilder, int bbType);
  /// <summary>
  /// The getEnv delegate returns an int; the director method produces that int by casting the
  /// override's result.
  /// </summary>
  public delegate int SwigDelegateOdStepHostAppServices_46([MarshalAs(UnmanagedType.LPWStr)] string varName, IntPtr value);
  public delegate int SwigDelegateOdStepHostAppServices_47([MarshalAs(UnmanagedType.LPWStr)] string varName, [MarshalAs(UnmanagedType.LPWStr)] string newValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_48(int unFormat);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_49();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_5([MarshalAs(UnmanagedType.LPWStr)] string fileName);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_50();
  public delegate IntPtr SwigDelegateOdStepHostAppServices_51([MarshalAs(UnmanagedType.LPWStr)] string schemaName);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_52();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_53([MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate void SwigDelegateOdStepHostAppServices_54([MarshalAs(UnmanagedType.LPWStr)] string fontName, IntPtr symbolDictionary);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_55([MarshalAs(UnmanagedType.LPWStr)] string fontName);
  public delegate void SwigDelegateOdStepHostAppServices_56([MarshalAs(UnmanagedType.LPWStr)] string pseudoName, [MarshalAs(UnmanagedType.LPWStr)] string realName);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_57([MarshalAs(UnmanagedType.LPWStr)] string schemaName);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_58(IntPtr pFileBuff);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_59(IntPtr pFileBuff, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_6();
  public delegate IntPtr SwigDelegateOdStepHostAppServices_60([MarshalAs(UnmanagedType.LPWStr)] string file);
  public delegate IntPtr SwigDelegateOdStepHostAppServices_61([MarshalAs(UnmanagedType.LPWStr)] string file, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate bool SwigDelegateOdStepHostAppServices_62();
  public delegate void SwigDelegateOdStepHostAppServices_7(IntPtr pProgressMeter);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_8();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepHostAppServices_9();

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one per slot and numbered like the
  /// delegate fields. They list managed types such as enums and wrapper classes rather than the
  /// IntPtr and int of the delegates, because they must match the overridable managed methods. They
  /// are static, so they are built once and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload; it does not match an overload of any shape.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices_FindFileHint) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string), typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdResult) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdResult) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] {  };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdAuditInfo), typeof(string), typeof(int) };
  /// <summary>
  /// MakeByRefType matches a ref string parameter. A plain typeof(string) here would describe a
  /// by-value string and so would not match the ref parameter of ttfFileNameByDescriptor.
  /// </summary>
  private static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor), typeof(string).MakeByRefType() };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] {  };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdFont), typeof(char), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStringArray) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStringArray), typeof(string), typeof(string) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStringArray), typeof(string) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(int), typeof(string), typeof(string), typeof(string), typeof(string) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(int), typeof(string), typeof(string), typeof(string) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(int), typeof(string), typeof(string) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(int), typeof(string) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(uint) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes41 = new Type[] {  };
  private static Type[] swigMethodTypes42 = new Type[] {  };
  private static Type[] swigMethodTypes43 = new Type[] {  };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.MultiThreadedMode) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder), typeof(QUALENIX.Kernel.TD_RootIntegrated.BrepType) };
  /// <summary>
  /// The same ref string form, used for the value parameter of getEnv.
  /// </summary>
  private static Type[] swigMethodTypes46 = new Type[] { typeof(string), typeof(string).MakeByRefType() };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(string), typeof(string) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.Qualenix_UserNameFormat) };
  private static Type[] swigMethodTypes49 = new Type[] {  };
  private static Type[] swigMethodTypes50 = new Type[] {  };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes52 = new Type[] {  };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString) };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(string) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(string) };
  private static Type[] swigMethodTypes60 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(string), typeof(string) };
  private static Type[] swigMethodTypes62 = new Type[] {  };
}

}
