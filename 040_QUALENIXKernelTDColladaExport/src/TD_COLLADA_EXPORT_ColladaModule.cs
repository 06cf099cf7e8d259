/*
 * Wraps a native Collada export module for managed code and lets a managed subclass override its
 * virtual methods through SWIG directors. Managed calls enter through the exportCollada overloads.
 * Each one turns its wrapper arguments into native handles, picks one of two native entries
 * depending on whether the runtime type overrides that exact overload, rethrows any pending native
 * exception and casts the integer result to OdResult. Native calls come back through private
 * director methods, which wrap raw pointers in managed objects and invoke the virtual member. The
 * public parameterless constructor creates the native object first and only then connects the
 * directors. Dispose releases the native object under a lock.
 */
namespace QUALENIX.Kernel.TD_ColladaExport {
    using System;
    using System.Runtime.InteropServices;

    public class TD_COLLADA_EXPORT_ColladaModule : QUALENIX.Kernel.TD_RootIntegrated.OdRxModule {
      /// <summary>
      /// Native pointer to the derived C++ object, kept apart from the upcast pointer that the base
      /// class stores. HandleRef keeps this wrapper reachable for the length of a P/Invoke call, so
      /// the finalizer cannot delete the native object while a call is still using it. Dispose
      /// resets it to a zero handle.
      /// </summary>
      private HandleRef swigCPtr;

      
      /// <exclude/>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public TD_COLLADA_EXPORT_ColladaModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_SWIGUpcast(cPtr), cMemoryOwn) {
        // The base constructor receives the pointer after SWIGUpcast, because in C++ inheritance
        // the base subobject can sit at a different address from the derived object. This class
        // keeps the un-cast pointer for its own native calls. When cMemoryOwn is true, Dispose
        // deletes the native object; when it is false, Dispose only drops the handle.
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <exclude/>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(TD_COLLADA_EXPORT_ColladaModule obj) {
        // A null wrapper maps to a zero handle, so a native call receives a null pointer instead
        // of failing with a managed NullReferenceException. For a live or disposed object it
        // returns the stored handle, which after Dispose is itself zero.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the
      /// native delete. The base class is disposed on every call, even when this class has nothing
      /// left to release.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          // A zero handle means this wrapper was already disposed or never had a native object. A
          // second Dispose therefore skips the delete and goes straight to base.Dispose.
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The ownership flag is cleared before the native delete. If the delete re-enters
              // Dispose or throws, the flag already blocks a second delete of the same pointer.
              swigCMemOwn = false;
              // Only a wrapper that owns its native object deletes it. Wrappers built around
              // borrowed pointers, for example by director calls, fall through and only lose their
              // handle.
              TD_ColladaExport_GlobalsPINVOKE.delete_TD_COLLADA_EXPORT_ColladaModule(swigCPtr);
            }
            // Later getCPtr calls and native calls made through this wrapper now see a zero handle
            // instead of a dangling pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Called last so the base class releases its own upcast pointer after this class has
          // finished with the derived one.
          base.Dispose(disposing);
        }
      }

      private object locker = new object();

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices pHostApp, bool bUseInstances, bool bIncludeXRefs) {
        // swigMethodTypes6 holds the eleven parameter types of this overload. If the runtime type
        // is a subclass that declares an override with exactly those types, the SwigExplicit entry
        // is called; otherwise the ordinary virtual entry is called. In SWIG's director scheme the
        // explicit entry runs the native implementation directly, so a subclass override calling
        // base.exportCollada does not bounce back through the director into itself. Example: a
        // plain instance takes the second branch, while a subclass overriding this overload takes
        // the first. The check uses reflection on every call.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes6))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances, bIncludeXRefs) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances, bIncludeXRefs);
        // The native wrapper cannot throw across the interop boundary, so it records the exception
        // as pending. Checking here, before the result is used, turns that record into a managed
        // throw. Skipping the check would return whatever integer the failed call left behind.
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // The native integer is cast straight to the OdResult enum without a range check. A code
        // with no named member still comes back as that numeric enum value.
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices pHostApp, bool bUseInstances) {
        // Same dispatch as the eleven-argument overload without bIncludeXRefs. It pairs with
        // swigMethodTypes7, the native __SWIG_1 entries and director slot 7. A subclass must
        // override this exact signature for the explicit branch to be taken. Overriding only a
        // longer overload leaves this one on the virtual entry.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes7))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices pHostApp) {
        // Drops bUseInstances as well, leaving nine parameters that end with pHostApp. It pairs
        // with swigMethodTypes8 and the __SWIG_2 entries. A null pHostApp reaches native code
        // through OdDbBaseHostAppServices.getCPtr.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes8))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp)) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp));
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires) {
        // Eight-parameter form ending with exportWires, with no host services argument. It pairs
        // with swigMethodTypes9, the __SWIG_3 entries and swigDelegate9. The return code and
        // pending-exception handling match the longer overloads.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes9))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision) {
        // Seven-parameter form ending with useDoublePrecision. It pairs with swigMethodTypes10 and
        // the __SWIG_4 entries. Each trailing parameter dropped here is simply left out of both
        // native calls.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes10))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_4(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_4(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations) {
        // Six-parameter form whose last argument is the deviation map. It pairs with
        // swigMethodTypes11 and the __SWIG_5 entries. The map travels to native code as the
        // pointer returned by its getCPtr.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes11))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_5(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations)) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_5(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations));
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform) {
        // Five-parameter form ending with the transform matrix. It pairs with swigMethodTypes12
        // and the __SWIG_6 entries. As in every overload, the matrix passes by native handle, not
        // by value.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes12))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_6(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform)) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_6(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform));
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete, int numColors) {
        // Four-parameter form: database, file name, palette and colour count. It pairs with
        // swigMethodTypes13 and the __SWIG_7 entries. The uint array is passed as it stands, and
        // its marshalling is left to the interop declaration.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes13))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_7(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_7(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete, numColors);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, string pFileName, uint[] pPallete) {
        // Shortest database-only form, with three parameters. It pairs with swigMethodTypes14 and
        // the __SWIG_8 entries. numColors is absent here, so the native side receives only the
        // array.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes14))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_8(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_8(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), pFileName, pPallete);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices pHostApp, bool bUseInstances, bool bIncludeXRefs) {
        // Twelve-parameter form that adds a drawable. pEntity's native pointer is inserted after
        // pDb, and the remaining arguments follow the full database-only overload. It pairs with
        // swigMethodTypes15, the __SWIG_9 entries and director slot 15. The
        // explicit-versus-virtual choice works exactly as in the first overload.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes15))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_9(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances, bIncludeXRefs) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_9(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances, bIncludeXRefs);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices pHostApp, bool bUseInstances) {
        // Drawable variant without bIncludeXRefs. It pairs with swigMethodTypes16 and the
        // __SWIG_10 entries. The override test looks for a subclass method whose eleven parameter
        // types match this one.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes16))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_10(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_10(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp), bUseInstances);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices pHostApp) {
        // Drawable variant ending with pHostApp. It pairs with swigMethodTypes17 and the __SWIG_11
        // entries. Each object argument becomes a native pointer through its own getCPtr.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes17))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_11(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp)) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_11(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices.getCPtr(pHostApp));
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision, bool exportWires) {
        // Drawable variant ending with exportWires. It pairs with swigMethodTypes18 and the
        // __SWIG_12 entries.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes18))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_12(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_12(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision, exportWires);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations, bool useDoublePrecision) {
        // Drawable variant ending with useDoublePrecision. It pairs with swigMethodTypes19 and the
        // __SWIG_13 entries.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes19))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_13(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_13(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations), useDoublePrecision);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform, std_map_OdDbStub__p_double pMapDeviations) {
        // Drawable variant ending with the deviation map. It pairs with swigMethodTypes20 and the
        // __SWIG_14 entries.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes20))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_14(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations)) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_14(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform), std_map_OdDbStub__p_double.getCPtr(pMapDeviations));
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matTransform) {
        // Drawable variant ending with the transform. It pairs with swigMethodTypes21 and the
        // __SWIG_15 entries.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes21))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_15(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform)) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_15(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matTransform));
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete, int numColors) {
        // Drawable variant ending with numColors. It pairs with swigMethodTypes22 and the
        // __SWIG_16 entries.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes22))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_16(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_16(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete, numColors);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult exportCollada(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEntity, string pFileName, uint[] pPallete) {
        // Shortest drawable form: database, drawable, file name and palette. It pairs with
        // swigMethodTypes23, the __SWIG_17 entries and the last director slot, 23.
        int ret = (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes23))? TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_17(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete) : TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_17(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEntity), pFileName, pPallete);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }

      /// <exclude/>
      protected static string getRealClassName(IntPtr ptr) {
        // Takes a raw pointer with no wrapper object and returns the class name the native side
        // reports for it. Being static, it needs no instance and works on a pointer that has no
        // managed wrapper yet. A pending native exception is rethrown before the string is
        // returned.
        string ret = TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_getRealClassName(ptr);
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <exclude/>
      public TD_COLLADA_EXPORT_ColladaModule() : this(TD_ColladaExport_GlobalsPINVOKE.new_TD_COLLADA_EXPORT_ColladaModule(), true) {
        // The chained constructor has already created the native object with ownership set to
        // true, so this wrapper deletes it on Dispose. A failed creation throws here, before any
        // director wiring is attempted against an unusable pointer.
        if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Must run after the native object exists, because it hands swigCPtr to native code. Only
        // this public constructor connects directors. Wrappers built with the (IntPtr, bool)
        // constructor around existing native objects never get managed overrides wired in.
        SwigDirectorConnect();
        // Hands this instance, whose delegate fields were just filled by SwigDirectorConnect, to
        // DelegateHolder.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mem_man = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        mem_man.GetCurrentTransaction();
      }

      /// <summary>
      /// Builds one delegate for each of the 24 virtual slots, but only where the runtime type
      /// overrides that member. Other slots stay null. Example: a subclass overriding only
      /// moduleName gets swigDelegate5 set, and the other 23 fields are passed as null. All 24 go
      /// to native code in one call, in a fixed order.
      /// </summary>
      private void SwigDirectorConnect() {
        // Slot 0 is queryX, matched against swigMethodTypes0, a single OdRxClass parameter.
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_0(SwigDirectorMethodqueryX);
        // Slot 1 is isA. Its empty type array selects the parameterless overload.
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_1(SwigDirectorMethodisA);
        // Slot 2 is copyFrom. Its director method turns managed exceptions into native errors.
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_2(SwigDirectorMethodcopyFrom);
        // Slot 3 is sysData, whose director method returns the raw pointer unchanged.
        if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_3(SwigDirectorMethodsysData);
        // Slot 4 is deleteModule, which is also guarded with exception translation.
        if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_4(SwigDirectorMethoddeleteModule);
        // Slot 5 is moduleName, whose string returns to native code as a wide string.
        if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_5(SwigDirectorMethodmoduleName);
        // All eighteen exportCollada checks use the same name, so only the type array tells the
        // overloads apart. Slot k here must use swigMethodTypes k, delegate type k and the
        // matching director method. A mismatch wires a native overload to the wrong managed
        // signature.
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_6(SwigDirectorMethodexportCollada__SWIG_0);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_7(SwigDirectorMethodexportCollada__SWIG_1);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_8(SwigDirectorMethodexportCollada__SWIG_2);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_9(SwigDirectorMethodexportCollada__SWIG_3);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_10(SwigDirectorMethodexportCollada__SWIG_4);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_11(SwigDirectorMethodexportCollada__SWIG_5);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_12(SwigDirectorMethodexportCollada__SWIG_6);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_13(SwigDirectorMethodexportCollada__SWIG_7);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_14(SwigDirectorMethodexportCollada__SWIG_8);
        // From slot 15 on, the checks cover the overloads that take an OdGiDrawable after the
        // database.
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_15(SwigDirectorMethodexportCollada__SWIG_9);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_16(SwigDirectorMethodexportCollada__SWIG_10);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_17(SwigDirectorMethodexportCollada__SWIG_11);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_18(SwigDirectorMethodexportCollada__SWIG_12);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_19(SwigDirectorMethodexportCollada__SWIG_13);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_20(SwigDirectorMethodexportCollada__SWIG_14);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_21(SwigDirectorMethodexportCollada__SWIG_15);
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_22(SwigDirectorMethodexportCollada__SWIG_16);
        // Slot 23, the last one, is the four-parameter drawable overload.
        if (SwigDerivedClassHasMethod("exportCollada", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateTD_COLLADA_EXPORT_ColladaModule_23(SwigDirectorMethodexportCollada__SWIG_17);
        // The argument order must match the slot order the native side expects. The delegates stay
        // in instance fields so they live as long as this object. A native function pointer made
        // from a delegate that the garbage collector has reclaimed would fail when called.
        TD_ColladaExport_GlobalsPINVOKE.TD_COLLADA_EXPORT_ColladaModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23);
      }

      /// <summary>
      /// Looks up the method on the runtime type, public or not, with exactly the given parameter
      /// types. It returns true only when the declaring type is a strict subclass of this class,
      /// since IsSubclassOf is false for the class itself. Example: for a plain
      /// TD_COLLADA_EXPORT_ColladaModule, every check finds a method declared on this class or an
      /// ancestor and returns false. For a subclass that overrides moduleName, that check returns
      /// true. An override inherited from an intermediate subclass also counts.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TD_COLLADA_EXPORT_ColladaModule));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Runs when native code calls queryX on a directed object. It wraps protocolClass as an
      /// OdRxClass, calls the virtual queryX, which resolves to the subclass override, and returns
      /// the native pointer taken from the result's handle.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the native pointer of whatever OdRxClass the managed isA override produces.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Native code calls this for copyFrom. The source pointer is wrapped as an OdRxObject before
      /// the override runs. Any exception is caught and rethrown on the native side, so none
      /// crosses the interop boundary as a managed exception.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdEdEmptyInput and OdEdOtherInput are caught before OdError and all three go to
      // throw_native_OdError, so the native side receives them as OdError values.
      TD_ColladaExport_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_ColladaExport_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_ColladaExport_Globals.throw_native_OdError(e);
      } catch (Exception e) {
      // Any other exception reaches native code only as the text from ToString. Its type is kept
      // only within that string.
      TD_ColladaExport_Globals.throw_native_exception_string(e.ToString());
      }
      }

      /// <summary>
      /// sysData already yields a raw pointer, so it is returned without wrapping or translation.
      /// </summary>
      private IntPtr SwigDirectorMethodsysData() {
        return sysData();
      }

      /// <summary>
      /// Runs the managed deleteModule override with the same exception translation as copyFrom.
      /// Without it, a managed exception would have to unwind through native frames.
      /// </summary>
      private void SwigDirectorMethoddeleteModule() {
      try {
        deleteModule();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The catch chain matches copyFrom's: specific editor input errors first, then OdError, then
      // anything else as text.
      TD_ColladaExport_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_ColladaExport_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_ColladaExport_Globals.throw_native_OdError(e);
      } catch (Exception e) {
      TD_ColladaExport_Globals.throw_native_exception_string(e.ToString());
      }
      }

      /// <summary>
      /// The managed string is marshalled back as LPWStr, a null-terminated UTF-16 string on the
      /// native side.
      /// </summary>
      [return: MarshalAs(UnmanagedType.LPWStr)]
      private string SwigDirectorMethodmoduleName() {
        return moduleName();
      }

      /// <summary>
      /// Director target for slot 6, called from native code with raw pointers in the order of
      /// delegate type 6. Each pointer is wrapped in a managed object, the virtual exportCollada
      /// runs, which is the subclass override that caused this slot to be connected, and the
      /// OdResult is returned to native code as an int.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_0(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances, bool bIncludeXRefs) {
        // Turns the native palette pointer into a managed array. A zero pointer gives null.
        // Otherwise exactly 257 ints are copied, however large numColors is, and each is
        // reinterpreted bit for bit as uint, so -1 becomes 4294967295. The Func is invoked once,
        // in the argument list below.
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        // The matrix is always wrapped with false as its second argument, which in this class's
        // own constructor is the ownership flag. A zero deviation-map pointer becomes null instead
        // of a wrapper around a null pointer.
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices>(pHostApp, false, false), bUseInstances, bIncludeXRefs);
      }

      /// <summary>
      /// Slot 7 target: like slot 6 without bIncludeXRefs. The palette and deviation-map handling
      /// is the same as there.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_1(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices>(pHostApp, false, false), bUseInstances);
      }

      /// <summary>
      /// Slot 8 target: ends with pHostApp, which is wrapped through GetRXObject as
      /// OdDbBaseHostAppServices.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_2(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices>(pHostApp, false, false));
      }

      /// <summary>
      /// Slot 9 target: ends with exportWires and has no host services argument.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_3(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires);
      }

      /// <summary>
      /// Slot 10 target: ends with useDoublePrecision, passed through as a bool.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_4(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision);
      }

      /// <summary>
      /// Slot 11 target: the deviation map is the last argument, and it is null when the native
      /// pointer is zero.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_5(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false));
      }

      /// <summary>
      /// Slot 12 target: ends with the transform, wrapped from its native pointer.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_6(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false));
      }

      /// <summary>
      /// Slot 13 target: database, file name, palette and numColors. The 257-entry palette copy
      /// does not depend on numColors.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_7(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke(), numColors);
      }

      /// <summary>
      /// Slot 14 target: database, file name and palette only.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_8(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete) {
        Func<uint []> __arg3 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), pFileName, __arg3.Invoke());
      }

      /// <summary>
      /// Slot 15 target: as slot 6, plus pEntity wrapped as OdGiDrawable. The palette is the fourth
      /// native argument, so the lambda is named __arg4 here.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_9(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances, bool bIncludeXRefs) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices>(pHostApp, false, false), bUseInstances, bIncludeXRefs);
      }

      /// <summary>
      /// Slot 16 target: the drawable variant without bIncludeXRefs.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_10(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices>(pHostApp, false, false), bUseInstances);
      }

      /// <summary>
      /// Slot 17 target: the drawable variant ending with pHostApp.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_11(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices>(pHostApp, false, false));
      }

      /// <summary>
      /// Slot 18 target: the drawable variant ending with exportWires.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_12(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision, exportWires);
      }

      /// <summary>
      /// Slot 19 target: the drawable variant ending with useDoublePrecision.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_13(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false), useDoublePrecision);
      }

      /// <summary>
      /// Slot 20 target: the drawable variant ending with the deviation map.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_14(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false), (pMapDeviations == IntPtr.Zero) ? null : new std_map_OdDbStub__p_double(pMapDeviations, false));
      }

      /// <summary>
      /// Slot 21 target: the drawable variant ending with the transform.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_15(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors, new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(matTransform, false));
      }

      /// <summary>
      /// Slot 22 target: the drawable variant ending with numColors.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_16(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke(), numColors);
      }

      /// <summary>
      /// Slot 23 target: database, drawable, file name and palette.
      /// </summary>
      private int SwigDirectorMethodexportCollada__SWIG_17(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete) {
        Func<uint []> __arg4 = () => { IntPtr ptr1 = pPallete; if (ptr1 == IntPtr.Zero) return null; int len = 257; int[] vals = new int[len]; System.Runtime.InteropServices.Marshal.Copy(ptr1, vals, 0, len); return Array.ConvertAll<int, uint>(vals, delegate(int in_value) { return (uint)in_value; }); };
        return
          (int)exportCollada(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDb, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pEntity, false, false), pFileName, __arg4.Invoke());
      }

      // Define corresponding managed delegates for unmanaged upcalls
      private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      /// <exclude/>
      public delegate IntPtr SwigDelegateTD_COLLADA_EXPORT_ColladaModule_0(IntPtr protocolClass);
      /// <summary>
      /// An empty type array makes GetMethod look for the parameterless isA. The same empty array
      /// shape serves slots 3, 4 and 5.
      /// </summary>
      private static Type[] swigMethodTypes1 = new Type[] {  };
      /// <exclude/>
      public delegate IntPtr SwigDelegateTD_COLLADA_EXPORT_ColladaModule_1();
      /// <summary>
      /// copyFrom takes one OdRxObject, while its delegate receives the raw source pointer.
      /// </summary>
      private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      /// <exclude/>
      public delegate void SwigDelegateTD_COLLADA_EXPORT_ColladaModule_2(IntPtr pSource);
      /// <summary>
      /// Parameter types for sysData, used only by the override check.
      /// </summary>
      private static Type[] swigMethodTypes3 = new Type[] {  };
      /// <exclude/>
      public delegate IntPtr SwigDelegateTD_COLLADA_EXPORT_ColladaModule_3();
      /// <summary>
      /// Parameter types for deleteModule.
      /// </summary>
      private static Type[] swigMethodTypes4 = new Type[] {  };
      /// <exclude/>
      public delegate void SwigDelegateTD_COLLADA_EXPORT_ColladaModule_4();
      /// <summary>
      /// Parameter types for moduleName. The delegate that follows marks its string return as
      /// LPWStr.
      /// </summary>
      private static Type[] swigMethodTypes5 = new Type[] {  };
      /// <exclude/>
      [return: MarshalAs(UnmanagedType.LPWStr)]
      public delegate string SwigDelegateTD_COLLADA_EXPORT_ColladaModule_5();
      /// <summary>
      /// Lists the managed parameter types of the eleven-argument database overload, in order. The
      /// override check only matches a method with this exact list. The delegate type that follows
      /// carries IntPtr where the managed method has wrapper objects or the uint array.
      /// </summary>
      private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices), typeof(bool), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_6(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances, bool bIncludeXRefs);
      /// <summary>
      /// Types for the ten-argument database overload, without the trailing bIncludeXRefs.
      /// </summary>
      private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_7(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances);
      /// <summary>
      /// Types for the nine-argument database overload, ending with host services.
      /// </summary>
      private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_8(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp);
      /// <summary>
      /// Types for the eight-argument database overload, ending with two bools.
      /// </summary>
      private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_9(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires);
      /// <summary>
      /// Types for the seven-argument database overload.
      /// </summary>
      private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_10(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision);
      /// <summary>
      /// Types for the six-argument database overload, ending with the deviation map.
      /// </summary>
      private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_11(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations);
      /// <summary>
      /// Types for the five-argument database overload, ending with the matrix.
      /// </summary>
      private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_12(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform);
      /// <summary>
      /// Types for the four-argument database overload.
      /// </summary>
      private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]), typeof(int) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_13(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors);
      /// <summary>
      /// Types for the three-argument database overload.
      /// </summary>
      private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(string), typeof(uint[]) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_14(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete);
      /// <summary>
      /// Types for the twelve-argument drawable overload. OdGiDrawable comes second, matching the
      /// position of pEntity.
      /// </summary>
      private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices), typeof(bool), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_15(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances, bool bIncludeXRefs);
      /// <summary>
      /// Types for the eleven-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_16(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp, bool bUseInstances);
      /// <summary>
      /// Types for the ten-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_17(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires, IntPtr pHostApp);
      /// <summary>
      /// Types for the nine-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_18(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision, bool exportWires);
      /// <summary>
      /// Types for the eight-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double), typeof(bool) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_19(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations, bool useDoublePrecision);
      /// <summary>
      /// Types for the seven-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(std_map_OdDbStub__p_double) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_20(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform, IntPtr pMapDeviations);
      /// <summary>
      /// Types for the six-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_21(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors, IntPtr matTransform);
      /// <summary>
      /// Types for the five-argument drawable overload.
      /// </summary>
      private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]), typeof(int) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_22(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete, int numColors);
      /// <summary>
      /// Types for the four-argument drawable overload, the last slot.
      /// </summary>
      private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable), typeof(string), typeof(uint[]) };
      /// <exclude/>
      public delegate int SwigDelegateTD_COLLADA_EXPORT_ColladaModule_23(IntPtr pDb, IntPtr pEntity, [MarshalAs(UnmanagedType.LPWStr)]string /*String*/ pFileName, IntPtr pPallete);
      // Define corresponding delegate instances

      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_0 swigDelegate0;
      /// <summary>
      /// One field per slot, filled only when the runtime type overrides that member and left null
      /// otherwise. Keeping them as instance fields ties each delegate's lifetime to this wrapper,
      /// which native code needs for as long as it may call back.
      /// </summary>
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_1 swigDelegate1;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_2 swigDelegate2;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_3 swigDelegate3;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_4 swigDelegate4;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_5 swigDelegate5;
      /// <summary>
      /// Fields from slot 6 on belong to the eighteen exportCollada overloads, in the same order as
      /// the swigMethodTypes arrays.
      /// </summary>
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_6 swigDelegate6;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_7 swigDelegate7;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_8 swigDelegate8;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_9 swigDelegate9;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_10 swigDelegate10;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_11 swigDelegate11;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_12 swigDelegate12;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_13 swigDelegate13;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_14 swigDelegate14;
      /// <summary>
      /// Fields from slot 15 on hold the drawable overloads.
      /// </summary>
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_15 swigDelegate15;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_16 swigDelegate16;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_17 swigDelegate17;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_18 swigDelegate18;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_19 swigDelegate19;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_20 swigDelegate20;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_21 swigDelegate21;
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_22 swigDelegate22;
      /// <summary>
      /// The last of the 24 fields. The connect call passes all of them, including the null ones.
      /// </summary>
      private SwigDelegateTD_COLLADA_EXPORT_ColladaModule_23 swigDelegate23;
    }
}
