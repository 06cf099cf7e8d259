/*
 * Wraps a native host-services object so that .NET code can both call it and subclass it. Calls
 * from managed code go to native entry points in StepCore_GlobalsPINVOKE, and calls the native
 * side makes on virtual members come back as callbacks into managed overrides. The parameterless
 * constructor creates and owns a native instance. SwigDirectorConnect then uses reflection to find
 * which of the 61 callback slots a subclass overrides, and registers a delegate only for those.
 * Each public method here follows its native call with a check that rethrows any exception the
 * native side left pending, and Dispose releases an owned native object once.
 */
namespace QUALENIX.Step.StepCore {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// <para>Corresponds to C++ class OdExStepHostAppServices</para>
/// <para>Default implementation of the OdStepHostAppServices interface.</para>
/// </summary>
public class OdExStepHostAppServices : global::QUALENIX.Step.StepCore.OdStepHostAppServices {
  /// <summary>
  /// Native address of this object as its own class, kept apart from the address handed to the base
  /// class. Wrapping it in a HandleRef owned by this wrapper keeps the wrapper reachable until a
  /// native call that uses it returns. Dispose sets it to IntPtr.Zero, and that zero value is how
  /// later Dispose calls know there is nothing left to release.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the address converted by
  /// OdExStepHostAppServices_SWIGUpcast, while swigCPtr keeps the unconverted one, because the base
  /// and derived native views of one object need not share an address. With cMemoryOwn true,
  /// Dispose deletes the native object; with false, deleting it is left to whoever created it.
  /// Unlike the parameterless constructor, this one does not call SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdExStepHostAppServices(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdExStepHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native entry points the raw handle for an instance. A null argument yields a HandleRef
  /// around IntPtr.Zero instead of throwing, so the native side receives a null pointer rather than
  /// the caller hitting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdExStepHostAppServices obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, under lock(this) so concurrent Dispose calls run one
  /// after another. swigCMemOwn is cleared before delete_OdExStepHostAppServices runs, so a
  /// repeated call cannot delete the same object again. The handle is zeroed whether or not this
  /// wrapper owned the object. For example, a first Dispose on an owned instance deletes it and
  /// zeroes swigCPtr; a second call finds the zero handle and goes straight to base.Dispose, which
  /// runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdExStepHostAppServices(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native instance that this wrapper owns (true), then wires up the callbacks.
  /// The order matters: SwigDirectorConnect passes swigCPtr, which the chained constructor has
  /// already set. Its reflection test uses GetType(), so it already sees the final subclass even
  /// though the subclass constructor body has not yet run. Afterwards the instance is handed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdExStepHostAppServices() : this(StepCore_GlobalsPINVOKE.new_OdExStepHostAppServices(), true) {
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
}

