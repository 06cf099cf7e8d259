/*
 * Wraps a native object that holds an expression string, a failure value, a parser regular
 * expression, several boolean flags and a list of required-symbol-set strings. Managed code keeps
 * only the native pointer and an ownership flag. Each public method passes the pointer to a
 * TG_Db_GlobalsPINVOKE entry point and then rethrows any error the native side left pending. A
 * director layer runs the other way: SwigDirectorConnect hands native code delegates for the
 * virtual methods a managed subclass overrides. The SwigDirectorMethod bridges turn raw pointers
 * into wrappers, call the override and return raw handles.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  ///  A schema class that holds a calculated value computed based on expression.
  /// </summary>
  public class OdDgCalculatedECPropertySpecificationClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Native pointer for this level of the hierarchy, kept apart from the upcast pointer the base
    /// class stores. Every PINVOKE call in this file passes it, and Dispose resets it to
    /// IntPtr.Zero, so later calls hand native code a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Builds a wrapper around an existing native object; the attribute hides the constructor from
    /// editor completion. The base receives the pointer converted by the upcast entry point,
    /// because under C++ inheritance a derived pointer need not equal its base pointer, while this
    /// class keeps the original cPtr. cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgCalculatedECPropertySpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef ties this wrapper to the pointer, so the wrapper stays reachable for the
      // length of any P/Invoke call that passes swigCPtr.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so that it also works on a null reference, which lets other wrappers pass a possibly
    /// null instance of this class to native code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDgCalculatedECPropertySpecificationClassInstance obj) {
      // A null wrapper becomes a HandleRef holding IntPtr.Zero, which is how a missing argument
      // reaches native code as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once and then lets the base class release its own state.
    /// A second call finds the handle already zero and goes straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The whole teardown runs under a lock on this instance, so two threads disposing together
      // cannot both see a nonzero handle and both delete the native object.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call, so a re-entrant or repeated
            // Dispose finds it false and never deletes the same native object twice.
            swigCMemOwn = false;
            // Runs only for wrappers created with ownership, such as those from createObject and
            // cast; a non-owning wrapper leaves the native object alive for its real owner.
            TG_Db_GlobalsPINVOKE.delete_OdDgCalculatedECPropertySpecificationClassInstance(swigCPtr);
          }
          // The handle is zeroed for owning and non-owning wrappers alike, because after disposal
          // the pointer must not be used again through this object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs whether or not this level held a handle, still inside the same lock, so base-class
        // cleanup is never skipped.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Converts any OdRxObject wrapper into this type by asking native code to cast its pointer,
    /// then wraps the result. A null pObj reaches native code as a zero handle through getCPtr.
    /// Both flags passed to GetRXObject are true here and in createObject, whereas desc, isA and
    /// queryX pass false as the first flag.
    /// </summary>
    public static OdDgCalculatedECPropertySpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgCalculatedECPropertySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCalculatedECPropertySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors raised during the call are recorded rather than thrown across the boundary;
      // this check rethrows the recorded exception in managed code, so ret is returned only after
      // a clean call. Every wrapper method below repeats the same step right after its PINVOKE
      // call.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    /// Static accessor for the runtime class descriptor of this type. Being declared new, it hides
    /// the base class's desc, so the static type named at the call site decides which descriptor is
    /// returned, not the runtime type of any object.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    /// Returns the runtime class of the actual object. When a managed subclass overrides isA, the
    /// explicit entry point runs this class's own native implementation directly; the plain entry
    /// point dispatches virtually, which for a subclassed object would route back through the
    /// director into the managed override and recurse when that override calls base.isA().
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1))? TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_isASwigExplicitOdDgCalculatedECPropertySpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_isA(swigCPtr)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    /// Asks the object for a protocol extension of the given class. The same choice as in isA
    /// applies: if the runtime type is a managed subclass overriding queryX, the explicit native
    /// entry is used so that base.queryX() from the override does not loop back into itself. For a
    /// plain instance of this class, the reflection check fails and the virtual entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // The protocol class goes across as its raw handle; a null protocolClass becomes IntPtr.Zero
      // through OdRxClass.getCPtr before the native call.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0))? TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_queryXSwigExplicitOdDgCalculatedECPropertySpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    /// Factory that creates a fresh native object and returns its wrapper. It uses the same
    /// GetRXObject flags as cast, both true.
    /// </summary>
    public static OdDgCalculatedECPropertySpecificationClassInstance createObject() {
      OdDgCalculatedECPropertySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCalculatedECPropertySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Gets the value of property ECExpression.
    /// </summary>
    public virtual string getECExpression() {
      // Reads the expression text from the native object on every call; nothing is cached on the
      // managed side, so a value set from native code is seen immediately.
      string ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getECExpression(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property ECExpression.
    /// </summary>
    public virtual void setECExpression(string strValue) {
      // strValue crosses to native code unchanged; any meaning of a null or empty expression is
      // decided natively, and a native error comes back through the pending check on the next
      // line.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setECExpression(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property FailureValue.
    /// </summary>
    public virtual string getFailureValue() {
      // Like the expression getter, this returns the native object's current value each time
      // rather than a managed copy kept in this wrapper.
      string ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getFailureValue(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property FailureValue.
    /// </summary>
    public virtual void setFailureValue(string strValue) {
      // Stores the failure value in the native object; the managed wrapper does not validate or
      // normalise the string first.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setFailureValue(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property ParserRegularExpression.
    /// </summary>
    public virtual string getParserRegularExpression() {
      // Returns the parser regular expression as text; this wrapper neither compiles nor checks
      // it.
      string ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getParserRegularExpression(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property ParserRegularExpression.
    /// </summary>
    public virtual void setParserRegularExpression(string strValue) {
      // The pattern is stored as given; an invalid pattern is not detected here, since no managed
      // Regex is built from it in this file.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setParserRegularExpression(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property IsDefaultValueOnlyFlag.
    /// </summary>
    public virtual bool getIsDefaultValueOnlyFlag() {
      // Flag getters and setters read and write a single native bool each; none of them changes
      // any other property in the managed code shown.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getIsDefaultValueOnlyFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property IsDefaultValueOnlyFlag.
    /// </summary>
    public virtual void setIsDefaultValueOnlyFlag(bool bValue) {
      // Writes the flag straight through to the native object; the new value is visible to the
      // next getIsDefaultValueOnlyFlag call and to native readers alike.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setIsDefaultValueOnlyFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property UseLastValidValueOnFailureFlag.
    /// </summary>
    public virtual bool getUseLastValidValueOnFailureFlag() {
      // Same pattern as the other flag getters: one native call, then the pending-exception check,
      // then the value.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getUseLastValidValueOnFailureFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property UseLastValidValueOnFailureFlag.
    /// </summary>
    public virtual void setUseLastValidValueOnFailureFlag(bool bValue) {
      // The bool is marshaled to native code as given; no managed state tracks whether the flag
      // was ever set.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setUseLastValidValueOnFailureFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property DoNotUseECMAScriptFlag.
    /// </summary>
    public virtual bool getDoNotUseECMAScriptFlag() {
      // Reads the flag from native storage; a freshly created object reports whatever default the
      // native constructor chose.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getDoNotUseECMAScriptFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property DoNotUseECMAScriptFlag.
    /// </summary>
    public virtual void setDoNotUseECMAScriptFlag(bool bValue) {
      // Passes the new flag value to native code; failures, if any, surface only through the
      // pending-exception check.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setDoNotUseECMAScriptFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets total number of RequiredSymbolSets items.
    /// </summary>
    public virtual uint getRequiredSymbolSetsItemCount() {
      // Size of the native required-symbol-set list, read fresh on each call so it reflects adds
      // and deletes made from either side. Being a uint, it cannot be negative.
      uint ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getRequiredSymbolSetsItemCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Gets the value of specified item from RequiredSymbolSets array.
    /// </summary>
    public virtual string getRequiredSymbolSetsItem(uint uIndex) {
      // uIndex goes to native code with no managed-side range check; an out-of-range index is
      // handled natively, and any resulting error reaches the caller through the pending-exception
      // check.
      string ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getRequiredSymbolSetsItem(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of specified item from RequiredSymbolSets array.
    /// </summary>
    public virtual void setRequiredSymbolSetsItem(uint uIndex, string strValue) {
      // Replaces one existing entry in place, as opposed to addRequiredSymbolSetsItem, which adds
      // a new one; the index is forwarded unchecked, as in the getter.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setRequiredSymbolSetsItem(swigCPtr, uIndex, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Adds the specified item to RequiredSymbolSets array.
    /// </summary>
    public virtual void addRequiredSymbolSetsItem(string strValue) {
      // The value crosses to native code as-is; no duplicate check happens on the managed side, so
      // whether a repeated string is kept depends on the native list.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_addRequiredSymbolSetsItem(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Deletes the specified item from RequiredSymbolSets array.
    /// </summary>
    public virtual void deleteRequiredSymbolSetsItem(uint uIndex) {
      // Removes an entry natively; the managed wrapper keeps no copy of the list, so counts and
      // indices read before this call may no longer match afterwards.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_deleteRequiredSymbolSetsItem(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property SuppressTypeConversionsFlag.
    /// </summary>
    public virtual bool getSuppressTypeConversionsFlag() {
      // Reads one more native bool flag, following the same call-then-check pattern as the other
      // flags.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getSuppressTypeConversionsFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property SuppressTypeConversionsFlag.
    /// </summary>
    public virtual void setSuppressTypeConversionsFlag(bool bValue) {
      // Writes the flag through; nothing in this wrapper links it to the expression or failure
      // value.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setSuppressTypeConversionsFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets the value of property EnforceUnitsFlag.
    /// </summary>
    public virtual bool getEnforceUnitsFlag() {
      // Returns the native flag value on each call; no managed caching.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getEnforceUnitsFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    ///  Sets the value of property EnforceUnitsFlag.
    /// </summary>
    public virtual void setEnforceUnitsFlag(bool bValue) {
      // Sets the native flag; the next getter call or native reader sees the new value.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_setEnforceUnitsFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    }

    /// <summary>
    ///  Gets static class reference of the default class of this class instance.
    /// </summary>
    public static new OdDgECClassReference getDefaultClassReference() {
      // Static and declared new, so it hides the base class's version and returns the reference of
      // this class's default class. The OdDgECClassReference wrapper is built with true as its
      // second constructor argument, the position that carries the ownership flag in this file's
      // own constructor.
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    /// Takes a raw native pointer instead of a wrapper, so it can report the native object's class
    /// name without building a wrapper of that type first. Being protected and static, only this
    /// class and its subclasses can call it, and no instance is needed.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) { throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
      return ret;
    }

    /// <summary>
    /// Delegate types matching the native callback signatures, one per virtual method native code
    /// may call back into; index n pairs with swigDelegate n, swigMethodTypes n and the n-th
    /// delegate argument of director_connect. Types 0 to 20 cover queryX, isA and methods not
    /// declared in this file, while 21 to 41 cover this class's own accessors.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_1();
    public delegate IntPtr SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_2();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_3(IntPtr pSource);
    /// <summary>
    /// String results are marshaled as LPWStr, a null-terminated UTF-16 string, which is the form
    /// these values take when they return to native code.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_4();
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_5();
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_6();
    public delegate int SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_7();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_9();
    public delegate IntPtr SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_10();
    public delegate ulong SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_11();
    public delegate uint SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_12();
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_13(IntPtr pAttribute);
    public delegate IntPtr SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_14(uint uIndex);
    /// <summary>
    /// Parameters carry the same LPWStr marshaling, so a native wide string arrives in the bridge
    /// as an ordinary managed string.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_15([MarshalAsAttribute(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_16(IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_18([MarshalAsAttribute(UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_20(IntPtr pObj);
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_21();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_22([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue);
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_23();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_24([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue);
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_25();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_26([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_27();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_28(bool bValue);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_29();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_30(bool bValue);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_31();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_32(bool bValue);
    public delegate uint SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_33();
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_34(uint uIndex);
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_35(uint uIndex, [MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue);
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_36([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue);
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_37(uint uIndex);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_38();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_39(bool bValue);
    public delegate bool SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_40();
    public delegate void SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_41(bool bValue);
    /// <summary>
    /// Fields that hold the bridge delegates after SwigDirectorConnect. Native code keeps only
    /// function pointers made from them, so the fields keep each delegate reachable; a collected
    /// delegate would leave native code calling a dead pointer. A field stays null when its method
    /// is not overridden.
    /// </summary>
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_25 swigDelegate25;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_26 swigDelegate26;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_27 swigDelegate27;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_28 swigDelegate28;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_29 swigDelegate29;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_30 swigDelegate30;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_31 swigDelegate31;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_32 swigDelegate32;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_33 swigDelegate33;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_34 swigDelegate34;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_35 swigDelegate35;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_36 swigDelegate36;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_37 swigDelegate37;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_38 swigDelegate38;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_39 swigDelegate39;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_40 swigDelegate40;
    private SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_41 swigDelegate41;

    /// <summary>
    /// Connects native virtual calls to managed overrides. For each of the 42 methods, it asks
    /// reflection whether the runtime type overrides it below this class and creates a bridge
    /// delegate only in that case. Methods that are not overridden keep a null delegate in the
    /// argument list.
    /// </summary>
    private void SwigDirectorConnect() {
      // Example: for a managed subclass overriding only queryX, this test succeeds, swigDelegate0
      // is created, and all later tests that fail leave their fields null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // getPropertyInstance has two overloads, so the same name is tested twice with different
      // type lists, uint in swigMethodTypes14 and string in swigMethodTypes15; each override gets
      // its own delegate and its own slot.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      // The by-name overload gets a separate bridge,
      // SwigDirectorMethodgetPropertyInstance__SWIG_1, whose delegate type marshals the name as
      // LPWStr.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
      if (SwigDerivedClassHasMethod("getECExpression", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_21(SwigDirectorMethodgetECExpression);
      if (SwigDerivedClassHasMethod("setECExpression", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_22(SwigDirectorMethodsetECExpression);
      if (SwigDerivedClassHasMethod("getFailureValue", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_23(SwigDirectorMethodgetFailureValue);
      if (SwigDerivedClassHasMethod("setFailureValue", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_24(SwigDirectorMethodsetFailureValue);
      if (SwigDerivedClassHasMethod("getParserRegularExpression", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_25(SwigDirectorMethodgetParserRegularExpression);
      if (SwigDerivedClassHasMethod("setParserRegularExpression", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_26(SwigDirectorMethodsetParserRegularExpression);
      if (SwigDerivedClassHasMethod("getIsDefaultValueOnlyFlag", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_27(SwigDirectorMethodgetIsDefaultValueOnlyFlag);
      if (SwigDerivedClassHasMethod("setIsDefaultValueOnlyFlag", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_28(SwigDirectorMethodsetIsDefaultValueOnlyFlag);
      if (SwigDerivedClassHasMethod("getUseLastValidValueOnFailureFlag", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_29(SwigDirectorMethodgetUseLastValidValueOnFailureFlag);
      if (SwigDerivedClassHasMethod("setUseLastValidValueOnFailureFlag", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_30(SwigDirectorMethodsetUseLastValidValueOnFailureFlag);
      if (SwigDerivedClassHasMethod("getDoNotUseECMAScriptFlag", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_31(SwigDirectorMethodgetDoNotUseECMAScriptFlag);
      if (SwigDerivedClassHasMethod("setDoNotUseECMAScriptFlag", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_32(SwigDirectorMethodsetDoNotUseECMAScriptFlag);
      if (SwigDerivedClassHasMethod("getRequiredSymbolSetsItemCount", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_33(SwigDirectorMethodgetRequiredSymbolSetsItemCount);
      if (SwigDerivedClassHasMethod("getRequiredSymbolSetsItem", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_34(SwigDirectorMethodgetRequiredSymbolSetsItem);
      if (SwigDerivedClassHasMethod("setRequiredSymbolSetsItem", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_35(SwigDirectorMethodsetRequiredSymbolSetsItem);
      if (SwigDerivedClassHasMethod("addRequiredSymbolSetsItem", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_36(SwigDirectorMethodaddRequiredSymbolSetsItem);
      if (SwigDerivedClassHasMethod("deleteRequiredSymbolSetsItem", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_37(SwigDirectorMethoddeleteRequiredSymbolSetsItem);
      if (SwigDerivedClassHasMethod("getSuppressTypeConversionsFlag", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_38(SwigDirectorMethodgetSuppressTypeConversionsFlag);
      if (SwigDerivedClassHasMethod("setSuppressTypeConversionsFlag", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_39(SwigDirectorMethodsetSuppressTypeConversionsFlag);
      if (SwigDerivedClassHasMethod("getEnforceUnitsFlag", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_40(SwigDirectorMethodgetEnforceUnitsFlag);
      if (SwigDerivedClassHasMethod("setEnforceUnitsFlag", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDgCalculatedECPropertySpecificationClassInstance_41(SwigDirectorMethodsetEnforceUnitsFlag);
      // All 42 delegates are passed in one call in index order, and the native entry point tells
      // them apart only by position; moving an argument would bind a callback to the wrong native
      // method.
      TG_Db_GlobalsPINVOKE.OdDgCalculatedECPropertySpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41);
    }

    /// <summary>
    /// Decides whether the runtime type supplies its own version of a method: true only when the
    /// matching method is declared by a class derived from this one, not by this class or its
    /// bases.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks at public and non-public instance methods of the runtime type with exactly the given
      // parameter types, so an overload with a different signature is never picked up.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself. Example: for a plain instance, getECExpression
      // resolves to the declaration in this class, so the result is false. For a subclass that
      // overrides it, DeclaringType is that subclass, so the result is true and swigDelegate21
      // gets created.
      return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgCalculatedECPropertySpecificationClassInstance));
    }

    /// <summary>
    /// Called from native code when it invokes queryX on a subclassed object. It wraps the raw
    /// protocol-class pointer, calls the virtual queryX, which dispatches to the managed override,
    /// and returns the raw handle of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the class descriptor reported by the managed override, so native code
    /// sees the subclass's answer to isA.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Calls clone, which is not declared in this file, and gives native code the raw handle of the
    /// resulting object.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// Bridge for copyFrom: wraps the source pointer, runs the managed override, and keeps any
    /// managed exception from escaping into the native caller.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      // Catch clauses are tried in order, so the two input error types are tested before OdError,
      // and the final Exception clause takes everything else. In every case the error is passed to
      // TG_Db_Globals, and the method then returns normally.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
// Any other exception is reduced to its ToString text, which includes type name, message and stack
// trace, before it is handed over as a string.
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's name; the return attribute marshals it back as an LPWStr.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }

    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetClassName() {
      return getClassName();
    }

    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetSchemaName() {
      return getSchemaName();
    }

    /// <summary>
    /// Plain pass-through with no try/catch; the int result goes back to native code unchanged.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// Setter bridge with the same four-level catch chain as copyFrom, so a failing override is
    /// reported to TG_Db_Globals instead of unwinding through native frames.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        setLocalIndex(iIndex);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool directly to the native caller.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// The body is an immediately invoked Func&lt;IntPtr&gt; so that a value-returning expression
    /// can hold the try/catch. A successful call returns the raw handle of the class reference.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
      return (new System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef cPtr = OdDgECClassReference.getCPtr(getECClassReference());
        return cPtr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
        // Each catch reports the error to TG_Db_Globals and then rethrows the same object; the
        // lambda must return or throw on every path, and these catches have no value to return.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
    }

    /// <summary>
    /// The 64-bit schema id passes back unchanged as a ulong.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// Wraps pAttribute in a new OdDgECPropertyInstance built with false as its second argument; in
    /// this file's own constructor that position is the ownership flag that Dispose reads.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// Index overload of the getPropertyInstance bridge; uses the same lambda-with-rethrow form as
    /// the getECClassReference bridge, returning the raw handle of the instance found.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      return (new System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef cPtr = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return cPtr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
    }

    /// <summary>
    /// Name overload: the LPWStr parameter arrives as a managed string and is passed to
    /// getPropertyInstance(string), selected by its parameter type.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAsAttribute(UnmanagedType.LPWStr)] string strPropertyName) {
      return (new System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef cPtr = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return cPtr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
    }

    /// <summary>
    /// Wraps the incoming property instance the same way as addPropertyInstance and returns the
    /// override's bool result to native code.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Two-argument overload: the index passes through as is, and only the property pointer is
    /// wrapped before the override is called.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Delete by name; the bool from the override goes straight back to the native caller.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAsAttribute(UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// Wraps the other object as OdDgECCustomClassInstance with GetRXObject flags true, false,
    /// which differ from the false, false used for queryX's argument.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// Getter bridge for the expression: whatever a subclass returns reaches native code as an
    /// LPWStr.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetECExpression() {
      return getECExpression();
    }

    /// <summary>
    /// Setter bridges for this class's own properties all follow the copyFrom pattern: call the
    /// override and hand any exception to TG_Db_Globals rather than let it reach native frames.
    /// </summary>
    private void SwigDirectorMethodsetECExpression([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue) {
      try {
        setECExpression(strValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the subclass's failure value to native code as an LPWStr.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetFailureValue() {
      return getFailureValue();
    }

    /// <summary>
    /// Runs the overriding setFailureValue; errors are converted by the same catch chain.
    /// </summary>
    private void SwigDirectorMethodsetFailureValue([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue) {
      try {
        setFailureValue(strValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the subclass's parser regular expression as text, without any check.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetParserRegularExpression() {
      return getParserRegularExpression();
    }

    /// <summary>
    /// Forwards the native caller's pattern to the override, catching failures as above.
    /// </summary>
    private void SwigDirectorMethodsetParserRegularExpression([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue) {
      try {
        setParserRegularExpression(strValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Flag getter bridges do no exception handling and return the bool as is.
    /// </summary>
    private bool SwigDirectorMethodgetIsDefaultValueOnlyFlag() {
      return getIsDefaultValueOnlyFlag();
    }

    /// <summary>
    /// Catch chain as in the other setter bridges; the native caller sees a normal return.
    /// </summary>
    private void SwigDirectorMethodsetIsDefaultValueOnlyFlag(bool bValue) {
      try {
        setIsDefaultValueOnlyFlag(bValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Passes the override's flag value straight back.
    /// </summary>
    private bool SwigDirectorMethodgetUseLastValidValueOnFailureFlag() {
      return getUseLastValidValueOnFailureFlag();
    }

    /// <summary>
    /// Calls the overriding setter; exceptions are reported to TG_Db_Globals, not rethrown.
    /// </summary>
    private void SwigDirectorMethodsetUseLastValidValueOnFailureFlag(bool bValue) {
      try {
        setUseLastValidValueOnFailureFlag(bValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's flag value directly.
    /// </summary>
    private bool SwigDirectorMethodgetDoNotUseECMAScriptFlag() {
      return getDoNotUseECMAScriptFlag();
    }

    /// <summary>
    /// Same catch chain; the bool argument arrives already marshaled from native code.
    /// </summary>
    private void SwigDirectorMethodsetDoNotUseECMAScriptFlag(bool bValue) {
      try {
        setDoNotUseECMAScriptFlag(bValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Lets a subclass report its own list size to native code.
    /// </summary>
    private uint SwigDirectorMethodgetRequiredSymbolSetsItemCount() {
      return getRequiredSymbolSetsItemCount();
    }

    /// <summary>
    /// The index from native code is forwarded to the override; the result is marshaled back as an
    /// LPWStr.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetRequiredSymbolSetsItem(uint uIndex) {
      return getRequiredSymbolSetsItem(uIndex);
    }

    /// <summary>
    /// Both arguments pass through unchanged; errors from the override are caught as in every
    /// setter bridge.
    /// </summary>
    private void SwigDirectorMethodsetRequiredSymbolSetsItem(uint uIndex, [MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue) {
      try {
        setRequiredSymbolSetsItem(uIndex, strValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards an added value to the override, with the same exception handling.
    /// </summary>
    private void SwigDirectorMethodaddRequiredSymbolSetsItem([MarshalAsAttribute(UnmanagedType.LPWStr)] string strValue) {
      try {
        addRequiredSymbolSetsItem(strValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards a delete request by index, with the same exception handling.
    /// </summary>
    private void SwigDirectorMethoddeleteRequiredSymbolSetsItem(uint uIndex) {
      try {
        deleteRequiredSymbolSetsItem(uIndex);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's flag to native code.
    /// </summary>
    private bool SwigDirectorMethodgetSuppressTypeConversionsFlag() {
      return getSuppressTypeConversionsFlag();
    }

    /// <summary>
    /// Calls the overriding setter under the standard catch chain.
    /// </summary>
    private void SwigDirectorMethodsetSuppressTypeConversionsFlag(bool bValue) {
      try {
        setSuppressTypeConversionsFlag(bValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's flag to native code.
    /// </summary>
    private bool SwigDirectorMethodgetEnforceUnitsFlag() {
      return getEnforceUnitsFlag();
    }

    /// <summary>
    /// Last setter bridge, matching slot 41 in the director_connect argument list.
    /// </summary>
    private void SwigDirectorMethodsetEnforceUnitsFlag(bool bValue) {
      try {
        setEnforceUnitsFlag(bValue);
      } 
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TG_Db_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameter type lists that SwigDerivedClassHasMethod uses to choose one overload by exact
    /// signature; array n belongs to delegate n. The arrays are static, so all instances share
    /// them.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array selects only the parameterless overload; it is not a wildcard, so isA()
    /// matches but an isA with parameters would not.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] {  };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
    private static Type[] swigMethodTypes9 = new Type[] {  };
    private static Type[] swigMethodTypes10 = new Type[] {  };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] {  };
    /// <summary>
    /// Methods not declared in this file are matched on their managed wrapper parameter types, here
    /// OdDgECPropertyInstance, not on the IntPtr the delegate receives.
    /// </summary>
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
    /// <summary>
    /// Order matters: uint first, then OdDgECPropertyInstance, matching setPropertyInstance(uIndex,
    /// instance).
    /// </summary>
    private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
    /// <summary>
    /// isEqualTo is matched with an OdDgECCustomClassInstance parameter, the same type its bridge
    /// builds from the native pointer.
    /// </summary>
    private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes23 = new Type[] {  };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] {  };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes27 = new Type[] {  };
    private static Type[] swigMethodTypes28 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes29 = new Type[] {  };
    private static Type[] swigMethodTypes30 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes31 = new Type[] {  };
    private static Type[] swigMethodTypes32 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes33 = new Type[] {  };
    private static Type[] swigMethodTypes34 = new Type[] { typeof(uint) };
    /// <summary>
    /// (uint, string) matches setRequiredSymbolSetsItem(uIndex, strValue); a method declared with
    /// the parameters the other way round would not be found.
    /// </summary>
    private static Type[] swigMethodTypes35 = new Type[] { typeof(uint), typeof(string) };
    private static Type[] swigMethodTypes36 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes37 = new Type[] { typeof(uint) };
    private static Type[] swigMethodTypes38 = new Type[] {  };
    private static Type[] swigMethodTypes39 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes40 = new Type[] {  };
    private static Type[] swigMethodTypes41 = new Type[] { typeof(bool) };
  }

}
