/*
 * Wraps a native object behind a handle so managed code can create it, query it, read and write
 * its attributes, and release it. Constructors either adopt an existing native pointer or allocate
 * a new native instance, and Dispose deletes the native object only when this wrapper owns it.
 * Most public methods pass the stored handle to a DOMAINMODEL_GlobalsPINVOKE entry point and then
 * check SWIGPendingException, so a native failure becomes a managed exception once the call
 * returns. Overridable methods ask SwigDerivedClassHasMethod whether a managed subclass overrides
 * them and pick the explicit or the virtual native entry point to match. The parameterless
 * constructor runs SwigDirectorConnect, which registers delegates for the overridden methods so
 * native virtual calls come back through the private SwigDirectorMethod callbacks into managed
 * overrides.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL
{
    /// <summary>
    /// The base class holds its own handle to the same native object, converted by the native
    /// upcast function, while this class keeps the unconverted pointer for its own entry points;
    /// both levels take part in Dispose.
    /// </summary>
    public class Domainmodel_CrossSectionalGroupShapeElementWithTubularCover : Domainmodel_CrossSectionalGroupShapeElement
    {
        /// <summary>
        /// Handle to the native object as this class's entry points expect it. HandleRef keeps this
        /// wrapper reachable for the length of each native call that receives it, so the object
        /// cannot be finalized mid-call. Dispose replaces it with a zero handle, after which
        /// getCPtr returns that zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Delegate fields 0 to 28 hold the callbacks handed to native code in SwigDirectorConnect.
        /// Keeping them in fields keeps them reachable for as long as this wrapper lives; a
        /// collected delegate would leave native code holding a dead function pointer. Any slot
        /// whose method the subclass does not override stays null.
        /// </summary>
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_0 swigDelegate0;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_1 swigDelegate1;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_2 swigDelegate2;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_3 swigDelegate3;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_4 swigDelegate4;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_5 swigDelegate5;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_6 swigDelegate6;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_7 swigDelegate7;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_8 swigDelegate8;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_9 swigDelegate9;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_10 swigDelegate10;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_11 swigDelegate11;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_12 swigDelegate12;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_13 swigDelegate13;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_14 swigDelegate14;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_15 swigDelegate15;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_16 swigDelegate16;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_17 swigDelegate17;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_18 swigDelegate18;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_19 swigDelegate19;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_20 swigDelegate20;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_21 swigDelegate21;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_22 swigDelegate22;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_23 swigDelegate23;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_24 swigDelegate24;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_25 swigDelegate25;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_26 swigDelegate26;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_27 swigDelegate27;
        private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Adopts an existing native pointer. The base constructor receives the pointer after the
        /// native upcast, and this class stores the original, so each level calls native code with
        /// the pointer its own entry points expect. When cMemoryOwn is true, Dispose deletes the
        /// native object; when false, the object is only referenced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_CrossSectionalGroupShapeElementWithTubularCover(IntPtr cPtr, bool cMemoryOwn)
            : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, so passing null into a native call sends a
        /// null pointer instead of throwing NullReferenceException while reading the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_CrossSectionalGroupShapeElementWithTubularCover obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance, so two threads disposing the same wrapper cannot both
        /// reach the native delete. The native object is deleted only when the handle is non-zero
        /// and this wrapper owns the memory. base.Dispose runs in every case, including when the
        /// handle is already zero, so the base level can release its own handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is cleared before the delete, so a second Dispose on the same
                        // wrapper sees false and does not delete the native object again.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr);
                    }
                    // After disposal the handle is zero even for a wrapper that never owned the
                    // memory, so getCPtr on it returns the zero handle.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base call sits inside the same lock, so the base level's cleanup finishes
                // before another thread can enter Dispose on this instance.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the native class descriptor for this type; it needs no instance, so it can be
        /// called before any object exists.
        /// </summary>
        public static OdRxClass desc()
        {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_desc(), false, true);
            // Native calls cannot throw across the boundary; the native side records an error
            // instead, and this check turns it into a managed exception right after the call. The
            // same two lines follow every native call in this class.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a managed subclass overrides isA, the explicit entry point runs this class's native
        /// implementation directly. A subclass override that calls base.isA() therefore reaches
        /// native code instead of being dispatched back into the same override through the
        /// director, which would recurse without end. Without an override, the ordinary virtual
        /// entry point is used.
        /// </summary>
        public override OdRxClass isA()
        {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)
                ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_isASwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr)
                : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-virtual choice as isA, checked against the single OdRxClass
        /// parameter in swigMethodTypes0. A null protocolClass is sent as a zero handle through
        /// OdRxClass.getCPtr.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass)
        {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)
                ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_queryXSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr, OdRxClass.getCPtr(protocolClass))
                : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: passes the entity handle to the native initializer for this type; a null entity
        /// is sent as a zero handle.
        /// </summary>
        public static void initEntity(OdDAI_Entity entity)
        {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_initEntity(OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance inside the given model and wraps the returned pointer.
        /// Unlike desc and isA, the first flag passed to GetRXObject here is true.
        /// </summary>
        public static Domainmodel_CrossSectionalGroupShapeElementWithTubularCover createObject(OdDAI_Model model)
        {
            Domainmodel_CrossSectionalGroupShapeElementWithTubularCover ret = Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElementWithTubularCover>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks native code to cast a general object to this type and wraps whatever pointer it
        /// returns; a null pObj reaches native code as a zero handle.
        /// </summary>
        public static Domainmodel_CrossSectionalGroupShapeElementWithTubularCover cast(OdRxObject pObj)
        {
            Domainmodel_CrossSectionalGroupShapeElementWithTubularCover ret = Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElementWithTubularCover>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_cast(OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a new wrapper around the returned native value, so two calls give two
        /// distinct managed objects. The second constructor argument is true, which for this
        /// class's own constructor means the wrapper owns the native memory.
        /// </summary>
        public Domainmodel_CrossSectionalConstituentElementSelect Cover()
        {
            Domainmodel_CrossSectionalConstituentElementSelect ret = new Domainmodel_CrossSectionalConstituentElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_Cover(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Allocates a new native instance that this wrapper owns, then wires up the director
        /// callbacks. These are the only steps in this document that connect callbacks, so wrappers
        /// built around an existing pointer do not route native virtual calls into managed
        /// overrides.
        /// </summary>
        public Domainmodel_CrossSectionalGroupShapeElementWithTubularCover()
            : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalGroupShapeElementWithTubularCover(), true)
        {
            // The pending-exception check comes first, so a failed native allocation throws before
            // any callback is registered on the object.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Registration needs the final runtime type, which is known here because the
            // constructor runs on the fully typed object; a subclass's overrides are found by
            // reflection on that type.
            SwigDirectorConnect();
            // Passes the instance to DelegateHolder right after the delegates are created.
            DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CrossSectionalGroupShapeElementWithTubularCover>(this);
            // The transaction returned here is not stored or used further in this constructor.
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// The override check uses swigMethodTypes17, a single string parameter, so only a getAttr
        /// override with exactly that signature switches the call to the explicit entry point.
        /// </summary>
        public override OdRxValue getAttr(string attrName)
        {
            // The value wrapper is created without ownership.
            OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)
                ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_getAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr, attrName)
                : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-virtual choice, matched against the parameterless signature in
        /// swigMethodTypes16.
        /// </summary>
        public override OdDAI_Entity getInstanceType()
        {
            OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)
                ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_getInstanceTypeSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr)
                : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native success flag as is. A null val is sent as a zero handle, and the
        /// override check matches only the (string, OdRxValue) signature in swigMethodTypes22; an
        /// override of the OdDAI_ExplicitAttribute overload does not affect this path.
        /// </summary>
        public override bool putAttr(string explicitAttrName, OdRxValue val)
        {
            bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)
                ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_putAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val))
                : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// swigMethodTypes18 matches only the string overload; the OdDAI_Attribute overload has its
        /// own slot, 19, in SwigDirectorConnect and is not looked at here.
        /// </summary>
        public override bool testAttr(string explicitAttrName)
        {
            bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)
                ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_testAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr, explicitAttrName)
                : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch as the other attribute methods, written as an if/else because there is no
        /// result to return; any native error still surfaces through the check that follows.
        /// </summary>
        public override void unsetAttr(string explicitAttrName)
        {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_unsetAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithTubularCover(swigCPtr, explicitAttrName);
            else
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and protected: takes a raw native pointer rather than a wrapper and returns the
        /// class name string the native side reports for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr)
        {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native instance without a model, unlike the overload that takes one, and wraps
        /// it with the same flags.
        /// </summary>
        public static Domainmodel_CrossSectionalGroupShapeElementWithTubularCover createObject()
        {
            Domainmodel_CrossSectionalGroupShapeElementWithTubularCover ret = Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElementWithTubularCover>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Checks each of the 29 overridable slots and creates a delegate only where the runtime
        /// subclass overrides that method. Overloads such as isInstanceOf, isKindOf, testAttr and
        /// putAttr get separate slots, told apart by their parameter-type arrays. The position of
        /// each argument in the final native call is what binds a delegate to a native virtual
        /// method, so the order 0 to 28 must match the delegate types and the swigMethodTypes
        /// arrays.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_11(SwigDirectorMethodowningModel);
            // Slot 12 is the string overload and slot 13 the OdDAI_Entity overload; both look up
            // the name isInstanceOf and differ only in the types array, so overriding one does not
            // register the other.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            // isKindOf follows the same split as isInstanceOf: slot 14 takes a string and slot 15
            // an OdDAI_Entity.
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_18(SwigDirectorMethodtestAttr);
            // Slot 19 covers the testAttr overload taking an OdDAI_Attribute; slot 18 above covers
            // the string overload.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_22(SwigDirectorMethodputAttr);
            // Slot 23 covers the putAttr overload taking an OdDAI_ExplicitAttribute and a value;
            // slot 22 covers the string overload.
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // All 29 fields are passed in slot order, including the null ones for methods the
            // subclass does not override.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithTubularCover_director_connect(swigCPtr,
                swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7,
                swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15,
                swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23,
                swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up the method on the runtime type by name and exact parameter types, across public
        /// and non-public instance members, and reports true only when the declaring type is a
        /// strict subclass of this class. For a plain instance of this class the match is declared
        /// here, and IsSubclassOf returns false for the same type, so the result is false. For a
        /// subclass that overrides isA, the declaring type is that subclass and the result is true;
        /// a subclass that only inherits isA still gets false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                null, methodTypes, null);
            return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CrossSectionalGroupShapeElementWithTubularCover));
        }

        /// <summary>
        /// Native-to-managed callback: wraps the incoming pointer, calls the virtual queryX so a
        /// subclass override runs, and hands the raw pointer of the result back to native code.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass)
        {
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw pointer of the class descriptor from the managed isA, which may be a
        /// subclass override.
        /// </summary>
        private IntPtr SwigDirectorMethodisA()
        {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Exceptions must not leave a callback into native code. Each one is caught and reported
        /// to the native side, OdError types as errors and anything else as its ToString text. The
        /// method has no return value, so nothing is rethrown in managed code.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource)
        {
            try
            {
                copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// The enum result is cast to int because the callback signature carries a plain integer
        /// across the boundary.
        /// </summary>
        private int SwigDirectorMethoddrawableType()
        {
            return (int)((OdGiDrawable)this).drawableType();
        }

        /// <summary>
        /// Calls through an OdGiDrawable cast of this instance and returns the flag unchanged.
        /// </summary>
        private bool SwigDirectorMethodisPersistent()
        {
            return ((OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Value-returning callbacks report the exception to native code and also rethrow it; the
        /// rethrow meets C#'s rule that each path of a method with a return value must return or
        /// throw.
        /// </summary>
        private IntPtr SwigDirectorMethodid()
        {
            try
            {
                return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
        }

        /// <summary>
        /// The incoming pointer is wrapped as OdGsCache before the call; errors are handled as in
        /// copyFrom, with no rethrow.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
        {
            try
            {
                ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Returns the raw pointer of the node the managed side reports; a null result gives a zero
        /// pointer through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode()
        {
            return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the incoming viewport-draw pointer and calls this instance's subViewportDraw;
        /// errors are reported to native code without a rethrow, as in the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
        {
            try
            {
                this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Returns the flags from the managed call unchanged as uint, the type the native callback
        /// expects.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd)
        {
            return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Same as the callback above but with no viewport argument.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags()
        {
            return ((OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Calls owningModel through an OdDAI_OdDAIObjectSDAI cast of this instance and returns the
        /// raw pointer of the model.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel()
        {
            return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// String-name form of isInstanceOf; the result crosses back as a bool.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
        {
            return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Entity-definition form: wraps the pointer as OdDAI_Entity before the call.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef)
        {
            return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// String-name form of isKindOf, paired with slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
        {
            return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        /// <summary>
        /// Entity-definition form of isKindOf, paired with slot 15.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef)
        {
            return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Returns the raw pointer of the entity reported by getInstanceType, through the cast to
        /// OdDAI_OdDAIObjectSDAI.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType()
        {
            return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Returns the raw pointer of the value built by the managed getAttr. Any exception is
        /// reported to native code and then rethrown, as in the other value-returning callbacks.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName)
        {
            try
            {
                return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
        }

        /// <summary>
        /// String form of testAttr, paired with slot 18.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName)
        {
            return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Unlike the other callbacks, this one wraps its argument with the first GetRXObject flag
        /// set to true.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute)
        {
            return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Void callback with no arguments; errors are caught and sent to native code in the same
        /// order as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts()
        {
            try
            {
                setInverseCounterParts();
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Mirror of the setInverseCounterParts callback, with identical error handling.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts()
        {
            try
            {
                resetInverseCounterParts();
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// The incoming value is wrapped without ownership, so disposing this temporary wrapper
        /// does not delete the value the native caller still holds.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val)
        {
            return putAttr(explicitAttrName, new OdRxValue(val, false));
        }

        /// <summary>
        /// Routes to the putAttr overload taking an OdDAI_ExplicitAttribute; the value is again
        /// wrapped without ownership.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val)
        {
            return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
        }

        /// <summary>
        /// Calls the managed unsetAttr, which may be a subclass override; errors are reported to
        /// native code without a rethrow.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName)
        {
            try
            {
                unsetAttr(explicitAttrName);
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// The comparison result is cast to int for the native callback signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance)
        {
            return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps the other instance and calls copyFromLateImpl; errors are handled as in the other
        /// void callbacks.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
        {
            try
            {
                copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
        }

        /// <summary>
        /// Returns the bool from copyFromEarlyImpl unchanged; this callback has no exception
        /// handling.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance)
        {
            return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Returns the raw pointer of the key collection; exceptions are reported to native code
        /// and then rethrown.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
        {
            try
            {
                return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
            }
            catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
            catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
        }

        /// <summary>
        /// Delegate types 0 to 28 fix the native callback signatures: pointers travel as IntPtr,
        /// names as string, and enums as int or uint. Delegate N pairs with swigMethodTypesN and
        /// with the Nth argument of the director_connect call.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_1();
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_3();
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_4();
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_5();
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_7();
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_10();
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_11();
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_16();
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_20();
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_21();
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithTubularCover_28();

        /// <summary>
        /// The static parameter-type arrays are shared by all instances and used for
        /// exact-signature reflection lookups; index N describes the managed method for slot N.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
        /// <summary>
        /// An empty array selects only the parameterless overload of the named method.
        /// </summary>
        private static Type[] swigMethodTypes1 = new Type[] { };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] { };
        private static Type[] swigMethodTypes4 = new Type[] { };
        private static Type[] swigMethodTypes5 = new Type[] { };
        private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
        private static Type[] swigMethodTypes7 = new Type[] { };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
        private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
        private static Type[] swigMethodTypes10 = new Type[] { };
        private static Type[] swigMethodTypes11 = new Type[] { };
        private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
        private static Type[] swigMethodTypes16 = new Type[] { };
        private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
        private static Type[] swigMethodTypes20 = new Type[] { };
        private static Type[] swigMethodTypes21 = new Type[] { };
        /// <summary>
        /// The two-element array makes putAttr match only the (string, OdRxValue) overload; slot 23
        /// uses OdDAI_ExplicitAttribute as its first parameter instead.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] { };
    }
}
