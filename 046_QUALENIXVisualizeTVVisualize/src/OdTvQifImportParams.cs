namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  Import parameters for a QIF file.
/// </summary>
public class OdTvQifImportParams : OdTvCustomBaseImportParams {
  /// <summary>
  /// This holds the pointer as passed in; the base class gets the upcast pointer, which can differ
  /// under multiple inheritance.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvQifImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_SWIGUpcast(cPtr), cMemoryOwn) 
  {
    // The HandleRef keeps this wrapper alive for the duration of each native call made with
    // swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvQifImportParams obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no managed
    // exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override
  void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before the native delete and the handle is zeroed afterwards, so
      // repeated Dispose calls never free the native object twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native object is deleted only when this wrapper owns it; a non-owning wrapper only
          // drops its handle.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvQifImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs in both cases so each level in the chain releases its own handle,
      // even after this level has already cleared its handle.
      base.Dispose(disposing);
    }
  }

/// <exclude/>
  public OdTvQifImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvQifImportParams(), true) {
    // Native errors are queued by the wrapper and rethrown here; the check has to come before the
    // director hookup so a failed construction never connects callbacks.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The director connection lets native code call overrides in this managed object; it needs
    // swigCPtr, which the chained constructor has already set.
    SwigDirectorConnect();
    // The director delegates are held here so they stay reachable while native code can still call
    // back through them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

/// <summary>
///  Sets a window parameters for viewing the model.
/// </summary>
/// <param name="rect">
///  Window parameters.
///   (<see cref="OdTvDCRect"/>)
/// </param>
  public void setDCRect(OdTvDCRect rect) {
    // getCPtr turns a null rect into a zero handle, so null reaches native code as a null pointer.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns a window parameters for viewing the model.
/// </summary>
/// <returns>
///   (<see cref="OdTvDCRect"/>)
/// </returns>
  public OdTvDCRect getDCRect() {
    // The returned rect owns its native copy (ownership flag true) and frees it when the rect is
    // disposed.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets the background color of the model.
/// </summary>
/// <param name="defcolor">
///  The destination color in the 0xAARRGGBB format.
/// </param>
  public void setBGColor(uint defcolor) {
    // The colour is passed through unchanged as a 0xAARRGGBB value, e.g. 0xFF000000 is opaque
    // black.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setBGColor(swigCPtr, defcolor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns the background color of the model.
/// </summary>
/// <returns>
///  The destination color in the 0xAARRGGBB format.
/// </returns>
  public uint getBGColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getBGColor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets environment background to later apply to an imported model.
/// </summary>
/// <param name="envParam">
///  Import parameters of an environment background.
///   (<see cref="OdTvEnvBackgroundImportParameters"/>)
/// </param>
  public void setEnvBackgroundParam(OdTvEnvBackgroundImportParameters envParam) {
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setEnvBackgroundParam(swigCPtr, OdTvEnvBackgroundImportParameters.getCPtr(envParam));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns an environment background to later apply to an imported model.
/// </summary>
/// <returns>
///  Import parameters of an environment background.
///   (<see cref="OdTvEnvBackgroundImportParameters"/>)
/// </returns>
  public OdTvEnvBackgroundImportParameters getEnvBackgroundParam() {
    // The flags passed to GetObject decide who owns the returned wrapper; keep them as they are
    // unless the native ownership rules change.
    OdTvEnvBackgroundImportParameters ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEnvBackgroundImportParameters>(TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getEnvBackgroundParam(swigCPtr), true, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets custom background type value.
/// </summary>
/// <param name="backgroundTypeValue">
///  Type of the background that should be set for imported image.
///   (<see cref="BackgroundType"/>)
/// </param>
/// <remarks>
///  Does not set background type value if non-supported value was provided.
/// </remarks>
  public void setCustomBgTypeValue(BackgroundType backgroundTypeValue) {
    // The enum travels to native code as its int value; the remarks say an unsupported value is
    // ignored, so the previous setting stays.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setCustomBgTypeValue(swigCPtr, (int)backgroundTypeValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns custom background type value.
/// </summary>
/// <returns>
///   (<see cref="BackgroundType"/>)
/// </returns>
  public BackgroundType getCustomBgTypeValue() {
    // The int returned by native code is cast back unchecked, so a value outside the declared
    // BackgroundType members still comes through as-is.
    BackgroundType ret = (BackgroundType)TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getCustomBgTypeValue(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets whether QIF Brep can be imported as OdTvBrepEntity or triangle meshes.
/// </summary>
/// <param name="bImportBrepAsBrep">
///  If true, Brep will be imported as <see cref="OdTvBrepEntity"/>.
///  If false, Brep will be transformed into triangle meshes with internal data structures typical for
///   (to improve performance).
///   <see cref="OdTvMeshEntity"/>
/// </param>
  public void setImportBrepAsBrep(bool bImportBrepAsBrep) {
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setImportBrepAsBrep(swigCPtr, bImportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns whether QIF Brep can be imported as OdTvBrepEntity or triangle meshes.
/// </summary>
/// <returns>
///  True if Brep is imported as <see cref="OdTvBrepEntity"/>.
///  False if Brep is imported as <see cref="OdTvMeshEntity"/>.
/// </returns>
  public bool getImportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getImportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets facet resolution for Brep.
/// </summary>
/// <param name="dFacetRes">
///  Facet resolution for Brep.
/// </param>
/// <remarks>
///  Facet resolution (used only for triangle mesh conversion).
///  For values less than 0.0025 it does not affect the mesh.
///  Facet resolution influences the number of polygons that will be created during mesh import.
///  Facet resolution must be set for each import model manually.
///  This function is used only when importParameters.importBrepAsBrep=false.
/// </remarks>
  public void setBrepFacetRes(double dFacetRes) {
    // The value is passed through unchecked; per the remarks it applies only when Brep is
    // converted to mesh, and values below 0.0025 leave the mesh unchanged.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setBrepFacetRes(swigCPtr, dFacetRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns facet resolution for Brep.
/// </summary>
/// <returns>
///  Facet resolution for Brep.
/// </returns>
/// <remarks>
///  Facet resolution (used only for triangle mesh conversion).
///  For values less than 0.0025 it does not affect the mesh.
///  Facet resolution influences the number of polygons that will be created during mesh import.
///  Facet resolution must be set for each import model manually.
///  This function is used only when importParameters.importBrepAsBrep=false.
/// </remarks>
  public double getBrepFacetRes() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getBrepFacetRes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets whether imported QIF contains CDATA that stores PMI text in a non-unicode notation.
/// </summary>
/// <param name="bSet">
///  If true, import engine will check for this CDATA section in QIF and will convert font symbols
///   (should be true for QIF files that were created in NX software).
/// </param>
  public void setNeedCDATreeFontSymbolsConversion(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setNeedCDATreeFontSymbolsConversion(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns whether imported QIF contains CDATA that stores PMI text in a non-unicode notation.
/// </summary>
/// <returns>
///  True if import engine checks for this CDATA section in QIF and converts font symbols.
/// </returns>
  public bool getNeedCDATreeFontSymbolsConversion() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getNeedCDATreeFontSymbolsConversion(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets whether PMI that can be viewed in 2D must be shown as wireframe over Brep shells.
/// </summary>
/// <param name="bSet">
///  If true, viewable objects will be shown as wireframe over Brep shells (
///  all viewable objects that must be viewable in 2D must be drawn as wireframe over all shell objects (edges, PMI).
///  This setting should not be changed.
/// </param>
/// <remarks>
///   (for compatibility with an old implementation, should be false by default).
/// </remarks>
  public void setDrawWireframeOverShells(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setDrawWireframeOverShells(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Gets whether PMI that can be viewed in 2D must be shown as wireframe over Brep shells.
/// </summary>
/// <returns>
///  True if viewable objects are shown as wireframe over Brep shells (
///  all viewable objects that must be viewable in 2D must be drawn as wireframe over all shell objects (edges, PMI).
/// </returns>
/// <remarks>
///  This function determines to whether or not PMI should be shown.
/// </remarks>
  public bool getDrawWireframeOverShells() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getDrawWireframeOverShells(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets whether PMI will be creating basing on general properties section. Default is false.
/// </summary>
/// <param name="bSet">
///  If true, general PMI is going to be appended to tree.
/// </param>
/// <remarks>
///  This PMI is not word-described special features of model.
///  Inner information is based on explicit and implicit geometry.
/// </remarks>
  public void setGeneratePmiFromProperties(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setGeneratePmiFromProperties(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Specifies whether PMI will be creating basing on general properties section.
/// </summary>
/// <returns>
///  True if general PMI should be appended to the tree.
/// </returns>
/// <remarks>
///  This PMI is not word-described special features of model.
///  Inner information is based on explicit and implicit geometry.
/// </remarks>
  public bool getGeneratePmiFromProperties() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getGeneratePmiFromProperties(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets a PMI height scale factor.
/// </summary>
/// <param name="scale">
///  PMI height scale factor.
/// </param>
/// <remarks>
///  PMI height for now is calculated by formula:
///  pmiHeight * pmiTextScale,
///  where pmiHeight is PMI height (OdTvPMIEntity::getPMIHeight), and
///  pmiTextScale is PMI height scale factor (importParameter.pmiTextScale)
///  By default importParameter.pmiTextScale = 1.0.
/// </remarks>
  public void setPmiTextScale(double scale) {
    // Final PMI text height is the PMI height times this factor; for example, a height of 2.5 with
    // a scale of 2.0 gives 5.0.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setPmiTextScale(swigCPtr, scale);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns a PMI height scale factor.
/// </summary>
/// <returns>
///  PMI height scale factor.
/// </returns>
/// <remarks>
///  PMI height for now is calculated by formula:
///  pmiHeight * pmiTextScale,
///  where pmiHeight is PMI height (OdTvPMIEntity::getPMIHeight), and
///  pmiTextScale is PMI height scale factor (importParameter.pmiTextScale)
///  By default importParameter.pmiTextScale = 1.0.
/// </remarks>
  public double getPmiTextScale() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getPmiTextScale(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets whether the color of nominal text is the same as the color of other PMI text (dimensions, FCA, notes).
/// </summary>
/// <param name="bSet">
///  If false, the color of nominal text (text above linear and angular dimensions) is the same
///  as the color of other PMI text (dimensions, FCA, notes).
///  If true, the color of nominal text is set according to a customFeatureNominalsColor
///  parameter setting (import parameters).
/// </param>
  public void setVectorizeFeatureNominals(bool bSet) {
    // This flag only selects which colour is used; the colour itself comes from
    // setFeatureNominalsColor.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setVectorizeFeatureNominals(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns whether the color of nominal text is the same as the color of other PMI text (dimensions, FCA, notes).
/// </summary>
/// <returns>
///  True if vectorized nominals are vectorized with customFeatureNominalsColor,
///  false if vectorized nominals are vectorized with the same color as other PMI text.
/// </returns>
  public bool getVectorizeFeatureNominals() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getVectorizeFeatureNominals(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets the color of nominal text (text above linear and angular dimensions).
/// </summary>
/// <param name="defcolor">
///  Destination color of nominal text in the 0xAARRGGBB format.
/// </param>
  public void setFeatureNominalsColor(uint defcolor) {
    // The colour is used only when vectorizing feature nominals is switched on.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setFeatureNominalsColor(swigCPtr, defcolor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns the color of nominal text (text above linear and angular dimensions).
/// </summary>
/// <returns>
///  Destination color of nominal text in the 0xAARRGGBB format.
/// </returns>
  public uint getFeatureNominalsColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getFeatureNominalsColor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///  Sets whether semi-transparent ("invisible") objects from imported file must be drawn.
/// </summary>
/// <param name="bSet">
///  If true, all "invisible" objects (semi-transparent objects, e.g., "ghost" models) will be imported.
///  If false, all "invisible" objects (semi-transparent objects, e.g., "ghost" models) will NOT be imported.
///  All "invisible" model objects in an imported file will not be created in the database.
/// </param>
/// <remarks>
///  This function does not affect semi-transparent PMI in VSF files obtained from QIF files
///  - all "invisible" semi-transparent PMI will have "on" flag (OdTvEntity::setVisibility(true)).
/// </remarks>
  public void setDrawInvisibleObjects(bool bSet) {
    // This flag applies to model objects only; semi-transparent PMI is imported with visibility on
    // whatever this flag says.
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_setDrawInvisibleObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///  Returns whether semi-transparent ("invisible") objects from imported file must be drawn.
/// </summary>
/// <returns>
///  True if all "invisible" objects (semi-transparent objects, e.g., "ghost" models) will be imported.
///  False if all "invisible" objects (semi-transparent objects, e.g., "ghost" models) will NOT be imported.
///  All "invisible" model objects in an imported file will not be created in the database.
/// </returns>
/// <remarks>
///  This function does not affect semi-transparent PMI in VSF files obtained from QIF files
///  - all "invisible" semi-transparent PMI will have "on" flag (OdTvEntity::setVisibility(true)).
/// </remarks>
  public bool getDrawInvisibleObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_getDrawInvisibleObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is called once from the default constructor, after the pending-exception check; wrappers
  /// built from an existing pointer do not connect the director.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvQifImportParams_director_connect(swigCPtr);
  }

}

}
