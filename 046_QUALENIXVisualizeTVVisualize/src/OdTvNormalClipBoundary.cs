/*
 * Wraps a native clip boundary made of 2D points and a transform matrix, and lets a managed
 * subclass override type and clone so that native code calls back into the override. On
 * construction the wrapper uses reflection to check which of those two methods a subclass
 * overrides. It creates a delegate for each overridden method and hands both delegate slots to the
 * native object through OdTvNormalClipBoundary_director_connect. When native code invokes such a
 * delegate, the managed override runs and its result is turned into an int or a native pointer.
 * Dispose releases the native object only when the wrapper owns it.
 */
using System;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{
  using System;
  using System.Runtime.InteropServices;

  public class OdTvNormalClipBoundary : OdTvClipBoundary {
    private HandleRef swigCPtr;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdTvNormalClipBoundary(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvNormalClipBoundary obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        // The flag is cleared before the delete and the handle is zeroed after it, so repeated
        // Dispose calls delete the native object at most once.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvNormalClipBoundary(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }


public delegate int SwigDelegateOdTvNormalClipBoundary_0();
    public delegate IntPtr SwigDelegateOdTvNormalClipBoundary_1();
    /// <summary>
    /// The delegates live in fields so that they stay referenced for as long as this wrapper does,
    /// after native code receives them; a null field means that method is not overridden.
    /// </summary>
    private SwigDelegateOdTvNormalClipBoundary_0 swigDelegate0;
    private SwigDelegateOdTvNormalClipBoundary_1 swigDelegate1;
    
    /// <summary>
    /// The empty type arrays make the reflection lookup match only the parameterless type and
    /// clone.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private object locker = new object();
public OdTvNormalClipBoundary() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvNormalClipBoundary(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This must run after the chained constructor has set swigCPtr, because director_connect is
      // called on that native pointer.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override OdTvClipBoundary_BoundaryType type() {
      // When a subclass overrides type, this base version (reached through base.type()) uses the
      // SwigExplicit entry point paired with overriding subclasses; a plain instance uses
      // OdTvNormalClipBoundary_type.
      int ret = (SwigDerivedClassHasMethod("type", swigMethodTypes0)) ? TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_typeSwigExplicitOdTvNormalClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_type(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdTvClipBoundary_BoundaryType)ret;
    }

    public OdTvPoint2dArray clipBoundary() {
      // The point array wrapper is created with false as its ownership flag, so disposing it does
      // not delete the native array it refers to.
      OdTvPoint2dArray ret = new OdTvPoint2dArray(TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_clipBoundary(swigCPtr), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setClipBoundary(OdTvPoint2dArray pPoints) {
      TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_setClipBoundary(swigCPtr, OdTvPoint2dArray.getCPtr(pPoints));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform() {
      // Helpers.GetObject is called with both flags false for the matrix, unlike the true, true
      // used for opened models.
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_transform(swigCPtr), false, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
      TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_setTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdTvClipBoundary clone() {
      IntPtr cPtr = (SwigDerivedClassHasMethod("clone", swigMethodTypes1)) ? TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_cloneSwigExplicitOdTvNormalClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_clone(swigCPtr);
      // A zero pointer from the native clone becomes null; otherwise the copy is wrapped as a base
      // OdTvClipBoundary with ownership false.
      OdTvClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("type", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdTvNormalClipBoundary_0(SwigDirectorMethodtype);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdTvNormalClipBoundary_1(SwigDirectorMethodclone);
      // A method that is not overridden is passed as a null delegate.
      TV_Visualize_GlobalsPINVOKE.OdTvNormalClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Example: for a plain OdTvNormalClipBoundary, type is declared by OdTvNormalClipBoundary
      // itself and IsSubclassOf is false for the class itself, so no delegate is made. For a class
      // Derived : OdTvNormalClipBoundary that overrides clone, DeclaringType is Derived and the
      // result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvNormalClipBoundary));
      return hasDerivedMethod;
    }

    /// <summary>
    /// This callback for native code runs the possibly overridden type and returns the enum as its
    /// integer value.
    /// </summary>
    private int SwigDirectorMethodtype() {
      return (int)type();
    }

    /// <summary>
    /// This callback for native code runs the overridden clone and returns the raw native handle of
    /// the result.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      Func<IntPtr> d = () =>
      {
        // Each caught exception is first reported to the native side and then rethrown in managed
        // code. OdEdEmptyInput, OdEdOtherInput and OdError go through throw_native_OdError, and
        // any other exception is passed on as its ToString text.
        try
        {
          return OdTvClipBoundary.getCPtr(clone()).Handle;
        }
        catch (OdEdEmptyInput e) {
          TV_Visualize_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (OdEdOtherInput e) {
          TV_Visualize_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (OdError e)
        {
          TV_Visualize_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e)
        {
          TV_Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return d();
    }
  }

}
