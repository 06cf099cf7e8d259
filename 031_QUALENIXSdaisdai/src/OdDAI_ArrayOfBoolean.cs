/*
 * Wraps a native boolean array aggregate in a managed object and forwards every operation through
 * sdai_GlobalsPINVOKE using the stored handle. Most forwarding methods make the native call and
 * then check SWIGPendingException, so an error recorded during that call becomes a managed
 * exception before any result is returned. The ownership flag given at construction decides
 * whether native memory is ever freed. The copy constructor takes ownership, while the wrappers
 * returned by Assign and getArray do not, so only Dispose on an owning wrapper deletes the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
  public class OdDAI_ArrayOfBoolean : OdDAI_AggrOrdered {
    /// <summary>
    /// Pointer to the native object as this derived type; the base class holds its own upcast
    /// pointer, and Dispose zeroes this one.
    /// </summary>
    private HandleRef swigCPtr;
    private System.Object locker = new System.Object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_ArrayOfBoolean(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_ArrayOfBoolean obj) {
      // A null wrapper maps to a handle holding IntPtr.Zero, so callers such as IsEqual and the
      // copy constructor pass a null native pointer rather than failing on the managed side.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

		protected override void Dispose(bool disposing) {
			// The ownership flag is cleared before the delete and the handle is zeroed afterwards,
			// so a second Dispose skips native deletion; base.Dispose runs on every call
			// regardless.
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						sdai_GlobalsPINVOKE.delete_OdDAI_ArrayOfBoolean(swigCPtr);
					}
					swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

    /// <summary>
    /// Builds a new native copy of other, and this wrapper owns it (true), so disposing it frees
    /// that copy.
    /// </summary>
    public OdDAI_ArrayOfBoolean(OdDAI_ArrayOfBoolean other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ArrayOfBoolean__SWIG_0(OdDAI_ArrayOfBoolean.getCPtr(other)), true) {
      // The native side records errors instead of throwing across the boundary; this check
      // rethrows one here so the caller never receives a half-built wrapper silently.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public  void reindex()  {
      sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_reindex(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public  void resetIndex(int lower, int upper)  {
      sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_resetIndex(swigCPtr, lower, upper);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public  bool testByIndex(int indexToTest)  {
      // The result is read before the pending check, so if an exception was recorded the returned
      // value is discarded and the exception is thrown instead.
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_testByIndex(swigCPtr, indexToTest);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public  void unsetValueByIndex(int indexToUnset)  {
      sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_unsetValueByIndex(swigCPtr, indexToUnset);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public  int getUpperIndex()  {
      int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_getUpperIndex(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public  int getLowerIndex()  {
      int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_getLowerIndex(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public  bool IsEqual(OdDAI_ArrayOfBoolean aggr)  {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_IsEqual(swigCPtr, OdDAI_ArrayOfBoolean.getCPtr(aggr));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_ArrayOfBoolean Assign(OdDAI_ArrayOfBoolean right) {
      // The returned wrapper is built with ownership false, so disposing it never deletes the
      // native object it refers to.
      OdDAI_ArrayOfBoolean ret = new OdDAI_ArrayOfBoolean(sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_Assign__SWIG_0(swigCPtr, OdDAI_ArrayOfBoolean.getCPtr(right)), false);
      return ret;
    }

    public  OdArray_OdDAIboolean_OdObjectsAllocator getArray()  {
      // The array wrapper is non-owning (false): disposing it leaves the native array alone, and
      // it relies on native memory reached through this object's handle.
      OdArray_OdDAIboolean_OdObjectsAllocator ret = new OdArray_OdDAIboolean_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_getArray(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public  void pack()  {
      sdai_GlobalsPINVOKE.OdDAI_ArrayOfBoolean_pack(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
