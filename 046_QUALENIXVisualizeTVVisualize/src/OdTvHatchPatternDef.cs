using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {
    /// <summary>
    /// <c>OdTvHatchPatternDef</c> represents the properties of a hatch pattern.
    /// A hatch pattern must include at least one OdTvHatchPatternLine object.
    /// Data are borrowed from "gepattrn.h" GE Pattern Example sample program from "ObjectDBX":
    /// Version: 1.3
    /// Date: 05-Jun-1996
    ///  
    /// <para>
    /// <c>Corresponding C++ class:</c> <c>OdTvHatchPatternDef</c>  
    /// </para>
    /// <para>
    /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:51" /></c>
    /// </para>
    /// </summary>
    public class OdTvHatchPatternDef : IDisposable {
        /// <summary>
        /// Root of this wrapper: unlike the view classes it keeps its own owner flag and implements
        /// IDisposable directly. HandleRef keeps the wrapper reachable during each native call.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdTvHatchPatternDef(IntPtr cPtr, bool cMemoryOwn) {
            // True only for objects made by the public constructors. Wrappers made with false, as
            // next() does, never delete their native object.
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvHatchPatternDef obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdTvHatchPatternDef() {
            // Fallback for a wrapper that was never disposed. The native delete then runs on the
            // finalizer thread, and only if this wrapper owned the object.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to release, so it is
            // suppressed.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Clearing the flag before the delete means a second Dispose, or the
                        // finalizer after an explicit Dispose, never deletes the same native
                        // object twice.
                        swigCMemOwn = false;
                        TV_Visualize_GlobalsPINVOKE.delete_OdTvHatchPatternDef(swigCPtr);
                    }
                    // A zeroed handle makes every later Dispose a no-op. A method called after
                    // disposal passes a zero pointer to native code.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public OdTvHatchPatternDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvHatchPatternDef__SWIG_0(), true) {
            // Order matters here. The native object must exist and no exception may be pending
            // before the director is connected, because SwigDirectorConnect passes swigCPtr to
            // native code.
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Links the native object to this managed instance for director callbacks.
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// The new wrapper owns its own native object, separate from def. A null def passes a zero
        /// pointer to the native copy constructor.
        /// </summary>
        public OdTvHatchPatternDef(OdTvHatchPatternDef def) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvHatchPatternDef__SWIG_1(OdTvHatchPatternDef.getCPtr(def)), true) {
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Get a reference to the lines that make up this hatch pattern definition
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::patternLines</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:55" /></c>
        /// </para>
        /// </summary>
        public OdTvHatchPatternLines patternLines() {
            // Built with ownership false: the wrapper does not delete the lines, which belong to
            // this definition. Do not use it after this definition is disposed.
            OdTvHatchPatternLines ret = new OdTvHatchPatternLines(TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_patternLines__SWIG_0(swigCPtr), false);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set a reference to the lines that make up this hatch pattern definition
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setPatternLines</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:59" /></c>
        /// </para>
        /// </summary>
        public void setPatternLines(OdTvHatchPatternLines hatchPattern) {
            // Only the native pointer is passed; null becomes a zero pointer.
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setPatternLines(swigCPtr, OdTvHatchPatternLines.getCPtr(hatchPattern));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Get the deviation of a pattern, a number representing how far from the vertices
        /// of a curve this pattern is allowed to deviate.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::deviation</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:63" /></c>
        /// </para>
        /// </summary>
        public double deviation() {
            double ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_deviation(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the deviation of a pattern, a number representing how far from the vertices
        /// of a curve this pattern is allowed to deviate.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setDeviation</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:67" /></c>
        /// </para>
        /// </summary>
        public void setDeviation(double d) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setDeviation(swigCPtr, d);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Get the stretching scale factor for this hatch pattern.
        /// The size of the hatch pattern is multiplied by this value in both X and Y directions
        /// to stretch the hatch out in 2D coordinate space.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::patternScale</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:72" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// The scale factor applied to this hatch pattern.
        /// </returns>
        public double patternScale() {
            double ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_patternScale(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the stretching scale factor for this hatch pattern.
        /// The size of the hatch pattern is multiplied by this value in both X and Y directions
        /// to stretch the hatch out in 2D coordinate space.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setPatternScale</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:71" /></c>
        /// </para>
        /// </summary>
        /// <param name="dScale">
        /// The scale factor applied to this hatch pattern.
        /// </param>
        public void setPatternScale(double dScale) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setPatternScale(swigCPtr, dScale);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Get a pattern color.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::getPatternColor</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:75" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// A pattern color.
        /// </returns>
        public OdTvColorDef getPatternColor() {
            // The wrapper owns the returned native color and deletes it when disposed.
            OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_getPatternColor(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set a pattern color.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setPatternColor</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:79" /></c>
        /// </para>
        /// </summary>
        public void setPatternColor(OdTvColorDef color) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setPatternColor(swigCPtr, OdTvColorDef.getCPtr(color));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Get a pattern lineweight.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::getPatternLineWeight</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:83" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// A pattern lineweight.
        /// </returns>
        public OdTvLineWeightDef getPatternLineWeight() {
            // Owned by the returned wrapper, as with the color getter.
            OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_getPatternLineWeight(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set a pattern lineweight.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setPatternLineWeight</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:87" /></c>
        /// </para>
        /// </summary>
        public void setPatternLineWeight(OdTvLineWeightDef lineweight) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setPatternLineWeight(swigCPtr, OdTvLineWeightDef.getCPtr(lineweight));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Get a pattern transparency.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::getPatternTransparency</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:91" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// A pattern transparency.
        /// </returns>
        public OdTvTransparencyDef getPatternTransparency() {
            // Owned by the returned wrapper, as with the color getter.
            OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_getPatternTransparency(swigCPtr), true);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set a pattern transparency.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setPatternTransparency</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:95" /></c>
        /// </para>
        /// </summary>
        public void setPatternTransparency(OdTvTransparencyDef transparency) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setPatternTransparency(swigCPtr, OdTvTransparencyDef.getCPtr(transparency));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Set the draft flag to this hatch pattern.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setDraft</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:97" /></c>
        /// </para>
        /// </summary>
        public void setDraft(Boolean bValue) {
            // Each flag has its own setter and getter pair, and this wrapper sets each one on its
            // own.
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setDraft(swigCPtr, bValue);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isDraft() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isDraft(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the external flag to this hatch pattern.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setExternal</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:99" /></c>
        /// </para>
        /// </summary>
        public void setExternal(Boolean bValue) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setExternal(swigCPtr, bValue);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isExternal() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isExternal(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the AlignedToCenter flag to this hatch pattern.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setAlignedToCenter</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:101" /></c>
        /// </para>
        /// </summary>
        public void setAlignedToCenter(Boolean bValue) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setAlignedToCenter(swigCPtr, bValue);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isAlignedToCenter() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isAlignedToCenter(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the empty flag to this hatch pattern.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setEmpty</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:103" /></c>
        /// </para>
        /// </summary>
        public void setEmpty(Boolean bValue) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setEmpty(swigCPtr, bValue);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isEmpty() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isEmpty(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the solid flag to this hatch pattern.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setSolid</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:105" /></c>
        /// </para>
        /// </summary>
        public void setSolid(Boolean bValue) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setSolid(swigCPtr, bValue);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isSolid() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isSolid(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the disableBackgroundFill flag to this hatch pattern.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setDisabledBackgroundFill</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:107" /></c>
        /// </para>
        /// </summary>
        public void setDisabledBackgroundFill(Boolean bValue) {
            // Separate from the transparency, generated shell fill and boundary switches further
            // down; each has its own native call.
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setDisabledBackgroundFill(swigCPtr, bValue);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isDisabledBackgroundFill() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isDisabledBackgroundFill(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Compare two hatch pattern for equality.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::IsEqual</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:109" /></c>
        /// </para>
        /// </summary>
        public bool IsEqual(OdTvHatchPatternDef hpDef) {
            // Compares through native code. C# == between two wrappers only compares references,
            // and next() returns a new wrapper each time, so use this to compare two patterns.
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_IsEqual(swigCPtr, OdTvHatchPatternDef.getCPtr(hpDef));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Compare two hatch pattern for inequality.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::IsNotEqual</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:111" /></c>
        /// </para>
        /// </summary>
        public bool IsNotEqual(OdTvHatchPatternDef hpDef) {
            // A separate native call, not the negation of IsEqual computed here. A null argument
            // passes a zero pointer.
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_IsNotEqual(swigCPtr, OdTvHatchPatternDef.getCPtr(hpDef));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Get the next pattern in the list, will return 0 if end of list is reached.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::next</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:113" /></c>
        /// </para>
        /// </summary>
        /// <returns>
        /// The next pattern to use, will be a null pointer if the end of the list is reached.
        /// </returns>
        public OdTvHatchPatternDef next() {
            IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_next(swigCPtr);
            // A zero pointer means the end of the list and becomes null, so a walk reads: while (p
            // != null) p = p.next(). A non-null result does not own its native object, so
            // disposing it deletes nothing. Each call makes a new wrapper, so == between two
            // results of next() compares wrappers, not patterns.
            OdTvHatchPatternDef ret = (cPtr == IntPtr.Zero) ? null : new OdTvHatchPatternDef(cPtr, false);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set the next OdTvHatchPatternDef pointer.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setNext</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:115" /></c>
        /// </para>
        /// </summary>
        public void setNext(OdTvHatchPatternDef pDef) {
            // The native side gets only the pointer of pDef. If pDef owns its native object,
            // disposing it or letting it be finalized deletes that object while this definition
            // may still refer to it, so keep pDef alive for as long as the chain is in use.
            // Passing null passes a zero pointer.
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setNext(swigCPtr, OdTvHatchPatternDef.getCPtr(pDef));
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Check if the transparency of a hatch is disabled.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::isDisabledTransparency</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:117" /></c>
        /// </para>
        /// </summary>
        public bool isDisabledTransparency() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isDisabledTransparency(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set a switch flag to disable the transparency of a hatch.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setDisabledTransparency</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:119" /></c>
        /// </para>
        /// </summary>
        public void setDisabledTransparency(bool disabled) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setDisabledTransparency(swigCPtr, disabled);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Check if a background fill for a generated automatically shell is disabled.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::isDisabledGeneratedShellFill</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:121" /></c>
        /// </para>
        /// </summary>
        public bool isDisabledGeneratedShellFill() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isDisabledGeneratedShellFill(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set switch flag to disable background fill for a generated automatically shell.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setDisabledGeneratedShellFill</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:123" /></c>
        /// </para>
        /// </summary>
        public void setDisabledGeneratedShellFill(bool disabled) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setDisabledGeneratedShellFill(swigCPtr, disabled);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Check if background fill of boundary is disabled.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::isDisabledBoundary</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:125" /></c>
        /// </para>
        /// </summary>
        public bool isDisabledBoundary() {
            bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_isDisabledBoundary(swigCPtr);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Set switch flag to disable background fill of boundary.
        /// <para>
        /// <c>Corresponding C++ function:</c> <c>OdTvHatchPatternDef::setDisabledBoundary</c>  
        /// </para>
        /// <para>
        /// <c><link file="87492" text="Source at TV_Visualize_Defs.h:127" /></c>
        /// </para>
        /// </summary>
        public void setDisabledBoundary(bool disabled) {
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_setDisabledBoundary(swigCPtr, disabled);
            if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        private void SwigDirectorConnect() {
            // Called only from the constructors, after the native object has been created.
            TV_Visualize_GlobalsPINVOKE.OdTvHatchPatternDef_director_connect(swigCPtr);
        }
    }
}
