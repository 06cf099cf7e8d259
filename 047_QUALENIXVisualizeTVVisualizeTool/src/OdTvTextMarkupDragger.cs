/*
 * Wraps a native text-markup dragger behind a managed handle and lets managed subclasses override
 * its virtual behaviour. The public constructor creates the native object and then registers
 * delegates, so native code can call back into whichever methods a subclass redefines. Each
 * managed override works the other way: reflection decides whether to call the native class's own
 * implementation directly or the ordinary virtual entry. After every native call a
 * pending-exception slot is checked, which turns a native failure into a managed throw. Dispose
 * deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools
{
    using System;
    using System.Runtime.InteropServices;

    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Visualize.TV_Visualize;

    public class OdTvTextMarkupDragger : OdTvDragger {
    /// <summary>
    /// Raw pointer to the native dragger. HandleRef keeps this wrapper reachable while a P/Invoke
    /// call uses the pointer. Dispose resets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvTextMarkupDragger(IntPtr cPtr, bool cMemoryOwn) : base(TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvTextMarkupDragger obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer rather than
      // an exception being thrown here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking this serialises concurrent Dispose calls on the same wrapper. The ownership flag is
    /// cleared before the native delete, so a second Dispose finds it false and cannot delete
    /// again. The handle is zeroed even when the object was borrowed, and base.Dispose always runs
    /// so the base class releases its own state.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvTextMarkupDragger(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each delegate type mirrors one native callback signature. Its number matches the
    /// swigDelegate field, the swigMethodTypes array and the argument position in director_connect
    /// that share that number.
    /// </summary>
    public delegate uint SwigDelegateOdTvTextMarkupDragger_0(IntPtr pPrevDragger, IntPtr pExtendedView);
	public delegate uint SwigDelegateOdTvTextMarkupDragger_1();
	public delegate uint SwigDelegateOdTvTextMarkupDragger_2(int x, int y);
	public delegate uint SwigDelegateOdTvTextMarkupDragger_3(int x, int y);
	public delegate uint SwigDelegateOdTvTextMarkupDragger_4(int x, int y);
	public delegate IntPtr SwigDelegateOdTvTextMarkupDragger_5(uint rc);
	public delegate bool SwigDelegateOdTvTextMarkupDragger_6();
	public delegate uint SwigDelegateOdTvTextMarkupDragger_7();
	public delegate uint SwigDelegateOdTvTextMarkupDragger_8();
	public delegate uint SwigDelegateOdTvTextMarkupDragger_9();
	public delegate uint SwigDelegateOdTvTextMarkupDragger_10();
	/// <summary>
	/// LPWStr marshals the text as a null-terminated UTF-16 string in both directions.
	/// </summary>
	public delegate uint SwigDelegateOdTvTextMarkupDragger_11([MarshalAs(UnmanagedType.LPWStr)] string text);
	public delegate uint SwigDelegateOdTvTextMarkupDragger_12(int x, int y);
	public delegate void SwigDelegateOdTvTextMarkupDragger_13();
	public delegate void SwigDelegateOdTvTextMarkupDragger_14(uint notify);
	public delegate uint SwigDelegateOdTvTextMarkupDragger_15();
	public delegate bool SwigDelegateOdTvTextMarkupDragger_16();
	public delegate IntPtr SwigDelegateOdTvTextMarkupDragger_17();
	/// <summary>
	/// These fields keep the delegates alive for as long as the wrapper lives, because native code
	/// holds function pointers to them. A field stays null when the matching method is not
	/// redefined in a subclass.
	/// </summary>
	private SwigDelegateOdTvTextMarkupDragger_0 swigDelegate0;
	private SwigDelegateOdTvTextMarkupDragger_1 swigDelegate1;
	private SwigDelegateOdTvTextMarkupDragger_2 swigDelegate2;
	private SwigDelegateOdTvTextMarkupDragger_3 swigDelegate3;
	private SwigDelegateOdTvTextMarkupDragger_4 swigDelegate4;
	private SwigDelegateOdTvTextMarkupDragger_5 swigDelegate5;
	private SwigDelegateOdTvTextMarkupDragger_6 swigDelegate6;
	private SwigDelegateOdTvTextMarkupDragger_7 swigDelegate7;
	private SwigDelegateOdTvTextMarkupDragger_8 swigDelegate8;
	private SwigDelegateOdTvTextMarkupDragger_9 swigDelegate9;
	private SwigDelegateOdTvTextMarkupDragger_10 swigDelegate10;
	private SwigDelegateOdTvTextMarkupDragger_11 swigDelegate11;
	private SwigDelegateOdTvTextMarkupDragger_12 swigDelegate12;
	private SwigDelegateOdTvTextMarkupDragger_13 swigDelegate13;
	private SwigDelegateOdTvTextMarkupDragger_14 swigDelegate14;
	private SwigDelegateOdTvTextMarkupDragger_15 swigDelegate15;
	private SwigDelegateOdTvTextMarkupDragger_16 swigDelegate16;
	private SwigDelegateOdTvTextMarkupDragger_17 swigDelegate17;
	
    /// <summary>
    /// weight is a byte, so it is limited to 0–255. A native construction failure is thrown before
    /// any delegates are connected. Connecting must follow construction, because it passes
    /// swigCPtr, which the chained constructor has just set.
    /// </summary>
    public OdTvTextMarkupDragger(OdTvGsDeviceId tvDeviceId, OdTvModelId tvDraggersModelId, OdTvRegAppId appTvId, OdTvColorDef color, byte weight) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvTextMarkupDragger(OdTvGsDeviceId.getCPtr(tvDeviceId), OdTvModelId.getCPtr(tvDraggersModelId), OdTvRegAppId.getCPtr(appTvId), OdTvColorDef.getCPtr(color), weight), true) {
         if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();

        SwigDirectorConnect(); 
            DelegateHolder.OnHoldSwigDirectorDelegates(this);

            MemoryManager mgr = MemoryManager.GetMemoryManager();
            MemoryTransaction trans = mgr.GetCurrentTransaction();
    }

    public override uint start(OdTvDragger pPrevDragger, OdTvExtendedView pExtendedView) {
	// When a subclass redefines start, the explicit entry runs this class's native implementation
	// directly. This is what a base.start call from the override needs, and it avoids a virtual
	// dispatch back into managed code. Without a redefinition, the plain virtual entry is used.
	uint ret = SwigDerivedClassHasMethod("start", swigMethodTypes0)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_startSwigExplicitOdTvTextMarkupDragger(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView))
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_start(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override uint nextpoint(int x, int y) {
	// The screen coordinates are passed through unchanged. The same explicit-or-virtual choice as
	// in start applies.
	uint ret = SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_nextpointSwigExplicitOdTvTextMarkupDragger(swigCPtr, x, y)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_nextpoint(swigCPtr, x, y);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override OdTvDragger finish(out uint rc) {
	// The native call fills rc directly through the out parameter. The returned native pointer is
	// turned into an OdTvDragger wrapper by Helpers.GetObject before the pending-exception check
	// runs.
	OdTvDragger ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvDragger>(SwigDerivedClassHasMethod("finish", swigMethodTypes5)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_finishSwigExplicitOdTvTextMarkupDragger(swigCPtr, out rc)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_finish(swigCPtr, out rc), true, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override uint processEnter() {
	// The result code comes straight from the native call. The explicit entry is used only if a
	// subclass redefines processEnter.
	uint ret = SwigDerivedClassHasMethod("processEnter", swigMethodTypes7)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_processEnterSwigExplicitOdTvTextMarkupDragger(swigCPtr)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_processEnter(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override uint processBackspace() {
	// Same dispatch rule as processEnter, keyed on the processBackspace signature with no
	// parameters.
	uint ret = SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_processBackspaceSwigExplicitOdTvTextMarkupDragger(swigCPtr)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_processBackspace(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override uint processText(string text) {
	// The string is marshalled as described for the processText delegate. Reflection looks up the
	// overload that takes exactly one string parameter.
	uint ret = SwigDerivedClassHasMethod("processText", swigMethodTypes11)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_processTextSwigExplicitOdTvTextMarkupDragger(swigCPtr, text)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_processText(swigCPtr, text);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override bool canFinish() {
	// The bool result of the chosen native entry is returned once no native exception is pending.
	bool ret = SwigDerivedClassHasMethod("canFinish", swigMethodTypes6)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_canFinishSwigExplicitOdTvTextMarkupDragger(swigCPtr)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_canFinish(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public virtual OdTvGeometryDataId getActiveRow() {
	// Unlike the overrides above, this method is declared virtual here. The returned id wrapper is
	// created with ownership true, so disposing that wrapper releases the native id.
	OdTvGeometryDataId ret = new OdTvGeometryDataId(SwigDerivedClassHasMethod("getActiveRow", swigMethodTypes17)
      	? TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_getActiveRowSwigExplicitOdTvTextMarkupDragger(swigCPtr)
      	: TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_getActiveRow(swigCPtr), true);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public override void drawInvalidate() {
	// The method returns no value, so the explicit-or-virtual choice is written as an if/else
	// rather than a conditional expression.
	if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      	  TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_drawInvalidateSwigExplicitOdTvTextMarkupDragger(swigCPtr);
		else
		    TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_drawInvalidate(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A delegate is created only for methods that a subclass redefines, and all eighteen slots are
    /// then passed in one call. For an instance of exactly this class every slot stays null,
    /// because no method's declaring type is a subclass.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdTvTextMarkupDragger_0(SwigDirectorMethodstart);
      if (SwigDerivedClassHasMethod("activate", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdTvTextMarkupDragger_1(SwigDirectorMethodactivate);
      if (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdTvTextMarkupDragger_2(SwigDirectorMethodnextpoint);
      if (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdTvTextMarkupDragger_3(SwigDirectorMethodnextpointup);
      if (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdTvTextMarkupDragger_4(SwigDirectorMethoddrag);
      if (SwigDerivedClassHasMethod("finish", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdTvTextMarkupDragger_5(SwigDirectorMethodfinish);
      if (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdTvTextMarkupDragger_6(SwigDirectorMethodcanFinish);
      if (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdTvTextMarkupDragger_7(SwigDirectorMethodprocessEnter);
      if (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdTvTextMarkupDragger_8(SwigDirectorMethodprocessBackspace);
      if (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdTvTextMarkupDragger_9(SwigDirectorMethodprocessEscape);
      if (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdTvTextMarkupDragger_10(SwigDirectorMethodprocessDelete);
      if (SwigDerivedClassHasMethod("processText", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdTvTextMarkupDragger_11(SwigDirectorMethodprocessText);
      if (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdTvTextMarkupDragger_12(SwigDirectorMethodprocessMouseRightBtn);
      if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdTvTextMarkupDragger_13(SwigDirectorMethoddrawInvalidate);
      if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdTvTextMarkupDragger_14(SwigDirectorMethodnotifyAboutViewChange);
      if (SwigDerivedClassHasMethod("reset", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdTvTextMarkupDragger_15(SwigDirectorMethodreset);
      if (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdTvTextMarkupDragger_16(SwigDirectorMethodupdateCursor);
      if (SwigDerivedClassHasMethod("getActiveRow", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdTvTextMarkupDragger_17(SwigDirectorMethodgetActiveRow);
      TV_VisualizeTools_GlobalsPINVOKE.OdTvTextMarkupDragger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // The lookup matches the method name and the exact parameter types, over public and
      // non-public instance methods. The result depends on the runtime type of this object, not on
      // the class written here.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the class itself and for its ancestors. For example,
      // getActiveRow declared here yields false, and activate inherited unchanged from OdTvDragger
      // also yields false; only a declaration in a derived type yields true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvTextMarkupDragger));
      return hasDerivedMethod;
    }

    private uint SwigDirectorMethodstart(IntPtr pPrevDragger, IntPtr pExtendedView) {
      // The incoming pointers are wrapped without ownership (false), so these wrappers never
      // delete the native objects. A zero view pointer becomes a null OdTvExtendedView.
      return start(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvDragger>(pPrevDragger, true, false), (pExtendedView == System.IntPtr.Zero) ? null : new OdTvExtendedView(pExtendedView, false));
    }

    private uint SwigDirectorMethodactivate() {
      return activate();
    }

    private uint SwigDirectorMethodnextpoint(int x, int y) {
      return nextpoint(x, y);
    }

    private uint SwigDirectorMethodnextpointup(int x, int y) {
      return nextpointup(x, y);
    }

    private uint SwigDirectorMethoddrag(int x, int y) {
      return drag(x, y);
    }

    private IntPtr SwigDirectorMethodfinish(uint rc) {
      // The managed finish result is converted back to a raw handle for native code.
      return OdTvDragger.getCPtr(finish(out rc)).Handle;
    }

    private bool SwigDirectorMethodcanFinish() {
      return canFinish();
    }

    private uint SwigDirectorMethodprocessEnter() {
      return processEnter();
    }

    private uint SwigDirectorMethodprocessBackspace() {
      return processBackspace();
    }

    private uint SwigDirectorMethodprocessEscape() {
      return processEscape();
    }

    private uint SwigDirectorMethodprocessDelete() {
      return processDelete();
    }

    /// <summary>
    /// Both the delegate type and this method carry LPWStr, so the text reaching the managed
    /// processText is decoded from a UTF-16 native string.
    /// </summary>
    private uint SwigDirectorMethodprocessText([MarshalAs(UnmanagedType.LPWStr)] string text) {
      return processText(text);
    }

    private uint SwigDirectorMethodprocessMouseRightBtn(int x, int y) {
      return processMouseRightBtn(x, y);
    }

    private void SwigDirectorMethoddrawInvalidate() {
      // Managed exceptions are not allowed to unwind through native frames here; each one is
      // caught and handed to a native-raising helper. The final clause turns any other exception
      // into its ToString text.
      try {
        drawInvalidate();
      } catch(OdEdEmptyInput e) {
        TV_VisualizeTools_Globals.throw_native_OdError(e);
      } catch(OdEdOtherInput e) {
        TV_VisualizeTools_Globals.throw_native_OdError(e);
      } catch(OdError e) {
        TV_VisualizeTools_Globals.throw_native_OdError(e);
      } catch(Exception e){
        TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
      } 

    }

    private void SwigDirectorMethodnotifyAboutViewChange(uint notify) {
      // The notify code is passed through unchanged. Failures are converted in the same way as in
      // the drawInvalidate callback.
      try {
        notifyAboutViewChange(notify);
      } catch(OdEdEmptyInput e) {
        TV_VisualizeTools_Globals.throw_native_OdError(e);
      } catch(OdEdOtherInput e) {
        TV_VisualizeTools_Globals.throw_native_OdError(e);
      } catch(OdError e) {
        TV_VisualizeTools_Globals.throw_native_OdError(e);
      } catch(Exception e){
        TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
      } 

    }

    private uint SwigDirectorMethodreset() {
      return reset();
    }

    private bool SwigDirectorMethodupdateCursor() {
      return updateCursor();
    }

    private IntPtr SwigDirectorMethodgetActiveRow() {
      // Every catch clause ends in throw. This lets the lambda compile with all paths either
      // returning a handle or throwing, and a rethrow follows if the native-raising helper
      // returns.
      return new Func<IntPtr>(() => {
        try
        {
          // getCPtr reads the handle from the id wrapper that getActiveRow returned. Only the raw
          // handle leaves this method.
          HandleRef ret = OdTvGeometryDataId.getCPtr(getActiveRow());
          return ret.Handle;
        } 
        catch(OdEdEmptyInput e) {
          TV_VisualizeTools_Globals.throw_native_OdError(e);
          throw e;
        } catch(OdEdOtherInput e) {
          TV_VisualizeTools_Globals.throw_native_OdError(e);
          throw e;
        } catch(OdError e) {
          TV_VisualizeTools_Globals.throw_native_OdError(e);
          throw e;
        } catch(Exception e){
          TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 

      }).Invoke();
    }

    /// <summary>
    /// Parameter type lists used by the reflection lookup, one per dispatched method and indexed
    /// like the delegates. They are static, so every instance shares them.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdTvDragger), typeof(OdTvExtendedView) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(int), typeof(int) };
    private static Type[] swigMethodTypes3 = new Type[]{ typeof(int), typeof(int) };
    private static Type[] swigMethodTypes4 = new Type[]{ typeof(int), typeof(int) };
    /// <summary>
    /// MakeByRefType builds uint&amp;, which is needed to match the out uint parameter of finish.
    /// With plain typeof(uint) the lookup would not match that signature.
    /// </summary>
    private static Type[] swigMethodTypes5 = new Type[]{ typeof(uint).MakeByRefType() };
    private static Type[] swigMethodTypes6 = new Type[]{  };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{  };
    private static Type[] swigMethodTypes9 = new Type[]{  };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(int), typeof(int) };
    private static Type[] swigMethodTypes13 = new Type[]{  };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
    private static Type[] swigMethodTypes15 = new Type[]{  };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{  };
    private object locker = new object();
   }

}
