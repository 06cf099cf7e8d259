/*
 * Wraps a native file-picker attributes class instance so managed code can read and write its
 * title, filter list, filter index, initial directory and four boolean flags. Each accessor passes
 * swigCPtr to a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native side
 * left pending. Construction keeps the raw pointer while the base class gets the upcast one, and
 * Dispose frees the native object only when swigCMemOwn is set. Calls also run the other way:
 * SwigDirectorConnect gives native code a delegate for each overridable method that a derived
 * managed class overrides, and the SwigDirectorMethod callbacks behind those delegates turn raw
 * pointers into wrappers, call the virtual method and hand the result back. The swigMethodTypes
 * arrays, the delegate types and the delegate fields share one index, so a slot number names the
 * same method in all three.
 */
namespace QUALENIX.Dgn.TG_Db {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Derives from OdDgECClassInstance, whose constructor receives the upcast pointer and whose
    /// swigCMemOwn flag Dispose reads and clears here.
    /// </summary>
    public class OdDgFilePickerAttributesClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Raw pointer to the native object as the constructor received it, before the upcast.
        /// Every instance call here passes it to native code, and Dispose resets it to IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Slots 0 to 36 hold the callbacks that SwigDirectorConnect passes to native code, and a
        /// slot stays null when the runtime type does not override the matching method. Keeping
        /// them in fields ties their lifetime to this object. The garbage collector does not track
        /// a delegate held only by native code, so a collected delegate would leave native code
        /// calling a dead pointer.
        /// </summary>
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_0 swigDelegate0;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_1 swigDelegate1;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_2 swigDelegate2;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_3 swigDelegate3;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_4 swigDelegate4;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_5 swigDelegate5;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_6 swigDelegate6;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_7 swigDelegate7;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_8 swigDelegate8;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_9 swigDelegate9;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_10 swigDelegate10;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_11 swigDelegate11;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_12 swigDelegate12;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_13 swigDelegate13;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_14 swigDelegate14;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_15 swigDelegate15;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_16 swigDelegate16;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_17 swigDelegate17;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_18 swigDelegate18;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_19 swigDelegate19;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_20 swigDelegate20;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_21 swigDelegate21;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_22 swigDelegate22;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_23 swigDelegate23;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_24 swigDelegate24;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_25 swigDelegate25;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_26 swigDelegate26;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_27 swigDelegate27;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_28 swigDelegate28;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_29 swigDelegate29;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_30 swigDelegate30;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_31 swigDelegate31;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_32 swigDelegate32;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_33 swigDelegate33;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_34 swigDelegate34;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_35 swigDelegate35;
        OdDgFilePickerAttributesClassInstance.SwigDelegateOdDgFilePickerAttributesClassInstance_36 swigDelegate36;

