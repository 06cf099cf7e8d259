/*
 * Wraps one native Localized_String object behind a managed handle and forwards calls through
 * DOMAINMODEL_GlobalsPINVOKE, checking after most calls whether native code flagged an exception
 * and throwing it in C#. The pointer-taking constructor wraps an existing native object, while the
 * parameterless constructor and the createObject and cast factories make or look one up.
 * Overridable methods ask SwigDerivedClassHasMethod whether the runtime type overrides them and
 * choose an explicit or a normal native entry point accordingly. The parameterless constructor
 * also runs SwigDirectorConnect, which builds a delegate for each overridden method and hands all
 * 29 slots to native code, so native calls can reach the SwigDirectorMethod callbacks and through
 * them the C# overrides. Dispose deletes the native object at most once, and only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Localized_String
/// </summary>
public class Domainmodel_LocalizedString : Domainmodel_OdDOMAINMODELInstance {
	/// <summary>
	/// Native pointer typed as this class, kept apart from the upcast pointer held by the base.
	/// Dispose sets it to zero, so any later native call through it receives a zero handle.
	/// </summary>
	private HandleRef swigCPtr;
	private object locker = new object();

	/// <summary>
	/// The base receives the pointer converted by the Upcast call, while this class stores the raw
	/// cPtr for its own entry points. The two addresses may differ, so each level must keep using
	/// its own. cMemoryOwn decides whether Dispose will delete the native object.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Domainmodel_LocalizedString(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper yields a zero handle rather than throwing, so null can be passed on to native
	/// code as a null pointer.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static HandleRef getCPtr(Domainmodel_LocalizedString obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// The whole release runs under a lock on this object, so two threads disposing at the same
	/// time cannot both reach the delete call.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				// The ownership flag is cleared before the delete, so a repeated or concurrent
				// Dispose can never free the same native object twice.
				if(swigCMemOwn) {
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LocalizedString(swigCPtr);
				}
				// Zeroing the handle even when this wrapper did not own the object makes later
				// Dispose calls skip the native block entirely.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// The base still runs its own release on every call, including repeated ones, so it
			// has to tolerate being called after this level has already let go.
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Static, so the class descriptor is available without an instance. It passes false as
	/// GetRXObject's second argument, as isA and queryX do.
	/// </summary>
	public static OdRxClass desc() {
		OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_desc(), false, true);
		// Native calls do not throw across the boundary. When one leaves a pending exception, it
		// is retrieved and thrown here, after the result has been fetched but before it is
		// returned. Every checked wrapper below follows the same pattern.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Worked case: on a plain Domainmodel_LocalizedString, the isA found by reflection is declared
	/// in this class, so the check is false and the normal native entry runs. On a subclass that
	/// overrides isA, the check is true and the explicit entry runs, so a base.isA() call inside
	/// the override reaches the native implementation directly instead of being dispatched back
	/// into the override.
	/// </summary>
	public override OdRxClass isA() {
		OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_isASwigExplicitDomainmodel_LocalizedString(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_isA(swigCPtr), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// swigMethodTypes0 holds just the OdRxClass parameter type, so the reflection check matches
	/// exactly this overload of queryX.
	/// </summary>
	public override OdRxObject queryX(OdRxClass protocolClass) {
		OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_queryXSwigExplicitDomainmodel_LocalizedString(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Static and tied to no instance; it acts only on the native side of the entity definition
	/// handed in.
	/// </summary>
	public static void initEntity(OdDAI_Entity entity) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_initEntity(OdDAI_Entity.getCPtr(entity));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Makes a new native instance inside the given model. Like cast and the parameterless
	/// createObject, it passes true as GetRXObject's second argument, whereas desc, isA and queryX
	/// pass false.
	/// </summary>
	public static Domainmodel_LocalizedString createObject(OdDAI_Model model) {
		Domainmodel_LocalizedString ret = Helpers.GetRXObject<Domainmodel_LocalizedString>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Hands the raw pointer of pObj to the native cast and wraps whatever comes back.
	/// </summary>
	public static Domainmodel_LocalizedString cast(OdRxObject pObj) {
		Domainmodel_LocalizedString ret = Helpers.GetRXObject<Domainmodel_LocalizedString>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_cast(OdRxObject.getCPtr(pObj)), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Returns nothing itself. Any result reaches the caller only through the array whose raw
	/// handle is passed in, so the caller creates and keeps ownership of that array.
	/// </summary>
	public void getLanguage(OdArray_OdAnsiString_OdObjectsAllocator Language) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getLanguage(swigCPtr, OdArray_OdAnsiString_OdObjectsAllocator.getCPtr(Language).Handle);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Each call builds a new OdDAI_ListOfOdAnsiString around the returned pointer with false as
	/// its second argument, so two calls give two separate C# objects.
	/// </summary>
	public OdDAI_ListOfOdAnsiString language() {
		return new OdDAI_ListOfOdAnsiString(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_language(swigCPtr), false);
	}

	/// <summary>
	/// The text comes back as a managed String; a pending native exception is thrown before it is
	/// returned.
	/// </summary>
	public String getText() {
		String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getText(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Hands the managed string to native code and rethrows any exception the setter flagged.
	/// </summary>
	public void setText(String Text) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_setText(swigCPtr, Text);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Order matters. The this(...) chain first creates the native object as owned and stores
	/// swigCPtr. The pending check then stops a failed construction before any delegates are
	/// registered. Only then does SwigDirectorConnect pass swigCPtr to native code.
	/// </summary>
	public Domainmodel_LocalizedString() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LocalizedString(), true) {
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		SwigDirectorConnect();
		DelegateHolder.OnHoldSwigDirectorDelegates(this);
		MemoryManager.GetMemoryManager().GetCurrentTransaction();
	}

	/// <summary>
	/// The result is wrapped in a new OdRxValue with false as its second argument, and the same
	/// override check as isA picks the explicit or normal entry point.
	/// </summary>
	public override OdRxValue getAttr(String attrName) {
		OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getAttrSwigExplicitDomainmodel_LocalizedString(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getAttr(swigCPtr, attrName), false);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Same dispatch as isA, using the empty signature array swigMethodTypes16, which matches the
	/// parameterless getInstanceType.
	/// </summary>
	public override OdDAI_Entity getInstanceType() {
		OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getInstanceTypeSwigExplicitDomainmodel_LocalizedString(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getInstanceType(swigCPtr), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// swigMethodTypes22 is the (String, OdRxValue) signature, so only the name-based putAttr
	/// overload is checked here. The attribute-object overload is paired with swigMethodTypes23.
	/// </summary>
	public override bool putAttr(String explicitAttrName, OdRxValue val) {
		bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_putAttrSwigExplicitDomainmodel_LocalizedString(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Checks only the String overload of testAttr (swigMethodTypes18). The OdDAI_Attribute
	/// overload has its own slot, 19.
	/// </summary>
	public override bool testAttr(String explicitAttrName) {
		bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_testAttrSwigExplicitDomainmodel_LocalizedString(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_testAttr(swigCPtr, explicitAttrName);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Same override test as the value-returning wrappers, written as an if/else because there is
	/// no result to pass through.
	/// </summary>
	public override void unsetAttr(String explicitAttrName) {
		if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_unsetAttrSwigExplicitDomainmodel_LocalizedString(swigCPtr, explicitAttrName);
		else
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_unsetAttr(swigCPtr, explicitAttrName);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Static and given a bare pointer, so a class name can be asked for before any wrapper exists
	/// for that pointer.
	/// </summary>
	protected static string getRealClassName(IntPtr ptr) {
		string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_getRealClassName(ptr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Overload with no model argument; it calls a separate native factory and, like the
	/// model-based overload, passes true as GetRXObject's second argument.
	/// </summary>
	public static Domainmodel_LocalizedString createObject() {
		Domainmodel_LocalizedString ret = Helpers.GetRXObject<Domainmodel_LocalizedString>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_createObject__SWIG_1(), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter list, including non-public instance
  /// members. It answers true only when the declaring type is a strict subclass. Example: GetType()
  /// is MyText, which overrides getText; the lookup returns MyText.getText, and
  /// MyText.IsSubclassOf(Domainmodel_LocalizedString) is true. For this class itself IsSubclassOf
  /// returns false, because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LocalizedString));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through swigDelegate0. It wraps the incoming pointer, calls the
  /// virtual queryX so the C# override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle. Any exception thrown here is not
  /// caught in this method.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch every exception and hand it to throw_native_OdError or
  /// throw_native_exception_string rather than letting it leave the callback directly.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __ex) {
      // The two input-error types sit above OdError, and everything else falls to
      // System.Exception. C# rejects a catch that an earlier one already covers, so any new, more
      // specific type must go above the general ones.
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      // Exceptions of other kinds cross over only as text; e.ToString() includes the type, the
      // message and the stack trace.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The delegate slot returns int, so the result of drawableType is converted to int before it
  /// goes back to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Plain pass-through to the override; its bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// A callback that returns a value wraps its try block in a lambda. After reporting to native
  /// code, each catch rethrows, because every path of a Func&lt;IntPtr&gt; must either return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => { try { return OdDbStub.getCPtr(this.id()).Handle; } catch (OdEdEmptyInput __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdEdOtherInput __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdError __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception e) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// The incoming node pointer is wrapped as an OdGsCache before the override sees it. Errors are
  /// reported the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever node the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native drawing context as OdGiViewportDraw for the override. Exceptions are
  /// reported, not propagated directly.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same wrapping as subViewportDraw and passes the override's uint flags back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless slot 10; returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the override's model to a raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12, the String overload. Slot 13 below handles the entity-definition overload, and the
  /// two are told apart by swigMethodTypes12 and swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(String entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the matching override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14, the String form of isKindOf; slot 15 below takes an entity definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(String entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Same wrapping as the isInstanceOf entity overload, calling isKindOf instead.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow form as the id callback, so a failing getAttr override is
  /// reported to native code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(String attrName) {
    return ((System.Func<IntPtr>)(() => { try { return OdRxValue.getCPtr(this.getAttr(attrName)).Handle; } catch (OdEdEmptyInput __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdEdOtherInput __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdError __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception e) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Name-based test; the bool goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(String explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as GetRXObject's second argument when it wraps the
  /// attribute pointer; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Exceptions from the override are reported through the shared catch chain instead of leaving
  /// the callback directly.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same handling as setInverseCounterParts, for the reset direction.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false as its second argument, as
  /// in getAttr above.
  /// </summary>
  private bool SwigDirectorMethodputAttr(String explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23: the attribute-object overload of putAttr, wrapped with the same true flag as
  /// testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Reports any failure of the unsetAttr override through the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(String explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int to fit the int return of delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it through the override, reporting failures through
  /// the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged; exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Lambda-and-rethrow form again, returning the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => { try { return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle; } catch (OdEdEmptyInput __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdEdOtherInput __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdError __ex) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception e) { Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }
  /// <summary>
  /// Parameter-type lists for the exact-signature reflection lookup; index N goes with delegate
  /// slot N. Empty arrays match parameterless overloads, and pairs such as 12/13 and 18/19 separate
  /// overloads that share a name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(String), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Native-facing signatures: object arguments and results cross as IntPtr and strings as String.
  /// The numbering and order must match the slots passed in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_1();
  public delegate void SwigDelegateDomainmodel_LocalizedString_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LocalizedString_3();
  public delegate bool SwigDelegateDomainmodel_LocalizedString_4();
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_5();
  public delegate void SwigDelegateDomainmodel_LocalizedString_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_7();
  public delegate void SwigDelegateDomainmodel_LocalizedString_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LocalizedString_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LocalizedString_10();
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_11();
  public delegate bool SwigDelegateDomainmodel_LocalizedString_12(String entityName);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_14(String entityName);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_16();
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_17(String attrName);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_18(String explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LocalizedString_20();
  public delegate void SwigDelegateDomainmodel_LocalizedString_21();
  public delegate bool SwigDelegateDomainmodel_LocalizedString_22(String explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LocalizedString_24(String explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LocalizedString_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LocalizedString_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LocalizedString_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LocalizedString_28();

  /// <summary>
  /// Instance fields keep each registered delegate reachable for as long as this wrapper lives.
  /// Native code holds only function pointers, so a collected delegate would leave it calling into
  /// freed memory.
  /// </summary>
  private SwigDelegateDomainmodel_LocalizedString_0 swigDelegate0;
  private SwigDelegateDomainmodel_LocalizedString_1 swigDelegate1;
  private SwigDelegateDomainmodel_LocalizedString_2 swigDelegate2;
  private SwigDelegateDomainmodel_LocalizedString_3 swigDelegate3;
  private SwigDelegateDomainmodel_LocalizedString_4 swigDelegate4;
  private SwigDelegateDomainmodel_LocalizedString_5 swigDelegate5;
  private SwigDelegateDomainmodel_LocalizedString_6 swigDelegate6;
  private SwigDelegateDomainmodel_LocalizedString_7 swigDelegate7;
  private SwigDelegateDomainmodel_LocalizedString_8 swigDelegate8;
  private SwigDelegateDomainmodel_LocalizedString_9 swigDelegate9;
  private SwigDelegateDomainmodel_LocalizedString_10 swigDelegate10;
  private SwigDelegateDomainmodel_LocalizedString_11 swigDelegate11;
  private SwigDelegateDomainmodel_LocalizedString_12 swigDelegate12;
  private SwigDelegateDomainmodel_LocalizedString_13 swigDelegate13;
  private SwigDelegateDomainmodel_LocalizedString_14 swigDelegate14;
  private SwigDelegateDomainmodel_LocalizedString_15 swigDelegate15;
  private SwigDelegateDomainmodel_LocalizedString_16 swigDelegate16;
  private SwigDelegateDomainmodel_LocalizedString_17 swigDelegate17;
  private SwigDelegateDomainmodel_LocalizedString_18 swigDelegate18;
  private SwigDelegateDomainmodel_LocalizedString_19 swigDelegate19;
  private SwigDelegateDomainmodel_LocalizedString_20 swigDelegate20;
  private SwigDelegateDomainmodel_LocalizedString_21 swigDelegate21;
  private SwigDelegateDomainmodel_LocalizedString_22 swigDelegate22;
  private SwigDelegateDomainmodel_LocalizedString_23 swigDelegate23;
  private SwigDelegateDomainmodel_LocalizedString_24 swigDelegate24;
  private SwigDelegateDomainmodel_LocalizedString_25 swigDelegate25;
  private SwigDelegateDomainmodel_LocalizedString_26 swigDelegate26;
  private SwigDelegateDomainmodel_LocalizedString_27 swigDelegate27;
  private SwigDelegateDomainmodel_LocalizedString_28 swigDelegate28;

  /// <summary>
  /// Runs once from the parameterless constructor, after swigCPtr is set. A slot gets a delegate
  /// only when the runtime type overrides that method; otherwise its field stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only getText and queryX fills slot 0 here. getText has no
    // slot, so the other 28 stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LocalizedString_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LocalizedString_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LocalizedString_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LocalizedString_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LocalizedString_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LocalizedString_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LocalizedString_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LocalizedString_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LocalizedString_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LocalizedString_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LocalizedString_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LocalizedString_11(SwigDirectorMethodowningModel);
    // Both isInstanceOf overloads are tested separately, so overriding only the String form fills
    // slot 12 and leaves slot 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LocalizedString_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LocalizedString_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LocalizedString_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LocalizedString_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LocalizedString_16(SwigDirectorMethodgetInstanceType);
    // getAttr, testAttr, putAttr and unsetAttr are checked with the same signature arrays their
    // public wrappers use, so a slot is filled exactly when the wrapper would choose the explicit
    // entry point.
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LocalizedString_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LocalizedString_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LocalizedString_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LocalizedString_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LocalizedString_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LocalizedString_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LocalizedString_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LocalizedString_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LocalizedString_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LocalizedString_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LocalizedString_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LocalizedString_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 fields are passed in slot order, with null for methods not overridden. Reordering
    // this list would bind callbacks to the wrong native slots.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LocalizedString_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

}

}