  /// <summary>
  /// Plain pass-through with a single native entry point and no override test, because no callback
  /// slot corresponds to this method; only the pending-exception check follows the call.
  /// </summary>
  public void disableProgressMeterOutput(bool disable) {
    StepCore_GlobalsPINVOKE.OdExStepHostAppServices_disableProgressMeterOutput(swigCPtr, disable);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both branches go to native code; which one is chosen depends on whether a subclass declares
  /// its own program(). If it does, the SwigExplicit entry is used; in SWIG's director scheme this
  /// calls the native implementation directly instead of dispatching virtually, so base.program()
  /// inside an override reaches native code rather than looping back into the same override.
  /// Otherwise the ordinary entry is used. Any exception the native side left pending is rethrown
  /// before the result is returned.
  /// </summary>
  public override string program() {
    string ret = (SwigDerivedClassHasMethod("program", swigMethodTypes6)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_programSwigExplicitOdExStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_program(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way dispatch as program(), with swigMethodTypes7 deciding whether a subclass override
  /// exists.
  /// </summary>
  public override string product() {
    string ret = (SwigDerivedClassHasMethod("product", swigMethodTypes7)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_productSwigExplicitOdExStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_product(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way dispatch as program(), with swigMethodTypes8 deciding whether a subclass override
  /// exists.
  /// </summary>
  public override string companyName() {
    string ret = (SwigDerivedClassHasMethod("companyName", swigMethodTypes8)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_companyNameSwigExplicitOdExStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_companyName(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side takes filename by reference, as a pointer to a UTF-16 buffer. The string is
  /// copied into CoTaskMem, and its address is passed by ref so the native side can swap in a
  /// different buffer. The starting address is kept so a swap can be detected afterwards. A null
  /// filename gives IntPtr.Zero from StringToCoTaskMemUni, so native code then sees a null pointer.
  /// </summary>
  public override bool ttfFileNameByDescriptor(global::QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor description, ref string filename) {
    IntPtr swig_ptrTo_filename = Marshal.StringToCoTaskMemUni(filename) ;
    IntPtr swig_ptrTo_filename_original = swig_ptrTo_filename;
    try {
      // The override test uses swigMethodTypes22, whose second type is string made by-ref. Only a
      // subclass method declared with a ref string parameter counts as an override and selects the
      // SwigExplicit entry.
      bool ret = (SwigDerivedClassHasMethod("ttfFileNameByDescriptor", swigMethodTypes22)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_ttfFileNameByDescriptorSwigExplicitOdExStepHostAppServices(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(description), ref swig_ptrTo_filename) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_ttfFileNameByDescriptor(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(description), ref swig_ptrTo_filename);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // filename is updated only when the native side returned a different pointer. Writing into
      // the same buffer leaves the pointer unchanged, so the caller's string stays as it was. For
      // example, calling with "a.ttf" and getting back the same address leaves filename as "a.ttf"
      // whatever the bool result. Being in finally, this also runs when a pending exception is
      // thrown.
      if (swig_ptrTo_filename != swig_ptrTo_filename_original) {
        filename = Marshal.PtrToStringUni(swig_ptrTo_filename);
      }
      // Freed in finally, so the CoTaskMem buffer held in swig_ptrTo_filename is released whether
      // the call returns normally or the pending-exception check throws.
      Marshal.FreeCoTaskMem(swig_ptrTo_filename);
    }
  }

  /// <summary>
  /// Same two-way dispatch as program(), with swigMethodTypes23 for the override test.
  /// </summary>
  public override string getAlternateFontName() {
    string ret = (SwigDerivedClassHasMethod("getAlternateFontName", swigMethodTypes23)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getAlternateFontNameSwigExplicitOdExStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getAlternateFontName(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way dispatch as program(), with swigMethodTypes24 for the override test.
  /// </summary>
  public override string getFontMapFileName() {
    string ret = (SwigDerivedClassHasMethod("getFontMapFileName", swigMethodTypes24)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getFontMapFileNameSwigExplicitOdExStepHostAppServices(swigCPtr) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getFontMapFileName(swigCPtr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fontType crosses to native code as its underlying int value. The override test looks for a
  /// subclass method taking exactly (string, OdTagFontType), per swigMethodTypes25.
  /// </summary>
  public override string getPreferableFont(string fontName, global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType fontType) {
    string ret = (SwigDerivedClassHasMethod("getPreferableFont", swigMethodTypes25)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getPreferableFontSwigExplicitOdExStepHostAppServices(swigCPtr, fontName, (int)fontType) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getPreferableFont(swigCPtr, fontName, (int)fontType);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as getPreferableFont: fontType is sent as an int, and the test uses
  /// swigMethodTypes26 to find a subclass override with the same two parameter types.
  /// </summary>
  public override string getSubstituteFont(string fontName, global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType fontType) {
    string ret = (SwigDerivedClassHasMethod("getSubstituteFont", swigMethodTypes26)) ? StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getSubstituteFontSwigExplicitOdExStepHostAppServices(swigCPtr, fontName, (int)fontType) : StepCore_GlobalsPINVOKE.OdExStepHostAppServices_getSubstituteFont(swigCPtr, fontName, (int)fontType);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table handed to the native object. Each of the 61 slots, numbered 0 to 60,
  /// receives a delegate only when SwigDerivedClassHasMethod finds that member declared in a
  /// subclass; every other slot stays null. Delegates are kept in instance fields because a
  /// delegate given to native code as a function pointer must stay reachable from managed code.
  /// Otherwise the garbage collector could reclaim it while the native side still holds the
  /// pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 pairs the queryX name with swigMethodTypes0 and the SwigDirectorMethodqueryX thunk.
    // Every later pair follows the same pattern, with the slot number shared by the delegate type,
    // the field and the type array.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdExStepHostAppServices_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdExStepHostAppServices_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdExStepHostAppServices_2(SwigDirectorMethodcopyFrom);
    // The three findFile overloads occupy slots 3, 4 and 5 and are told apart only by their exact
    // parameter lists. For example, a subclass overriding just findFile(string) gets swigDelegate5
    // set, while swigDelegate3 and swigDelegate4 stay null.
    if (SwigDerivedClassHasMethod("findFile", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdExStepHostAppServices_3(SwigDirectorMethodfindFile__SWIG_0);
    if (SwigDerivedClassHasMethod("findFile", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdExStepHostAppServices_4(SwigDirectorMethodfindFile__SWIG_1);
    if (SwigDerivedClassHasMethod("findFile", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdExStepHostAppServices_5(SwigDirectorMethodfindFile__SWIG_2);
    if (SwigDerivedClassHasMethod("program", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdExStepHostAppServices_6(SwigDirectorMethodprogram);
    if (SwigDerivedClassHasMethod("product", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdExStepHostAppServices_7(SwigDirectorMethodproduct);
    if (SwigDerivedClassHasMethod("companyName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdExStepHostAppServices_8(SwigDirectorMethodcompanyName);
    if (SwigDerivedClassHasMethod("prodcode", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdExStepHostAppServices_9(SwigDirectorMethodprodcode);
    if (SwigDerivedClassHasMethod("releaseMajorMinorString", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdExStepHostAppServices_10(SwigDirectorMethodreleaseMajorMinorString);
    if (SwigDerivedClassHasMethod("releaseMajorVersion", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdExStepHostAppServices_11(SwigDirectorMethodreleaseMajorVersion);
    if (SwigDerivedClassHasMethod("releaseMinorVersion", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdExStepHostAppServices_12(SwigDirectorMethodreleaseMinorVersion);
    if (SwigDerivedClassHasMethod("versionString", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdExStepHostAppServices_13(SwigDirectorMethodversionString);
    // The four warning overloads take slots 14 to 17. They differ by whether a group string comes
    // first and by whether the payload is a message string or an OdResult.
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdExStepHostAppServices_14(SwigDirectorMethodwarning__SWIG_0);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdExStepHostAppServices_15(SwigDirectorMethodwarning__SWIG_1);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdExStepHostAppServices_16(SwigDirectorMethodwarning__SWIG_2);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdExStepHostAppServices_17(SwigDirectorMethodwarning__SWIG_3);
    if (SwigDerivedClassHasMethod("getErrorDescription", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdExStepHostAppServices_18(SwigDirectorMethodgetErrorDescription);
    if (SwigDerivedClassHasMethod("newUndoController", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdExStepHostAppServices_19(SwigDirectorMethodnewUndoController);
    if (SwigDerivedClassHasMethod("newUndoStream", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdExStepHostAppServices_20(SwigDirectorMethodnewUndoStream);
    if (SwigDerivedClassHasMethod("auditPrintReport", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdExStepHostAppServices_21(SwigDirectorMethodauditPrintReport);
    // ttfFileNameByDescriptor is matched with its ref string parameter, so a subclass method
    // declared without ref would not be detected and slot 22 would stay null.
    if (SwigDerivedClassHasMethod("ttfFileNameByDescriptor", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdExStepHostAppServices_22(SwigDirectorMethodttfFileNameByDescriptor);
    if (SwigDerivedClassHasMethod("getAlternateFontName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdExStepHostAppServices_23(SwigDirectorMethodgetAlternateFontName);
    if (SwigDerivedClassHasMethod("getFontMapFileName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdExStepHostAppServices_24(SwigDirectorMethodgetFontMapFileName);
    if (SwigDerivedClassHasMethod("getPreferableFont", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdExStepHostAppServices_25(SwigDirectorMethodgetPreferableFont);
    if (SwigDerivedClassHasMethod("getSubstituteFont", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdExStepHostAppServices_26(SwigDirectorMethodgetSubstituteFont);
    if (SwigDerivedClassHasMethod("getSubstituteFontByChar", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdExStepHostAppServices_27(SwigDirectorMethodgetSubstituteFontByChar);
    if (SwigDerivedClassHasMethod("getSystemFontFolders", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdExStepHostAppServices_28(SwigDirectorMethodgetSystemFontFolders);
    if (SwigDerivedClassHasMethod("collectFilePathsInDirectory", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdExStepHostAppServices_29(SwigDirectorMethodcollectFilePathsInDirectory__SWIG_0);
    if (SwigDerivedClassHasMethod("collectFilePathsInDirectory", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdExStepHostAppServices_30(SwigDirectorMethodcollectFilePathsInDirectory__SWIG_1);
    // The five fileDialog overloads in slots 31 to 35 take from five parameters down to one,
    // always starting with the int flags. An override of one arity does not enable the others.
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdExStepHostAppServices_31(SwigDirectorMethodfileDialog__SWIG_0);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdExStepHostAppServices_32(SwigDirectorMethodfileDialog__SWIG_1);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdExStepHostAppServices_33(SwigDirectorMethodfileDialog__SWIG_2);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdExStepHostAppServices_34(SwigDirectorMethodfileDialog__SWIG_3);
    if (SwigDerivedClassHasMethod("fileDialog", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdExStepHostAppServices_35(SwigDirectorMethodfileDialog__SWIG_4);
    // The four gsBitmapDevice overloads in slots 36 to 39 drop trailing parameters one at a time,
    // from (view, database, flags) down to none.
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdExStepHostAppServices_36(SwigDirectorMethodgsBitmapDevice__SWIG_0);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdExStepHostAppServices_37(SwigDirectorMethodgsBitmapDevice__SWIG_1);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdExStepHostAppServices_38(SwigDirectorMethodgsBitmapDevice__SWIG_2);
    if (SwigDerivedClassHasMethod("gsBitmapDevice", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdExStepHostAppServices_39(SwigDirectorMethodgsBitmapDevice__SWIG_3);
    if (SwigDerivedClassHasMethod("getTempPath", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdExStepHostAppServices_40(SwigDirectorMethodgetTempPath);
    if (SwigDerivedClassHasMethod("getMtMode", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdExStepHostAppServices_41(SwigDirectorMethodgetMtMode);
    if (SwigDerivedClassHasMethod("numThreads", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdExStepHostAppServices_42(SwigDirectorMethodnumThreads);
    if (SwigDerivedClassHasMethod("BrepBuilder", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdExStepHostAppServices_43(SwigDirectorMethodBrepBuilder);
    if (SwigDerivedClassHasMethod("getEnv", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdExStepHostAppServices_44(SwigDirectorMethodgetEnv);
    if (SwigDerivedClassHasMethod("setEnv", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdExStepHostAppServices_45(SwigDirectorMethodsetEnv);
    if (SwigDerivedClassHasMethod("getAppUserName", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdExStepHostAppServices_46(SwigDirectorMethodgetAppUserName__SWIG_0);
    if (SwigDerivedClassHasMethod("getAppUserName", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdExStepHostAppServices_47(SwigDirectorMethodgetAppUserName__SWIG_1);
    if (SwigDerivedClassHasMethod("databaseClass", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdExStepHostAppServices_48(SwigDirectorMethoddatabaseClass__SWIG_0);
    if (SwigDerivedClassHasMethod("databaseClass", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdExStepHostAppServices_49(SwigDirectorMethoddatabaseClass__SWIG_1);
    if (SwigDerivedClassHasMethod("modelClass", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdExStepHostAppServices_50(SwigDirectorMethodmodelClass);
    if (SwigDerivedClassHasMethod("findSchemaFileName", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdExStepHostAppServices_51(SwigDirectorMethodfindSchemaFileName);
    if (SwigDerivedClassHasMethod("setFontSpecSymbolMapping", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdExStepHostAppServices_52(SwigDirectorMethodsetFontSpecSymbolMapping);
    if (SwigDerivedClassHasMethod("getFontSpecSymbolMapping", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdExStepHostAppServices_53(SwigDirectorMethodgetFontSpecSymbolMapping);
    if (SwigDerivedClassHasMethod("setCustomSubstituteFont", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdExStepHostAppServices_54(SwigDirectorMethodsetCustomSubstituteFont);
    if (SwigDerivedClassHasMethod("createDatabase", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdExStepHostAppServices_55(SwigDirectorMethodcreateDatabase);
    // The four readFile overloads in slots 56 to 59 cover a stream or a path, each with or without
    // a schema identifier.
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdExStepHostAppServices_56(SwigDirectorMethodreadFile__SWIG_0);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdExStepHostAppServices_57(SwigDirectorMethodreadFile__SWIG_1);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdExStepHostAppServices_58(SwigDirectorMethodreadFile__SWIG_2);
    if (SwigDerivedClassHasMethod("readFile", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdExStepHostAppServices_59(SwigDirectorMethodreadFile__SWIG_3);
    if (SwigDerivedClassHasMethod("getUseVectAuxData", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdExStepHostAppServices_60(SwigDirectorMethodgetUseVectAuxData);
    // All 61 delegates are passed in slot order, and the position in this list is the slot number
    // the native side uses. Null entries are marshalled as null function pointers. Adding,
    // removing or reordering a slot means changing the delegate type, the field, the type array
    // and this argument list together.
    StepCore_GlobalsPINVOKE.OdExStepHostAppServices_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Decides whether a member is overridden by a subclass. GetMethod on the runtime type, with an
  /// exact parameter list, returns the most-derived declaration among public and non-public
  /// instance members. Because IsSubclassOf is false for a type compared with itself, only a
  /// declaration in a strict subclass yields true. For example, if MyServices derives from this
  /// class and overrides program(), DeclaringType is MyServices and the result is true. For a plain
  /// instance, DeclaringType is OdExStepHostAppServices and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdExStepHostAppServices));
  }

  /// <summary>
  /// Callback for slot 0: wraps the incoming class pointer as an OdRxClass, runs the managed
  /// queryX, and returns the raw handle of whatever object it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for slot 1: returns the handle of the class object reported by the managed isA().
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception rather than letting it unwind out of the callback into
  /// the native caller. The three OdError-family handlers come before System.Exception because C#
  /// requires more specific catch clauses first. Each passes the error object on to
  /// throw_native_OdError. Any other exception reaches throw_native_exception_string only as the
  /// text from ToString, so its type is not preserved.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native hint arrives as an int and is cast to OdDbBaseHostAppServices_FindFileHint without
  /// checking. Any int passes through, including values that match no named member.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindFile__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb, int hint) {
    return this.findFile(fileName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), (global::QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices_FindFileHint)hint);
  }

  /// <summary>
  /// Two-argument findFile overload: the database pointer is wrapped the same way as in the
  /// three-argument form, and the hint is left to the override's default handling.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindFile__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb) {
    return this.findFile(fileName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false));
  }

  /// <summary>
  /// One-argument findFile overload, with the name passed through as a UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindFile__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    return this.findFile(fileName);
  }

  /// <summary>
  /// Returned strings are marshalled as LPWStr, so the native caller receives a UTF-16 copy of the
  /// managed result.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodprogram() {
    return this.program();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodproduct() {
    return this.product();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodcompanyName() {
    return this.companyName();
  }

  /// <summary>
  /// The managed prodcode result is cast to int because the slot 9 delegate returns int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethodprodcode() {
    return (int)this.prodcode();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodreleaseMajorMinorString() {
    return this.releaseMajorMinorString();
  }

  /// <summary>
  /// Release numbers are already int and pass straight back to the native caller.
  /// </summary>
  private int SwigDirectorMethodreleaseMajorVersion() {
    return this.releaseMajorVersion();
  }

  private int SwigDirectorMethodreleaseMinorVersion() {
    return this.releaseMinorVersion();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodversionString() {
    return this.versionString();
  }

  /// <summary>
  /// Single-message warning, wrapped in the same catch-all as the other void callbacks so a failure
  /// inside the override is reported natively instead of unwinding.
  /// </summary>
  private void SwigDirectorMethodwarning__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string message) {
    try {
      this.warning(message);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// warnVisGroup carries no MarshalAs attribute, so it uses the runtime's default string
  /// marshalling while message is fixed to LPWStr.
  /// </summary>
  private void SwigDirectorMethodwarning__SWIG_1(string warnVisGroup, [MarshalAs(UnmanagedType.LPWStr)] string message) {
    try {
      this.warning(warnVisGroup, message);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// warningOb is cast from int to OdResult without validation before reaching the managed warning.
  /// </summary>
  private void SwigDirectorMethodwarning__SWIG_2(int warningOb) {
    try {
      this.warning((global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)warningOb);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Combines the group string of slot 15 with the OdResult payload of slot 16, under the same
  /// exception handling.
  /// </summary>
  private void SwigDirectorMethodwarning__SWIG_3(string warnVisGroup, int warningOb) {
    try {
      this.warning(warnVisGroup, (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)warningOb);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The error code crosses as an unsigned int and is passed unchanged to getErrorDescription.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetErrorDescription(uint errorCode) {
    return this.getErrorDescription(errorCode);
  }

  /// <summary>
  /// Only the raw address of the controller the override returns is handed back; nothing here
  /// changes which side owns that object.
  /// </summary>
  private IntPtr SwigDirectorMethodnewUndoController() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbUndoController.getCPtr(this.newUndoController()).Handle;
  }

  /// <summary>
  /// Returns the raw address of the managed override's stream object, in the same way as
  /// newUndoController.
  /// </summary>
  private IntPtr SwigDirectorMethodnewUndoStream() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(this.newUndoStream()).Handle;
  }

  /// <summary>
  /// A zero audit pointer becomes a null argument instead of a wrapper around address zero.
  /// Otherwise the wrapper is built with false as its second argument, which in this class's own
  /// constructor is the memory-ownership flag, so the native caller keeps ownership. printDest
  /// stays a plain int.
  /// </summary>
  private void SwigDirectorMethodauditPrintReport(IntPtr pAuditInfo, [MarshalAs(UnmanagedType.LPWStr)] string strLine, int printDest) {
    try {
      this.auditPrintReport((pAuditInfo == IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdAuditInfo(pAuditInfo, false), strLine, printDest);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the by-reference filename in slot 22. The native side packs the string and a way
  /// to update it into one pointer. The override gets an ordinary ref string, and a changed value
  /// is written back through the update path.
  /// </summary>
  private bool SwigDirectorMethodttfFileNameByDescriptor(IntPtr description, IntPtr filename) {
	IntPtr swig_ptrTo_filename, swig_ptrTo_filename_update;
    // Splits the packed argument into the current string's address and the update handle used to
    // send a new value back.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(filename, out swig_ptrTo_filename, out swig_ptrTo_filename_update);
    // Reads the current value; PtrToStringUni gives null for a zero address, so an override may
    // receive a null filename.
    string filenameRef = Marshal.PtrToStringUni(swig_ptrTo_filename);
    string swig_ptrTo_filename_original_value = filenameRef;
    try {
      return this.ttfFileNameByDescriptor(new global::QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor(description, false), ref filenameRef);
	} finally {
      // Strings are compared by value with !=, so a write-back happens only when the override ends
      // with a different string. For example, "arial.ttf" changed to "C:\\Fonts\\arial.ttf" is
      // copied to CoTaskMem, sent through the update function, and then freed. Assigning the same
      // text again sends nothing. Being in finally, a change made before the override throws is
      // still written back.
      if (filenameRef != swig_ptrTo_filename_original_value) {
        IntPtr filename_ptr = Marshal.StringToCoTaskMemUni(filenameRef) ;
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_ptrTo_filename_update, filename_ptr);
        Marshal.FreeCoTaskMem(filename_ptr);
      }
      // The packed argument is freed on every path, after any write-back has used the update
      // handle.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(filename);
	}
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAlternateFontName() {
    return this.getAlternateFontName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFontMapFileName() {
    return this.getFontMapFileName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPreferableFont([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType) {
    return this.getPreferableFont(fontName, (global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType)fontType);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSubstituteFont([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType) {
    return this.getSubstituteFont(fontName, (global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType)fontType);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSubstituteFontByChar(IntPtr pFont, char unicodeChar, IntPtr pDb) {
    return this.getSubstituteFontByChar(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdFont>(pFont, false, false), unicodeChar, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false));
  }

  /// <summary>
  /// Wraps the caller's string array without taking ownership (false), so the override works on the
  /// array the native caller passed rather than on a copy it owns. The bool result goes straight
  /// back.
  /// </summary>
  private bool SwigDirectorMethodgetSystemFontFolders(IntPtr aDirs) {
    return this.getSystemFontFolders(new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(aDirs, false));
  }

  /// <summary>
  /// The result array res is wrapped without ownership, like aDirs, and filled by the override.
  /// Exceptions are caught in the same way as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcollectFilePathsInDirectory__SWIG_0(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath, [MarshalAs(UnmanagedType.LPWStr)] string sFilter) {
    try {
      this.collectFilePathsInDirectory(new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(res, false), sPath, sFilter);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Path-only variant of collectFilePathsInDirectory, with no filter string.
  /// </summary>
  private void SwigDirectorMethodcollectFilePathsInDirectory__SWIG_1(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath) {
    try {
      this.collectFilePathsInDirectory(new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(res, false), sPath);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// flags stays a raw int in every fileDialog overload. Each shorter overload leaves the omitted
  /// trailing strings to the override's own defaults.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_0(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename, [MarshalAs(UnmanagedType.LPWStr)] string filter) {
    return this.fileDialog(flags, dialogCaption, defExt, defFilename, filter);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_1(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename) {
    return this.fileDialog(flags, dialogCaption, defExt, defFilename);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_2(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt) {
    return this.fileDialog(flags, dialogCaption, defExt);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_3(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption) {
    return this.fileDialog(flags, dialogCaption);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileDialog__SWIG_4(int flags) {
    return this.fileDialog(flags);
  }

  /// <summary>
  /// flags crosses as uint. The device the override returns goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_0(IntPtr pViewObj, IntPtr pDb, uint flags) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(this.gsBitmapDevice(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pViewObj, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), flags)).Handle;
  }

  /// <summary>
  /// Two-pointer gsBitmapDevice overload; both objects are wrapped through GetRXObject before the
  /// call.
  /// </summary>
  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_1(IntPtr pViewObj, IntPtr pDb) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(this.gsBitmapDevice(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pViewObj, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_2(IntPtr pViewObj) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(this.gsBitmapDevice(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pViewObj, false, false))).Handle;
  }

  /// <summary>
  /// Parameterless gsBitmapDevice overload; only the returned device handle crosses back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsBitmapDevice__SWIG_3() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(this.gsBitmapDevice()).Handle;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTempPath() {
    return this.getTempPath();
  }

  /// <summary>
  /// The multithreading mode is returned as a short, matching the slot 41 delegate type.
  /// </summary>
  private short SwigDirectorMethodgetMtMode() {
    return this.getMtMode();
  }

  /// <summary>
  /// The incoming mode int is cast to MultiThreadedMode, and the thread count is cast back to int
  /// for the native caller.
  /// </summary>
  private int SwigDirectorMethodnumThreads(int mtMode) {
    return (int)this.numThreads((global::QUALENIX.Kernel.TD_RootIntegrated.MultiThreadedMode)mtMode);
  }

  /// <summary>
  /// The builder pointer is wrapped without ownership, and the BrepType value is cast from int. The
  /// override's result is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodBrepBuilder(IntPtr bbuilder, int bbType) {
    return (int)this.BrepBuilder(new global::QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder(bbuilder, false), (global::QUALENIX.Kernel.TD_RootIntegrated.BrepType)bbType);
  }

  /// <summary>
  /// Same packed by-reference handling as ttfFileNameByDescriptor, applied to the value read for
  /// varName. The override's result is cast to int, and the value is written back only if its text
  /// changed.
  /// </summary>
  private int SwigDirectorMethodgetEnv([MarshalAs(UnmanagedType.LPWStr)] string varName, IntPtr value) {
	IntPtr swig_ptrTo_value, swig_ptrTo_value_update;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(value, out swig_ptrTo_value, out swig_ptrTo_value_update);
    string valueRef = Marshal.PtrToStringUni(swig_ptrTo_value);
    string swig_ptrTo_value_original_value = valueRef;
    try {
      return (int)this.getEnv(varName, ref valueRef);
	} finally {
      if (valueRef != swig_ptrTo_value_original_value) {
        IntPtr value_ptr = Marshal.StringToCoTaskMemUni(valueRef) ;
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_ptrTo_value_update, value_ptr);
        Marshal.FreeCoTaskMem(value_ptr);
      }
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(value);
	}
  }

  /// <summary>
  /// Both names cross as UTF-16 strings. The result of setEnv is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodsetEnv([MarshalAs(UnmanagedType.LPWStr)] string varName, [MarshalAs(UnmanagedType.LPWStr)] string newValue) {
    return (int)this.setEnv(varName, newValue);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAppUserName__SWIG_0(int unFormat) {
    return this.getAppUserName((global::QUALENIX.Kernel.TD_RootIntegrated.Qualenix_UserNameFormat)unFormat);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAppUserName__SWIG_1() {
    return this.getAppUserName();
  }

  /// <summary>
  /// Returns the handle of the class object reported by the parameterless databaseClass.
  /// </summary>
  private IntPtr SwigDirectorMethoddatabaseClass__SWIG_0() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.databaseClass()).Handle;
  }

  /// <summary>
  /// Schema-specific databaseClass overload: the schema name crosses as UTF-16, and the class
  /// handle goes back.
  /// </summary>
  private IntPtr SwigDirectorMethoddatabaseClass__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string schemaName) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.databaseClass(schemaName)).Handle;
  }

  private IntPtr SwigDirectorMethodmodelClass() {
    // Returns the handle of the class object reported by modelClass.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.modelClass()).Handle;
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfindSchemaFileName([MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    return findSchemaFileName(schemaIdentifier);
  }

  /// <summary>
  /// The native dictionary is wrapped without ownership, so the override reads or changes the
  /// caller's map in place. Exceptions are caught in the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetFontSpecSymbolMapping([MarshalAs(UnmanagedType.LPWStr)] string fontName, IntPtr symbolDictionary) {
    try {
      this.setFontSpecSymbolMapping(fontName, new global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString(symbolDictionary, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the map the override supplies for fontName.
  /// </summary>
  private IntPtr SwigDirectorMethodgetFontSpecSymbolMapping([MarshalAs(UnmanagedType.LPWStr)] string fontName) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString.getCPtr(this.getFontSpecSymbolMapping(fontName)).Handle;
  }

  /// <summary>
  /// Both font names arrive as UTF-16 strings; failures inside the override are caught and reported
  /// natively.
  /// </summary>
  private void SwigDirectorMethodsetCustomSubstituteFont([MarshalAs(UnmanagedType.LPWStr)] string pseudoName, [MarshalAs(UnmanagedType.LPWStr)] string realName) {
    try {
      this.setCustomSubstituteFont(pseudoName, realName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdStepFile object that the override creates for schemaName.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateDatabase([MarshalAs(UnmanagedType.LPWStr)] string schemaName) {
    return global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr(this.createDatabase(schemaName)).Handle;
  }

  /// <summary>
  /// Stream-based readFile: the buffer pointer is wrapped as an OdStreamBuf through GetRXObject,
  /// and the handle of the resulting OdStepFile is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodreadFile__SWIG_0(IntPtr pFileBuff) {
    return global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr(this.readFile(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pFileBuff, false, false))).Handle;
  }

  /// <summary>
  /// Stream-based readFile with an explicit schema identifier passed as a UTF-16 string.
  /// </summary>
  private IntPtr SwigDirectorMethodreadFile__SWIG_1(IntPtr pFileBuff, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    return global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr(this.readFile(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pFileBuff, false, false), schemaIdentifier)).Handle;
  }

  /// <summary>
  /// Path-based readFile; the file name crosses as UTF-16.
  /// </summary>
  private IntPtr SwigDirectorMethodreadFile__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string file) {
    return global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr(this.readFile(file)).Handle;
  }

  /// <summary>
  /// Path-based readFile with an explicit schema identifier.
  /// </summary>
  private IntPtr SwigDirectorMethodreadFile__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string file, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier) {
    return global::QUALENIX.Sdai.sdai.OdStepFile.getCPtr(this.readFile(file, schemaIdentifier)).Handle;
  }

  private bool SwigDirectorMethodgetUseVectAuxData() {
    // Returns the override's flag unchanged.
    return getUseVectAuxData();
  }

  /// <summary>
  /// One delegate type per callback slot, numbered to match the slot order in the connect call.
  /// Objects cross as IntPtr, enums as int or uint, and most strings as LPWStr so the native side
  /// sees UTF-16 pointers. These signatures must agree with the function-pointer types the native
  /// side expects.
  /// </summary>
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_1();
  public delegate void SwigDelegateOdExStepHostAppServices_2(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_3([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb, int hint);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_4([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr pDb);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_5([MarshalAs(UnmanagedType.LPWStr)] string fileName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_6();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_7();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_8();
  public delegate int SwigDelegateOdExStepHostAppServices_9();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_10();
  public delegate int SwigDelegateOdExStepHostAppServices_11();
  public delegate int SwigDelegateOdExStepHostAppServices_12();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_13();
  public delegate void SwigDelegateOdExStepHostAppServices_14([MarshalAs(UnmanagedType.LPWStr)] string message);
  /// <summary>
  /// warnVisGroup has no MarshalAs here either, matching its thunk, so the runtime's default string
  /// marshalling applies to it.
  /// </summary>
  public delegate void SwigDelegateOdExStepHostAppServices_15(string warnVisGroup, [MarshalAs(UnmanagedType.LPWStr)] string message);
  public delegate void SwigDelegateOdExStepHostAppServices_16(int warningOb);
  public delegate void SwigDelegateOdExStepHostAppServices_17(string warnVisGroup, int warningOb);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_18(uint errorCode);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_19();
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_20();
  public delegate void SwigDelegateOdExStepHostAppServices_21(IntPtr pAuditInfo, [MarshalAs(UnmanagedType.LPWStr)] string strLine, int printDest);
  /// <summary>
  /// filename crosses as a single IntPtr carrying the packed by-reference value unpacked by
  /// director_UnpackData.
  /// </summary>
  public delegate bool SwigDelegateOdExStepHostAppServices_22(IntPtr description, IntPtr filename);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_24();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_25([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_26([MarshalAs(UnmanagedType.LPWStr)] string fontName, int fontType);
  /// <summary>
  /// unicodeChar is marshalled as a C# char between the two object pointers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_27(IntPtr pFont, char unicodeChar, IntPtr pDb);
  public delegate bool SwigDelegateOdExStepHostAppServices_28(IntPtr aDirs);
  public delegate void SwigDelegateOdExStepHostAppServices_29(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath, [MarshalAs(UnmanagedType.LPWStr)] string sFilter);
  public delegate void SwigDelegateOdExStepHostAppServices_30(IntPtr res, [MarshalAs(UnmanagedType.LPWStr)] string sPath);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_31(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename, [MarshalAs(UnmanagedType.LPWStr)] string filter);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_32(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt, [MarshalAs(UnmanagedType.LPWStr)] string defFilename);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_33(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption, [MarshalAs(UnmanagedType.LPWStr)] string defExt);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_34(int flags, [MarshalAs(UnmanagedType.LPWStr)] string dialogCaption);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_35(int flags);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_36(IntPtr pViewObj, IntPtr pDb, uint flags);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_37(IntPtr pViewObj, IntPtr pDb);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_38(IntPtr pViewObj);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_39();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_40();
  /// <summary>
  /// short return, matching SwigDirectorMethodgetMtMode.
  /// </summary>
  public delegate short SwigDelegateOdExStepHostAppServices_41();
  public delegate int SwigDelegateOdExStepHostAppServices_42(int mtMode);
  public delegate int SwigDelegateOdExStepHostAppServices_43(IntPtr bbuilder, int bbType);
  /// <summary>
  /// value is the packed by-reference pointer, handled the same way as filename in slot 22.
  /// </summary>
  public delegate int SwigDelegateOdExStepHostAppServices_44([MarshalAs(UnmanagedType.LPWStr)] string varName, IntPtr value);
  public delegate int SwigDelegateOdExStepHostAppServices_45([MarshalAs(UnmanagedType.LPWStr)] string varName, [MarshalAs(UnmanagedType.LPWStr)] string newValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_46(int unFormat);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_47();
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_48();
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_49([MarshalAs(UnmanagedType.LPWStr)] string schemaName);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_50();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExStepHostAppServices_51([MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate void SwigDelegateOdExStepHostAppServices_52([MarshalAs(UnmanagedType.LPWStr)] string fontName, IntPtr symbolDictionary);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_53([MarshalAs(UnmanagedType.LPWStr)] string fontName);
  public delegate void SwigDelegateOdExStepHostAppServices_54([MarshalAs(UnmanagedType.LPWStr)] string pseudoName, [MarshalAs(UnmanagedType.LPWStr)] string realName);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_55([MarshalAs(UnmanagedType.LPWStr)] string schemaName);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_56(IntPtr pFileBuff);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_57(IntPtr pFileBuff, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_58([MarshalAs(UnmanagedType.LPWStr)] string file);
  public delegate IntPtr SwigDelegateOdExStepHostAppServices_59([MarshalAs(UnmanagedType.LPWStr)] string file, [MarshalAs(UnmanagedType.LPWStr)] string schemaIdentifier);
  public delegate bool SwigDelegateOdExStepHostAppServices_60();

  /// <summary>
  /// Delegate fields are null unless SwigDirectorConnect found a subclass override for that slot.
  /// Holding them in instance fields keeps each delegate alive as long as this wrapper, for the
  /// native side's function pointers.
  /// </summary>
  private SwigDelegateOdExStepHostAppServices_0 swigDelegate0;
  private SwigDelegateOdExStepHostAppServices_1 swigDelegate1;
  private SwigDelegateOdExStepHostAppServices_2 swigDelegate2;
  private SwigDelegateOdExStepHostAppServices_3 swigDelegate3;
  private SwigDelegateOdExStepHostAppServices_4 swigDelegate4;
  private SwigDelegateOdExStepHostAppServices_5 swigDelegate5;
  private SwigDelegateOdExStepHostAppServices_6 swigDelegate6;
  private SwigDelegateOdExStepHostAppServices_7 swigDelegate7;
  private SwigDelegateOdExStepHostAppServices_8 swigDelegate8;
  private SwigDelegateOdExStepHostAppServices_9 swigDelegate9;
  private SwigDelegateOdExStepHostAppServices_10 swigDelegate10;
  private SwigDelegateOdExStepHostAppServices_11 swigDelegate11;
  private SwigDelegateOdExStepHostAppServices_12 swigDelegate12;
  private SwigDelegateOdExStepHostAppServices_13 swigDelegate13;
  private SwigDelegateOdExStepHostAppServices_14 swigDelegate14;
  private SwigDelegateOdExStepHostAppServices_15 swigDelegate15;
  private SwigDelegateOdExStepHostAppServices_16 swigDelegate16;
  private SwigDelegateOdExStepHostAppServices_17 swigDelegate17;
  private SwigDelegateOdExStepHostAppServices_18 swigDelegate18;
  private SwigDelegateOdExStepHostAppServices_19 swigDelegate19;
  private SwigDelegateOdExStepHostAppServices_20 swigDelegate20;
  private SwigDelegateOdExStepHostAppServices_21 swigDelegate21;
  private SwigDelegateOdExStepHostAppServices_22 swigDelegate22;
  private SwigDelegateOdExStepHostAppServices_23 swigDelegate23;
  private SwigDelegateOdExStepHostAppServices_24 swigDelegate24;
  private SwigDelegateOdExStepHostAppServices_25 swigDelegate25;
  private SwigDelegateOdExStepHostAppServices_26 swigDelegate26;
  private SwigDelegateOdExStepHostAppServices_27 swigDelegate27;
  private SwigDelegateOdExStepHostAppServices_28 swigDelegate28;
  private SwigDelegateOdExStepHostAppServices_29 swigDelegate29;
  private SwigDelegateOdExStepHostAppServices_30 swigDelegate30;
  private SwigDelegateOdExStepHostAppServices_31 swigDelegate31;
  private SwigDelegateOdExStepHostAppServices_32 swigDelegate32;
  private SwigDelegateOdExStepHostAppServices_33 swigDelegate33;
  private SwigDelegateOdExStepHostAppServices_34 swigDelegate34;
  private SwigDelegateOdExStepHostAppServices_35 swigDelegate35;
  private SwigDelegateOdExStepHostAppServices_36 swigDelegate36;
  private SwigDelegateOdExStepHostAppServices_37 swigDelegate37;
  private SwigDelegateOdExStepHostAppServices_38 swigDelegate38;
  private SwigDelegateOdExStepHostAppServices_39 swigDelegate39;
  private SwigDelegateOdExStepHostAppServices_40 swigDelegate40;
  private SwigDelegateOdExStepHostAppServices_41 swigDelegate41;
  private SwigDelegateOdExStepHostAppServices_42 swigDelegate42;
  private SwigDelegateOdExStepHostAppServices_43 swigDelegate43;
  private SwigDelegateOdExStepHostAppServices_44 swigDelegate44;
  private SwigDelegateOdExStepHostAppServices_45 swigDelegate45;
  private SwigDelegateOdExStepHostAppServices_46 swigDelegate46;
  private SwigDelegateOdExStepHostAppServices_47 swigDelegate47;
  private SwigDelegateOdExStepHostAppServices_48 swigDelegate48;
  private SwigDelegateOdExStepHostAppServices_49 swigDelegate49;
  private SwigDelegateOdExStepHostAppServices_50 swigDelegate50;
  private SwigDelegateOdExStepHostAppServices_51 swigDelegate51;
  private SwigDelegateOdExStepHostAppServices_52 swigDelegate52;
  private SwigDelegateOdExStepHostAppServices_53 swigDelegate53;
  private SwigDelegateOdExStepHostAppServices_54 swigDelegate54;
  private SwigDelegateOdExStepHostAppServices_55 swigDelegate55;
  private SwigDelegateOdExStepHostAppServices_56 swigDelegate56;
  private SwigDelegateOdExStepHostAppServices_57 swigDelegate57;
  private SwigDelegateOdExStepHostAppServices_58 swigDelegate58;
  private SwigDelegateOdExStepHostAppServices_59 swigDelegate59;
  private SwigDelegateOdExStepHostAppServices_60 swigDelegate60;

  /// <summary>
  /// Exact parameter lists for the GetMethod lookups, indexed by slot. Being static, they are
  /// shared by every instance. Empty arrays select the parameterless overload of a name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The hint must be typed as the FindFileHint enum, so an override declaring a plain int
  /// parameter would not match slot 3.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices_FindFileHint) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string), typeof(string) };
  /// <summary>
  /// OdResult here, not int, is what separates slot 16 from a string-taking warning overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdResult) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdResult) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  /// <summary>
  /// printDest is typed int, matching the raw int the thunk forwards.
  /// </summary>
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdAuditInfo), typeof(string), typeof(int) };
  /// <summary>
  /// MakeByRefType makes the lookup match only a method whose second parameter is ref string.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor), typeof(string).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType) };
  /// <summary>
  /// The middle parameter is char, matching the thunk's unicodeChar.
  /// </summary>
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdFont), typeof(char), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray), typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray), typeof(string) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(int), typeof(string), typeof(string), typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(int), typeof(string), typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(int), typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(int), typeof(string) };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(int) };
  /// <summary>
  /// flags is uint, so an override declaring an int flags parameter would not be detected for slot
  /// 36.
  /// </summary>
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(uint) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.MultiThreadedMode) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.BrepType) };
  /// <summary>
  /// Second parameter is ref string, mirroring slot 22, so getEnv overrides must declare value by
  /// reference.
  /// </summary>
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(string), typeof(string).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.Qualenix_UserNameFormat) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString) };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(string) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(string), typeof(string) };
  /// <summary>
  /// Last slot, 60, for the parameterless getUseVectAuxData.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] {  };
}
}
