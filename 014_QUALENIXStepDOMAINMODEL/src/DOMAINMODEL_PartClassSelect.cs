/*
 * Wraps a native select value that holds one of several alternatives: a class object, a class
 * string, an external OWL class or a part category enum. Each member passes the stored handle to a
 * `DOMAINMODEL_GlobalsPINVOKE` entry point. After the call it checks `SWIGPendingException` and
 * rethrows any error the native side recorded. The `is*` methods report which alternative is held,
 * and the `set*` methods store a new value. `Dispose` frees the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
	public class Domainmodel_PartClassSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper
	{
	  /// <summary>
	  /// Native pointer for this type; `HandleRef` keeps the wrapper reachable while a native call
	  /// is running.
	  /// </summary>
	  private System.Runtime.InteropServices.HandleRef swigCPtr;
	  private object locker = new object();

	  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	  public Domainmodel_PartClassSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	  }

	  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartClassSelect obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	  }

	  protected override void Dispose(bool disposing) {
		lock(this) {
		  // Resetting the handle to zero below makes a second `Dispose` call skip this block.
		  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
			  // The ownership flag is cleared before deletion so the native object is never
			  // deleted twice.
			  swigCMemOwn = false;
			  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartClassSelect(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		  }
		  // The base is disposed even when the handle was already zero.
		  base.Dispose(disposing);
		}
	  }

	  /// <summary>
	  /// Builds a new native object from the given select's pointer; `true` makes this wrapper its
	  /// owner.
	  /// </summary>
	  public Domainmodel_PartClassSelect( QUALENIX.Sdai.sdai.OdDAI_Select select ) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartClassSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public bool isClass() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_isClass(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public void setClass( Domainmodel_Class valueToSet ) {
		// A null `valueToSet` is passed as a zero handle through `getCPtr`.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public bool isClassString() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_isClassString(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public void setClassString( string valueToSet ) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_setClassString(swigCPtr, valueToSet);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public bool isExternalOwlClass() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_isExternalOwlClass(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public void setExternalOwlClass( Domainmodel_ExternalOwlClass valueToSet ) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public bool isPartCategoryEnum() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_isPartCategoryEnum(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  public void setPartCategoryEnum( Domainmodel_PartCategoryEnum valueToSet ) {
		// The enum crosses to native code as its underlying integer value.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartClassSelect_setPartCategoryEnum(swigCPtr, (int)valueToSet);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	}
}
