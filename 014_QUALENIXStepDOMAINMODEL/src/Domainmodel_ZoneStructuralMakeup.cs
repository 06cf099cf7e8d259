/*
 * Wraps a native object for .NET and exposes its boundary reference plus the attribute and type
 * queries inherited from the laminate-table base. Public methods forward to P/Invoke entry points
 * in DOMAINMODEL_GlobalsPINVOKE, passing the stored native handle, and most of them then rethrow
 * any error the native side left pending. Calls also run the other way. When a C# subclass
 * overrides a virtual method, the default constructor binds one delegate per overridden method and
 * hands them all to the native object. Native code then calls the SwigDirectorMethod handlers,
 * which wrap raw pointers, run the C# override and turn its exceptions back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
    /// <summary>
    /// Two handles exist per instance: the base class gets the upcast pointer from the constructor,
    /// and this class keeps the pointer it was given for its own native entry points. Overridable
    /// wrappers pick between an explicit native entry and the ordinary one, depending on whether
    /// the runtime type overrides the method.
    /// </summary>
    public  class Domainmodel_ZoneStructuralMakeup : Domainmodel_LaminateTable
    {
        /// <summary>
        /// Handle to the native object in the form this class's entry points expect. The HandleRef
        /// keeps this wrapper reachable for the length of each native call. Dispose sets it to a
        /// zero handle, and later getCPtr calls then return that zero handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Delegates handed to the native side by SwigDirectorConnect. They are kept in fields so
        /// the garbage collector can't reclaim them while native code still holds their function
        /// pointers. Each field stays null when the matching method is not overridden.
        /// </summary>
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_0 swigDelegate0;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_1 swigDelegate1;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_2 swigDelegate2;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_3 swigDelegate3;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_4 swigDelegate4;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_5 swigDelegate5;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_6 swigDelegate6;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_7 swigDelegate7;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_8 swigDelegate8;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_9 swigDelegate9;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_10 swigDelegate10;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_11 swigDelegate11;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_12 swigDelegate12;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_13 swigDelegate13;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_14 swigDelegate14;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_15 swigDelegate15;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_16 swigDelegate16;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_17 swigDelegate17;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_18 swigDelegate18;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_19 swigDelegate19;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_20 swigDelegate20;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_21 swigDelegate21;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_22 swigDelegate22;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_23 swigDelegate23;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_24 swigDelegate24;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_25 swigDelegate25;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_26 swigDelegate26;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_27 swigDelegate27;
        Domainmodel_ZoneStructuralMakeup.SwigDelegateDomainmodel_ZoneStructuralMakeup_28 swigDelegate28;
        object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ZoneStructuralMakeup(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ZoneStructuralMakeup obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance, so two threads disposing at once don't both delete
        /// the native object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                // A zero handle means the wrapper was already disposed; the block is skipped and
                // only the base Dispose runs again.
                if(swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    // Only an owning wrapper deletes the native object. A wrapper built with
                    // cMemoryOwn false, such as one returned by a getter, just drops its handle.
                    if(swigCMemOwn)
                    {
                        // The ownership flag is cleared before the delete, so a repeated Dispose
                        // can't reach the delete call a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ZoneStructuralMakeup(swigCPtr);
                    }
                    // The handle is reset even for non-owning wrappers, so any later getCPtr on
                    // this instance yields a zero handle.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base class is disposed in every case, inside the same lock, after this class
                // has released its own handle.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the class descriptor for this native type. It is static and needs no instance,
        /// so it can be used, for example, as the protocol class argument of queryX on other
        /// objects.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
            // Native errors are not thrown across the call boundary. They are stored as a pending
            // exception, and this check rethrows one as a .NET exception after the call returns.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass rxClass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rxClass;
        }

        /// <summary>
        /// When a subclass overrides isA, this method is reached from that override or from the
        /// director. The explicit entry then runs the native implementation directly, so the call
        /// doesn't dispatch back into C# and recurse. Without an override, the ordinary virtual
        /// entry is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_isASwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        /// <summary>
        /// Same explicit-or-virtual choice as isA, keyed on the OdRxClass-parameter overload. A
        /// null protocolClass is passed as a zero handle through OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_queryXSwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity)
        {
            // Static; it passes only the entity definition's handle and doesn't touch any instance
            // of this class.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static Domainmodel_ZoneStructuralMakeup cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
        {
            // Converts a general OdRxObject into this wrapper type through the native cast entry.
            // Unlike desc and isA, it passes true as the second GetRXObject argument. A null pObj
            // reaches native code as a zero handle.
            Domainmodel_ZoneStructuralMakeup rxObject = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ZoneStructuralMakeup>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rxObject;
        }

        public QUALENIX.Sdai.sdai.OdDAIObjectId getBoundary()
        {
            // The returned id is wrapped with ownership false, so disposing it never frees the
            // native id storage.
            QUALENIX.Sdai.sdai.OdDAIObjectId retValue = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_getBoundary(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public void setBoundary(QUALENIX.Sdai.sdai.OdDAIObjectId Boundary)
        {
            // A null Boundary is sent as a zero handle by OdDAIObjectId.getCPtr, and native code
            // decides what that means.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_setBoundary(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Boundary)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName)
        {
            // Reads an attribute by name. The value is wrapped without ownership, so the returned
            // OdRxValue does not free the native value.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue retValue = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_getAttrSwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_getAttr(swigCPtr, attrName)), false); 
            // The pending-error check comes only after the wrapper is built, so a failed read may
            // still return nothing; the exception replaces the return value.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType()
        {
            // Uses the explicit entry when a subclass overrides the parameterless getInstanceType,
            // as in isA, so an override calling down does not loop through the director.
            QUALENIX.Sdai.sdai.OdDAI_Entity retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_getInstanceTypeSwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val)
        {
            // The reflection lookup uses the string and OdRxValue overload (swigMethodTypes22). A
            // subclass overriding only the ExplicitAttribute overload still goes through the
            // ordinary entry here.
            bool retValue = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_putAttrSwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public override bool testAttr(string explicitAttrName)
        {
            // Checks the string overload of testAttr (swigMethodTypes18), not the OdDAI_Attribute
            // overload (swigMethodTypes19).
            bool retValue = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_testAttrSwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public override void unsetAttr(string explicitAttrName)
        {
            // Same choice as the other overridable wrappers, written as an if/else because there
            // is no return value to carry.
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_unsetAttrSwigExplicitDomainmodel_ZoneStructuralMakeup(swigCPtr, explicitAttrName);
            else
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_unsetAttr(swigCPtr, explicitAttrName);
            // Shared by both branches, so an error from either native entry surfaces here.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        protected static string getRealClassName(global::System.IntPtr ptr)
        {
            // Takes a raw pointer, not a wrapper, so it can be asked before any managed object
            // exists for that pointer.
            string retValue = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }

        public static Domainmodel_ZoneStructuralMakeup createObject()
        {
            // Builds the object natively and wraps it with true as the second GetRXObject
            // argument. No directors are connected on this path, so C# overrides are not called
            // from native code for objects made this way.
            Domainmodel_ZoneStructuralMakeup rxObject = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ZoneStructuralMakeup>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_createObject(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rxObject;
        }

        /// <summary>
        /// The native object is created and owned by this wrapper. The constructor then connects
        /// directors so a subclass instance can receive native callbacks.
        /// </summary>
        public Domainmodel_ZoneStructuralMakeup() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ZoneStructuralMakeup(), true)
        {
            // Rethrows a native construction error before SwigDirectorConnect can pass a possibly
            // invalid handle to native code.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the chained constructor has set swigCPtr, because the connect call
            // sends that handle to native code.
            SwigDirectorConnect();
            // Hands this instance, and with it the connected delegates, to the shared delegate
            // holder once they exist.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Each virtual method has an index from 0 to 28 that ties together a delegate type, a
        /// swigDelegate field and a swigMethodTypes array. For example, a subclass overriding
        /// getAttr(string) sets only swigDelegate17. The other 28 stay null, and the native object
        /// keeps its own code for those methods.
        /// </summary>
        void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_11(SwigDirectorMethodowningModel);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_18(SwigDirectorMethodtestAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_ZoneStructuralMakeup_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          // The delegates are passed in index order and must match the native connect signature
          // position by position. A null entry means no C# override for that slot.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ZoneStructuralMakeup_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Finds the method visible on the runtime type with exactly the given parameter types,
        /// public or not. An override counts as derived only when it is declared below this class.
        /// For a plain instance of this class, isA resolves to the override declared here, and
        /// IsSubclassOf returns false for the same type, so the result is false and native code
        /// runs.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ZoneStructuralMakeup));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Called from native code with a raw class pointer. It wraps the pointer without taking
        /// ownership, runs the C# queryX and returns the raw handle of the result. A null result is
        /// returned as a zero pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Native callback for isA. A null OdRxClass from the override is returned to native code
        /// as a zero pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

    
    /// <summary>
    /// Exceptions must not unwind into native frames, so each one is reported to native code
    /// instead. The three OdError-family handlers come before the general one, so their error data
    /// is kept; any other exception is passed on only as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource)
        {
            try {
            // The source object is wrapped without ownership, so the native caller keeps control
            // of its lifetime.
            this.copyFrom(((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false))));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        private int SwigDirectorMethoddrawableType() {
            // The C# enum result is converted to int for the native callback signature.
            return (int)(this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            bool result = false;
            result = (bool)(this).isPersistent();
            return (bool)result;
        }

        /// <summary>
        /// Value-returning callback. After reporting the error to native code, each catch rethrows,
        /// so the method ends without producing a return value.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
        try {
            // getCPtr turns a null id from the override into a zero pointer.
            System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this).id());
            return (global::System.IntPtr)result.Handle;
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
            throw;
          }
        }

        /// <summary>
        /// Void callback, so each catch only reports the error to native code and then returns
        /// normally.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
            try {
            this.setGsNode(((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false))));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// Native callback for gsNode. A null cache from the override is returned as a zero
        /// pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this).gsNode()).Handle;
        }

    
    /// <summary>
    /// The viewport-draw argument is wrapped without ownership, so the C# override must not keep
    /// the wrapper past the call.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0)
        {
            try {
            this.subViewportDraw(((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false))));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// Flags are passed back as uint. Unlike the callbacks wrapped in try blocks, an exception
        /// from the override is not caught here.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
            uint result = 0;
            result = (uint)(this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
            return (uint)result;
        }

        /// <summary>
        /// Returns the override's support flags to native code as uint. No exception translation is
        /// done here.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            uint result = 0;
            result = (uint)(this).subRegenSupportFlags();
            return (uint)result;
        }

        /// <summary>
        /// A null model from the override reaches native code as a zero pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
            return (global::System.IntPtr)QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this).owningModel()).Handle;
        }

        /// <summary>
        /// Director slot 12, the isInstanceOf overload that takes an entity name.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            bool result = false;
            result = (bool)(this).isInstanceOf(entityName);
            return (bool)result;
        }

        /// <summary>
        /// Director slot 13, the isInstanceOf overload that takes an entity definition. The
        /// definition pointer is wrapped without ownership.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
            bool result = false;
            result = (bool)(this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
            return (bool)result;
        }

        /// <summary>
        /// Director slot 14, the isKindOf overload that takes an entity name.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            bool result = false;
            result = (bool)(this).isKindOf(entityName);
            return (bool)result;
        }

        /// <summary>
        /// Director slot 15, the isKindOf overload that takes an entity definition, wrapped without
        /// ownership.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
            bool result = false;
            result = (bool)(this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
            return (bool)result;
        }

        /// <summary>
        /// Returns the raw entity handle. A null entity from the override becomes a zero pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Hands native code the raw handle of the returned OdRxValue. The managed wrapper keeps
        /// its own ownership setting, and errors are reported and then rethrown as in
        /// SwigDirectorMethodid.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
        try {
            System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this).getAttr(attrName));
            return (global::System.IntPtr)result.Handle;
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
            throw;
          }
        }

        /// <summary>
        /// Director slot 18. It forwards the string overload and returns the override's result
        /// directly.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            bool result = false;
            result = (bool)(this).testAttr(explicitAttrName);
            return (bool)result;
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
            bool result = false;
            // Director slot 19. The attribute pointer is wrapped with true as the second
            // GetRXObject argument, unlike the false passed for most other callback arguments.
            result = (bool)(this).testAttr((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false)));
            return (bool)result;
        }

        /// <summary>
        /// Void callback with no arguments; only the exception translation surrounds the C# call.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
            (this).setInverseCounterParts();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// Mirrors setInverseCounterParts, with the same order of exception handlers.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
            (this).resetInverseCounterParts();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// The value pointer is wrapped with ownership false. The native caller keeps the value,
        /// and the C# override sees it only during the call.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
            bool result = false;
            result = (bool)(this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
            return (bool)result;
        }

        /// <summary>
        /// Director slot 23. The attribute is wrapped with true as the second GetRXObject argument
        /// and the value without ownership, as in slot 22.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
            bool result = false;
            result = (bool)(this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
            return (bool)result;
        }

        /// <summary>
        /// Director slot 24. Errors are reported to native code and not rethrown, because nothing
        /// is returned.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
            (this).unsetAttr(explicitAttrName);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// The comparison result is passed back as int. No try block surrounds it, so exceptions
        /// are not translated here.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
            return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// The other instance is wrapped without ownership; the copy runs in the C# override, and
        /// its errors are reported to native code.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
            try {
            this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// Returns the override's bool result. It has no exception translation, unlike
        /// copyFromLateImpl.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
            bool result = false;
            result = (bool)this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            return (bool)result;
        }

        /// <summary>
        /// Passes back the raw handle of the key collection. Errors are reported to native code and
        /// then rethrown so no return value is needed.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        try {
            System.Runtime.InteropServices.HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            return (global::System.IntPtr)result.Handle;
                    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odExc) {
            DOMAINMODEL_Globals.throw_native_OdError(odExc);
                        throw odExc;
          } catch (System.Exception exc) {
            DOMAINMODEL_Globals.throw_native_exception_string(exc.ToString());
            throw;
          }
        }

        /// <summary>
        /// Callback signatures seen from native code. Wrapped types cross as IntPtr, while strings
        /// and primitive results cross directly. The number in each name is the slot index shared
        /// with the swigDelegate fields and swigMethodTypes arrays.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_1();
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_2(global::System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_ZoneStructuralMakeup_3();
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_5();
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_7();
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_ZoneStructuralMakeup_9(global::System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_ZoneStructuralMakeup_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_11();
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_20();
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_21();
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_ZoneStructuralMakeup_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_ZoneStructuralMakeup_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_ZoneStructuralMakeup_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_ZoneStructuralMakeup_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload by reflection. An
  /// empty array selects the parameterless form, and arrays with different types tell overloads
  /// apart, as with 22 (string, value) and 23 (explicit attribute, value).
  /// </summary>
  static private System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private System.Type[] swigMethodTypes1 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private System.Type[] swigMethodTypes3 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes4 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes5 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private System.Type[] swigMethodTypes7 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes10 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes11 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private System.Type[] swigMethodTypes16 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private System.Type[] swigMethodTypes20 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes21 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes28 = new System.Type[] {  };
    }
}