        /// <summary>
        /// Each delegate type fixes the native-facing signature of one callback slot: objects cross
        /// as IntPtr, and numbers and bools cross as plain values. Index n here matches
        /// swigDelegate n, swigMethodTypes n and the nth delegate argument of the native connect
        /// call. Adding or reordering a slot therefore has to be done in all four places.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgFilePickerAttributesClassInstance_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDgFilePickerAttributesClassInstance_1();
        public delegate IntPtr SwigDelegateOdDgFilePickerAttributesClassInstance_2();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_3(IntPtr pSource);
        /// <summary>
        /// Strings returned to native code are marshalled as null-terminated UTF-16 (LPWStr)
        /// pointers. The same attribute appears on each string-returning slot and on the
        /// SwigDirectorMethod that backs it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgFilePickerAttributesClassInstance_4();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgFilePickerAttributesClassInstance_5();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgFilePickerAttributesClassInstance_6();
        public delegate int SwigDelegateOdDgFilePickerAttributesClassInstance_7();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_8(int iIndex);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_9();
        public delegate IntPtr SwigDelegateOdDgFilePickerAttributesClassInstance_10();
        /// <summary>
        /// The schema id crosses as a 64-bit unsigned value, while the property instance count in
        /// the next slot crosses as a 32-bit unsigned value.
        /// </summary>
        public delegate ulong SwigDelegateOdDgFilePickerAttributesClassInstance_11();
        public delegate uint SwigDelegateOdDgFilePickerAttributesClassInstance_12();
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_13(IntPtr pAttribute);
        /// <summary>
        /// Slots 14 and 15 are the two overloads of getPropertyInstance, one by unsigned index and
        /// one by name. Slots 16–17 and 18–19 split setPropertyInstance and deletePropertyInstance
        /// the same way.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgFilePickerAttributesClassInstance_14(uint uIndex);
        /// <summary>
        /// Incoming string arguments use the same UTF-16 marshalling as the returned strings.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgFilePickerAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_16(IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_19(uint uIndex);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_20(IntPtr pObj);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgFilePickerAttributesClassInstance_21();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgFilePickerAttributesClassInstance_23();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
        public delegate int SwigDelegateOdDgFilePickerAttributesClassInstance_25();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_26(int iValue);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgFilePickerAttributesClassInstance_27();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_29();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_30(bool bValue);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_31();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_32(bool bValue);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_33();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_34(bool bValue);
        public delegate bool SwigDelegateOdDgFilePickerAttributesClassInstance_35();
        public delegate void SwigDelegateOdDgFilePickerAttributesClassInstance_36(bool bValue);

        object locker = new object();

