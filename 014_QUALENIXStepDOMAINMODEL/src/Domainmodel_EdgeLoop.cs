/*
 * Wraps a native edge-loop entity object for managed code and lets managed subclasses override its
 * virtual methods through 29 callback slots, so that native callers reach those overrides. Static
 * factories and cast turn native pointers into wrappers through Helpers.GetRXObject. Instance
 * calls pass swigCPtr to DOMAINMODEL_GlobalsPINVOKE and then rethrow any pending native exception.
 * Only the parameterless constructor runs SwigDirectorConnect, which uses reflection over the
 * swigMethodTypes signatures to build a delegate for each overridden method and registers them all
 * with native code. Each delegate wraps the incoming native pointers, calls the virtual method and
 * turns a managed failure into a native error.
 */
namespace QUALENIX.Step.DOMAINMODEL { public class Domainmodel_EdgeLoop : Domainmodel_DetailedGeometricModelItem { private global::System.Runtime.InteropServices.HandleRef swigCPtr; private SwigDelegateDomainmodel_EdgeLoop_0 swigDelegate0; private SwigDelegateDomainmodel_EdgeLoop_1 swigDelegate1; private SwigDelegateDomainmodel_EdgeLoop_2 swigDelegate2; private SwigDelegateDomainmodel_EdgeLoop_3 swigDelegate3; private SwigDelegateDomainmodel_EdgeLoop_4 swigDelegate4; private SwigDelegateDomainmodel_EdgeLoop_5 swigDelegate5; private SwigDelegateDomainmodel_EdgeLoop_6 swigDelegate6; private SwigDelegateDomainmodel_EdgeLoop_7 swigDelegate7; private SwigDelegateDomainmodel_EdgeLoop_8 swigDelegate8; private SwigDelegateDomainmodel_EdgeLoop_9 swigDelegate9; private SwigDelegateDomainmodel_EdgeLoop_10 swigDelegate10; private SwigDelegateDomainmodel_EdgeLoop_11 swigDelegate11; private SwigDelegateDomainmodel_EdgeLoop_12 swigDelegate12; private SwigDelegateDomainmodel_EdgeLoop_13 swigDelegate13; private SwigDelegateDomainmodel_EdgeLoop_14 swigDelegate14; private SwigDelegateDomainmodel_EdgeLoop_15 swigDelegate15; private SwigDelegateDomainmodel_EdgeLoop_16 swigDelegate16; private SwigDelegateDomainmodel_EdgeLoop_17 swigDelegate17; private SwigDelegateDomainmodel_EdgeLoop_18 swigDelegate18; private SwigDelegateDomainmodel_EdgeLoop_19 swigDelegate19; private SwigDelegateDomainmodel_EdgeLoop_20 swigDelegate20; private SwigDelegateDomainmodel_EdgeLoop_21 swigDelegate21; private SwigDelegateDomainmodel_EdgeLoop_22 swigDelegate22; private SwigDelegateDomainmodel_EdgeLoop_23 swigDelegate23; private SwigDelegateDomainmodel_EdgeLoop_24 swigDelegate24; private SwigDelegateDomainmodel_EdgeLoop_25 swigDelegate25; private SwigDelegateDomainmodel_EdgeLoop_26 swigDelegate26; private SwigDelegateDomainmodel_EdgeLoop_27 swigDelegate27; private SwigDelegateDomainmodel_EdgeLoop_28 swigDelegate28; private new object locker = new object();
 /// <summary>
 /// The base class receives the pointer returned by the native upcast call, while swigCPtr keeps
 /// the original pointer, so this class and its base each pass native code the pointer for their
 /// own type. cMemoryOwn goes to the base, and Dispose deletes the native object only while
 /// swigCMemOwn is still true. This constructor does not call SwigDirectorConnect, so a wrapper
 /// built only through it never routes native virtual calls into managed overrides.
 /// </summary>
 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public Domainmodel_EdgeLoop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);  }

 /// <summary>
 /// getCPtr maps a null wrapper to a zero handle, so callers can pass null straight into native
 /// calls. Dispose runs under lock(this) and clears swigCMemOwn before it calls
 /// delete_Domainmodel_EdgeLoop, so a repeated or concurrent call cannot delete the native object
 /// twice. It then swaps in a zero handle, which makes any later Dispose skip straight to
 /// base.Dispose. A wrapper that does not own its native object only drops the handle and leaves
 /// that object alive.
 /// </summary>
 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_EdgeLoop obj) { return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr; }  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != global::System.IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeLoop(swigCPtr); } swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); }   base.Dispose(disposing); } }

 /// <summary>
 /// After every native call here, SWIGPendingException.Pending is checked, and an error recorded on
 /// the native side during that call is thrown as a managed exception before the result is used.
 /// isA, queryX and getInstanceType call the SwigExplicitDomainmodel_EdgeLoop entry when the
 /// runtime type overrides that method, and the plain entry otherwise, so a base call made from
 /// inside an override does not loop back into it. createObject and cast pass true as the second
 /// GetRXObject flag, while desc and the virtual getters pass false. The parameterless constructor
 /// connects callbacks only after the native object exists.
 /// </summary>
 public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_isASwigExplicitDomainmodel_EdgeLoop(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_queryXSwigExplicitDomainmodel_EdgeLoop(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public static new void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); } public static Domainmodel_EdgeLoop createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) { Domainmodel_EdgeLoop ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeLoop>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public static Domainmodel_EdgeLoop cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { Domainmodel_EdgeLoop ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeLoop>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() { global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_getInstanceTypeSwigExplicitDomainmodel_EdgeLoop(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }  new protected static string getRealClassName(global::System.IntPtr ptr) { string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public static Domainmodel_EdgeLoop createObject() { Domainmodel_EdgeLoop ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeLoop>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; } public Domainmodel_EdgeLoop() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeLoop(), true) { if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();  SwigDirectorConnect(); QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this); QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); }
 /// <summary>
 /// Builds one delegate for each slot from 0 to 28, but only for methods that the runtime type
 /// declares below Domainmodel_EdgeLoop; the slots of methods that are not overridden stay null.
 /// Overloads share a name, so isInstanceOf, isKindOf, testAttr and putAttr are told apart by their
 /// swigMethodTypes arrays: for example, isKindOf(string) is slot 14 and isKindOf(OdDAI_Entity) is
 /// slot 15. All 29 delegates go to Domainmodel_EdgeLoop_director_connect in slot order. They are
 /// kept in instance fields because native code holds their function pointers, and an unreferenced
 /// delegate could otherwise be collected.
 /// </summary>
 private void SwigDirectorConnect() { if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_EdgeLoop_0(SwigDirectorMethodqueryX); if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_EdgeLoop_1(SwigDirectorMethodisA); if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_EdgeLoop_2(SwigDirectorMethodcopyFrom); if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_EdgeLoop_3(SwigDirectorMethoddrawableType); if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_EdgeLoop_4(SwigDirectorMethodisPersistent); if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_EdgeLoop_5(SwigDirectorMethodid); if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_EdgeLoop_6(SwigDirectorMethodsetGsNode); if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_EdgeLoop_7(SwigDirectorMethodgsNode); if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_EdgeLoop_8(SwigDirectorMethodsubViewportDraw); if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_EdgeLoop_9(SwigDirectorMethodsubViewportDrawLogicalFlags); if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_EdgeLoop_10(SwigDirectorMethodsubRegenSupportFlags); if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_EdgeLoop_11(SwigDirectorMethodowningModel); if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_EdgeLoop_12(SwigDirectorMethodisInstanceOf__SWIG_0); if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_EdgeLoop_13(SwigDirectorMethodisInstanceOf__SWIG_1); if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_EdgeLoop_14(SwigDirectorMethodisKindOf__SWIG_0); if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_EdgeLoop_15(SwigDirectorMethodisKindOf__SWIG_1); if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_EdgeLoop_16(SwigDirectorMethodgetInstanceType); if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_EdgeLoop_17(SwigDirectorMethodgetAttr); if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_EdgeLoop_18(SwigDirectorMethodtestAttr); if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_EdgeLoop_19(SwigDirectorMethodtestAttr__SWIG_1); if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_EdgeLoop_20(SwigDirectorMethodsetInverseCounterParts); if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_EdgeLoop_21(SwigDirectorMethodresetInverseCounterParts); if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_EdgeLoop_22(SwigDirectorMethodputAttr); if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_EdgeLoop_23(SwigDirectorMethodputAttr__SWIG_1); if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_EdgeLoop_24(SwigDirectorMethodunsetAttr); if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_EdgeLoop_25(SwigDirectorMethodcomparedToLateImpl); if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_EdgeLoop_26(SwigDirectorMethodcopyFromLateImpl); if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_EdgeLoop_27(SwigDirectorMethodcopyFromEarlyImpl); if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_EdgeLoop_28(SwigDirectorMethodgetDynamicAttributesKeyData); DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeLoop_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28); }

 /// <summary>
 /// Looks up an instance method of the runtime type by name and exact parameter types, public or
 /// not, and reports whether its declaring type is a strict subclass of Domainmodel_EdgeLoop. For a
 /// plain Domainmodel_EdgeLoop, every lookup resolves to this class or a base class, so the answer
 /// is false and no delegate is built. For a subclass that overrides isA(), GetMethod returns that
 /// override, whose DeclaringType is the subclass, so the answer is true. The queryX callback that
 /// follows wraps the native class pointer, calls the virtual queryX and returns the raw handle of
 /// its result.
 /// </summary>
 private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) { System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null); bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EdgeLoop)); return hasDerivedMethod; } private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass)
 { return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle; }

 /// <summary>
 /// Returns the raw Handle of the virtual isA result to native code; unlike copyFrom, this callback
 /// has no catch blocks around the call.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodisA()
 { return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle; }

 /// <summary>
 /// Managed exceptions are kept from unwinding into the native caller. OdEdEmptyInput,
 /// OdEdOtherInput and OdError each go to throw_native_OdError, and any other exception goes to
 /// throw_native_exception_string as its ToString text. The catch order puts System.Exception last,
 /// so it only sees what the earlier handlers did not match. The same pattern guards every void
 /// callback below.
 /// </summary>
 private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource)
 { try { this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false)); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// The drawableType enum is cast to int, the return type that the slot 3 delegate declares, so
 /// native code reads its numeric value.
 /// </summary>
 private int SwigDirectorMethoddrawableType()
 { return (int)this.drawableType(); }

 /// <summary>
 /// Slot 4 passes the override's bool straight back to native code.
 /// </summary>
 private bool SwigDirectorMethodisPersistent()
 { return this.isPersistent(); }

 /// <summary>
 /// The body sits in a Func so that the try block can return a value. Each catch first raises the
 /// native error and then rethrows with throw e, which leaves no path that ends without a return or
 /// a throw. The handle passed back comes from OdDbStub.getCPtr of the id() result.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodid()
 { System.Func<global::System.IntPtr> del = delegate() 
 { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }

// The Func is invoked at once, so the callback stays synchronous on the native caller's thread.
; return del(); }

 /// <summary>
 /// The cache pointer is wrapped through GetRXObject with both flags false before the override sees
 /// it; failures are translated as in copyFrom.
 /// </summary>
 private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode)
 { try { this.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false)); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// Returns the handle of the override's gsNode result, with no exception translation around the
 /// call.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodgsNode()
 { return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle; }

 /// <summary>
 /// The viewport-draw pointer is wrapped on each call with both flags false, and failures are
 /// translated as in copyFrom.
 /// </summary>
 private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0)
 { try { this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false)); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// The same viewport-draw wrapping is used here, and the override's uint flags go back unchanged.
 /// </summary>
 private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd)
 { return this.subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false)); }

 /// <summary>
 /// Slot 10 takes no arguments and returns the override's uint as it is.
 /// </summary>
 private uint SwigDirectorMethodsubRegenSupportFlags()
 { return this.subRegenSupportFlags(); }

 /// <summary>
 /// Hands native code the handle of the model returned by owningModel.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodowningModel()
 { return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle; }

 /// <summary>
 /// Slot 12 serves the by-name overload of isInstanceOf, and slot 13 below serves the overload that
 /// takes an entity definition.
 /// </summary>
 private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
 { return this.isInstanceOf(entityName); }

 /// <summary>
 /// The entity-definition pointer is wrapped as OdDAI_Entity with both flags false, so the override
 /// receives the typed overload.
 /// </summary>
 private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef)
 { return this.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false)); }

 /// <summary>
 /// Slots 14 and 15 split isKindOf the same way isInstanceOf is split: by name here, by entity
 /// definition next.
 /// </summary>
 private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
 { return this.isKindOf(entityName); }

 /// <summary>
 /// The entity-definition pointer is wrapped exactly as in the isInstanceOf overload above.
 /// </summary>
 private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef)
 { return this.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false)); }

 /// <summary>
 /// This callback exists only for a subclass that overrides getInstanceType. In that case the
 /// managed getInstanceType calls the explicit native entry, so base.getInstanceType() inside the
 /// override reaches the native implementation.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodgetInstanceType()
 { return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle; }

 /// <summary>
 /// Uses the same Func-and-rethrow shape as id. The attribute name string passes through unchanged,
 /// and the OdRxValue result goes back as a raw handle.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName)
 { System.Func<global::System.IntPtr> del = delegate() 
 { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }

; return del(); }

 /// <summary>
 /// Slot 18 is the by-name testAttr, and its result goes back as a bool.
 /// </summary>
 private bool SwigDirectorMethodtestAttr(string explicitAttrName)
 { return this.testAttr(explicitAttrName); }

 /// <summary>
 /// Unlike most callbacks, this one wraps the attribute pointer with true as the second GetRXObject
 /// flag, as putAttr does below for its explicit attribute.
 /// </summary>
 private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute)
 { return this.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true,false)); }

 /// <summary>
 /// Takes no arguments and returns nothing, so exception translation is all that surrounds the
 /// call.
 /// </summary>
 private void SwigDirectorMethodsetInverseCounterParts()
 { try { this.setInverseCounterParts(); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// Mirrors setInverseCounterParts in slot 21, with the same translation of failures.
 /// </summary>
 private void SwigDirectorMethodresetInverseCounterParts()
 { try { this.resetInverseCounterParts(); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// The value pointer is wrapped directly with new OdRxValue(val, false) rather than through
 /// GetRXObject, and the override's bool result is returned unchanged.
 /// </summary>
 private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val)
 { return this.putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)); }

 /// <summary>
 /// Both pointers are wrapped: the explicit attribute through GetRXObject with true as its second
 /// flag, and the value as in the by-name putAttr.
 /// </summary>
 private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val)
 { return this.putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true,false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)); }

 /// <summary>
 /// The name string passes through unchanged, and any failure becomes a native error as in
 /// copyFrom.
 /// </summary>
 private void SwigDirectorMethodunsetAttr(string explicitAttrName)
 { try { this.unsetAttr(explicitAttrName); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// The other instance is wrapped with both flags false, and the override's comparison result is
 /// cast to int for slot 25.
 /// </summary>
 private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance)
 { return (int)this.comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false)); }

 /// <summary>
 /// Slot 26 wraps the other instance like slot 25 but returns nothing, so failures are translated
 /// instead.
 /// </summary>
 private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance)
 { try { this.copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false)); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); } }

 /// <summary>
 /// Slot 27 returns the override's bool directly and has no exception translation.
 /// </summary>
 private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance)
 { return this.copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false)); }

 /// <summary>
 /// Uses the same Func-and-rethrow shape as id and getAttr, and returns the handle of the
 /// OdDAI_AttributeKeyCollection that the override produces.
 /// </summary>
 private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
 { System.Func<global::System.IntPtr> del = delegate() 
 { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }

// As in the other two Func callbacks, the body runs immediately and its handle is returned.
; return del(); }

 /// <summary>
 /// Each swigMethodTypes array lists the exact parameter types that SwigDerivedClassHasMethod
 /// searches for, and its index equals the slot of the matching delegate. Empty arrays select
 /// parameterless overloads; slots 18 and 19, for example, are testAttr(string) and
 /// testAttr(OdDAI_Attribute). The delegate types that begin here give the native-facing
 /// signatures, where managed wrappers become IntPtr and enums become int.
 /// </summary>
 private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }; private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) }; private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) }; private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) }; private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) }; private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) }; private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) }; private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) }; private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  }; private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) }; private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  }; public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_0(global::System.IntPtr protocolClass);
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_1();
 public delegate void SwigDelegateDomainmodel_EdgeLoop_2(global::System.IntPtr pSource);
 public delegate int SwigDelegateDomainmodel_EdgeLoop_3();
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_4();
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_5();
 public delegate void SwigDelegateDomainmodel_EdgeLoop_6(global::System.IntPtr pGsNode);
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_7();
 public delegate void SwigDelegateDomainmodel_EdgeLoop_8(global::System.IntPtr arg0);
 public delegate uint SwigDelegateDomainmodel_EdgeLoop_9(global::System.IntPtr vd);
 public delegate uint SwigDelegateDomainmodel_EdgeLoop_10();
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_11();
 /// <summary>
 /// Slots 12 to 15 take a string for the by-name overloads and an IntPtr for entity definitions.
 /// </summary>
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_12(string entityName);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_13(global::System.IntPtr entityDef);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_14(string entityName);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_15(global::System.IntPtr entityDef);
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_16();
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_17(string attrName);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_18(string explicitAttrName);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_19(global::System.IntPtr attribute);
 public delegate void SwigDelegateDomainmodel_EdgeLoop_20();
 public delegate void SwigDelegateDomainmodel_EdgeLoop_21();
 /// <summary>
 /// The putAttr slots receive the value as a raw IntPtr, and their callbacks wrap it in OdRxValue.
 /// </summary>
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_22(string explicitAttrName, global::System.IntPtr val);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
 public delegate void SwigDelegateDomainmodel_EdgeLoop_24(string explicitAttrName);
 /// <summary>
 /// Slots 25 to 27 all receive the other instance as a raw pointer and differ only in their return
 /// type.
 /// </summary>
 public delegate int SwigDelegateDomainmodel_EdgeLoop_25(global::System.IntPtr otherInstance);
 public delegate void SwigDelegateDomainmodel_EdgeLoop_26(global::System.IntPtr otherInstance);
 public delegate bool SwigDelegateDomainmodel_EdgeLoop_27(global::System.IntPtr otherInstance);
 /// <summary>
 /// Slot 28 is the last argument passed to director_connect, so the delegate fields, the
 /// swigMethodTypes arrays and SwigDirectorConnect all have to stay in the same slot order.
 /// </summary>
 public delegate global::System.IntPtr SwigDelegateDomainmodel_EdgeLoop_28(); } }
