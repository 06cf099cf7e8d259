// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Sdai.sdai {

/// <summary>
/// Managed face of a native host-services object; each member passes swigCPtr and its arguments to
/// a matching sdai_GlobalsPINVOKE entry, converts the result, and rethrows any exception the native
/// call left pending.
/// </summary>
public class OdDAIHostAppServicesBase : global::QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer returned by the upcast glue call, while this class keeps
  /// the pointer as passed in; the two can differ, so each level talks to the native side through
  /// its own handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAIHostAppServicesBase(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_SWIGUpcast(cPtr), cMemoryOwn) {
    // swigCMemOwn is not set here; it is inherited from the base class, which receives cMemoryOwn.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAIHostAppServicesBase obj) {
    // Returns this level's own handle rather than the upcast one the base holds, and a zero handle
    // for null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the derived delete, so the flag is already false when
        // base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAIHostAppServicesBase(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs inside the same lock on every call, even when this level's handle was
      // already zero.
      base.Dispose(disposing);
    }
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass modelClass() {
    // Helpers.GetRXObject turns the returned native pointer into a managed OdRxClass before the
    // exception check, so on a pending failure that object is dropped and the exception propagates
    // instead.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_modelClass(swigCPtr), false, true);
    // Native failures are stored by the glue class rather than thrown across the call; Pending is
    // polled right after the call and Retrieve rethrows the stored exception, a step every member
    // below repeats.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string findSchemaFileName(string schemaIdentifier) {
    // The schema identifier goes to the native side as a string and the found file name comes back
    // as a string, with no checks on either in managed code.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_findSchemaFileName(swigCPtr, schemaIdentifier);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass databaseClass() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_databaseClass(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query as the parameterless overload, but routed to the glue overload that takes
  /// schemaName.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass databaseClass(string schemaName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_databaseClass(swigCPtr, schemaName), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string program() {
    // program, product and companyName below each forward with no argument but the handle and
    // return the native string unchanged.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_program(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string product() {
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_product(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string companyName() {
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_companyName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getAlternateFontName() {
    // getAlternateFontName and getFontMapFileName take only the handle, so any empty or null
    // string reaching managed code comes from the native side, not from this wrapper.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_getAlternateFontName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFontMapFileName() {
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_getFontMapFileName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPreferableFont(string fontName, global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType fontType) {
    // fontType crosses as its int value, so the OdTagFontType members must keep the numbering the
    // native side expects.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_getPreferableFont(swigCPtr, fontName, (int)fontType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSubstituteFont(string fontName, global::QUALENIX.Kernel.TD_RootIntegrated.OdTagFontType fontType) {
    // getSubstituteFont differs from getPreferableFont only in the glue entry it calls; the
    // arguments and the enum conversion are the same.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_getSubstituteFont(swigCPtr, fontName, (int)fontType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSubstituteFontByChar(global::QUALENIX.Kernel.TD_RootIntegrated.OdFont pFont, char unicodeChar, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb) {
    // Object arguments travel as native handles from each class's getCPtr, and unicodeChar is a C#
    // char, one UTF-16 code unit.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_getSubstituteFontByChar(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdFont.getCPtr(pFont), unicodeChar, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four gsBitmapDevice overloads drop trailing arguments one at a time and call the glue
  /// overload of the same arity; nothing fills in the omitted values on the managed side.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pViewObj, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, uint flags) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_gsBitmapDevice(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj), global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), flags), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pViewObj, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_gsBitmapDevice(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj), global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pViewObj) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_gsBitmapDevice(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pViewObj)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice gsBitmapDevice() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsDevice>(sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_gsBitmapDevice(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult BrepBuilder(global::QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder bbuilder, global::QUALENIX.Kernel.TD_RootIntegrated.BrepType bbType) {
    // The returned int is cast back to OdResult; a C# enum cast never fails, so a code the enum
    // does not name still comes back as an OdResult holding that number.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_BrepBuilder(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder.getCPtr(bbuilder), (int)bbType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string findFile(string fileName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb, global::QUALENIX.Kernel.TD_RootIntegrated.OdDbBaseHostAppServices_FindFileHint hint) {
    // hint goes over as its int value; the shorter findFile overloads below call glue entries that
    // take no hint.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_findFile(swigCPtr, fileName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb), (int)hint);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string findFile(string fileName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDb) {
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_findFile(swigCPtr, fileName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDb));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string findFile(string fileName) {
    // With only fileName, neither a database handle nor a hint is sent, and the single-argument
    // glue overload is called.
    string ret = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_findFile(swigCPtr, fileName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFontSpecSymbolMapping(string fontName, global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString symbolDictionary) {
    // Returns nothing; the only failure signal is the pending exception checked on the next line.
    sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_setFontSpecSymbolMapping(swigCPtr, fontName, global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString.getCPtr(symbolDictionary));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString getFontSpecSymbolMapping(string fontName) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_getFontSpecSymbolMapping(swigCPtr, fontName);
    // A zero pointer becomes null; otherwise the map is wrapped with cMemoryOwn false, so
    // disposing the returned map does not delete the native one.
    global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCustomSubstituteFont(string pseudoName, string realName) {
    // pseudoName and realName are forwarded as a pair with pseudoName first; as with the setter
    // above, only the pending check reports failure.
    sdai_GlobalsPINVOKE.OdDAIHostAppServicesBase_setCustomSubstituteFont(swigCPtr, pseudoName, realName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
