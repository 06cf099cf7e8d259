/*
 * Wraps a native binary-value object, held as a raw handle, so managed code can create, resize,
 * read, write, compare and assign it. Every method passes swigCPtr to sdai_GlobalsPINVOKE. It then
 * checks SWIGPendingException and rethrows any error the native side recorded, before using the
 * result. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object.
 * Objects built by the public constructors own their object. Wrappers returned by getBuffer and
 * Assign do not.
 */
namespace QUALENIX {
 namespace Sdai {
namespace sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_Binary : IDisposable {
  /// <summary>
  /// Native handle for every call, reset to zero by Dispose; a zero handle marks this wrapper as
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on dispose; the constructors set it
  /// from their cMemoryOwn argument.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Binary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Binary obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Binary() {
    // Runs with disposing false when Dispose was never called; the native delete still happens if
    // this wrapper owns the object.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already released, so a second Dispose or a later
      // finalizer run does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeat call cannot reach
          // delete_OdDAI_Binary a second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Binary(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so this wrapper stops pointing at
        // native memory it never freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each constructor first stores the new native pointer with ownership true through the
  /// two-argument constructor, then throws if creation recorded an error.
  /// </summary>
  public OdDAI_Binary() : this(sdai_GlobalsPINVOKE.new_OdDAI_Binary__SWIG_0(), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Binary(uint maxSize) : this(sdai_GlobalsPINVOKE.new_OdDAI_Binary__SWIG_1(maxSize), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the buffer's raw handle together with the maximum size; newBuffer stays a separate
  /// managed object.
  /// </summary>
  public OdDAI_Binary(uint maxSize, QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator newBuffer) : this(sdai_GlobalsPINVOKE.new_OdDAI_Binary__SWIG_2(maxSize, QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator.getCPtr(newBuffer).Handle), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Binary(OdDAI_BinaryType binaryType) : this(sdai_GlobalsPINVOKE.new_OdDAI_Binary__SWIG_3(OdDAI_BinaryType.getCPtr(binaryType)), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to build its object from other's handle; a null other is passed as a zero
  /// handle.
  /// </summary>
  public OdDAI_Binary(OdDAI_Binary other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Binary__SWIG_4(OdDAI_Binary.getCPtr(other)), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint maximum() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Binary_maximum(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter overload of length; the overload without an argument reads the current length back.
  /// </summary>
  public void length(uint newLength) {
    sdai_GlobalsPINVOKE.OdDAI_Binary_length__SWIG_0(swigCPtr, newLength);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint length() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_Binary_length__SWIG_1(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exists() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Binary_exists(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void nullify() {
    sdai_GlobalsPINVOKE.OdDAI_Binary_nullify(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getAnsiString() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Binary_getAnsiString(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnsiString(string buffer) {
    sdai_GlobalsPINVOKE.OdDAI_Binary_setAnsiString(swigCPtr, buffer);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator getBuffer() {
    // The returned wrapper has ownership false, so disposing it never deletes the native buffer,
    // which stays tied to this object's native storage.
    QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator ret = new QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Binary_getBuffer(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBuffer(QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator newBuffer) {
    sdai_GlobalsPINVOKE.OdDAI_Binary_setBuffer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator.getCPtr(newBuffer).Handle);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getBinaryString() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Binary_getBinaryString(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBinaryString(string newData) {
    sdai_GlobalsPINVOKE.OdDAI_Binary_setBinaryString(swigCPtr, newData);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes memoryBuffer's handle to the native call and returns that call's boolean result as is.
  /// </summary>
  public bool getMemory(QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdUInt8_OdObjectsAllocator memoryBuffer) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Binary_getMemory(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdUInt8_OdObjectsAllocator.getCPtr(memoryBuffer).Handle);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMemory(QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdUInt8_OdObjectsAllocator newBuffer) {
    sdai_GlobalsPINVOKE.OdDAI_Binary_setMemory(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdUInt8_OdObjectsAllocator.getCPtr(newBuffer).Handle);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(OdDAI_Binary other) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Binary_IsEqual(swigCPtr, OdDAI_Binary.getCPtr(other));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdDAI_Binary other) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Binary_IsNotEqual(swigCPtr, OdDAI_Binary.getCPtr(other));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Binary Assign(OdDAI_Binary other) {
    // The result wraps the pointer returned by the native assignment with ownership false, so
    // disposing it never deletes that object.
    OdDAI_Binary ret = new OdDAI_Binary(sdai_GlobalsPINVOKE.OdDAI_Binary_Assign(swigCPtr, OdDAI_Binary.getCPtr(other)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
}
