namespace QUALENIX.Visualize.Rcs2Visualize {

using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using global::System.Collections;
using global::System.Collections.Generic;







/// <summary>
/// <para>The OdTvDatabaseUtils</para> interface class is an interface class implementing OdTvDatabase helpers that inherit from OdRxObject.
/// <para>Remarks</para>
/// The main purpose of this class is to provide the set of utilities that are to be
/// used in the process of import dwg file to tv database.
/// </summary>
public class OdTvDatabaseUtils : global::System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable while a P/Invoke call that
  /// receives it is still running; it becomes zero once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// <para>Typed Wrapper for low-level implementation instance pointer</para>
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object without copying it; cMemoryOwn decides whether Dispose deletes
  /// it, so pass false for objects owned on the native side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDatabaseUtils(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native methods receive a null argument rather than a
  /// managed exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabaseUtils obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// <para>Called by .NET Garbage Collector whenever current .NET wrapper class instance is recycled. </para>
  /// </summary>
  ~OdTvDatabaseUtils() {
    // Finalizer path: the native object is still deleted if this wrapper owns it and Dispose was
    // never called.
    Dispose(false);
  }

  /// <summary>
  /// <para>Disposing .NET wrapper class instance and releasing low-level implementation object</para>
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The native object is already released at this point, so the finalizer is suppressed to keep
    // it from repeating the work.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal when an explicit Dispose and the finalizer could run on different
    // threads.
    lock(this) {
      // A zero handle means the wrapper is already disposed or never had an object, so repeated
      // Dispose calls do nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call so the native object is deleted at most
          // once, even if this block is reached again.
          swigCMemOwn = false;
          Rcs2Visualize_GlobalsPINVOKE.delete_OdTvDatabaseUtils(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls through this
        // wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes name to native code as a pointer to a UTF-16 buffer, so the native side can hand back a
  /// replacement string through the same argument.
  /// </summary>
  public static string fixNameForTvObject(ref string name, uint idx) {
      // Copies the managed string into unmanaged memory because the native call takes the pointer
      // by reference.
      IntPtr nameToCoTaskMem = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(name);
      // The original address is kept so that a change to the pointer can be detected after the
      // call.
      IntPtr origPtr = nameToCoTaskMem;

			try
            {
                string ret = Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_fixNameForTvObject(ref nameToCoTaskMem, idx);
				// Native errors are stored by SWIG rather than thrown across the boundary, so the
				// pending exception has to be checked right after each call, before any result is
				// used.
				if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }
            finally 
            {
                // name is re-read only when the native call returned a different pointer. Because
                // this runs in finally, name is updated even when a pending native exception is
                // being thrown.
                if (nameToCoTaskMem != origPtr) 
                {
                    name = Marshal.PtrToStringUni(nameToCoTaskMem);
                }
                Marshal.FreeCoTaskMem(nameToCoTaskMem);
       }
  }

/// <summary>
  /// <para>Returns the file name without its path.</para>
  /// </summary>
  public static string getFileNameFromPath(string filePath) {
    string ret = Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_getFileNameFromPath(filePath);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Writes filename property to the OdTvFileNameProperty class.</para>
  /// </summary>
  public static void writeFileNameToTvDatabase(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, string fileName) {
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_writeFileNameToTvDatabase(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), fileName);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The method to create the OdTvGsDevice and the OdTvGsView that are suitable</para> for the given database and model
  /// <para>Arguments:</para>
  /// <param name="dbId">Database, that holds current model.</param>
  /// <param name="modelId">Database model.</param>
  /// <param name="renderMode">Visualize device view render mode.</param>
  /// <param name="bAdvancedLightingSetup">True to use setAdvancedLightingSetup</param>
  /// <param name="bWhiteBackground">True to use white background. Otherwise - black.</param>
  /// <param name="pExtentsToZoom">The extents to be zoomed.</param>
  /// <param name="lightIntents">The intests value to be set as a default to view light.</param>
  /// If there are more than one ligth in the model, the negative value will be passed instead of real value, so the default light intests for 3d view will be got.
  /// <remarks>
  /// Sets the black background (bWhiteBackground == false) or white background (bWhiteBackground == true).
  /// Attaches the device to the database.
  /// If bAdvancedLightingSetup == true creates and sets up new OdTvGsView light according to advanced lighting setup.
  /// If there was more than one light in the model asks for the default view intensity
  /// and sets the 5 percent less for all lights of view and its enableDefaultLighting.
  /// Attaches the model to view and sets for specified view corresponding shadow effect mode.
  /// Enables antialiasing.
  /// Disables the gsView edges drawing.
  /// Zooms to the pExtentsToZoom or to the database global bounding box, if pExtentsToZoom == 0.
  /// </remarks>
  /// </summary>
  public static void createDeviceAndView(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode renderMode, bool bAdvancedLightingSetup, bool bWhiteBackground, double lightIntents, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d pExtentsToZoom) {
    // renderMode is passed as its integer value, so the managed enum numbering has to match the
    // native one. A null pExtentsToZoom reaches the native side as a zero pointer.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_createDeviceAndView__SWIG_0(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), (int)renderMode, bAdvancedLightingSetup, bWhiteBackground, lightIntents, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(pExtentsToZoom));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
  /// <para>The method to create the OdTvGsDevice and the OdTvGsView that are suitable</para> for the given database and model
  /// <para>Arguments:</para>
  /// <param name="dbId">Database, that holds current model.</param>
  /// <param name="modelId">Database model.</param>
  /// <param name="renderMode">Visualize device view render mode.</param>
  /// <param name="bAdvancedLightingSetup">True to use setAdvancedLightingSetup</param>
  /// <param name="bWhiteBackground">True to use white background. Otherwise - black.</param>
  /// <param name="lightIntents">The intests value to be set as a default to view light.</param>
  /// If there are more than one ligth in the model, the negative value will be passed instead of real value, so the default light intests for 3d view will be got.
  /// <remarks>
  /// Sets the black background (bWhiteBackground == false) or white background (bWhiteBackground == true).
  /// Attaches the device to the database.
  /// If bAdvancedLightingSetup == true creates and sets up new OdTvGsView light according to advanced lighting setup.
  /// If there was more than one light in the model asks for the default view intensity
  /// and sets the 5 percent less for all lights of view and its enableDefaultLighting.
  /// Attaches the model to view and sets for specified view corresponding shadow effect mode.
  /// Enables antialiasing.
  /// Disables the gsView edges drawing.
  /// Zooms to the pExtentsToZoom or to the database global bounding box, if pExtentsToZoom == 0.
  /// </remarks>
  /// </summary>
  public static void createDeviceAndView(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode renderMode, bool bAdvancedLightingSetup, bool bWhiteBackground, double lightIntents) {
    // Each shorter overload calls its own native entry point; the arguments it leaves out take the
    // native defaults and are not filled in here.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_createDeviceAndView__SWIG_1(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), (int)renderMode, bAdvancedLightingSetup, bWhiteBackground, lightIntents);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
  /// <para>The method to create the OdTvGsDevice and the OdTvGsView that are suitable</para> for the given database and model
  /// <para>Arguments:</para>
  /// <param name="dbId">Database, that holds current model.</param>
  /// <param name="modelId">Database model.</param>
  /// <param name="renderMode">Visualize device view render mode.</param>
  /// <param name="bAdvancedLightingSetup">True to use setAdvancedLightingSetup</param>
  /// <param name="bWhiteBackground">True to use white background. Otherwise - black.</param>
  /// <remarks>
  /// Sets the black background (bWhiteBackground == false) or white background (bWhiteBackground == true).
  /// Attaches the device to the database.
  /// If bAdvancedLightingSetup == true creates and sets up new OdTvGsView light according to advanced lighting setup.
  /// If there was more than one light in the model asks for the default view intensity
  /// and sets the 5 percent less for all lights of view and its enableDefaultLighting.
  /// Attaches the model to view and sets for specified view corresponding shadow effect mode.
  /// Enables antialiasing.
  /// Disables the gsView edges drawing.
  /// Zooms to the pExtentsToZoom or to the database global bounding box, if pExtentsToZoom == 0.
  /// </remarks>
  /// </summary>
  public static void createDeviceAndView(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode renderMode, bool bAdvancedLightingSetup, bool bWhiteBackground) {
    // Background, light intensity and zoom extents are not passed, so their native defaults apply.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_createDeviceAndView__SWIG_2(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), (int)renderMode, bAdvancedLightingSetup, bWhiteBackground);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
  /// <para>The method to create the OdTvGsDevice and the OdTvGsView that are suitable</para> for the given database and model
  /// <para>Arguments:</para>
  /// <param name="dbId">Database, that holds current model.</param>
  /// <param name="modelId">Database model.</param>
  /// <param name="renderMode">Visualize device view render mode.</param>
  /// <param name="bAdvancedLightingSetup">True to use setAdvancedLightingSetup</param>
  /// <remarks>
  /// Sets the black background (bWhiteBackground == false) or white background (bWhiteBackground == true).
  /// Attaches the device to the database.
  /// If bAdvancedLightingSetup == true creates and sets up new OdTvGsView light according to advanced lighting setup.
  /// If there was more than one light in the model asks for the default view intensity
  /// and sets the 5 percent less for all lights of view and its enableDefaultLighting.
  /// Attaches the model to view and sets for specified view corresponding shadow effect mode.
  /// Enables antialiasing.
  /// Disables the gsView edges drawing.
  /// Zooms to the pExtentsToZoom or to the database global bounding box, if pExtentsToZoom == 0.
  /// </remarks>
  /// </summary>
  public static void createDeviceAndView(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode renderMode, bool bAdvancedLightingSetup) {
    // Only the lighting flag is passed beyond the render mode; everything else uses native
    // defaults.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_createDeviceAndView__SWIG_3(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), (int)renderMode, bAdvancedLightingSetup);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
  /// <para>The method to create the OdTvGsDevice and the OdTvGsView that are suitable</para> for the given database and model
  /// <para>Arguments:</para>
  /// <param name="dbId">Database, that holds current model.</param>
  /// <param name="modelId">Database model.</param>
  /// <param name="renderMode">Visualize device view render mode.</param>
  /// <remarks>
  /// Sets the black background (bWhiteBackground == false) or white background (bWhiteBackground == true).
  /// Attaches the device to the database.
  /// If bAdvancedLightingSetup == true creates and sets up new OdTvGsView light according to advanced lighting setup.
  /// If there was more than one light in the model asks for the default view intensity
  /// and sets the 5 percent less for all lights of view and its enableDefaultLighting.
  /// Attaches the model to view and sets for specified view corresponding shadow effect mode.
  /// Enables antialiasing.
  /// Disables the gsView edges drawing.
  /// Zooms to the pExtentsToZoom or to the database global bounding box, if pExtentsToZoom == 0.
  /// </remarks>
  /// </summary>
  public static void createDeviceAndView(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId dbId, QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode renderMode) {
    // Minimal form: database, model and render mode only.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_createDeviceAndView__SWIG_4(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(dbId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), (int)renderMode);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
  /// <para>Generates new unique model name.</para>
  /// </summary>
  public static string generateModelName(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, string fileName) {
    string ret = Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_generateModelName(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), fileName);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Applies the transform to the model.</para>
  /// </summary>
  public static bool applyTransformToTheModel(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, string modelSpaceName, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    // The native success flag is returned unchanged, and only after the pending-exception check,
    // so a failure surfaces either as false or as an exception.
    bool ret = Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_applyTransformToTheModel(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), modelSpaceName, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Collects views, models and blocks references in imported models.</para>
  /// </summary>
  public static void collectViewsModelsAndBlocks(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, std_set_OdTvGsViewId foreignViews, std_set_OdTvModelId foreignModels, QUALENIX.Visualize.TV_Visualize.std_set_OdTvBlockId foreignBlocks) {
    // The block set is passed as a raw IntPtr rather than a HandleRef, so the caller has to keep
    // foreignBlocks reachable until this call returns. All three sets are passed by pointer so the
    // native side can fill them.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_collectViewsModelsAndBlocks(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), std_set_OdTvGsViewId.getCPtr(foreignViews), std_set_OdTvModelId.getCPtr(foreignModels), QUALENIX.Visualize.TV_Visualize.std_set_OdTvBlockId.getCPtr(foreignBlocks).Handle);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>This method marks the cda node as a tv node.</para>
  /// </summary>
  public static void markCDANode(QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode pNode) {
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_markCDANode(QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode.getCPtr(pNode));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Resize import device.</para>
  /// </summary>
  public static void resizeImportDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice pDevice, QUALENIX.Visualize.TV_Visualize.OdTvDCRect rect) {
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_resizeImportDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice.getCPtr(pDevice), QUALENIX.Visualize.TV_Visualize.OdTvDCRect.getCPtr(rect));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Extracts colors from array of uint values.</para>
  /// </summary>
  public static void getPaletteForImportDevice(uint[] palette, SWIGTYPE_p_OdArrayT_ODCOLORREF_OdMemoryAllocatorT_ODCOLORREF_t_t resPalette) {
    // The uint array is marshalled into the native call, and the extracted colors go into
    // resPalette, which the caller supplies.
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_getPaletteForImportDevice(palette, SWIGTYPE_p_OdArrayT_ODCOLORREF_OdMemoryAllocatorT_ODCOLORREF_t_t.getCPtr(resPalette));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The method to apply the visual style to the devices and all the views with the model with the given database id.</para>
  /// <para>Arguments:</para>
  /// <param name="tvDbId">Database id.</param>
  /// <remarks>
  /// The currect implementation removes previous preferable visual style before assigning the new.
  /// </remarks>
  /// </summary>
  public static void createAndApplyPreferableVS(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, bool bUseBlack, bool bFlatShaded) {
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_createAndApplyPreferableVS(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), bUseBlack, bFlatShaded);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The method to apply (or set or add, depending on the bSimplyAdd argument value) custom prefarable visual style to the tv database, the device(s) and all views attached to the device(s).</para>
  /// <para>Arguments:</para>
  /// <param name="tvDbId">Database id.</param>
  /// <param name="bSimplyAdd">False to call reset vsManager, remove devices preferable vs and add the new one, true to simply add new preferable visual style to the attached vsManager.</param>
  /// </summary>
  public static void checkAndApplyCustomPreferableVS(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId, bool bSimplyAdd) {
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_checkAndApplyCustomPreferableVS(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId), bSimplyAdd);
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The method to check and set that shells will not display a wireframe presentation for its edges.</para>
  /// <para>Arguments:</para>
  /// <param name="tvModelId">Model id.</param>
  /// </summary>
  public static void setShellsNotDisplayEdgesAsIsolines(QUALENIX.Visualize.TV_Visualize.OdTvModelId tvModelId) {
    Rcs2Visualize_GlobalsPINVOKE.OdTvDatabaseUtils_setShellsNotDisplayEdgesAsIsolines(QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(tvModelId));
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance and takes ownership of it (true), so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public OdTvDatabaseUtils() : this(Rcs2Visualize_GlobalsPINVOKE.new_OdTvDatabaseUtils(), true) {
    if (Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Rcs2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
