/*
 * Exposes a native export-properties object to managed code. Each method forwards to a native
 * entry point through the stored handle, then throws any error the native side left pending. The
 * constructor hands an upcast pointer to the base class and keeps its own handle to the same
 * object, which Dispose releases at most once. The get/set pairs store the device, binary,
 * composite and screen-size settings in native memory rather than in managed fields.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Visualize
{
namespace Visualize2Xml
{
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Visualize2Xml_OdTvVisualize2XmlExportProperties : OdRxDispatchImpl {
	/// <summary>
	/// Handle to the native object as this class sees it, as opposed to the upcast pointer given to
	/// the base; it becomes a zero handle after Dispose.
	/// </summary>
	private HandleRef swigCPtr;
	private object locker = new object();

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Visualize2Xml_OdTvVisualize2XmlExportProperties(IntPtr cPtr, bool cMemoryOwn) : base(Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_SWIGUpcast(cPtr), cMemoryOwn) {
	  // The HandleRef keeps this wrapper reachable for the duration of each native call that is
	  // passed swigCPtr.
	  swigCPtr = new HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(Visualize2Xml_OdTvVisualize2XmlExportProperties obj) {
	  // A null wrapper maps to a zero handle, so callers can pass null through to native code
	  // without a managed exception here.
	  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
  protected override void Dispose(bool disposing) {
    // The lock makes a concurrent second Dispose wait; it then finds a zero handle and skips the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          Visualize2Xml_GlobalsPINVOKE.delete_Visualize2Xml_OdTvVisualize2XmlExportProperties(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls pass
        // a zero handle instead of a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every path, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  static public OdRxDictionary createObject() {
	// The result is a dictionary view of the new native object, not this wrapper type.
	OdRxDictionary ret = Helpers.GetRXObject<OdRxDictionary>(Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_createObject(), true, true);
	// Native errors are queued rather than thrown across the boundary, so each call checks the
	// queue right after returning.
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public void setDevice(IntPtr device) {
	Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_setDevice(swigCPtr, device);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getDevice() {
	IntPtr ret = Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getDevice(swigCPtr);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public OdTvGsDeviceId getTvDevice() {
	// A new OdTvGsDeviceId wrapper is built on every call, so two calls give two managed objects.
	OdTvGsDeviceId ret = new OdTvGsDeviceId(Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getTvDevice(swigCPtr), true);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public void setIsBinary(bool bSet) {
	Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_setIsBinary(swigCPtr, bSet);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsBinary() {
	bool ret = Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getIsBinary(swigCPtr);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public void setIsComposite(bool bSet) {
	Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_setIsComposite(swigCPtr, bSet);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsComposite() {
	bool ret = Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getIsComposite(swigCPtr);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Being uint, the width cannot be negative on the managed side.
  /// </summary>
  public void setScreenWidth(uint width) {
	Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_setScreenWidth(swigCPtr, width);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getScreenWidth() {
	uint ret = Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getScreenWidth(swigCPtr);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public void setScreenHeight(uint height) {
	Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_setScreenHeight(swigCPtr, height);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getScreenHeight() {
	uint ret = Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getScreenHeight(swigCPtr);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public virtual void GeneratePropMap(OdRxDictionary arg0) {
	Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_GeneratePropMap(swigCPtr, OdRxDictionary.getCPtr(arg0));
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdRxDictionary PropertiesInfo() {
	// Unlike createObject, this passes false as the first flag to GetRXObject.
	OdRxDictionary ret = Helpers.GetRXObject<OdRxDictionary>(Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_PropertiesInfo(swigCPtr), false, true);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

 /// <summary>
 /// This takes a raw pointer instead of swigCPtr, so it can run before any wrapper instance for
 /// that pointer exists.
 /// </summary>
 protected static string getRealClassName(IntPtr ptr) {
	string ret = Visualize2Xml_GlobalsPINVOKE.Visualize2Xml_OdTvVisualize2XmlExportProperties_getRealClassName(ptr);
	if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }
}
}
}
}