        /// <summary>
        /// Wraps an existing native object, and cMemoryOwn decides whether Dispose later deletes
        /// it. The base receives the pointer after
        /// OdDgFilePickerAttributesClassInstance_SWIGUpcast, while swigCPtr keeps the pointer as
        /// passed, so each level holds a pointer for its own native type. The attribute only hides
        /// the constructor from editor completion, not from callers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDgFilePickerAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to pass to native calls. A null wrapper becomes a HandleRef around
        /// IntPtr.Zero, so native code receives a null pointer and no exception is thrown here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgFilePickerAttributesClassInstance obj) {
            // The cast to object makes this a plain reference check that no overloaded == operator
            // can change.
            return (object) obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once. For an owning wrapper the first call clears
        /// swigCMemOwn and then deletes. A later call finds swigCPtr already zero and goes straight
        /// to base.Dispose. A non-owning wrapper only forgets its pointer and leaves the native
        /// object alive.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The flag is cleared before the delete, so a repeated call under the same
                        // lock cannot reach the delete a second time.
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgFilePickerAttributesClassInstance(swigCPtr);
                    }
                    // Zeroing the handle means any later call on this wrapper passes a null
                    // pointer to native code.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // base.Dispose runs on every call, including when the handle was already zero, so
                // the base class applies its own release rules to the upcast pointer.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks native code to cast the object, then wraps the returned pointer with GetRXObject.
        /// Its flags are true, true, unlike the false, true used by desc, isA and queryX.
        /// </summary>
        public static OdDgFilePickerAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDgFilePickerAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgFilePickerAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // This pending-exception check follows every native call in the class. An error the
            // native side recorded is thrown here, and the value just read is discarded.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the class descriptor for this native type. It is static, so it needs no instance
        /// and never touches swigCPtr.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Picks one of two native entry points on each call: the explicit variant when the runtime
        /// type declares its own isA, otherwise the ordinary one. For a plain
        /// OdDgFilePickerAttributesClassInstance the reflection lookup finds the method declared in
        /// this class, IsSubclassOf returns false, and the ordinary entry runs. The reflection
        /// lookup is repeated on every call.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_isASwigExplicitOdDgFilePickerAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_isA(swigCPtr)), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same override test as isA, matched against the single OdRxClass parameter in
        /// swigMethodTypes0. The protocol class is passed as its native handle to whichever entry
        /// point is chosen.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_queryXSwigExplicitOdDgFilePickerAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native instance and wraps it with the same GetRXObject flags that cast
        /// uses.
        /// </summary>
        public static OdDgFilePickerAttributesClassInstance createObject() {
            OdDgFilePickerAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgFilePickerAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads the title from the native object. This and the other accessors down to
        /// setOverwritePromptFlag are virtual. A derived class can override them and, once
        /// connected, native callers reach that override through the matching SwigDirectorMethod.
        /// </summary>
        public virtual string getTitle() {
            string ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getTitle(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The string is passed straight to native code; nothing on the managed side checks or
        /// trims it first.
        /// </summary>
        public virtual void setTitle(string strValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setTitle(swigCPtr, strValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The filter list is read and written as one whole string, and nothing here splits or
        /// validates it.
        /// </summary>
        public virtual string getFilterList() {
            string ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getFilterList(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setFilterList(string strValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setFilterList(swigCPtr, strValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The filter index is a signed int with no range check on this side.
        /// </summary>
        public virtual int getFilterIndex() {
            int ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getFilterIndex(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Negative or out-of-range indexes reach native code unchanged, and any rejection would
        /// come back only through the pending-exception check.
        /// </summary>
        public virtual void setFilterIndex(int iValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setFilterIndex(swigCPtr, iValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the initial directory exactly as native code stores it, with no path handling on
        /// the managed side.
        /// </summary>
        public virtual string getInitialDirectory() {
            string ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getInitialDirectory(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setInitialDirectory(string strValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setInitialDirectory(swigCPtr, strValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Four boolean flags follow, each with a getter and a setter that map one to one onto
        /// native calls.
        /// </summary>
        public virtual bool getMultiSelectFlag() {
            bool ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getMultiSelectFlag(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like every setter here, this one returns nothing, so a native failure surfaces only as
        /// the exception rethrown after the call.
        /// </summary>
        public virtual void setMultiSelectFlag(bool bValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setMultiSelectFlag(swigCPtr, bValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool getUseSaveFileFlag() {
            bool ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getUseSaveFileFlag(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setUseSaveFileFlag(bool bValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setUseSaveFileFlag(swigCPtr, bValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool getCreatePromptFlag() {
            bool ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getCreatePromptFlag(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setCreatePromptFlag(bool bValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setCreatePromptFlag(swigCPtr, bValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool getOverwritePromptFlag() {
            bool ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getOverwritePromptFlag(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setOverwritePromptFlag(bool bValue) {
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_setOverwritePromptFlag(swigCPtr, bValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static factory for the default class reference. The returned pointer is wrapped with
        /// true as the second constructor argument, the opposite of the false used when callbacks
        /// wrap property instances.
        /// </summary>
        public static OdDgECClassReference getDefaultClassReference() {
            OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getDefaultClassReference(), true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up the class name for any raw pointer through native code. It takes no instance,
        /// so it can run before a wrapper for that pointer exists.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Registers the callbacks that let native code reach managed overrides. For each of the 37
        /// slots it asks SwigDerivedClassHasMethod whether the runtime type declares its own
        /// version, and if so it creates a delegate bound to the matching SwigDirectorMethod. Then
        /// all 37 fields, set or null, go to the native connect call in slot order. Example: a
        /// subclass that overrides only getTitle leaves every field null except swigDelegate21.
        /// </summary>
        private void SwigDirectorConnect() {
            if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDgFilePickerAttributesClassInstance_0(SwigDirectorMethodqueryX);
            if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDgFilePickerAttributesClassInstance_1(SwigDirectorMethodisA);
            if(SwigDerivedClassHasMethod("clone", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDgFilePickerAttributesClassInstance_2(SwigDirectorMethodclone);
            if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDgFilePickerAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
            if(SwigDerivedClassHasMethod("getName", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDgFilePickerAttributesClassInstance_4(SwigDirectorMethodgetName);
            if(SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDgFilePickerAttributesClassInstance_5(SwigDirectorMethodgetClassName);
            if(SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDgFilePickerAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
            if(SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDgFilePickerAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
            if(SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDgFilePickerAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
            if(SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDgFilePickerAttributesClassInstance_9(SwigDirectorMethodisDefault);
            if(SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDgFilePickerAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
            if(SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDgFilePickerAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
            if(SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDgFilePickerAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
            if(SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDgFilePickerAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
            // Overloads are told apart by the type arrays. swigMethodTypes14 holds uint and
            // swigMethodTypes15 holds string, so overriding only the by-name getPropertyInstance
            // fills slot 15 alone.
            if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDgFilePickerAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
            if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDgFilePickerAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
            if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDgFilePickerAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
            if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDgFilePickerAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
            if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDgFilePickerAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
            if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDgFilePickerAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
            if(SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDgFilePickerAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
            if(SwigDerivedClassHasMethod("getTitle", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDgFilePickerAttributesClassInstance_21(SwigDirectorMethodgetTitle);
            if(SwigDerivedClassHasMethod("setTitle", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDgFilePickerAttributesClassInstance_22(SwigDirectorMethodsetTitle);
            if(SwigDerivedClassHasMethod("getFilterList", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateOdDgFilePickerAttributesClassInstance_23(SwigDirectorMethodgetFilterList);
            if(SwigDerivedClassHasMethod("setFilterList", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateOdDgFilePickerAttributesClassInstance_24(SwigDirectorMethodsetFilterList);
            if(SwigDerivedClassHasMethod("getFilterIndex", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateOdDgFilePickerAttributesClassInstance_25(SwigDirectorMethodgetFilterIndex);
            if(SwigDerivedClassHasMethod("setFilterIndex", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateOdDgFilePickerAttributesClassInstance_26(SwigDirectorMethodsetFilterIndex);
            if(SwigDerivedClassHasMethod("getInitialDirectory", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateOdDgFilePickerAttributesClassInstance_27(SwigDirectorMethodgetInitialDirectory);
            if(SwigDerivedClassHasMethod("setInitialDirectory", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateOdDgFilePickerAttributesClassInstance_28(SwigDirectorMethodsetInitialDirectory);
            if(SwigDerivedClassHasMethod("getMultiSelectFlag", swigMethodTypes29))
                swigDelegate29 = new SwigDelegateOdDgFilePickerAttributesClassInstance_29(SwigDirectorMethodgetMultiSelectFlag);
            if(SwigDerivedClassHasMethod("setMultiSelectFlag", swigMethodTypes30))
                swigDelegate30 = new SwigDelegateOdDgFilePickerAttributesClassInstance_30(SwigDirectorMethodsetMultiSelectFlag);
            if(SwigDerivedClassHasMethod("getUseSaveFileFlag", swigMethodTypes31))
                swigDelegate31 = new SwigDelegateOdDgFilePickerAttributesClassInstance_31(SwigDirectorMethodgetUseSaveFileFlag);
            if(SwigDerivedClassHasMethod("setUseSaveFileFlag", swigMethodTypes32))
                swigDelegate32 = new SwigDelegateOdDgFilePickerAttributesClassInstance_32(SwigDirectorMethodsetUseSaveFileFlag);
            if(SwigDerivedClassHasMethod("getCreatePromptFlag", swigMethodTypes33))
                swigDelegate33 = new SwigDelegateOdDgFilePickerAttributesClassInstance_33(SwigDirectorMethodgetCreatePromptFlag);
            if(SwigDerivedClassHasMethod("setCreatePromptFlag", swigMethodTypes34))
                swigDelegate34 = new SwigDelegateOdDgFilePickerAttributesClassInstance_34(SwigDirectorMethodsetCreatePromptFlag);
            if(SwigDerivedClassHasMethod("getOverwritePromptFlag", swigMethodTypes35))
                swigDelegate35 = new SwigDelegateOdDgFilePickerAttributesClassInstance_35(SwigDirectorMethodgetOverwritePromptFlag);
            if(SwigDerivedClassHasMethod("setOverwritePromptFlag", swigMethodTypes36))
                swigDelegate36 = new SwigDelegateOdDgFilePickerAttributesClassInstance_36(SwigDirectorMethodsetOverwritePromptFlag);
            // The argument order must match the delegate indices. Swapping two arguments whose
            // delegate types have the same shape would route native calls to the wrong managed
            // method with no type error to catch it.
            TG_Db_GlobalsPINVOKE.OdDgFilePickerAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36);
        }

        /// <summary>
        /// Decides whether a method is overridden below this class. GetMethod searches the runtime
        /// type for an instance method, public or not, whose parameters match methodTypes exactly,
        /// and it returns the most derived declaration. IsSubclassOf is false for
        /// OdDgFilePickerAttributesClassInstance itself and for its bases, so only a declaration in
        /// a strict subclass counts. Example: class B overriding getFilterIndex gives DeclaringType
        /// B and true; without the override the DeclaringType is this class and the result is
        /// false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgFilePickerAttributesClassInstance));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Native-to-managed entry for queryX. The incoming pointer is wrapped as an OdRxClass, the
        /// virtual queryX runs, and the handle of the resulting object is returned as a raw
        /// pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// clone and isA pass their results back the same way, as the Handle inside the wrapper's
        /// HandleRef.
        /// </summary>
        private IntPtr SwigDirectorMethodclone() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
        }

    /// <summary>
    /// Callbacks that return nothing catch every exception from the override and hand it to
    /// TG_Db_Globals, so it does not unwind into native frames. OdEdEmptyInput and OdEdOtherInput
    /// are caught before OdError, and any other exception is passed on as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        /// <summary>
        /// Plain forwarding callbacks like this one have no try block. They return the virtual's
        /// result in the marshalled form that their delegate type declares.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetName() {
            return getName();
        }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetClassName() {
            return getClassName();
        }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetSchemaName() {
            return getSchemaName();
        }

        private int SwigDirectorMethodgetLocalIndex() {
            return getLocalIndex();
        }

    /// <summary>
    /// setLocalIndex follows the copyFrom catch pattern and passes the index on unchanged.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        setLocalIndex(iIndex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        private bool SwigDirectorMethodisDefault() {
            return isDefault();
        }

    /// <summary>
    /// This callback returns a pointer, so each catch must still end its path. After the error goes
    /// to TG_Db_Globals it is rethrown, which C# requires because the catch produces no value. On
    /// success the method returns the handle of the wrapper that getECClassReference produced.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

        private ulong SwigDirectorMethodgetECSchemaId() {
            return getECSchemaId();
        }

        private uint SwigDirectorMethodgetPropertyInstanceCount() {
            return getPropertyInstanceCount();
        }

        /// <summary>
        /// Wraps the native attribute pointer in a new OdDgECPropertyInstance with false as the
        /// second argument, then returns the override's bool to native code.
        /// </summary>
        private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
            return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
        }

    /// <summary>
    /// Index-based lookup callback. The uint index goes to the override unchanged, and errors
    /// follow the catch-then-rethrow pattern of getECClassReference.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Name-based overload in slot 15. The name arrives as a UTF-16 string and is passed on as it
    /// is.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

        /// <summary>
        /// Both setPropertyInstance callbacks wrap the incoming pointer the way addPropertyInstance
        /// does. The index overload passes uIndex first, to match swigMethodTypes17.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
            return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
            return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// The name and index overloads of deletePropertyInstance only forward their argument and
        /// return the override's bool.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
            return deletePropertyInstance(strPropertyName);
        }

        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
            return deletePropertyInstance(uIndex);
        }

        /// <summary>
        /// Wraps the other instance as OdDgECCustomClassInstance, the parameter type in
        /// swigMethodTypes20. It uses GetRXObject flags true, false, unlike the false, false used
        /// for queryX and copyFrom.
        /// </summary>
        private bool SwigDirectorMethodisEqualTo(System.IntPtr pObj) {
            return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
        }

        /// <summary>
        /// Title callback for slot 21, which marshals the returned string back as UTF-16.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetTitle() {
            return getTitle();
        }

    /// <summary>
    /// Each property-setter callback from here to the end uses the copyFrom catch pattern. A
    /// failure in an override of setTitle, setFilterList, setFilterIndex, setInitialDirectory or
    /// any of the four flag setters is therefore reported through TG_Db_Globals.
    /// </summary>
    private void SwigDirectorMethodsetTitle([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
      try {
        setTitle(strValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetFilterList() {
            return getFilterList();
        }

    private void SwigDirectorMethodsetFilterList([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
      try {
        setFilterList(strValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        /// <summary>
        /// The getter callbacks for the filter index and the flags have no try block and return the
        /// override's value directly.
        /// </summary>
        private int SwigDirectorMethodgetFilterIndex() {
            return getFilterIndex();
        }

    private void SwigDirectorMethodsetFilterIndex(int iValue) {
      try {
        setFilterIndex(iValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetInitialDirectory() {
            return getInitialDirectory();
        }

    private void SwigDirectorMethodsetInitialDirectory([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
      try {
        setInitialDirectory(strValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        /// <summary>
        /// The multi-select getter and setter pair occupies slots 29 and 30, in the same
        /// getter-then-setter order as the delegate types.
        /// </summary>
        private bool SwigDirectorMethodgetMultiSelectFlag() {
            return getMultiSelectFlag();
        }

    private void SwigDirectorMethodsetMultiSelectFlag(bool bValue) {
      try {
        setMultiSelectFlag(bValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        private bool SwigDirectorMethodgetUseSaveFileFlag() {
            return getUseSaveFileFlag();
        }

    private void SwigDirectorMethodsetUseSaveFileFlag(bool bValue) {
      try {
        setUseSaveFileFlag(bValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        private bool SwigDirectorMethodgetCreatePromptFlag() {
            return getCreatePromptFlag();
        }

    private void SwigDirectorMethodsetCreatePromptFlag(bool bValue) {
      try {
        setCreatePromptFlag(bValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        private bool SwigDirectorMethodgetOverwritePromptFlag() {
            return getOverwritePromptFlag();
        }

    /// <summary>
    /// This is the last slot, 36, and its delegate is the final argument of the native connect
    /// call.
    /// </summary>
    private void SwigDirectorMethodsetOverwritePromptFlag(bool bValue) {
      try {
        setOverwritePromptFlag(bValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

        /// <summary>
        /// Parameter signatures used by SwigDerivedClassHasMethod, one per slot in slot order; an
        /// empty array matches the parameterless overload. If the parameters of a virtual method
        /// above change, its array must change too, or GetMethod will not find that signature.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] {  };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] {  };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
        private static Type[] swigMethodTypes9 = new Type[] {  };
        private static Type[] swigMethodTypes10 = new Type[] {  };
        private static Type[] swigMethodTypes11 = new Type[] {  };
        private static Type[] swigMethodTypes12 = new Type[] {  };
        /// <summary>
        /// Arrays 13, 16 and 17 name OdDgECPropertyInstance, the wrapper type that the matching
        /// callbacks construct.
        /// </summary>
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
        /// <summary>
        /// Order matters inside an array: uint followed by OdDgECPropertyInstance matches only
        /// setPropertyInstance(uint, OdDgECPropertyInstance).
        /// </summary>
        private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
        /// <summary>
        /// isEqualTo is matched on OdDgECCustomClassInstance, the same type its callback wraps the
        /// incoming pointer as.
        /// </summary>
        private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes23 = new Type[] {  };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] {  };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(int) };
        private static Type[] swigMethodTypes27 = new Type[] {  };
        private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes29 = new Type[] {  };
        private static Type[] swigMethodTypes30 = new Type[] { typeof(bool) };
        private static Type[] swigMethodTypes31 = new Type[] {  };
        private static Type[] swigMethodTypes32 = new Type[] { typeof(bool) };
        private static Type[] swigMethodTypes33 = new Type[] {  };
        private static Type[] swigMethodTypes34 = new Type[] { typeof(bool) };
        private static Type[] swigMethodTypes35 = new Type[] {  };
        private static Type[] swigMethodTypes36 = new Type[] { typeof(bool) };
    }
}
