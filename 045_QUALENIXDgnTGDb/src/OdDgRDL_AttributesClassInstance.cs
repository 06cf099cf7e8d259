/*
 * Wraps a native attributes class-instance object so managed code can read and write its string
 * properties and, by subclassing, override its virtual methods. Calls go both ways: each public
 * accessor passes swigCPtr to a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception
 * the native side left pending, while SwigDirectorConnect gives native code one delegate per
 * overridden virtual method, so a native call lands in the managed override through a
 * SwigDirectorMethod trampoline. The delegate fields, the swigMethodTypes arrays and the delegate
 * types share one index from 0 to 86, so entry n of each describes the same method. Dispose
 * releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Every property accessor exchanges values as plain strings. No parsing, trimming or validation
/// happens in this class, so any conversion of values such as INST_LIN_MULTIPLIER or
/// INST_DT_MODIFIED happens outside it.
/// </summary>
public class OdDgRDL_AttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this exact type, kept apart from the upcast pointer the base constructor
  /// received. The HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so
  /// the wrapper cannot be finalized while a call is still using the native object. Dispose resets
  /// it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Callbacks handed to native code by SwigDirectorConnect. Holding them in instance fields keeps
  /// them alive as long as this wrapper, because the garbage collector does not see references
  /// stored on the native side. Field n matches swigMethodTypesn and the delegate type numbered n,
  /// and it stays null when the runtime type does not override that method.
  /// </summary>
  SwigDelegateOdDgRDL_AttributesClassInstance_0 swigDelegate0;
  SwigDelegateOdDgRDL_AttributesClassInstance_1 swigDelegate1;
  SwigDelegateOdDgRDL_AttributesClassInstance_2 swigDelegate2;
  SwigDelegateOdDgRDL_AttributesClassInstance_3 swigDelegate3;
  SwigDelegateOdDgRDL_AttributesClassInstance_4 swigDelegate4;
  SwigDelegateOdDgRDL_AttributesClassInstance_5 swigDelegate5;
  SwigDelegateOdDgRDL_AttributesClassInstance_6 swigDelegate6;
  SwigDelegateOdDgRDL_AttributesClassInstance_7 swigDelegate7;
  SwigDelegateOdDgRDL_AttributesClassInstance_8 swigDelegate8;
  SwigDelegateOdDgRDL_AttributesClassInstance_9 swigDelegate9;
  SwigDelegateOdDgRDL_AttributesClassInstance_10 swigDelegate10;
  SwigDelegateOdDgRDL_AttributesClassInstance_11 swigDelegate11;
  SwigDelegateOdDgRDL_AttributesClassInstance_12 swigDelegate12;
  SwigDelegateOdDgRDL_AttributesClassInstance_13 swigDelegate13;
  SwigDelegateOdDgRDL_AttributesClassInstance_14 swigDelegate14;
  SwigDelegateOdDgRDL_AttributesClassInstance_15 swigDelegate15;
  SwigDelegateOdDgRDL_AttributesClassInstance_16 swigDelegate16;
  SwigDelegateOdDgRDL_AttributesClassInstance_17 swigDelegate17;
  SwigDelegateOdDgRDL_AttributesClassInstance_18 swigDelegate18;
  SwigDelegateOdDgRDL_AttributesClassInstance_19 swigDelegate19;
  /// <summary>
  /// Indexes 21 to 86 each cover one half of a string property: getters take the odd numbers and
  /// setters the even numbers. For example, 21 is getINST_UOM, 22 is setINST_UOM and 86 is
  /// setHierNumber.
  /// </summary>
  SwigDelegateOdDgRDL_AttributesClassInstance_20 swigDelegate20;
  SwigDelegateOdDgRDL_AttributesClassInstance_21 swigDelegate21;
  SwigDelegateOdDgRDL_AttributesClassInstance_22 swigDelegate22;
  SwigDelegateOdDgRDL_AttributesClassInstance_23 swigDelegate23;
  SwigDelegateOdDgRDL_AttributesClassInstance_24 swigDelegate24;
  SwigDelegateOdDgRDL_AttributesClassInstance_25 swigDelegate25;
  SwigDelegateOdDgRDL_AttributesClassInstance_26 swigDelegate26;
  SwigDelegateOdDgRDL_AttributesClassInstance_27 swigDelegate27;
  SwigDelegateOdDgRDL_AttributesClassInstance_28 swigDelegate28;
  SwigDelegateOdDgRDL_AttributesClassInstance_29 swigDelegate29;
  SwigDelegateOdDgRDL_AttributesClassInstance_30 swigDelegate30;
  SwigDelegateOdDgRDL_AttributesClassInstance_31 swigDelegate31;
  SwigDelegateOdDgRDL_AttributesClassInstance_32 swigDelegate32;
  SwigDelegateOdDgRDL_AttributesClassInstance_33 swigDelegate33;
  SwigDelegateOdDgRDL_AttributesClassInstance_34 swigDelegate34;
  SwigDelegateOdDgRDL_AttributesClassInstance_35 swigDelegate35;
  SwigDelegateOdDgRDL_AttributesClassInstance_36 swigDelegate36;
  SwigDelegateOdDgRDL_AttributesClassInstance_37 swigDelegate37;
  SwigDelegateOdDgRDL_AttributesClassInstance_38 swigDelegate38;
  SwigDelegateOdDgRDL_AttributesClassInstance_39 swigDelegate39;
  SwigDelegateOdDgRDL_AttributesClassInstance_40 swigDelegate40;
  SwigDelegateOdDgRDL_AttributesClassInstance_41 swigDelegate41;
  SwigDelegateOdDgRDL_AttributesClassInstance_42 swigDelegate42;
  SwigDelegateOdDgRDL_AttributesClassInstance_43 swigDelegate43;
  SwigDelegateOdDgRDL_AttributesClassInstance_44 swigDelegate44;
  SwigDelegateOdDgRDL_AttributesClassInstance_45 swigDelegate45;
  SwigDelegateOdDgRDL_AttributesClassInstance_46 swigDelegate46;
  SwigDelegateOdDgRDL_AttributesClassInstance_47 swigDelegate47;
  SwigDelegateOdDgRDL_AttributesClassInstance_48 swigDelegate48;
  SwigDelegateOdDgRDL_AttributesClassInstance_49 swigDelegate49;
  SwigDelegateOdDgRDL_AttributesClassInstance_50 swigDelegate50;
  SwigDelegateOdDgRDL_AttributesClassInstance_51 swigDelegate51;
  SwigDelegateOdDgRDL_AttributesClassInstance_52 swigDelegate52;
  SwigDelegateOdDgRDL_AttributesClassInstance_53 swigDelegate53;
  SwigDelegateOdDgRDL_AttributesClassInstance_54 swigDelegate54;
  SwigDelegateOdDgRDL_AttributesClassInstance_55 swigDelegate55;
  SwigDelegateOdDgRDL_AttributesClassInstance_56 swigDelegate56;
  SwigDelegateOdDgRDL_AttributesClassInstance_57 swigDelegate57;
  SwigDelegateOdDgRDL_AttributesClassInstance_58 swigDelegate58;
  SwigDelegateOdDgRDL_AttributesClassInstance_59 swigDelegate59;
  SwigDelegateOdDgRDL_AttributesClassInstance_60 swigDelegate60;
  SwigDelegateOdDgRDL_AttributesClassInstance_61 swigDelegate61;
  SwigDelegateOdDgRDL_AttributesClassInstance_62 swigDelegate62;
  SwigDelegateOdDgRDL_AttributesClassInstance_63 swigDelegate63;
  SwigDelegateOdDgRDL_AttributesClassInstance_64 swigDelegate64;
  SwigDelegateOdDgRDL_AttributesClassInstance_65 swigDelegate65;
  SwigDelegateOdDgRDL_AttributesClassInstance_66 swigDelegate66;
  SwigDelegateOdDgRDL_AttributesClassInstance_67 swigDelegate67;
  SwigDelegateOdDgRDL_AttributesClassInstance_68 swigDelegate68;
  SwigDelegateOdDgRDL_AttributesClassInstance_69 swigDelegate69;
  SwigDelegateOdDgRDL_AttributesClassInstance_70 swigDelegate70;
  SwigDelegateOdDgRDL_AttributesClassInstance_71 swigDelegate71;
  SwigDelegateOdDgRDL_AttributesClassInstance_72 swigDelegate72;
  SwigDelegateOdDgRDL_AttributesClassInstance_73 swigDelegate73;
  SwigDelegateOdDgRDL_AttributesClassInstance_74 swigDelegate74;
  SwigDelegateOdDgRDL_AttributesClassInstance_75 swigDelegate75;
  SwigDelegateOdDgRDL_AttributesClassInstance_76 swigDelegate76;
  SwigDelegateOdDgRDL_AttributesClassInstance_77 swigDelegate77;
  SwigDelegateOdDgRDL_AttributesClassInstance_78 swigDelegate78;
  SwigDelegateOdDgRDL_AttributesClassInstance_79 swigDelegate79;
  SwigDelegateOdDgRDL_AttributesClassInstance_80 swigDelegate80;
  SwigDelegateOdDgRDL_AttributesClassInstance_81 swigDelegate81;
  SwigDelegateOdDgRDL_AttributesClassInstance_82 swigDelegate82;
  SwigDelegateOdDgRDL_AttributesClassInstance_83 swigDelegate83;
  SwigDelegateOdDgRDL_AttributesClassInstance_84 swigDelegate84;
  SwigDelegateOdDgRDL_AttributesClassInstance_85 swigDelegate85;
  SwigDelegateOdDgRDL_AttributesClassInstance_86 swigDelegate86;

  /// <summary>
  /// These are the parameter type lists that SwigDerivedClassHasMethod passes to reflection to pick
  /// one exact overload. Entry 0 is queryX(OdRxClass), and each array must list the same parameter
  /// types as the method named beside it in SwigDirectorConnect.
  /// </summary>
  static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload. That is how isA, clone, the name getters
  /// and every property getter are looked up.
  /// </summary>
  static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdRxObject) };
  static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
  static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Entries 14 and 15 both stand for getPropertyInstance. Only the uint versus string parameter
  /// lets reflection tell the two overloads apart, and pairs 16/17 for setPropertyInstance and
  /// 18/19 for deletePropertyInstance rely on the same difference.
  /// </summary>
  static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two parameter types, in order: the index comes first and then the property instance, matching
  /// delegate 17 and SwigDirectorMethodsetPropertyInstance__SWIG_1.
  /// </summary>
  static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  /// <summary>
  /// From index 21 onward the pattern is fixed: odd entries are empty for the property getters, and
  /// even entries hold a single string for the matching setters.
  /// </summary>
  static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes23 = new System.Type[] {  };
  static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes25 = new System.Type[] {  };
  static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes29 = new System.Type[] {  };
  static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes31 = new System.Type[] {  };
  static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes33 = new System.Type[] {  };
  static System.Type[] swigMethodTypes34 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes35 = new System.Type[] {  };
  static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes37 = new System.Type[] {  };
  static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes39 = new System.Type[] {  };
  static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes41 = new System.Type[] {  };
  static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes43 = new System.Type[] {  };
  static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes45 = new System.Type[] {  };
  static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes47 = new System.Type[] {  };
  static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes49 = new System.Type[] {  };
  static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes51 = new System.Type[] {  };
  static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes53 = new System.Type[] {  };
  static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes57 = new System.Type[] {  };
  static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes59 = new System.Type[] {  };
  static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes61 = new System.Type[] {  };
  static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes63 = new System.Type[] {  };
  static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes65 = new System.Type[] {  };
  static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes67 = new System.Type[] {  };
  static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes69 = new System.Type[] {  };
  static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes71 = new System.Type[] {  };
  static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes73 = new System.Type[] {  };
  static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes75 = new System.Type[] {  };
  static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes77 = new System.Type[] {  };
  static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes79 = new System.Type[] {  };
  static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes81 = new System.Type[] {  };
  static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes83 = new System.Type[] {  };
  static System.Type[] swigMethodTypes84 = new System.Type[] { typeof(string) };
  static System.Type[] swigMethodTypes85 = new System.Type[] {  };
  static System.Type[] swigMethodTypes86 = new System.Type[] { typeof(string) };

  /// <summary>
  /// Wraps an existing native object. The base receives the pointer after the SWIGUpcast entry
  /// point converts it, while swigCPtr keeps the unconverted one, so each level of the hierarchy
  /// calls native code with the pointer type it expects. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgRDL_AttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code. A null wrapper becomes a zero handle, so native
  /// code receives a null pointer and no NullReferenceException is raised here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgRDL_AttributesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the delete.
  /// A second call finds swigCPtr already zero and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is declared in the base. It is cleared before the delete so that a
        // later or reentrant call cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRDL_AttributesClassInstance(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers as well. After that, any call through this
        // wrapper passes a null pointer instead of the address of an object whose lifetime is
        // managed elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed inside the same lock and after this level has released its pointer,
      // so the two levels tear down in a fixed order.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Downcasts through the native cast entry point and wraps the result with Helpers.GetRXObject,
  /// passing true as the second argument (desc, isA and queryX pass false). Because this is a new
  /// static, OdDgECClassInstance.cast still returns the base type.
  /// </summary>
  public new static OdDgRDL_AttributesClassInstance cast(OdRxObject pObj) {
    OdDgRDL_AttributesClassInstance ret = Helpers.GetRXObject<OdDgRDL_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native layer records an exception as pending instead of letting it cross the boundary.
    // This check turns a recorded one into a managed exception after the call returns, and the
    // same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the runtime class descriptor from a static native entry point. No instance pointer is
  /// involved, so it can be called before any object of this type exists.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the SwigExplicit entry point runs the native
  /// implementation directly; otherwise the ordinary virtual entry point is used. This keeps
  /// base.isA() inside an override from being routed back through the director into the override
  /// itself.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_isASwigExplicitOdDgRDL_AttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA, keyed on the queryX(OdRxClass) signature in swigMethodTypes0.
  /// The protocol class reaches native code as the handle from OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_queryXSwigExplicitOdDgRDL_AttributesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for a fresh instance and wraps it with Helpers.GetRXObject. Like cast, it
  /// passes true as the second argument.
  /// </summary>
  public new static OdDgRDL_AttributesClassInstance createObject() {
    OdDgRDL_AttributesClassInstance ret = Helpers.GetRXObject<OdDgRDL_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the property through swigCPtr. After Dispose the zero handle reaches native code as a
  /// null pointer. An override of this getter in a subclass is what native code reaches through
  /// swigDelegate21 and SwigDirectorMethodgetINST_UOM.
  /// </summary>
  public virtual string getINST_UOM() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_UOM(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is handed over as given: no null check, trimming or format check happens here, so
  /// an empty string is forwarded unchanged. Overrides are reached from native code through
  /// swigDelegate22.
  /// </summary>
  public virtual void setINST_UOM(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_UOM(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native callbacks for this getter go through swigDelegate23, which SwigDirectorConnect sets
  /// only if a subclass overrides it.
  /// </summary>
  public virtual string getMETA_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getMETA_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the META_SID property. An override is reached from native code through
  /// swigDelegate24.
  /// </summary>
  public virtual void setMETA_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setMETA_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This getter corresponds to index 25 in the delegate, type-array and delegate-type tables.
  /// </summary>
  public virtual string getMETA_NAME() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getMETA_NAME(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed value is marshalled to native code by the P/Invoke signature. Overrides are
  /// reached through swigDelegate26.
  /// </summary>
  public virtual void setMETA_NAME(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setMETA_NAME(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override of this getter uses swigDelegate27.
  /// </summary>
  public virtual string getMETA_TYPE() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getMETA_TYPE(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes META_TYPE only, with no check that the value is one the native side recognises.
  /// Overrides are reached through swigDelegate28.
  /// </summary>
  public virtual void setMETA_TYPE(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setMETA_TYPE(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An override is reached from native code through swigDelegate29 and
  /// SwigDirectorMethodgetINST_SID.
  /// </summary>
  public virtual string getINST_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the string as the instance SID. An override is reached through swigDelegate30.
  /// </summary>
  public virtual void setINST_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An override of this getter is matched by the empty array swigMethodTypes31.
  /// </summary>
  public virtual string getINST_TYPE() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_TYPE(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes INST_TYPE only. An override is matched by the single-string array swigMethodTypes32.
  /// </summary>
  public virtual void setINST_TYPE(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_TYPE(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native callbacks for this getter go through swigDelegate33.
  /// </summary>
  public virtual string getINST_NAME() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_NAME(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// INST_NAME and INST_ALTERNATIVE_NAME are separate native properties, and setting one does not
  /// touch the other in this class. Overrides are reached through swigDelegate34.
  /// </summary>
  public virtual void setINST_NAME(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_NAME(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses index 35 in the director tables.
  /// </summary>
  public virtual string getINST_ALTERNATIVE_NAME() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_ALTERNATIVE_NAME(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate36. The value is stored without any comparison
  /// against INST_NAME.
  /// </summary>
  public virtual void setINST_ALTERNATIVE_NAME(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_ALTERNATIVE_NAME(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate37.
  /// </summary>
  public virtual string getINST_DEFINITION() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_DEFINITION(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text is passed through unchanged, whatever its length. Overrides are reached through
  /// swigDelegate38.
  /// </summary>
  public virtual void setINST_DEFINITION(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_DEFINITION(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate39 and SwigDirectorMethodgetINST_REMARKS.
  /// </summary>
  public virtual string getINST_REMARKS() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_REMARKS(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate40.
  /// </summary>
  public virtual void setINST_REMARKS(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_REMARKS(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate41.
  /// </summary>
  public virtual string getINST_ABBREVIATION() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_ABBREVIATION(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate42.
  /// </summary>
  public virtual void setINST_ABBREVIATION(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_ABBREVIATION(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate43.
  /// </summary>
  public virtual string getINST_SYMBOL() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_SYMBOL(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate44.
  /// </summary>
  public virtual void setINST_SYMBOL(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_SYMBOL(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate45.
  /// </summary>
  public virtual string getINST_PC_ID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_PC_ID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The identifier is a string here and is not parsed. Overrides are reached through
  /// swigDelegate46.
  /// </summary>
  public virtual void setINST_PC_ID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_PC_ID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This SID and the INST_SUBJECT_AREA text are read by separate native calls, so the wrapper does
  /// not keep them consistent. Overrides are reached through swigDelegate47.
  /// </summary>
  public virtual string getINST_SUBJECT_AREA_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_SUBJECT_AREA_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the SID and leaves INST_SUBJECT_AREA as it was. Overrides are reached through
  /// swigDelegate48.
  /// </summary>
  public virtual void setINST_SUBJECT_AREA_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_SUBJECT_AREA_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate49.
  /// </summary>
  public virtual string getINST_SUBJECT_AREA() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_SUBJECT_AREA(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the text and leaves INST_SUBJECT_AREA_SID as it was. Overrides are reached
  /// through swigDelegate50.
  /// </summary>
  public virtual void setINST_SUBJECT_AREA(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_SUBJECT_AREA(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with INST_STATUS but read by a separate native call. Overrides are reached through
  /// swigDelegate51.
  /// </summary>
  public virtual string getINST_STATUS_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_STATUS_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate52. INST_STATUS is not updated alongside it here.
  /// </summary>
  public virtual void setINST_STATUS_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_STATUS_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate53.
  /// </summary>
  public virtual string getINST_STATUS() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_STATUS(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate54.
  /// </summary>
  public virtual void setINST_STATUS(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_STATUS(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The modification time comes back as a string exactly as native code stores it; no date parsing
  /// happens here. Overrides are reached through swigDelegate55.
  /// </summary>
  public virtual string getINST_DT_MODIFIED() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_DT_MODIFIED(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any text is accepted, formatted or not, because no date validation happens in this layer.
  /// Overrides are reached through swigDelegate56.
  /// </summary>
  public virtual void setINST_DT_MODIFIED(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_DT_MODIFIED(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate57.
  /// </summary>
  public virtual string getINST_MODIFIED_BY() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_MODIFIED_BY(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate58.
  /// </summary>
  public virtual void setINST_MODIFIED_BY(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_MODIFIED_BY(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as text rather than a number. Overrides are reached through swigDelegate59.
  /// </summary>
  public virtual string getINST_FACT_EXPONENT() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_FACT_EXPONENT(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-numeric string is forwarded as readily as a numeric one. Overrides are reached through
  /// swigDelegate60.
  /// </summary>
  public virtual void setINST_FACT_EXPONENT(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_FACT_EXPONENT(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as text. Overrides are reached through swigDelegate61.
  /// </summary>
  public virtual string getINST_LIN_MULTIPLIER() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_LIN_MULTIPLIER(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate62.
  /// </summary>
  public virtual void setINST_LIN_MULTIPLIER(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_LIN_MULTIPLIER(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate63.
  /// </summary>
  public virtual string getINST_LIN_OFFSET() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_LIN_OFFSET(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate64.
  /// </summary>
  public virtual void setINST_LIN_OFFSET(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_LIN_OFFSET(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// INST_LOG_A, INST_LOG_B and INST_LOG_C are three independent string properties with consecutive
  /// director indexes 65, 67 and 69.
  /// </summary>
  public virtual string getINST_LOG_A() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_LOG_A(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate66.
  /// </summary>
  public virtual void setINST_LOG_A(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_LOG_A(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate67.
  /// </summary>
  public virtual string getINST_LOG_B() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_LOG_B(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate68.
  /// </summary>
  public virtual void setINST_LOG_B(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_LOG_B(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate69.
  /// </summary>
  public virtual string getINST_LOG_C() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_LOG_C(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate70.
  /// </summary>
  public virtual void setINST_LOG_C(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_LOG_C(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read separately from INST_CLASS_NAME. Overrides are reached through swigDelegate71.
  /// </summary>
  public virtual string getINST_CLASS_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_CLASS_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the SID and does not update INST_CLASS_NAME. Overrides are reached through
  /// swigDelegate72.
  /// </summary>
  public virtual void setINST_CLASS_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_CLASS_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate73.
  /// </summary>
  public virtual string getINST_CLASS_NAME() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_CLASS_NAME(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate74.
  /// </summary>
  public virtual void setINST_CLASS_NAME(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_CLASS_NAME(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate75.
  /// </summary>
  public virtual string getINST_CHCN_ASS_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_CHCN_ASS_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate76.
  /// </summary>
  public virtual void setINST_CHCN_ASS_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_CHCN_ASS_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate77.
  /// </summary>
  public virtual string getINST_DESCRIPTION() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_DESCRIPTION(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate78.
  /// </summary>
  public virtual void setINST_DESCRIPTION(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_DESCRIPTION(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is a string even when it holds a number. Overrides are reached through
  /// swigDelegate79.
  /// </summary>
  public virtual string getINST_VALUE() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_VALUE(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate80. A subclass overriding only this method makes
  /// swigDelegate80 the only non-null callback.
  /// </summary>
  public virtual void setINST_VALUE(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_VALUE(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with INST_UOM but read separately. Overrides are reached through swigDelegate81.
  /// </summary>
  public virtual string getINST_UOM_SID() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getINST_UOM_SID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does not change INST_UOM. Overrides are reached through swigDelegate82.
  /// </summary>
  public virtual void setINST_UOM_SID(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setINST_UOM_SID(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate83.
  /// </summary>
  public virtual string getSELECTION() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getSELECTION(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides are reached through swigDelegate84.
  /// </summary>
  public virtual void setSELECTION(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setSELECTION(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native dispatch to an override uses swigDelegate85.
  /// </summary>
  public virtual string getHierNumber() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getHierNumber(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the last director entry, index 86, and the final argument of the director_connect
  /// call.
  /// </summary>
  public virtual void setHierNumber(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_setHierNumber(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the class-reference wrapper directly, passing true in the position this class's own
  /// constructor uses for cMemoryOwn, rather than going through Helpers.GetRXObject as createObject
  /// does. Because it is a new static, it hides the base class version.
  /// </summary>
  new public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It needs no managed
  /// wrapper for that object, only its address.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures native code uses to call back into this wrapper. Pointers cross as raw IntPtr
  /// values, which the SwigDirectorMethod trampolines convert to and from wrapper objects.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRDL_AttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgRDL_AttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgRDL_AttributesClassInstance_2();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return attribute makes the string cross as a null-terminated UTF-16 pointer. That matches
  /// the LPWStr parameters of the setter callbacks, so a value read and written back keeps its
  /// encoding.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_6();
  public delegate int SwigDelegateOdDgRDL_AttributesClassInstance_7();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgRDL_AttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgRDL_AttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgRDL_AttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// Indexes 14 and 15 share a native method name, so these two signatures, a uint index or an
  /// LPWStr name, keep the callbacks apart.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRDL_AttributesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgRDL_AttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgRDL_AttributesClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_21();
  /// <summary>
  /// The setter callbacks receive the native wide string already converted into a managed string by
  /// the parameter attribute.
  /// </summary>
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_23();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_25();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_27();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_29();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_31();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_33();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_34([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_35();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_36([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_37();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_38([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_39();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_40([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_41();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_42([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_43();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_44([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_45();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_46([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_47();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_48([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_49();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_50([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_51();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_52([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_53();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_54([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_55();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_56([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_57();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_58([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_59();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_60([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_61();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_62([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_63();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_64([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_65();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_66([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_67();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_68([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_69();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_70([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_71();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_72([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_73();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_74([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_75();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_76([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_77();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_78([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_79();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_80([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_81();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_82([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_83();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_84([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRDL_AttributesClassInstance_85();
  public delegate void SwigDelegateOdDgRDL_AttributesClassInstance_86([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  object locker = new object();

  /// <summary>
  /// Creates a delegate for each of the 87 virtual methods that the runtime type overrides, then
  /// registers every field, null or not, with the native object in one director_connect call.
  /// Example: a subclass that overrides only setINST_VALUE ends with swigDelegate80 set and the
  /// other 86 fields null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the type array of the same index. A mismatch would leave
    // an override undetected or bind the wrong overload.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRDL_AttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRDL_AttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRDL_AttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRDL_AttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRDL_AttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRDL_AttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRDL_AttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRDL_AttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRDL_AttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRDL_AttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRDL_AttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRDL_AttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRDL_AttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRDL_AttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance is checked twice, with a uint list and with a string list. Overriding
    // only the by-name overload therefore sets swigDelegate15 alone.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRDL_AttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRDL_AttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRDL_AttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRDL_AttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRDL_AttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRDL_AttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRDL_AttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getINST_UOM", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgRDL_AttributesClassInstance_21(SwigDirectorMethodgetINST_UOM);
    if (SwigDerivedClassHasMethod("setINST_UOM", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgRDL_AttributesClassInstance_22(SwigDirectorMethodsetINST_UOM);
    if (SwigDerivedClassHasMethod("getMETA_SID", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgRDL_AttributesClassInstance_23(SwigDirectorMethodgetMETA_SID);
    if (SwigDerivedClassHasMethod("setMETA_SID", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgRDL_AttributesClassInstance_24(SwigDirectorMethodsetMETA_SID);
    if (SwigDerivedClassHasMethod("getMETA_NAME", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgRDL_AttributesClassInstance_25(SwigDirectorMethodgetMETA_NAME);
    if (SwigDerivedClassHasMethod("setMETA_NAME", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgRDL_AttributesClassInstance_26(SwigDirectorMethodsetMETA_NAME);
    if (SwigDerivedClassHasMethod("getMETA_TYPE", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgRDL_AttributesClassInstance_27(SwigDirectorMethodgetMETA_TYPE);
    if (SwigDerivedClassHasMethod("setMETA_TYPE", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgRDL_AttributesClassInstance_28(SwigDirectorMethodsetMETA_TYPE);
    if (SwigDerivedClassHasMethod("getINST_SID", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgRDL_AttributesClassInstance_29(SwigDirectorMethodgetINST_SID);
    if (SwigDerivedClassHasMethod("setINST_SID", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgRDL_AttributesClassInstance_30(SwigDirectorMethodsetINST_SID);
    if (SwigDerivedClassHasMethod("getINST_TYPE", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgRDL_AttributesClassInstance_31(SwigDirectorMethodgetINST_TYPE);
    if (SwigDerivedClassHasMethod("setINST_TYPE", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgRDL_AttributesClassInstance_32(SwigDirectorMethodsetINST_TYPE);
    if (SwigDerivedClassHasMethod("getINST_NAME", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgRDL_AttributesClassInstance_33(SwigDirectorMethodgetINST_NAME);
    if (SwigDerivedClassHasMethod("setINST_NAME", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgRDL_AttributesClassInstance_34(SwigDirectorMethodsetINST_NAME);
    if (SwigDerivedClassHasMethod("getINST_ALTERNATIVE_NAME", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgRDL_AttributesClassInstance_35(SwigDirectorMethodgetINST_ALTERNATIVE_NAME);
    if (SwigDerivedClassHasMethod("setINST_ALTERNATIVE_NAME", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgRDL_AttributesClassInstance_36(SwigDirectorMethodsetINST_ALTERNATIVE_NAME);
    if (SwigDerivedClassHasMethod("getINST_DEFINITION", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgRDL_AttributesClassInstance_37(SwigDirectorMethodgetINST_DEFINITION);
    if (SwigDerivedClassHasMethod("setINST_DEFINITION", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgRDL_AttributesClassInstance_38(SwigDirectorMethodsetINST_DEFINITION);
    if (SwigDerivedClassHasMethod("getINST_REMARKS", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDgRDL_AttributesClassInstance_39(SwigDirectorMethodgetINST_REMARKS);
    if (SwigDerivedClassHasMethod("setINST_REMARKS", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDgRDL_AttributesClassInstance_40(SwigDirectorMethodsetINST_REMARKS);
    if (SwigDerivedClassHasMethod("getINST_ABBREVIATION", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDgRDL_AttributesClassInstance_41(SwigDirectorMethodgetINST_ABBREVIATION);
    if (SwigDerivedClassHasMethod("setINST_ABBREVIATION", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDgRDL_AttributesClassInstance_42(SwigDirectorMethodsetINST_ABBREVIATION);
    if (SwigDerivedClassHasMethod("getINST_SYMBOL", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDgRDL_AttributesClassInstance_43(SwigDirectorMethodgetINST_SYMBOL);
    if (SwigDerivedClassHasMethod("setINST_SYMBOL", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDgRDL_AttributesClassInstance_44(SwigDirectorMethodsetINST_SYMBOL);
    if (SwigDerivedClassHasMethod("getINST_PC_ID", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDgRDL_AttributesClassInstance_45(SwigDirectorMethodgetINST_PC_ID);
    if (SwigDerivedClassHasMethod("setINST_PC_ID", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDgRDL_AttributesClassInstance_46(SwigDirectorMethodsetINST_PC_ID);
    if (SwigDerivedClassHasMethod("getINST_SUBJECT_AREA_SID", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDgRDL_AttributesClassInstance_47(SwigDirectorMethodgetINST_SUBJECT_AREA_SID);
    if (SwigDerivedClassHasMethod("setINST_SUBJECT_AREA_SID", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDgRDL_AttributesClassInstance_48(SwigDirectorMethodsetINST_SUBJECT_AREA_SID);
    if (SwigDerivedClassHasMethod("getINST_SUBJECT_AREA", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDgRDL_AttributesClassInstance_49(SwigDirectorMethodgetINST_SUBJECT_AREA);
    if (SwigDerivedClassHasMethod("setINST_SUBJECT_AREA", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDgRDL_AttributesClassInstance_50(SwigDirectorMethodsetINST_SUBJECT_AREA);
    if (SwigDerivedClassHasMethod("getINST_STATUS_SID", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDgRDL_AttributesClassInstance_51(SwigDirectorMethodgetINST_STATUS_SID);
    if (SwigDerivedClassHasMethod("setINST_STATUS_SID", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDgRDL_AttributesClassInstance_52(SwigDirectorMethodsetINST_STATUS_SID);
    if (SwigDerivedClassHasMethod("getINST_STATUS", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDgRDL_AttributesClassInstance_53(SwigDirectorMethodgetINST_STATUS);
    if (SwigDerivedClassHasMethod("setINST_STATUS", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDgRDL_AttributesClassInstance_54(SwigDirectorMethodsetINST_STATUS);
    if (SwigDerivedClassHasMethod("getINST_DT_MODIFIED", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDgRDL_AttributesClassInstance_55(SwigDirectorMethodgetINST_DT_MODIFIED);
    if (SwigDerivedClassHasMethod("setINST_DT_MODIFIED", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDgRDL_AttributesClassInstance_56(SwigDirectorMethodsetINST_DT_MODIFIED);
    if (SwigDerivedClassHasMethod("getINST_MODIFIED_BY", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDgRDL_AttributesClassInstance_57(SwigDirectorMethodgetINST_MODIFIED_BY);
    if (SwigDerivedClassHasMethod("setINST_MODIFIED_BY", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDgRDL_AttributesClassInstance_58(SwigDirectorMethodsetINST_MODIFIED_BY);
    if (SwigDerivedClassHasMethod("getINST_FACT_EXPONENT", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDgRDL_AttributesClassInstance_59(SwigDirectorMethodgetINST_FACT_EXPONENT);
    if (SwigDerivedClassHasMethod("setINST_FACT_EXPONENT", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDgRDL_AttributesClassInstance_60(SwigDirectorMethodsetINST_FACT_EXPONENT);
    if (SwigDerivedClassHasMethod("getINST_LIN_MULTIPLIER", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDgRDL_AttributesClassInstance_61(SwigDirectorMethodgetINST_LIN_MULTIPLIER);
    if (SwigDerivedClassHasMethod("setINST_LIN_MULTIPLIER", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDgRDL_AttributesClassInstance_62(SwigDirectorMethodsetINST_LIN_MULTIPLIER);
    if (SwigDerivedClassHasMethod("getINST_LIN_OFFSET", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDgRDL_AttributesClassInstance_63(SwigDirectorMethodgetINST_LIN_OFFSET);
    if (SwigDerivedClassHasMethod("setINST_LIN_OFFSET", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDgRDL_AttributesClassInstance_64(SwigDirectorMethodsetINST_LIN_OFFSET);
    if (SwigDerivedClassHasMethod("getINST_LOG_A", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDgRDL_AttributesClassInstance_65(SwigDirectorMethodgetINST_LOG_A);
    if (SwigDerivedClassHasMethod("setINST_LOG_A", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDgRDL_AttributesClassInstance_66(SwigDirectorMethodsetINST_LOG_A);
    if (SwigDerivedClassHasMethod("getINST_LOG_B", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDgRDL_AttributesClassInstance_67(SwigDirectorMethodgetINST_LOG_B);
    if (SwigDerivedClassHasMethod("setINST_LOG_B", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDgRDL_AttributesClassInstance_68(SwigDirectorMethodsetINST_LOG_B);
    if (SwigDerivedClassHasMethod("getINST_LOG_C", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDgRDL_AttributesClassInstance_69(SwigDirectorMethodgetINST_LOG_C);
    if (SwigDerivedClassHasMethod("setINST_LOG_C", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDgRDL_AttributesClassInstance_70(SwigDirectorMethodsetINST_LOG_C);
    if (SwigDerivedClassHasMethod("getINST_CLASS_SID", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDgRDL_AttributesClassInstance_71(SwigDirectorMethodgetINST_CLASS_SID);
    if (SwigDerivedClassHasMethod("setINST_CLASS_SID", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDgRDL_AttributesClassInstance_72(SwigDirectorMethodsetINST_CLASS_SID);
    if (SwigDerivedClassHasMethod("getINST_CLASS_NAME", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDgRDL_AttributesClassInstance_73(SwigDirectorMethodgetINST_CLASS_NAME);
    if (SwigDerivedClassHasMethod("setINST_CLASS_NAME", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDgRDL_AttributesClassInstance_74(SwigDirectorMethodsetINST_CLASS_NAME);
    if (SwigDerivedClassHasMethod("getINST_CHCN_ASS_SID", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDgRDL_AttributesClassInstance_75(SwigDirectorMethodgetINST_CHCN_ASS_SID);
    if (SwigDerivedClassHasMethod("setINST_CHCN_ASS_SID", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDgRDL_AttributesClassInstance_76(SwigDirectorMethodsetINST_CHCN_ASS_SID);
    if (SwigDerivedClassHasMethod("getINST_DESCRIPTION", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDgRDL_AttributesClassInstance_77(SwigDirectorMethodgetINST_DESCRIPTION);
    if (SwigDerivedClassHasMethod("setINST_DESCRIPTION", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDgRDL_AttributesClassInstance_78(SwigDirectorMethodsetINST_DESCRIPTION);
    if (SwigDerivedClassHasMethod("getINST_VALUE", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDgRDL_AttributesClassInstance_79(SwigDirectorMethodgetINST_VALUE);
    if (SwigDerivedClassHasMethod("setINST_VALUE", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDgRDL_AttributesClassInstance_80(SwigDirectorMethodsetINST_VALUE);
    if (SwigDerivedClassHasMethod("getINST_UOM_SID", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDgRDL_AttributesClassInstance_81(SwigDirectorMethodgetINST_UOM_SID);
    if (SwigDerivedClassHasMethod("setINST_UOM_SID", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDgRDL_AttributesClassInstance_82(SwigDirectorMethodsetINST_UOM_SID);
    if (SwigDerivedClassHasMethod("getSELECTION", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDgRDL_AttributesClassInstance_83(SwigDirectorMethodgetSELECTION);
    if (SwigDerivedClassHasMethod("setSELECTION", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateOdDgRDL_AttributesClassInstance_84(SwigDirectorMethodsetSELECTION);
    if (SwigDerivedClassHasMethod("getHierNumber", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateOdDgRDL_AttributesClassInstance_85(SwigDirectorMethodgetHierNumber);
    if (SwigDerivedClassHasMethod("setHierNumber", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateOdDgRDL_AttributesClassInstance_86(SwigDirectorMethodsetHierNumber);
    // Arguments are passed positionally, so their order must follow the delegate indexes exactly.
    TG_Db_GlobalsPINVOKE.OdDgRDL_AttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method below this class. GetMethod
  /// searches public and non-public instance methods with the exact parameter types, and the
  /// match's declaring type is then tested with IsSubclassOf, which is false for this class itself.
  /// Example: on a plain OdDgRDL_AttributesClassInstance, getINST_UOM is declared here and the
  /// result is false; for Foo deriving from it and overriding getINST_UOM, the declaring type is
  /// Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included, so a method declared protected in a subclass also counts.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method first declared in a base class and not overridden has that base as its declaring
    // type, so it also yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRDL_AttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Reached through swigDelegate0. It wraps the raw protocol class with GetRXObject(false, false)
  /// and calls the virtual queryX so the subclass override runs, then returns the result's raw
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Reached through swigDelegate1. It returns the raw pointer of whatever class descriptor the
  /// override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Reached through swigDelegate2. The override's clone result is handed back as a bare pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Reached through swigDelegate3. Exceptions from the override are handed to native code instead
  /// of unwinding through the native caller: the three Od error types are passed as objects to
  /// throw_native_OdError, and anything else is reduced to e.ToString() text. The specific types
  /// come first because C# runs the first catch that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate4. It returns the override's name as a UTF-16 pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// Reached through swigDelegate5.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  /// <summary>
  /// Reached through swigDelegate6.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Reached through swigDelegate7. The int crosses unchanged.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Reached through swigDelegate8. It maps exceptions with the same chain as
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate9.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits inside a Func&lt;HandleRef&gt; lambda because this method returns a value.
  /// The throw e after each report gives every catch path an exit from the lambda, as the compiler
  /// requires. The Handle of the resulting HandleRef is the raw pointer given to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((System.Func<HandleRef>)(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()); } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))().Handle;
  }

  /// <summary>
  /// Reached through swigDelegate11. The 64-bit id crosses as ulong.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Reached through swigDelegate12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Reached through swigDelegate13. The native attribute is wrapped with false in the position
  /// this class's constructor names cMemoryOwn, so the temporary wrapper does not take over
  /// deletion of the native property instance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Reached through swigDelegate14. It uses the same lambda-based exception mapping as
  /// SwigDirectorMethodgetECClassReference and returns the property instance's raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((System.Func<HandleRef>)(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))().Handle;
  }

  /// <summary>
  /// Reached through swigDelegate15. The name arrives already converted from a native wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return ((System.Func<HandleRef>)(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); } catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))().Handle;
  }

  /// <summary>
  /// Reached through swigDelegate16. It wraps the pointer without ownership, as
  /// SwigDirectorMethodaddPropertyInstance does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Reached through swigDelegate17. The index is forwarded unchanged, and any bounds handling is
  /// left to the override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Reached through swigDelegate18. Deletes by name.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Reached through swigDelegate19. Deletes by index.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Reached through swigDelegate20. Unlike the other pointer conversions here, it passes true as
  /// the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Reached through swigDelegate21. It returns the override's getINST_UOM value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_UOM() {
    return getINST_UOM();
  }

  /// <summary>
  /// Reached through swigDelegate22. It maps exceptions with the same chain as
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetINST_UOM([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_UOM(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate23.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMETA_SID() {
    return getMETA_SID();
  }

  /// <summary>
  /// Reached through swigDelegate24. Exceptions raised by setMETA_SID are passed to native code.
  /// </summary>
  private void SwigDirectorMethodsetMETA_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMETA_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate25.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMETA_NAME() {
    return getMETA_NAME();
  }

  /// <summary>
  /// Reached through swigDelegate26.
  /// </summary>
  private void SwigDirectorMethodsetMETA_NAME([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMETA_NAME(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate27.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMETA_TYPE() {
    return getMETA_TYPE();
  }

  /// <summary>
  /// Reached through swigDelegate28.
  /// </summary>
  private void SwigDirectorMethodsetMETA_TYPE([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMETA_TYPE(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate29.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_SID() {
    return getINST_SID();
  }

  /// <summary>
  /// Reached through swigDelegate30. An OdError raised by the override goes to
  /// throw_native_OdError.
  /// </summary>
  private void SwigDirectorMethodsetINST_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate31.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_TYPE() {
    return getINST_TYPE();
  }

  /// <summary>
  /// Reached through swigDelegate32.
  /// </summary>
  private void SwigDirectorMethodsetINST_TYPE([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_TYPE(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate33.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_NAME() {
    return getINST_NAME();
  }

  /// <summary>
  /// Reached through swigDelegate34.
  /// </summary>
  private void SwigDirectorMethodsetINST_NAME([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_NAME(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate35.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_ALTERNATIVE_NAME() {
    return getINST_ALTERNATIVE_NAME();
  }

  /// <summary>
  /// Reached through swigDelegate36.
  /// </summary>
  private void SwigDirectorMethodsetINST_ALTERNATIVE_NAME([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_ALTERNATIVE_NAME(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate37.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_DEFINITION() {
    return getINST_DEFINITION();
  }

  /// <summary>
  /// Reached through swigDelegate38. A non-Od exception reaches native code only as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodsetINST_DEFINITION([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_DEFINITION(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate39.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_REMARKS() {
    return getINST_REMARKS();
  }

  /// <summary>
  /// Reached through swigDelegate40.
  /// </summary>
  private void SwigDirectorMethodsetINST_REMARKS([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_REMARKS(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate41.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_ABBREVIATION() {
    return getINST_ABBREVIATION();
  }

  /// <summary>
  /// Reached through swigDelegate42.
  /// </summary>
  private void SwigDirectorMethodsetINST_ABBREVIATION([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_ABBREVIATION(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate43.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_SYMBOL() {
    return getINST_SYMBOL();
  }

  /// <summary>
  /// Reached through swigDelegate44.
  /// </summary>
  private void SwigDirectorMethodsetINST_SYMBOL([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_SYMBOL(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate45.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_PC_ID() {
    return getINST_PC_ID();
  }

  /// <summary>
  /// Reached through swigDelegate46.
  /// </summary>
  private void SwigDirectorMethodsetINST_PC_ID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_PC_ID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate47.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_SUBJECT_AREA_SID() {
    return getINST_SUBJECT_AREA_SID();
  }

  /// <summary>
  /// Reached through swigDelegate48.
  /// </summary>
  private void SwigDirectorMethodsetINST_SUBJECT_AREA_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_SUBJECT_AREA_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate49.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_SUBJECT_AREA() {
    return getINST_SUBJECT_AREA();
  }

  /// <summary>
  /// Reached through swigDelegate50.
  /// </summary>
  private void SwigDirectorMethodsetINST_SUBJECT_AREA([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_SUBJECT_AREA(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate51.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_STATUS_SID() {
    return getINST_STATUS_SID();
  }

  /// <summary>
  /// Reached through swigDelegate52.
  /// </summary>
  private void SwigDirectorMethodsetINST_STATUS_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_STATUS_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate53.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_STATUS() {
    return getINST_STATUS();
  }

  /// <summary>
  /// Reached through swigDelegate54.
  /// </summary>
  private void SwigDirectorMethodsetINST_STATUS([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_STATUS(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate55. The string returned by the override is passed back without
  /// date checking.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_DT_MODIFIED() {
    return getINST_DT_MODIFIED();
  }

  /// <summary>
  /// Reached through swigDelegate56.
  /// </summary>
  private void SwigDirectorMethodsetINST_DT_MODIFIED([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_DT_MODIFIED(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate57.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_MODIFIED_BY() {
    return getINST_MODIFIED_BY();
  }

  /// <summary>
  /// Reached through swigDelegate58.
  /// </summary>
  private void SwigDirectorMethodsetINST_MODIFIED_BY([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_MODIFIED_BY(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate59.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_FACT_EXPONENT() {
    return getINST_FACT_EXPONENT();
  }

  /// <summary>
  /// Reached through swigDelegate60.
  /// </summary>
  private void SwigDirectorMethodsetINST_FACT_EXPONENT([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_FACT_EXPONENT(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate61.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_LIN_MULTIPLIER() {
    return getINST_LIN_MULTIPLIER();
  }

  /// <summary>
  /// Reached through swigDelegate62.
  /// </summary>
  private void SwigDirectorMethodsetINST_LIN_MULTIPLIER([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_LIN_MULTIPLIER(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate63.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_LIN_OFFSET() {
    return getINST_LIN_OFFSET();
  }

  /// <summary>
  /// Reached through swigDelegate64.
  /// </summary>
  private void SwigDirectorMethodsetINST_LIN_OFFSET([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_LIN_OFFSET(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate65.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_LOG_A() {
    return getINST_LOG_A();
  }

  /// <summary>
  /// Reached through swigDelegate66.
  /// </summary>
  private void SwigDirectorMethodsetINST_LOG_A([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_LOG_A(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate67.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_LOG_B() {
    return getINST_LOG_B();
  }

  /// <summary>
  /// Reached through swigDelegate68.
  /// </summary>
  private void SwigDirectorMethodsetINST_LOG_B([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_LOG_B(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate69.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_LOG_C() {
    return getINST_LOG_C();
  }

  /// <summary>
  /// Reached through swigDelegate70.
  /// </summary>
  private void SwigDirectorMethodsetINST_LOG_C([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_LOG_C(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate71.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_CLASS_SID() {
    return getINST_CLASS_SID();
  }

  /// <summary>
  /// Reached through swigDelegate72.
  /// </summary>
  private void SwigDirectorMethodsetINST_CLASS_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_CLASS_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate73.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_CLASS_NAME() {
    return getINST_CLASS_NAME();
  }

  /// <summary>
  /// Reached through swigDelegate74.
  /// </summary>
  private void SwigDirectorMethodsetINST_CLASS_NAME([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_CLASS_NAME(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate75.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_CHCN_ASS_SID() {
    return getINST_CHCN_ASS_SID();
  }

  /// <summary>
  /// Reached through swigDelegate76.
  /// </summary>
  private void SwigDirectorMethodsetINST_CHCN_ASS_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_CHCN_ASS_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate77.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_DESCRIPTION() {
    return getINST_DESCRIPTION();
  }

  /// <summary>
  /// Reached through swigDelegate78.
  /// </summary>
  private void SwigDirectorMethodsetINST_DESCRIPTION([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_DESCRIPTION(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate79.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_VALUE() {
    return getINST_VALUE();
  }

  /// <summary>
  /// Reached through swigDelegate80.
  /// </summary>
  private void SwigDirectorMethodsetINST_VALUE([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_VALUE(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate81.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetINST_UOM_SID() {
    return getINST_UOM_SID();
  }

  /// <summary>
  /// Reached through swigDelegate82.
  /// </summary>
  private void SwigDirectorMethodsetINST_UOM_SID([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setINST_UOM_SID(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate83.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSELECTION() {
    return getSELECTION();
  }

  /// <summary>
  /// Reached through swigDelegate84.
  /// </summary>
  private void SwigDirectorMethodsetSELECTION([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSELECTION(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached through swigDelegate85.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHierNumber() {
    return getHierNumber();
  }

  /// <summary>
  /// Reached through swigDelegate86, the last callback registered by SwigDirectorConnect. It maps
  /// exceptions the same way as the other setters.
  /// </summary>
  private void SwigDirectorMethodsetHierNumber([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setHierNumber(strValue);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }
}

}
