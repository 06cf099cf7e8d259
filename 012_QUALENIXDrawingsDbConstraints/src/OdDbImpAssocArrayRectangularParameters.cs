/*
 * Wraps a native rectangular associative-array parameters object so managed code can create it,
 * call it and subclass it. Each public constructor passes a prefix of the eight spacing, count,
 * elevation and angle values to a native factory and takes ownership of the result. It then raises
 * any recorded native error and registers director callbacks. Managed calls such as getItems and
 * CalculateDefaultMatrix go to native entries, and native code calls back into managed overrides
 * through the delegates built in SwigDirectorConnect. Those delegates reach private bridge methods
 * that wrap raw pointers and turn managed exceptions into native errors. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using QUALENIX.Drawings.TD_DbCoreIntegrated;
    using QUALENIX.Kernel.TD_RootIntegrated;
/// <summary>
///  <para>
/// {group:OdDb_Classes}
/// </para>
/// </summary>
    public class OdDbImpAssocArrayRectangularParameters : QUALENIX.Drawings.DbConstraints.OdDbImpAssocArrayCommonParameters {
        /// <summary>
        /// Pointer to the native object as this class's own type. The base class gets the upcast
        /// pointer instead. It is reset to a zero handle by Dispose, and SwigDirectorConnect and
        /// every native call below read it.
        /// </summary>
        private HandleRef swigCPtr;
/// <summary>
/// <para>Used internally by Swig. Casts a type up to its derived for a given IntPtr.</para>
/// </summary>
/// <param name="cPtr">Pointer to the native object</param>
/// <param name="cMemoryOwn">Flag that indicates wheter managed wrapper owns the native object (true) or not (false).</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbImpAssocArrayRectangularParameters(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base constructor already received the upcast pointer, so this field keeps the
            // underived pointer that the native entries for this class expect. The two may address
            // the same object through different types.
            swigCPtr = new HandleRef(this, cPtr);
        }
/// <summary>
/// <para>Used internally by Swig. Returns the handle of the native object wrapped by the managed object.</para>
/// </summary>
/// <param name="obj">Managed wrapper object</param>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbImpAssocArrayRectangularParameters obj) {
            // A null wrapper maps to a zero handle, so native entries receive a null pointer
            // instead of a managed NullReferenceException being raised here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
/// <summary>
/// <para>Function called by Garbage Collector. Releases all the memory occupied by managed and unmanaged objects.</para>
/// </summary>
/// <param name="disposing">Flag that indicated wheter destructor should be called (not omited by Garbage Collector).</param>

        protected override void Dispose(bool disposing) {
            // Locking the instance keeps two Dispose calls from both seeing a live handle and
            // deleting the native object twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                  // The native object is deleted only when this wrapper owns it. The flag is
                  // cleared first, so even a repeated call never deletes twice. Wrappers built
                  // with cMemoryOwn false leave the native lifetime to whoever created it.
                  if (swigCMemOwn) {
                    swigCMemOwn = false;
                    DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocArrayRectangularParameters(swigCPtr);
                  }
                  // Zeroing the handle makes a later Dispose skip this block entirely. Any later
                  // native call through this wrapper then passes a null pointer.
                  swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class releases its own upcast handle and state on every call, whether
                // or not this level still held a pointer.
                base.Dispose(disposing);
            }
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>
///<param name="levelSpacing" >distance between levels </param>
///<param name="columnCount" >count of columns </param>
///<param name="rowCount" >count of rows </param>
///<param name="levelCount" >count of levels </param>
///<param name="rowElevation" >elevation of row </param>
///<param name="axesAngle" >angle between rows and axis Y </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing, double levelSpacing, int columnCount, int rowCount, int levelCount, double rowElevation, double axesAngle) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_0(columnSpacing, rowSpacing, levelSpacing, columnCount, rowCount, levelCount, rowElevation, axesAngle), true) {
            // Every public constructor follows the same order. It creates the native object with
            // ownership true, throws any error the native factory recorded, connects director
            // callbacks and then calls DelegateHolder. The check comes first, so a failed creation
            // throws before any callbacks are registered.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This needs swigCPtr, which the chained IntPtr constructor has already set. Calling it any
      // earlier would register callbacks against a zero pointer.
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>
///<param name="levelSpacing" >distance between levels </param>
///<param name="columnCount" >count of columns </param>
///<param name="rowCount" >count of rows </param>
///<param name="levelCount" >count of levels </param>
///<param name="rowElevation" >elevation of row </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing, double levelSpacing, int columnCount, int rowCount, int levelCount, double rowElevation) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_1(columnSpacing, rowSpacing, levelSpacing, columnCount, rowCount, levelCount, rowElevation), true) {
            // Same sequence as the eight-value form. axesAngle is not passed here, so the
            // seven-argument native entry decides it.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>
///<param name="levelSpacing" >distance between levels </param>
///<param name="columnCount" >count of columns </param>
///<param name="rowCount" >count of rows </param>
///<param name="levelCount" >count of levels </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing, double levelSpacing, int columnCount, int rowCount, int levelCount) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_2(columnSpacing, rowSpacing, levelSpacing, columnCount, rowCount, levelCount), true) {
            // Same sequence. rowElevation and axesAngle are left to the six-argument native entry.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>
///<param name="levelSpacing" >distance between levels </param>
///<param name="columnCount" >count of columns </param>
///<param name="rowCount" >count of rows </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing, double levelSpacing, int columnCount, int rowCount) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_3(columnSpacing, rowSpacing, levelSpacing, columnCount, rowCount), true) {
            // Same sequence. levelCount, rowElevation and axesAngle are left to the native entry.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>
///<param name="levelSpacing" >distance between levels </param>
///<param name="columnCount" >count of columns </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing, double levelSpacing, int columnCount) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_4(columnSpacing, rowSpacing, levelSpacing, columnCount), true) {
            // Same sequence with only the spacings and columnCount passed.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>
///<param name="levelSpacing" >distance between levels </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing, double levelSpacing) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_5(columnSpacing, rowSpacing, levelSpacing), true) {
            // Same sequence. All counts, rowElevation and axesAngle are decided natively.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>
///<param name="rowSpacing" >distance between rows </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing, double rowSpacing) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_6(columnSpacing, rowSpacing), true) {
            // Same sequence with only the column and row spacings passed.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

///<param name="columnSpacing" >distance between columns </param>

        public OdDbImpAssocArrayRectangularParameters(double columnSpacing) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_7(columnSpacing), true) {
            // Same sequence with only columnSpacing passed.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Every parameter value is decided by the native entry that takes no arguments.
        /// Construction, error check and director connection still run in the same order.
        /// </summary>
        public OdDbImpAssocArrayRectangularParameters() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayRectangularParameters__SWIG_8(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
 DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// If a managed subclass overrides this exact overload, the explicit native entry is
        /// called. That entry runs this class's native implementation directly, so a subclass
        /// calling base.getItems does not dispatch back into itself through the director. Otherwise
        /// the ordinary native entry is used. The native int status is cast to OdResult.
        /// </summary>
        protected virtual OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items, bool bDoCopy) {
            int ret = SwigDerivedClassHasMethod("getItems", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_getItemsSwigExplicitOdDbImpAssocArrayRectangularParameters__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_getItems__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
  }

  /// <summary>
  /// Same dispatch as the two-argument overload. It checks swigMethodTypes6 instead, so an override
  /// of one getItems overload does not change how the other is routed.
  /// </summary>
  protected virtual OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items) {
    int ret = SwigDerivedClassHasMethod("getItems", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_getItemsSwigExplicitOdDbImpAssocArrayRectangularParameters__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_getItems__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

/// <summary>
/// <para>Returns source matrix for a given container. May return identity matrix in base implementation. For default container implementation returns position of first non-deleted
/// item in the array, or (0,0) if no elements in array .</para>
/// </summary>

  protected override OdGeMatrix3d CalculateDefaultMatrix(OdDbItemLocator locator) {
    // The override check and dispatch match getItems. The returned native matrix pointer is
    // wrapped with ownership true, so the managed OdGeMatrix3d becomes responsible for releasing
    // it.
    OdGeMatrix3d ret = new OdGeMatrix3d(SwigDerivedClassHasMethod("CalculateDefaultMatrix", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_CalculateDefaultMatrixSwigExplicitOdDbImpAssocArrayRectangularParameters(swigCPtr, OdDbItemLocator.getCPtr(locator)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_CalculateDefaultMatrix(swigCPtr, OdDbItemLocator.getCPtr(locator)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. Native objects arrive as raw IntPtr and enums
  /// arrive as int. The index in each name matches the swigDelegate field, the swigMethodTypes
  /// array and the bridge method used for the same callback.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocArrayRectangularParameters_0(IntPtr /* OdDbDwgFiler* */  pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayRectangularParameters_1(IntPtr /* OdDbDwgFiler* */  pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayRectangularParameters_2(IntPtr /* OdDbDxfFiler* */  pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayRectangularParameters_3(IntPtr /* OdDbDxfFiler* */  pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayRectangularParameters_4(IntPtr /* OdDbAssocArrayParameters* */  pAssocArrayParam, int /*OdDb::SaveType*/ format, int /*OdDb::DwgVersion*/ version);
  public delegate int SwigDelegateOdDbImpAssocArrayRectangularParameters_5(IntPtr items, bool bDoCopy);
  public delegate int SwigDelegateOdDbImpAssocArrayRectangularParameters_6(IntPtr items);
  public delegate int SwigDelegateOdDbImpAssocArrayRectangularParameters_7(IntPtr locator, IntPtr position, IntPtr xform);
  public delegate int SwigDelegateOdDbImpAssocArrayRectangularParameters_8(IntPtr locator, IntPtr pItem);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayRectangularParameters_9(IntPtr locator);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayRectangularParameters_10(IntPtr locator);
  public delegate void SwigDelegateOdDbImpAssocArrayRectangularParameters_11(IntPtr pDbToUseUcs);
  public delegate void SwigDelegateOdDbImpAssocArrayRectangularParameters_12();
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayRectangularParameters_13();

  /// <summary>
  /// These fields keep each delegate referenced by this object for as long as native code may call
  /// it. A field stays null when no subclass override exists, and that null is what native connect
  /// receives for the slot.
  /// </summary>
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocArrayRectangularParameters_13 swigDelegate13;

  /// <summary>
  /// Builds a delegate only for methods that a subclass of this class overrides, then registers all
  /// fourteen slots at once. For a plain instance of this class every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the type array with the same index. This tells apart overloads that share a
    // name, such as the two getItems and the two CalculateAxes.
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_0(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_1(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_2(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_3(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_4(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_5(SwigDirectorMethodgetItems__SWIG_0);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_6(SwigDirectorMethodgetItems__SWIG_1);
    if (SwigDerivedClassHasMethod("getItemPosition", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_7(SwigDirectorMethodgetItemPosition);
    if (SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_8(SwigDirectorMethodGetItemByLocator);
    if (SwigDerivedClassHasMethod("CalculateDefaultMatrix", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_9(SwigDirectorMethodCalculateDefaultMatrix);
    if (SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_10(SwigDirectorMethodgetCanonicalForm);
    if (SwigDerivedClassHasMethod("CalculateAxes", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_11(SwigDirectorMethodCalculateAxes__SWIG_1);
    if (SwigDerivedClassHasMethod("CalculateAxes", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_12(SwigDirectorMethodCalculateAxes__SWIG_2);
    if (SwigDerivedClassHasMethod("GetStartMatrix", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocArrayRectangularParameters_13(SwigDirectorMethodGetStartMatrix);

    // Slots are passed in a fixed order that must match the native connect entry. Adding a
    // callback means changing the delegate type, the field, the type array, the bridge and this
    // call together.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayRectangularParameters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up an instance method, public or non-public, with exactly this name and parameter list
  /// on the runtime type. It returns true only when the declaring type is strictly derived from
  /// this class. For a plain instance the declaring type is this class or a base, and IsSubclassOf
  /// gives false because a type is not its own subclass. For a subclass that overrides
  /// getItems(items), the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocArrayRectangularParameters));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code during DWG reading. It wraps the filer pointer without ownership and
  /// returns the override's status as int. This bridge has no catch clauses, unlike the void
  /// bridges.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void bridges catch every managed exception and re-raise it on the native side. Od error types
  /// pass their error object and anything else passes its text. The System.Exception clause comes
  /// last, so it only sees what the earlier clauses did not catch.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF counterpart of the DWG read bridge. It wraps the filer without ownership and returns the
  /// status as int with no catch clauses.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF write bridge with the same exception forwarding as the DWG write bridge.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The int arguments are cast back to OdDb_SaveType and DwgVersion before the override is called.
  /// The parameters object is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pAssocArrayParam, int format, int version) {
    try {
      composeForLoad(Helpers.GetRXObject<OdDbAssocArrayParameters>(pAssocArrayParam, false, false), (OdDb_SaveType)format, (DwgVersion)version);
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The items array is wrapped without ownership, so the native caller keeps the array and the
  /// override works on that native array.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_0(IntPtr items, bool bDoCopy) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false), bDoCopy);
  }

  /// <summary>
  /// Same as the two-argument getItems bridge, but without bDoCopy.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_1(IntPtr items) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false));
  }

  /// <summary>
  /// The locator, point and matrix are each wrapped without ownership, and the override's status is
  /// returned as int.
  /// </summary>
  private int SwigDirectorMethodgetItemPosition(IntPtr locator, IntPtr position, IntPtr xform) {
    return (int)getItemPosition(new OdDbItemLocator(locator, false), new OdGePoint3d(position, false), new OdGeMatrix3d(xform, false));
  }

  /// <summary>
  /// Bridges a by-reference item. The packed pointer is split into the current item pointer and
  /// data used to write back a new one. If the override assigns a different item, its native
  /// pointer differs from cs_pItem and the update function passes it back. For example, when
  /// cs_pItem is P1 and refpItem now wraps P2, update is called with P2, while leaving refpItem
  /// alone skips the call. The finally block performs the write-back and frees the packed data even
  /// when the override throws.
  /// </summary>
  private int SwigDirectorMethodGetItemByLocator(IntPtr locator, IntPtr pItem) {
      IntPtr cs_pItem;
      IntPtr ud_pItem;
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pItem, out cs_pItem, out ud_pItem);
      OdDbAssocArrayItem refpItem = Helpers.GetRXObject<OdDbAssocArrayItem>( cs_pItem, true, true);
      try {
        return (int)GetItemByLocator(new OdDbItemLocator(locator, false), ref refpItem);
      }
      finally {
        IntPtr refpItemSwigPtr = OdDbAssocArrayItem.getCPtr(refpItem).Handle;
        if (cs_pItem != refpItemSwigPtr) {
          Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ud_pItem, refpItemSwigPtr);
        }
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pItem);
      }
  }

  /// <summary>
  /// The lambda is invoked immediately so the try and catch can produce the IntPtr result. A
  /// value-returning lambda must return or throw on every path, so each catch throws after
  /// recording the native error. On success, the handle of the matrix the override returned goes
  /// back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodCalculateDefaultMatrix(IntPtr locator) {
    return (IntPtr) new System.Func<IntPtr>(() => {
    try {
      HandleRef swigCMemResult = OdGeMatrix3d.getCPtr(CalculateDefaultMatrix(new OdDbItemLocator(locator, false)));
      return swigCMemResult.Handle;
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
  }

  /// <summary>
  /// Same pattern as the CalculateDefaultMatrix bridge, returning the handle of the locator that
  /// getCanonicalForm produced from a non-owning wrapper of the input.
  /// </summary>
  private IntPtr SwigDirectorMethodgetCanonicalForm(IntPtr locator) {
    return (IntPtr) new System.Func<IntPtr>(() => {
    try {
      HandleRef swigCMemResult = OdDbItemLocator.getCPtr(getCanonicalForm(new OdDbItemLocator(locator, false)));
      return swigCMemResult.Handle;
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
  }

  /// <summary>
  /// The call is virtual, so it reaches the subclass override that made this delegate exist. The
  /// database is wrapped without ownership, and exceptions are forwarded as in the other void
  /// bridges.
  /// </summary>
  private void SwigDirectorMethodCalculateAxes__SWIG_1(IntPtr pDbToUseUcs) {
    try {
      this.CalculateAxes(Helpers.GetRXObject<OdDbDatabase>(pDbToUseUcs, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload with no database argument, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodCalculateAxes__SWIG_2() {
    try {
      this.CalculateAxes();
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same immediate-lambda pattern as the other pointer-returning bridges, returning the handle of
  /// the matrix from GetStartMatrix.
  /// </summary>
  private IntPtr SwigDirectorMethodGetStartMatrix() {
    return (IntPtr) new System.Func<IntPtr>(() => {
    try {
      HandleRef swigCMemResult = OdGeMatrix3d.getCPtr(GetStartMatrix());
      return swigCMemResult.Handle;
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
  }


    // Type for non-static Dwg Filing: in
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbDwgFiler) };
    // Type for non-static Dwg Filing: out
    private static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
    // Type for non-static Dxf Filing: in
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDxfFiler) };
    // Type for non-static Dxf Filing: out
    private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
    // Type for non-static composeForLoad method
    private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbAssocArrayParameters), typeof(OdDb_SaveType), typeof(DwgVersion) };
    // Type for non-static getItems method
    private static Type[] swigMethodTypes5 = new Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator), typeof(bool) };
    // Type for non-static getItems method
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator) };
    // Type for non-static getItemPosition method
    private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbItemLocator), typeof(OdGePoint3d), typeof(OdGeMatrix3d) };
    // Type for non-static GetItemByLocator method
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbItemLocator), typeof(OdDbAssocArrayItem).MakeByRefType() };
    // Type for non-static CalculateDefaultMatrix method
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbItemLocator) };
    // Type for non-static getCanonicalForm method
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbItemLocator) };
    // Type for non-static CalculateAxes method
    private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbDatabase) };
    // Type for non-static CalculateAxes method
    private static Type[] swigMethodTypes12 = new Type[] {  };
    // Type for non-static GetStartMatrix method
    private static Type[] swigMethodTypes13 = new Type[] {  };

    private readonly object locker = new object();
  }
}
