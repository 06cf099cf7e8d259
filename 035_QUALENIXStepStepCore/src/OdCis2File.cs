/*
 * Wraps a native CIS/2 file object in a managed class that extends the STEP file wrapper. Each
 * method passes the stored native handle to a native entry point, checks whether the native side
 * left an exception pending and rethrows it, then wraps any returned pointer in a managed object.
 * Overridable methods first use reflection to check whether a managed subclass overrides them, and
 * pick a different native entry point if so. The parameterless constructor creates the native
 * object and then registers one callback delegate per overridden method, so native code can call
 * managed overrides. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.StepCore {
  using OdString = String;
  using OdImageBase = IntPtr;
  using OdTChar = Byte;

  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Sdai.sdai;

  /// <summary cref="OdCis2File_Class">
  /// <para>This class represents a CIS/2 file based on a STEP file.</para>
  /// </summary>
  public class OdCis2File : OdStepFile
  {    
    /// <summary>
    /// <para>OdCis2File constructor initialization.</para>
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdCis2File(IntPtr cPtr, bool cMemoryOwn)
      : base(StepCore_GlobalsPINVOKE.OdCis2File_SWIGUpcast(cPtr), cMemoryOwn)
    {
      // The base constructor gets the pointer after the native upcast, while this field keeps the
      // pointer as an OdCis2File, which is the form every OdCis2File_* entry point takes.
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdCis2File obj)
    {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // the managed side throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    /// <summary>
    /// HandleRef keeps this wrapper reachable until a platform-invoke call that uses it returns.
    /// Dispose resets it to a zero handle.
    /// </summary>
    HandleRef swigCPtr;

    protected override void Dispose(bool disposing)
    {
      // Locking the instance stops two threads from both passing the ownership check and deleting
      // the same native object.
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if(swigCMemOwn)
          {
            // The flag is cleared before the delete, so a repeated or re-entered Dispose cannot
            // delete the native object a second time.
            swigCMemOwn = false;
            StepCore_GlobalsPINVOKE.delete_OdCis2File(swigCPtr);
          }
          // The handle is zeroed even when the wrapper is not the owner, so a second Dispose skips
          // this block.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class then releases its own copy of the upcast handle under the same lock.
        base.Dispose(disposing);
      }
    }

/// <summary>
/// <para>Casts the base object pointer to reference of this class type.</para>
/// <returns>Returns the OdCis2File instance.</returns>
/// <param name="pObj">[in] Input Object.</param>
/// </summary>
    public static OdCis2File cast(OdRxObject pObj) {
       // Returns a wrapper for the object that the native cast produces from pObj's pointer.
       OdCis2File ___ret = Helpers.GetRXObject<OdCis2File>(StepCore_GlobalsPINVOKE.OdCis2File_cast(OdRxObject.getCPtr(pObj)),true,true);
      // The native layer records an exception instead of letting it cross the boundary. Checking
      // right after the call makes the managed caller see it as a normal throw; every wrapper
      // method repeats this check.
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
       return ___ret;
    }
    
/// <summary>
/// <para>Returns the OdRxClass instance.</para>
/// <returns>Returns the OdRxClass that describes the OdCis2File.</returns>
/// </summary>
    public new static OdRxClass desc() {
       // Declared with new because a static method cannot override the base class's desc.
       OdRxClass ___ret = Helpers.GetRXObject<OdRxClass>(StepCore_GlobalsPINVOKE.OdCis2File_desc(),false,true);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
       return ___ret;
    }
    
/// <summary>
/// <para>Returns the OdRxClass instance.</para>
/// <returns>Returns the OdRxClass that describes the OdCis2File.</returns>
/// </summary>
    public override OdRxClass isA() { 
       // When a subclass overrides isA, the ordinary native entry would dispatch virtually back
       // through the registered callback into that override. The explicit entry runs the native
       // OdCis2File implementation directly, so the base implementation can be reached without
       // recursion.
       OdRxClass ___ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepCore_GlobalsPINVOKE.OdCis2File_isASwigExplicitOdCis2File(swigCPtr) : StepCore_GlobalsPINVOKE.OdCis2File_isA(swigCPtr)),false,true);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
       return ___ret;
    }

/// <summary>
/// <para>Returns an pointer to an instance of a protocol extension class.</para>
/// <returns>Returns a pointer to a protocol extension class. Returns NULL if the protocol class identified by protocolClass is not supported.</returns>
/// <remarks>This function can test an object to see if it supports a specific protocol.</remarks>
/// <param name="protocolClass">[in] selected protocol class.</param>
/// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) { 
       // Same dispatch choice as isA. The wrapped result can be empty when the protocol class is
       // not supported.
       OdRxObject ___ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepCore_GlobalsPINVOKE.OdCis2File_queryXSwigExplicitOdCis2File(swigCPtr, OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdCis2File_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))),false,true);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
       return ___ret;
    }
    /// <summary>
    /// <para>Creates the object.</para>
    /// </summary>
    public OdCis2File() : this(StepCore_GlobalsPINVOKE.new_OdCis2File(), true) {
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Callbacks can only be registered once swigCPtr holds the new native object, so this call
      // has to follow construction.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

/// <summary>
/// <para> Gets a compound object by object id.</para>
/// <returns>Returns a compound object.</returns>
/// <param name="id">[in] object's id</param>
/// </summary>
      public override OdDAI_OdCompound getCompound(OdDAIObjectId id) {
        // Uses the explicit entry only when a subclass overrides getCompound. The id goes to
        // native code as its own handle.
        OdDAI_OdCompound ___ret = Helpers.GetRXObject<OdDAI_OdCompound>((SwigDerivedClassHasMethod("getCompound", swigMethodTypes9) ? StepCore_GlobalsPINVOKE.OdCis2File_getCompoundSwigExplicitOdCis2File(swigCPtr, OdDAIObjectId.getCPtr(id)) : StepCore_GlobalsPINVOKE.OdCis2File_getCompound(swigCPtr, OdDAIObjectId.getCPtr(id))),true,true);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

    /// <summary>
    /// <para>Gets settings</para>
    /// <returns>Returns the model context settings.</returns>
    /// </summary>
        public OdStepModelContext getContext() {
        // Passes true as the ownership flag, so the returned wrapper is marked as owning the
        // native context it wraps.
        OdStepModelContext ___ret = new OdStepModelContext(StepCore_GlobalsPINVOKE.OdCis2File_getContext(swigCPtr), true);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

    /// <summary>
    /// <para> Sets settings</para>
    /// <param name="context">[in] new setting.</param>
    /// </summary>
        public void setContext(OdStepModelContext context) {
      // The context wrapper is passed by handle, so a null context reaches native code as a null
      // pointer.
      StepCore_GlobalsPINVOKE.OdCis2File_setContext(swigCPtr, OdStepModelContext.getCPtr(context));
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// <para> Selects contexts for saving.</para>
    /// <returns>Returns the result code.</returns>
    /// <param name="contexts">[in] Selected contexts.</param>
    /// </summary>
        public OdResult setContextSelection(OdDAIObjectIds contexts) {
      // The id collection is passed as a raw pointer taken from its handle. The native integer
      // result is mapped onto OdResult.
      int ___ret = StepCore_GlobalsPINVOKE.OdCis2File_setContextSelection(swigCPtr, OdDAIObjectIds.getCPtr(contexts).Handle);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)___ret;
    }

    /// <summary>
    /// <para> Check, if context selected for saving.</para>
    /// <returns>Returns true, if contexts selected.</returns>
    /// <param name="idCtx">[in] Id to check.</param>
    /// </summary>
        public bool getContextSelected(OdDAIObjectId idCtx) {
      // Reports whether idCtx is among the contexts passed to setContextSelection.
      bool ___ret = StepCore_GlobalsPINVOKE.OdCis2File_getContextSelected(swigCPtr, OdDAIObjectId.getCPtr(idCtx));
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

        /// <summary>
        /// <para>Returns a pointer to an unit converter defined in file</para>
        /// </summary>
        public override OdDAI_OdUnitConverter getUnitConverter() {
      // Dispatches like the other overridable methods, but wraps the result through
      // Helpers.GetObject rather than GetRXObject.
      OdDAI_OdUnitConverter ___ret = Helpers.GetObject<OdDAI_OdUnitConverter>((SwigDerivedClassHasMethod("getUnitConverter", swigMethodTypes12) ? StepCore_GlobalsPINVOKE.OdCis2File_getUnitConverterSwigExplicitOdCis2File(swigCPtr) : StepCore_GlobalsPINVOKE.OdCis2File_getUnitConverter(swigCPtr)),true,false);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

        /// <summary>
        /// <para>Initializes the unit converter from the unit definitions if any defined in the file</para>
        /// </summary>
        public override OdResult initializeUnitConverter() {
      // The native status code comes back as an int and is cast to OdResult without range
      // checking.
      int ___ret = (SwigDerivedClassHasMethod("initializeUnitConverter", swigMethodTypes13) ? StepCore_GlobalsPINVOKE.OdCis2File_initializeUnitConverterSwigExplicitOdCis2File(swigCPtr) : StepCore_GlobalsPINVOKE.OdCis2File_initializeUnitConverter(swigCPtr));
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)___ret;
    }

    /// <summary>
    /// <para> Get ids of root STEP model objects (without objects from referenced files). </para>
    /// </summary>
        public override OdDAIObjectIds getRootIds() {
      // Wraps the returned id array with ownership false, so disposing the wrapper does not delete
      // the native array.
      OdDAIObjectIds ___ret = new OdDAIObjectIds((SwigDerivedClassHasMethod("getRootIds", swigMethodTypes14) ? StepCore_GlobalsPINVOKE.OdCis2File_getRootIdsSwigExplicitOdCis2File(swigCPtr) : StepCore_GlobalsPINVOKE.OdCis2File_getRootIds(swigCPtr)), false);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

        /// <summary>
        /// <para>Called at end of reading file</para>
        /// </summary>
        protected override OdResult onReadFileEnd() {
      // A protected hook that native reading calls when a file has been read. Subclasses can
      // override it, and the override is then reached through callback slot 16.
      int ___ret = (SwigDerivedClassHasMethod("onReadFileEnd", swigMethodTypes16) ? StepCore_GlobalsPINVOKE.OdCis2File_onReadFileEndSwigExplicitOdCis2File(swigCPtr) : StepCore_GlobalsPINVOKE.OdCis2File_onReadFileEnd(swigCPtr));
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)___ret;
    }

    /// <summary>
    /// <para>Returns name of real class for instance with this pointer.</para>
    /// </summary>
        protected new static string getRealClassName(IntPtr ptr) {
        // A static method that hides the base version. It takes a raw pointer and returns the
        // native runtime class name of the object behind it.
        string ___ret = StepCore_GlobalsPINVOKE.OdCis2File_getRealClassName(ptr);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

    /// <summary>
    /// <para> Creates a new OdCis2File instance. </para>
    /// <returns>Returns the created object.</returns>
    /// </summary>
        public static OdCis2File createObject() {
      // A factory that returns a wrapper from the native createObject. Unlike the parameterless
      // constructor, it connects no callbacks here.
      OdCis2File ___ret = Helpers.GetRXObject<OdCis2File>(StepCore_GlobalsPINVOKE.OdCis2File_createObject(),true,true);
      if(StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ___ret;
    }

    private object locker = new object();

    /// <summary>
    /// The delegates are held in fields so the garbage collector cannot reclaim them while native
    /// code keeps their function pointers. Each one stays null unless a subclass overrides the
    /// matching method.
    /// </summary>
    private SwigDelegateOdCis2File_0 swigDelegate0;
    private SwigDelegateOdCis2File_1 swigDelegate1;
    private SwigDelegateOdCis2File_2 swigDelegate2;
    private SwigDelegateOdCis2File_3 swigDelegate3;
    private SwigDelegateOdCis2File_4 swigDelegate4;
    private SwigDelegateOdCis2File_5 swigDelegate5;
    private SwigDelegateOdCis2File_6 swigDelegate6;
    private SwigDelegateOdCis2File_7 swigDelegate7;
    private SwigDelegateOdCis2File_8 swigDelegate8;
    private SwigDelegateOdCis2File_9 swigDelegate9;
    private SwigDelegateOdCis2File_10 swigDelegate10;
    private SwigDelegateOdCis2File_11 swigDelegate11;
    private SwigDelegateOdCis2File_12 swigDelegate12;
    private SwigDelegateOdCis2File_13 swigDelegate13;
    private SwigDelegateOdCis2File_14 swigDelegate14;
    private SwigDelegateOdCis2File_15 swigDelegate15;
    private SwigDelegateOdCis2File_16 swigDelegate16;
    private SwigDelegateOdCis2File_17 swigDelegate17;
    private SwigDelegateOdCis2File_18 swigDelegate18;
    private SwigDelegateOdCis2File_19 swigDelegate19;

    /// <summary>
    /// Callback signatures as native code sees them: objects travel as IntPtr, OdResult and
    /// SdaiAccessMode as int, and strings as wide-character strings.
    /// </summary>
    public delegate IntPtr SwigDelegateOdCis2File_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdCis2File_1();
    public delegate void SwigDelegateOdCis2File_2(IntPtr pSource);
    /// <summary>
    /// Slots 3 to 6 cover the four writeFile overloads, told apart by file name or stream and by
    /// the optional log flag.
    /// </summary>
    public delegate int SwigDelegateOdCis2File_3([MarshalAs(UnmanagedType.LPWStr)] String fileName, bool saveLogFile);
    public delegate int SwigDelegateOdCis2File_4([MarshalAs(UnmanagedType.LPWStr)] String fileName);
    public delegate int SwigDelegateOdCis2File_5(IntPtr pStream, bool saveLogFile);
    public delegate int SwigDelegateOdCis2File_6(IntPtr pStream);
    public delegate IntPtr SwigDelegateOdCis2File_7(int mode);
    public delegate IntPtr SwigDelegateOdCis2File_8();
    public delegate IntPtr SwigDelegateOdCis2File_9(IntPtr id);
    public delegate void SwigDelegateOdCis2File_10(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateOdCis2File_11();
    public delegate IntPtr SwigDelegateOdCis2File_12();
    public delegate int SwigDelegateOdCis2File_13();
    public delegate IntPtr SwigDelegateOdCis2File_14();
    public delegate int SwigDelegateOdCis2File_15();
    public delegate int SwigDelegateOdCis2File_16();
    public delegate int SwigDelegateOdCis2File_17([MarshalAs(UnmanagedType.LPWStr)] String schemaIdentifier);
    public delegate int SwigDelegateOdCis2File_18(IntPtr repo);
    public delegate String SwigDelegateOdCis2File_19();

    /// <summary>
    /// Tests each of the twenty overridable methods and creates a delegate only for those a
    /// subclass declares. All twenty slots are then handed to native code, with a null slot meaning
    /// the method is not overridden.
    /// </summary>
    private void SwigDirectorConnect()
    {
      if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdCis2File_0(SwigDirectorMethodqueryX);
      if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdCis2File_1(SwigDirectorMethodisA);
      if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdCis2File_2(SwigDirectorMethodcopyFrom);
      if(SwigDerivedClassHasMethod("writeFile", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdCis2File_3(SwigDirectorMethodwriteFile__SWIG_0);
      if(SwigDerivedClassHasMethod("writeFile", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdCis2File_4(SwigDirectorMethodwriteFile__SWIG_1);
      if(SwigDerivedClassHasMethod("writeFile", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdCis2File_5(SwigDirectorMethodwriteFile__SWIG_2);
      if(SwigDerivedClassHasMethod("writeFile", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdCis2File_6(SwigDirectorMethodwriteFile__SWIG_3);
      if(SwigDerivedClassHasMethod("getModel", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdCis2File_7(SwigDirectorMethodgetModel__SWIG_0);
      if(SwigDerivedClassHasMethod("getModel", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdCis2File_8(SwigDirectorMethodgetModel__SWIG_1);
      if(SwigDerivedClassHasMethod("getCompound", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdCis2File_9(SwigDirectorMethodgetCompound);
      if(SwigDerivedClassHasMethod("setGsNode", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdCis2File_10(SwigDirectorMethodsetGsNode);
      if(SwigDerivedClassHasMethod("gsNode", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdCis2File_11(SwigDirectorMethodgsNode);
      if(SwigDerivedClassHasMethod("getUnitConverter", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdCis2File_12(SwigDirectorMethodgetUnitConverter);
      if(SwigDerivedClassHasMethod("initializeUnitConverter", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdCis2File_13(SwigDirectorMethodinitializeUnitConverter);
      if(SwigDerivedClassHasMethod("getRootIds", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdCis2File_14(SwigDirectorMethodgetRootIds);
      if(SwigDerivedClassHasMethod("recalcRootIds", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdCis2File_15(SwigDirectorMethodrecalcRootIds);
      if(SwigDerivedClassHasMethod("onReadFileEnd", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdCis2File_16(SwigDirectorMethodonReadFileEnd);
      if(SwigDerivedClassHasMethod("checkSchema", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdCis2File_17(SwigDirectorMethodcheckSchema);
      if(SwigDerivedClassHasMethod("checkRepo", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdCis2File_18(SwigDirectorMethodcheckRepo);
      if(SwigDerivedClassHasMethod("defaultRepoName", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdCis2File_19(SwigDirectorMethoddefaultRepoName);
      // The argument order must match the slot numbering 0 to 19 used by the delegate types and by
      // the swigMethodTypes arrays.
      StepCore_GlobalsPINVOKE.OdCis2File_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks up the method by name and exact parameter types on the runtime type, including
      // non-public members, so protected hooks such as onReadFileEnd are found.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdCis2File itself. For example, if MyFile derives from
      // OdCis2File and overrides getRootIds, DeclaringType is MyFile and the result is true; on a
      // plain OdCis2File it is false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdCis2File));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // Wraps the incoming pointer without ownership, calls the managed queryX, and returns the
      // raw result pointer. A null result becomes a zero pointer through getCPtr.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// For these two void callbacks, exceptions from the managed override are converted rather than
    /// unwound through the native caller.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        // The source object is wrapped without ownership, so the managed wrapper never deletes the
        // native source.
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        StepCore_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        StepCore_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        StepCore_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        // Exceptions outside the OdError family reach native code only as their ToString text.
        StepCore_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethodwriteFile__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] String fileName, bool saveLogFile) {
      // The OdResult from the override is returned to native code as its integer value.
      return (int)writeFile(fileName, saveLogFile);
    }

    private int SwigDirectorMethodwriteFile__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] String fileName) {
      return (int)writeFile(fileName);
    }

    private int SwigDirectorMethodwriteFile__SWIG_2(IntPtr pStream, bool saveLogFile) {
      // Wraps the native stream pointer with a first flag of true, unlike the object callbacks,
      // which pass false.
      return (int)writeFile(Helpers.GetRXObject<OdStreamBuf>(pStream, true, false), saveLogFile);
    }

    private int SwigDirectorMethodwriteFile__SWIG_3(IntPtr pStream) {
      return (int)writeFile(Helpers.GetRXObject<OdStreamBuf>(pStream, true, false));
    }

    private IntPtr SwigDirectorMethodgetModel__SWIG_0(int mode) {
      // The native integer mode is cast back to SdaiAccessMode before the managed override is
      // called.
      return OdDAI_Model.getCPtr(getModel((SdaiAccessMode)mode)).Handle;
    }

    private IntPtr SwigDirectorMethodgetModel__SWIG_1() {
      return OdDAI_Model.getCPtr(getModel()).Handle;
    }

    private IntPtr SwigDirectorMethodgetCompound(IntPtr id) {
      // The id wrapper is created with ownership false, so it never deletes the native id that the
      // caller still holds.
      return OdDAI_OdCompound.getCPtr(getCompound(new OdDAIObjectId(id, false))).Handle;
    }

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        // Same conversion as copyFrom. The cache pointer is wrapped without ownership.
        setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        StepCore_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        StepCore_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        StepCore_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        StepCore_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    private IntPtr SwigDirectorMethodgetUnitConverter() {
      return OdDAI_OdUnitConverter.getCPtr(getUnitConverter()).Handle;
    }

    private int SwigDirectorMethodinitializeUnitConverter() {
      return (int)initializeUnitConverter();
    }

    private IntPtr SwigDirectorMethodgetRootIds() {
      // Returns the raw pointer of the array from the managed override, which may be the
      // non-owning wrapper made by getRootIds.
      return OdDAIObjectIds.getCPtr(getRootIds()).Handle;
    }

    private int SwigDirectorMethodrecalcRootIds() {
      return (int)recalcRootIds();
    }

    private int SwigDirectorMethodonReadFileEnd() {
      return (int)onReadFileEnd();
    }

    private int SwigDirectorMethodcheckSchema([MarshalAs(UnmanagedType.LPWStr)] String schemaIdentifier) {
      // Passes the wide-character schema identifier to the override and returns its OdResult as an
      // int.
      return (int)checkSchema(schemaIdentifier);
    }

    private int SwigDirectorMethodcheckRepo(IntPtr repo) {
      // The repository pointer is wrapped without ownership before checkRepo is called.
      return (int)checkRepo(Helpers.GetRXObject<OdDAI_Repository>(repo, false, false));
    }

    private String SwigDirectorMethoddefaultRepoName() {
      // The returned managed string is marshaled back to native code by the delegate's return
      // type.
      return defaultRepoName();
    }

    /// <summary>
    /// Parameter type lists indexed by slot. GetMethod needs them to tell overloads apart; for
    /// example, slot 7 (SdaiAccessMode) and slot 8 (no parameters) select the two getModel
    /// overloads.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(bool) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(OdStreamBuf), typeof(bool) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdStreamBuf) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(SdaiAccessMode) };
    private static Type[] swigMethodTypes8 = new Type[] {  };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDAIObjectId) };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGsCache) };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] {  };
    private static Type[] swigMethodTypes13 = new Type[] {  };
    private static Type[] swigMethodTypes14 = new Type[] {  };
    private static Type[] swigMethodTypes15 = new Type[] {  };
    private static Type[] swigMethodTypes16 = new Type[] {  };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDAI_Repository) };
    private static Type[] swigMethodTypes19 = new Type[] {  };
  }
}
