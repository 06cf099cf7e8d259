/*
 * Wraps a native PRC user-data record and its nested attribute types so that managed code can
 * create, inspect, change and stream them. Each wrapper holds a native address in a HandleRef and
 * a flag saying whether it must delete that native object. Every member passes that address to a
 * matching TV_Visualize_GlobalsPINVOKE entry point and then checks SWIGPendingException, so a
 * native failure is raised as a managed exception once the call returns. Nested values reached
 * through properties or accessors come back as non-owning wrappers, so they are valid only while
 * the object that holds them is alive.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Managed handle for one native user-data record; it has a type code, two 64-bit identifiers, four
/// strings and an array of OdPrcAttribute, plus stream read and write.
/// </summary>
public class OdTvPrcUserData : IDisposable {
  /// <summary>
  /// Native address of the wrapped record; Dispose replaces it with a zero handle, so any later
  /// member call passes IntPtr.Zero to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created or was handed ownership of the native record; only then
  /// does Dispose call the native delete.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer without allocating; pass cMemoryOwn true only if this wrapper
  /// should delete the pointer, otherwise it is treated as borrowed.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvPrcUserData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvPrcUserData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for wrappers that were never disposed; it runs the same release path, so an owned
  /// native record is still deleted at collection.
  /// </summary>
  ~OdTvPrcUserData() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native record now and suppresses the finalizer, because the release in
  /// Dispose(bool) has already happened.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the instance so that an explicit Dispose and the finalizer can't both
  /// delete the record. The handle check makes a second call a no-op. Ownership is cleared before
  /// the native delete so the delete can't be reached twice, and the handle is zeroed even for
  /// borrowed pointers, so a borrowed wrapper simply stops pointing at the record.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPrcUserData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor below follows the same order: call native, then test Pending and throw the
  /// stored exception. Reading ret before the check means a failed get never returns its value.
  /// </summary>
  public uint m_Type {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Type_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Type_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Full 64-bit unsigned value, passed to and from native without narrowing.
  /// </summary>
  public ulong m_cardPersistentIndentifier {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_cardPersistentIndentifier_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_cardPersistentIndentifier_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as the identifier above; the value crosses the boundary unchanged as a ulong.
  /// </summary>
  public ulong m_cadIdentifier {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_cadIdentifier_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_cadIdentifier_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Strings are marshalled by the interop layer in both directions; a get yields a new managed
  /// string, so changing the record later does not change a string already read.
  /// </summary>
  public string m_Name {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Name_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Name_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same string marshalling as m_Name.
  /// </summary>
  public string m_Title {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Title_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Title_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same string marshalling as m_Name; the property name is used exactly as the native member
  /// name.
  /// </summary>
  public string m_UnicID {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_UnicID_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_UnicID_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same string marshalling as m_Name.
  /// </summary>
  public string m_MarkupText {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_MarkupText_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_MarkupText_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the given array's handle; a null array is sent as a zero handle. The getter
  /// does not copy the array out: it wraps the native member's own address.
  /// </summary>
  public OdArray_OdTvPrcUserData_OdPrcAttribute_OdObjectsAllocator m_Attributes {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Attributes_set(swigCPtr, OdArray_OdTvPrcUserData_OdPrcAttribute_OdObjectsAllocator.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_m_Attributes_get(swigCPtr);
      // A zero address gives null; otherwise the wrapper is created with ownership false, so
      // disposing it never deletes the member array, and it must not be used after this record is
      // disposed.
      OdArray_OdTvPrcUserData_OdPrcAttribute_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdTvPrcUserData_OdPrcAttribute_OdObjectsAllocator(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record and takes ownership of it. The native constructor runs inside
  /// this(...), so the pointer is stored before the pending-exception check; if that check throws,
  /// the finalizer still sees the stored pointer.
  /// </summary>
  public OdTvPrcUserData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPrcUserData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills this record from the native stream; a null strm is passed as a zero handle.
  /// </summary>
  public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Serialises this record into the native stream; a null strm is passed as a zero handle.
  /// </summary>
  public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Title of an attribute, set either from free text or from an ePRCAttributeEntry value; it uses
  /// the same ownership and dispose rules as the outer class.
  /// </summary>
  public class PrcAttributeTitle : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    [EditorBrowsable(EditorBrowsableState.Never)]
    public PrcAttributeTitle(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvPrcUserData.PrcAttributeTitle obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~PrcAttributeTitle() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same guarded release as the outer Dispose: lock, skip if already zero, delete only when
    /// owned, then zero the handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvPrcUserData_PrcAttributeTitle(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Allocates and owns a new native title; the pointer is stored before the pending-exception
    /// check.
    /// </summary>
    public PrcAttributeTitle() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPrcUserData_PrcAttributeTitle(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native flag as it is; the result is produced entirely by the native side.
    /// </summary>
    public bool titleIsInteger() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_titleIsInteger(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String overload: the title text is marshalled to native. Calls with a string argument bind
    /// here rather than to the enum overload.
    /// </summary>
    public void setData(string title) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_setData__SWIG_0(swigCPtr, title);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The enum is sent as its underlying int, so for example a value whose underlying number is 3
    /// reaches native as 3, whether or not 3 is a named member.
    /// </summary>
    public void setData(OdTvPrcUserData_PrcAttributeTitle_ePRCAttributeEntry titleIdx) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_setData__SWIG_1(swigCPtr, (int)titleIdx);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Marshals the native title text into a new managed string.
    /// </summary>
    public string getTitle() {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_getTitle(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts the native int back to the enum; C# allows this for any int, so a number that matches
    /// no named member comes back as an unnamed enum value instead of failing.
    /// </summary>
    public OdTvPrcUserData_PrcAttributeTitle_ePRCAttributeEntry getIndex() {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_getIndex(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdTvPrcUserData_PrcAttributeTitle_ePRCAttributeEntry)ret;
    }

    /// <summary>
    /// Runs the native assignment from source into this title and wraps the address it returns with
    /// ownership false. Disposing the returned wrapper does not delete anything, and unlike the
    /// property getters the address is not tested for zero.
    /// </summary>
    public OdTvPrcUserData.PrcAttributeTitle Assign(OdTvPrcUserData.PrcAttributeTitle source) {
      OdTvPrcUserData.PrcAttributeTitle ret = new OdTvPrcUserData.PrcAttributeTitle(TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_Assign(swigCPtr, OdTvPrcUserData.PrcAttributeTitle.getCPtr(source)), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the title from the given stream; a null strm is sent as a zero handle.
    /// </summary>
    public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes the title to the given stream; a null strm is sent as a zero handle.
    /// </summary>
    public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_PrcAttributeTitle_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// One typed attribute value, holding an int, double, uint, time stamp or string depending on
  /// which setData was called last on the native side.
  /// </summary>
  public class OdPrcSingleAttribute : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdPrcSingleAttribute(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvPrcUserData.OdPrcSingleAttribute obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdPrcSingleAttribute() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same guarded release as the outer Dispose, calling the delete entry point for single
    /// attributes.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvPrcUserData_OdPrcSingleAttribute(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Allocates and owns a new empty native attribute.
    /// </summary>
    public OdPrcSingleAttribute() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPrcUserData_OdPrcSingleAttribute__SWIG_0(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native attribute from source through the native copy constructor and owns the
    /// result; a null source is sent as a zero handle.
    /// </summary>
    public OdPrcSingleAttribute(OdTvPrcUserData.OdPrcSingleAttribute source) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPrcUserData_OdPrcSingleAttribute__SWIG_1(OdTvPrcUserData.OdPrcSingleAttribute.getCPtr(source)), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the native title address returned here with ownership false, so it is valid only while
    /// this attribute lives and disposing it deletes nothing.
    /// </summary>
    public OdTvPrcUserData.PrcAttributeTitle attributeEntry() {
      OdTvPrcUserData.PrcAttributeTitle ret = new OdTvPrcUserData.PrcAttributeTitle(TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_attributeEntry__SWIG_0(swigCPtr), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native assignment from source; like the title's Assign, it returns a non-owning wrapper
    /// around the address the native call returns.
    /// </summary>
    public OdTvPrcUserData.OdPrcSingleAttribute Assign(OdTvPrcUserData.OdPrcSingleAttribute source) {
      OdTvPrcUserData.OdPrcSingleAttribute ret = new OdTvPrcUserData.OdPrcSingleAttribute(TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_Assign(swigCPtr, OdTvPrcUserData.OdPrcSingleAttribute.getCPtr(source)), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setData has five overloads, and C# picks one by the argument's static type: 5 binds to int,
    /// 5u to uint, 5.0 to double, a string to the string overload. Pass the literal with the
    /// matching suffix when a specific stored type is wanted.
    /// </summary>
    public void setData(int data) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_setData__SWIG_0(swigCPtr, data);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stores a double through the second native overload.
    /// </summary>
    public void setData(double data) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_setData__SWIG_1(swigCPtr, data);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the time stamp's handle is passed; a null data is sent as a zero handle.
    /// </summary>
    public void setData(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp data) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_setData__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(data));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stores a uint through the fourth native overload; an int argument never binds here without a
    /// cast.
    /// </summary>
    public void setData(uint data) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_setData__SWIG_3(swigCPtr, data);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stores a string through the fifth native overload; the text is marshalled to native.
    /// </summary>
    public void setData(string data) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_setData__SWIG_4(swigCPtr, data);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the native empty routine on this attribute; the effect on getType is determined by the
    /// native side.
    /// </summary>
    public void empty() {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_empty(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Casts the native int to the type enum without range checks, so unknown numbers come through
    /// as unnamed enum values.
    /// </summary>
    public OdTvPrcUserData_OdPrcSingleAttribute_ePRCAttributeType getType() {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_getType(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdTvPrcUserData_OdPrcSingleAttribute_ePRCAttributeType)ret;
    }

    /// <summary>
    /// Each getData accessor reads the value as its own type; choose one from what getType reports.
    /// </summary>
    public int getDataInt32() {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_getDataInt32(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the stored value as a double.
    /// </summary>
    public double getDataDouble() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_getDataDouble(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the stored value as a uint.
    /// </summary>
    public uint getDataUInt32() {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_getDataUInt32(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other returned wrappers, this time stamp is created with ownership true, so the
    /// caller owns the native copy and should Dispose it; otherwise it is released only when
    /// finalized.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp getDataTime() {
      QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp ret = new QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp(TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_getDataTime(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Marshals the stored string into a new managed string.
    /// </summary>
    public string getDataStr() {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_getDataStr(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads this attribute from the given stream; a null strm is sent as a zero handle.
    /// </summary>
    public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes this attribute to the given stream; a null strm is sent as a zero handle.
    /// </summary>
    public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcSingleAttribute_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Groups one title with an array of single attribute values; instances live in the outer
  /// record's m_Attributes array.
  /// </summary>
  public class OdPrcAttribute : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdPrcAttribute(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvPrcUserData.OdPrcAttribute obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdPrcAttribute() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same guarded release as the outer Dispose, calling the delete entry point for attribute
    /// groups.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvPrcUserData_OdPrcAttribute(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The setter passes the title's handle, and null is sent as a zero handle. The getter wraps
    /// the native member's own address with ownership false, returning null for a zero address.
    /// </summary>
    public OdTvPrcUserData.PrcAttributeTitle m_Title {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcAttribute_m_Title_set(swigCPtr, OdTvPrcUserData.PrcAttributeTitle.getCPtr(value));
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcAttribute_m_Title_get(swigCPtr);
        OdTvPrcUserData.PrcAttributeTitle ret = (cPtr == IntPtr.Zero) ? null : new OdTvPrcUserData.PrcAttributeTitle(cPtr, false);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Works like the outer m_Attributes: the getter returns a borrowed view of the member array,
    /// null for a zero address, that must not outlive this attribute.
    /// </summary>
    public OdArray_OdTvPrcUserData_OdPrcSingleAttribute_OdObjectsAllocator m_Attributes {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcAttribute_m_Attributes_set(swigCPtr, OdArray_OdTvPrcUserData_OdPrcSingleAttribute_OdObjectsAllocator.getCPtr(value));
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcAttribute_m_Attributes_get(swigCPtr);
        OdArray_OdTvPrcUserData_OdPrcSingleAttribute_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdTvPrcUserData_OdPrcSingleAttribute_OdObjectsAllocator(cPtr, false);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Reads the group from the given stream; a null strm is sent as a zero handle.
    /// </summary>
    public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcAttribute_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes the group to the given stream; a null strm is sent as a zero handle.
    /// </summary>
    public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      TV_Visualize_GlobalsPINVOKE.OdTvPrcUserData_OdPrcAttribute_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates and owns a new native attribute group; the pointer is stored before the
    /// pending-exception check.
    /// </summary>
    public OdPrcAttribute() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPrcUserData_OdPrcAttribute(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
