/*
 * Turns calls made with raw System.IntPtr pointers, bools, doubles and integer codes into calls on
 * this element's overridable methods, each private bridge handling one method or one overload of
 * it. Each bridge wraps its arguments and then calls the matching method on this instance.
 * Elements go through Helpers.GetRXObject<OdDgElement> and matrices through
 * Helpers.GetObject<OdGeMatrix3d>; ids, points, vectors and arrays are built with their pointer
 * constructors. Void bridges catch every exception and hand it to TG_Db_Globals, while bool and
 * int bridges have no catch clause and return the method's result. The bridges touch no fields and
 * need no order of calls.
 */
namespace QUALENIX.Dgn.TG_Db
{
  using System;
  using QUALENIX.Kernel.TD_RootIntegrated;  

  public partial class OdDgNamedGroupHeader : OdDgElement
  {
    /// <summary>
    /// Handles the one-element form of erased. Because the call returns nothing, the catch clauses
    /// below are the only way a failure in erased can reach the caller.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pElement) {
            try {
                // Helpers.GetRXObject<OdDgElement> builds the managed element from pElement. Every
                // element conversion in this file passes the same two false flags, so changing
                // them here without changing the other bridges would make the bridges wrap
                // elements differently.
                erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                // C# tests catch clauses from top to bottom and runs only the first match.
                // OdEdEmptyInput is therefore checked before the OdError and Exception clauses,
                // and the exception object itself is handed on, not just its message.
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                // OdEdOtherInput needs its own clause even though it makes the same call. C#
                // chooses a method overload by the argument's static type, so each clause passes
                // the exception to throw_native_OdError with the type it was caught as.
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                // Any OdError that did not match the two input clauses above lands here and is
                // forwarded as the caught object.
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                // This is the last resort for every other exception type. Only ex.ToString() is
                // passed on, so the type name, message and stack trace survive as text, but the
                // exception object and any data it carries do not.
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Same shape as the erased bridge: pElement is wrapped, goodbye is called, and the four
        /// catch clauses in the same order route any failure to TG_Db_Globals.
        /// </summary>
        private void SwigDirectorMethodgoodbye(System.IntPtr pElement) {
            try {
                goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps pElement and forwards it to openedForModify. Exceptions follow the same four-way
        /// routing as erased, with the typed errors passed as objects and all others as text.
        /// </summary>
        private void SwigDirectorMethodopenedForModify(System.IntPtr pElement) {
            try {
                openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Forwards to modified. This bridge and the modifiedGraphics, modifiedGeometry and
        /// modifiedLinkages bridges below differ only in which virtual method they call.
        /// </summary>
        private void SwigDirectorMethodmodified(System.IntPtr pElement) {
            try {
                modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the element for modifiedGraphics. Its catch clauses match those of the other
        /// one-element notifications in this file.
        /// </summary>
        private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pElement) {
            try {
                modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the element for modifiedGeometry. A failure here reaches TG_Db_Globals in the same
        /// way as in modified.
        /// </summary>
        private void SwigDirectorMethodmodifiedGeometry(System.IntPtr pElement) {
            try {
                modifiedGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the element for modifiedLinkages, with the same exception routing as the other
        /// modified bridges.
        /// </summary>
        private void SwigDirectorMethodmodifiedLinkages(System.IntPtr pElement) {
            try {
                modifiedLinkages(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The only notification with two elements. pElement and pSubElm are each converted on
        /// their own through Helpers.GetRXObject, and they are passed in that order, element first
        /// and sub-element second.
        /// </summary>
        private void SwigDirectorMethodsubElementModified(System.IntPtr pElement, System.IntPtr pSubElm) {
            try {
                // Both conversions run before subElementModified is entered. An exception raised
                // while wrapping either pointer is caught by the same clauses as one thrown by the
                // method itself.
                subElementModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pSubElm, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the element and forwards it to modifyUndone, with the same four-clause exception
        /// routing.
        /// </summary>
        private void SwigDirectorMethodmodifyUndone(System.IntPtr pElement) {
            try {
                modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Forwards to unappended. It pairs with the reappended bridge below, and the two are built
        /// the same way.
        /// </summary>
        private void SwigDirectorMethodunappended(System.IntPtr pElement) {
            try {
                unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Forwards to reappended with the element wrapped as in unappended.
        /// </summary>
        private void SwigDirectorMethodreappended(System.IntPtr pElement) {
            try {
                reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the element notifications, closed receives an id. elementId is turned into an
        /// OdDgElementId through its constructor rather than Helpers.GetRXObject, so no OdDgElement
        /// wrapper is produced here.
        /// </summary>
        private void SwigDirectorMethodclosed(System.IntPtr elementId) {
            try {
                closed(new QUALENIX.Dgn.TG_Db.OdDgElementId(elementId, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// This bridge has no try block. An exception thrown by getLockedFlag leaves this method
        /// unchanged instead of being routed to TG_Db_Globals as in the void bridges.
        /// </summary>
        private bool SwigDirectorMethodgetLockedFlag() {
            return getLockedFlag();
        }

        /// <summary>
        /// The bool flag needs no conversion and reaches setLockedFlag as given. Only the exception
        /// routing is added around the call.
        /// </summary>
        private void SwigDirectorMethodsetLockedFlag(bool flag) {
            try {
                setLockedFlag(flag);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// pNewElement is wrapped the same way as the notification arguments, and subHandOverTo
        /// receives the managed element.
        /// </summary>
        private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewElement) {
            try {
                subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pNewElement, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// otherId becomes an OdDgElementId through its constructor, as in the closed bridge,
        /// before subSwapIdWith is called.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith(System.IntPtr otherId) {
            try {
                subSwapIdWith(new QUALENIX.Dgn.TG_Db.OdDgElementId(otherId, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        /// <summary>
        /// osnapMode arrives as an int and is cast to OdDgElement_OsnapMode. C# enum casts do not
        /// check the range, so a value such as 999 reaches getOsnapPoints as an undefined mode
        /// instead of failing here. gsSelectionMark is passed on as the raw IntPtr. pickPoint and
        /// lastPoint become OdGePoint3d, xWorldToEye goes through Helpers.GetObject, and snapPoints
        /// becomes an OdGePoint3dArray.
        /// </summary>
        private int SwigDirectorMethodgetOsnapPoints__SWIG_0(int osnapMode, System.IntPtr gsSelectionMark, System.IntPtr pickPoint, System.IntPtr lastPoint, System.IntPtr xWorldToEye, System.IntPtr snapPoints) {
            // The result of getOsnapPoints is cast to int for the caller. There is no catch block,
            // so an exception from getOsnapPoints or from any conversion leaves this method as
            // thrown.
            return (int)getOsnapPoints((QUALENIX.Dgn.TG_Db.OdDgElement_OsnapMode)osnapMode, gsSelectionMark, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pickPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(lastPoint, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(xWorldToEye, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(snapPoints, false));
        }

        /// <summary>
        /// Matches the six-argument bridge above, plus insertionMat, which is wrapped through
        /// Helpers.GetObject&lt;OdGeMatrix3d&gt; like xWorldToEye and passed as the last argument.
        /// </summary>
        private int SwigDirectorMethodgetOsnapPoints__SWIG_1(int osnapMode, System.IntPtr gsSelectionMark, System.IntPtr pickPoint, System.IntPtr lastPoint, System.IntPtr xWorldToEye, System.IntPtr snapPoints, System.IntPtr insertionMat) {
            return (int)getOsnapPoints((QUALENIX.Dgn.TG_Db.OdDgElement_OsnapMode)osnapMode, gsSelectionMark, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pickPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(lastPoint, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(xWorldToEye, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(snapPoints, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(insertionMat, false, false));
        }

        /// <summary>
        /// Returns the bool from isContentSnappable directly, with no conversion and no catch
        /// block.
        /// </summary>
        private bool SwigDirectorMethodisContentSnappable() {
            return isContentSnappable();
        }

        /// <summary>
        /// The caller's gripPoints pointer is wrapped as an OdGePoint3dArray, and the int cast of
        /// getGripPoints' result is returned.
        /// </summary>
        private int SwigDirectorMethodgetGripPoints__SWIG_0(System.IntPtr gripPoints) {
            return (int)getGripPoints(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(gripPoints, false));
        }

        /// <summary>
        /// indices becomes an OdIntArray and offset an OdGeVector3d before moveGripPointsAt is
        /// called. The result is cast to int.
        /// </summary>
        private int SwigDirectorMethodmoveGripPointsAt__SWIG_0(System.IntPtr indices, System.IntPtr offset) {
            return (int)moveGripPointsAt(new QUALENIX.Kernel.TD_RootIntegrated.OdIntArray(indices, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(offset, false));
        }

        /// <summary>
        /// The grip-data form of getGripPoints. curViewUnitSize, gripSize and bitFlags pass through
        /// unchanged, grips is wrapped as an OdDbGripDataPtrArray, and curViewDir is wrapped as an
        /// OdGeVector3d.
        /// </summary>
        private int SwigDirectorMethodgetGripPoints__SWIG_1(System.IntPtr grips, double curViewUnitSize, int gripSize, System.IntPtr curViewDir, int bitFlags) {
            return (int)getGripPoints(new QUALENIX.Kernel.TD_RootIntegrated.OdDbGripDataPtrArray(grips, false), curViewUnitSize, gripSize, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(curViewDir, false), bitFlags);
        }

        /// <summary>
        /// grips is wrapped here as an OdDbVoidPtrArray, not the OdDbGripDataPtrArray used by the
        /// grip-data form of getGripPoints. bitFlags is passed through unchanged.
        /// </summary>
        private int SwigDirectorMethodmoveGripPointsAt__SWIG_1(System.IntPtr grips, System.IntPtr offset, int bitFlags) {
            return (int)moveGripPointsAt(new QUALENIX.Kernel.TD_RootIntegrated.OdDbVoidPtrArray(grips, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(offset, false), bitFlags);
        }

        /// <summary>
        /// stretchPoints is wrapped as an OdGePoint3dArray, and getStretchPoints' result is
        /// returned cast to int.
        /// </summary>
        private int SwigDirectorMethodgetStretchPoints(System.IntPtr stretchPoints) {
            return (int)getStretchPoints(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(stretchPoints, false));
        }

        /// <summary>
        /// Builds the same argument types as the index form of moveGripPointsAt, an OdIntArray and
        /// an OdGeVector3d, and calls moveStretchPointsAt.
        /// </summary>
        private int SwigDirectorMethodmoveStretchPointsAt(System.IntPtr indices, System.IntPtr offset) {
            return (int)moveStretchPointsAt(new QUALENIX.Kernel.TD_RootIntegrated.OdIntArray(indices, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(offset, false));
        }

        /// <summary>
        /// status is cast to OdDgElement_DragStat without a range check, so any int value reaches
        /// dragStatus. Failures are routed through the usual four clauses.
        /// </summary>
        private void SwigDirectorMethoddragStatus(int status) {
            try {
                dragStatus((QUALENIX.Dgn.TG_Db.OdDgElement_DragStat)status);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// status is cast to OdDgElement_GripStat, which is also unchecked, before gripStatus is
        /// called.
        /// </summary>
        private void SwigDirectorMethodgripStatus(int status) {
            try {
                gripStatus((QUALENIX.Dgn.TG_Db.OdDgElement_GripStat)status);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns cloneMeForDragging's bool as is. Like the other value-returning bridges, it has
        /// no catch clause.
        /// </summary>
        private bool SwigDirectorMethodcloneMeForDragging() {
            return cloneMeForDragging();
        }

        /// <summary>
        /// Returns hideMeForDragging's bool as is, with no catch clause.
        /// </summary>
        private bool SwigDirectorMethodhideMeForDragging() {
            return hideMeForDragging();
        }

        /// <summary>
        /// pSubId is checked against IntPtr.Zero. A zero pointer reaches highlight as null, and any
        /// other pointer is wrapped in a new OdDgFullSubentPath, so highlight must accept a null
        /// path. bDoIt and highlightAll pass through unchanged.
        /// </summary>
        private void SwigDirectorMethodhighlight__SWIG_0(bool bDoIt, System.IntPtr pSubId, bool highlightAll) {
            try {
                highlight(bDoIt, pSubId == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgFullSubentPath(pSubId, false), highlightAll);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Two-argument form with the same null check on pSubId. It calls the highlight overload
        /// without highlightAll, so highlight itself decides what fills the missing parameter.
        /// </summary>
        private void SwigDirectorMethodhighlight__SWIG_1(bool bDoIt, System.IntPtr pSubId) {
            try {
                highlight(bDoIt, pSubId == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgFullSubentPath(pSubId, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// One-argument form that passes only bDoIt to highlight.
        /// </summary>
        private void SwigDirectorMethodhighlight__SWIG_2(bool bDoIt) {
            try {
                highlight(bDoIt);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// No-argument form that calls highlight() with no parameters. Only the exception routing
        /// is added.
        /// </summary>
        private void SwigDirectorMethodhighlight__SWIG_3() {
            try {
                highlight();
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// entitySet is wrapped as an OdRxObjectPtrArray before explode is called. The result is
        /// cast to int, and no catch clause surrounds the call.
        /// </summary>
        private int SwigDirectorMethodexplode(System.IntPtr entitySet) {
            return (int)explode(new QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray(entitySet, false));
        }

        /// <summary>
        /// pParentElement goes through Helpers.GetRXObject. ids is null when the pointer is
        /// IntPtr.Zero and an OdDgElementIdArray otherwise, so explodeToBlock must handle a missing
        /// id array.
        /// </summary>
        private int SwigDirectorMethodexplodeToBlock__SWIG_0(System.IntPtr pParentElement, System.IntPtr ids) {
            return (int)explodeToBlock(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pParentElement, false, false), ids == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgElementIdArray(ids, false));
        }

        /// <summary>
        /// Calls the one-argument explodeToBlock overload, with no id array supplied at all.
        /// </summary>
        private int SwigDirectorMethodexplodeToBlock__SWIG_1(System.IntPtr pParentElement) {
            return (int)explodeToBlock(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pParentElement, false, false));
        }

        /// <summary>
        /// dDeviation passes straight through with the wrapped entitySet to explodeGeometry.
        /// </summary>
        private int SwigDirectorMethodexplodeGeometry__SWIG_0(System.IntPtr entitySet, double dDeviation) {
            return (int)explodeGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray(entitySet, false), dDeviation);
        }

        /// <summary>
        /// Calls the explodeGeometry overload without dDeviation.
        /// </summary>
        private int SwigDirectorMethodexplodeGeometry__SWIG_1(System.IntPtr entitySet) {
            return (int)explodeGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray(entitySet, false));
        }

        /// <summary>
        /// Same null check on ids as explodeToBlock. The parent element is wrapped and dDeviation
        /// is passed last.
        /// </summary>
        private int SwigDirectorMethodexplodeGeometryToBlock__SWIG_0(System.IntPtr pParentElement, System.IntPtr ids, double dDeviation) {
            return (int)explodeGeometryToBlock(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pParentElement, false, false), ids == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgElementIdArray(ids, false), dDeviation);
        }

        /// <summary>
        /// Calls the explodeGeometryToBlock overload without dDeviation, keeping the
        /// IntPtr.Zero-to-null rule for ids.
        /// </summary>
        private int SwigDirectorMethodexplodeGeometryToBlock__SWIG_1(System.IntPtr pParentElement, System.IntPtr ids) {
            return (int)explodeGeometryToBlock(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pParentElement, false, false), ids == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgElementIdArray(ids, false));
        }

        /// <summary>
        /// Calls explodeGeometryToBlock with only the parent element.
        /// </summary>
        private int SwigDirectorMethodexplodeGeometryToBlock__SWIG_2(System.IntPtr pParentElement) {
            return (int)explodeGeometryToBlock(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pParentElement, false, false));
        }

        /// <summary>
        /// pEntFrom is wrapped as an OdDgElement, and doSubents passes through unchanged to
        /// setPropertiesFrom.
        /// </summary>
        private void SwigDirectorMethodsetPropertiesFrom__SWIG_0(System.IntPtr pEntFrom, bool doSubents) {
            try {
                setPropertiesFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pEntFrom, false, false), doSubents);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Calls the setPropertiesFrom overload without doSubents, with the same exception routing.
        /// </summary>
        private void SwigDirectorMethodsetPropertiesFrom__SWIG_1(System.IntPtr pEntFrom) {
            try {
                setPropertiesFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgElement>(pEntFrom, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns getGeometryModified's bool with no conversion or catch clause.
        /// </summary>
        private bool SwigDirectorMethodgetGeometryModified() {
            return getGeometryModified();
        }

        /// <summary>
        /// bSet reaches setGeometryModified as given, inside the usual try and catch routing.
        /// </summary>
        private void SwigDirectorMethodsetGeometryModified(bool bSet) {
            try {
                setGeometryModified(bSet);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// entitySet is wrapped as an OdRxObjectPtrArray before subExplode is called, the same as
        /// in the explode bridge.
        /// </summary>
        private int SwigDirectorMethodsubExplode(System.IntPtr entitySet) {
            return (int)subExplode(new QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray(entitySet, false));
        }

        /// <summary>
        /// status is cast unchecked to OdDgElement_GripStat, as in the gripStatus bridge, and
        /// passed to subGripStatus.
        /// </summary>
        private void SwigDirectorMethodsubGripStatus(int status) {
            try {
                subGripStatus((QUALENIX.Dgn.TG_Db.OdDgElement_GripStat)status);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the same arguments as getOsnapPoints__SWIG_0, including the unchecked
        /// OdDgElement_OsnapMode cast and the raw gsSelectionMark, but calls subGetOsnapPoints.
        /// </summary>
        private int SwigDirectorMethodsubGetOsnapPoints__SWIG_0(int osnapMode, System.IntPtr gsSelectionMark, System.IntPtr pickPoint, System.IntPtr lastPoint, System.IntPtr xWorldToEye, System.IntPtr snapPoints) {
            return (int)subGetOsnapPoints((QUALENIX.Dgn.TG_Db.OdDgElement_OsnapMode)osnapMode, gsSelectionMark, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pickPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(lastPoint, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(xWorldToEye, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(snapPoints, false));
        }

        /// <summary>
        /// Adds insertionMat, wrapped through Helpers.GetObject&lt;OdGeMatrix3d&gt;, to the six
        /// subGetOsnapPoints arguments.
        /// </summary>
        private int SwigDirectorMethodsubGetOsnapPoints__SWIG_1(int osnapMode, System.IntPtr gsSelectionMark, System.IntPtr pickPoint, System.IntPtr lastPoint, System.IntPtr xWorldToEye, System.IntPtr snapPoints, System.IntPtr insertionMat) {
            return (int)subGetOsnapPoints((QUALENIX.Dgn.TG_Db.OdDgElement_OsnapMode)osnapMode, gsSelectionMark, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pickPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(lastPoint, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(xWorldToEye, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(snapPoints, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(insertionMat, false, false));
        }

        /// <summary>
        /// Returns subIsContentSnappable's bool directly.
        /// </summary>
        private bool SwigDirectorMethodsubIsContentSnappable() {
            return subIsContentSnappable();
        }

        /// <summary>
        /// Wraps gripPoints as an OdGePoint3dArray for subGetGripPoints.
        /// </summary>
        private int SwigDirectorMethodsubGetGripPoints__SWIG_0(System.IntPtr gripPoints) {
            return (int)subGetGripPoints(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(gripPoints, false));
        }

        /// <summary>
        /// Builds an OdIntArray and an OdGeVector3d for subMoveGripPointsAt, matching
        /// moveGripPointsAt__SWIG_0.
        /// </summary>
        private int SwigDirectorMethodsubMoveGripPointsAt__SWIG_0(System.IntPtr indices, System.IntPtr offset) {
            return (int)subMoveGripPointsAt(new QUALENIX.Kernel.TD_RootIntegrated.OdIntArray(indices, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(offset, false));
        }

        /// <summary>
        /// Grip-data form of subGetGripPoints, with the same conversions as getGripPoints__SWIG_1.
        /// </summary>
        private int SwigDirectorMethodsubGetGripPoints__SWIG_1(System.IntPtr grips, double curViewUnitSize, int gripSize, System.IntPtr curViewDir, int bitFlags) {
            return (int)subGetGripPoints(new QUALENIX.Kernel.TD_RootIntegrated.OdDbGripDataPtrArray(grips, false), curViewUnitSize, gripSize, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(curViewDir, false), bitFlags);
        }

        /// <summary>
        /// Wraps grips as an OdDbVoidPtrArray, as in moveGripPointsAt__SWIG_1, and passes bitFlags
        /// unchanged.
        /// </summary>
        private int SwigDirectorMethodsubMoveGripPointsAt__SWIG_1(System.IntPtr grips, System.IntPtr offset, int bitFlags) {
            return (int)subMoveGripPointsAt(new QUALENIX.Kernel.TD_RootIntegrated.OdDbVoidPtrArray(grips, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(offset, false), bitFlags);
        }

        /// <summary>
        /// Wraps stretchPoints as an OdGePoint3dArray for subGetStretchPoints.
        /// </summary>
        private int SwigDirectorMethodsubGetStretchPoints(System.IntPtr stretchPoints) {
            return (int)subGetStretchPoints(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(stretchPoints, false));
        }

        /// <summary>
        /// Builds the index array and offset vector for subMoveStretchPointsAt.
        /// </summary>
        private int SwigDirectorMethodsubMoveStretchPointsAt(System.IntPtr indices, System.IntPtr offset) {
            return (int)subMoveStretchPointsAt(new QUALENIX.Kernel.TD_RootIntegrated.OdIntArray(indices, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(offset, false));
        }

        /// <summary>
        /// Returns subCloneMeForDragging's bool, with no catch clause.
        /// </summary>
        private bool SwigDirectorMethodsubCloneMeForDragging() {
            return subCloneMeForDragging();
        }

        /// <summary>
        /// Returns subHideMeForDragging's bool, with no catch clause.
        /// </summary>
        private bool SwigDirectorMethodsubHideMeForDragging() {
            return subHideMeForDragging();
        }

        /// <summary>
        /// Same IntPtr.Zero-to-null rule for pSubId as highlight__SWIG_0, but the call goes to
        /// subHighlight.
        /// </summary>
        private void SwigDirectorMethodsubHighlight__SWIG_0(bool bDoIt, System.IntPtr pSubId, bool highlightAll) {
            try {
                subHighlight(bDoIt, pSubId == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgFullSubentPath(pSubId, false), highlightAll);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Two-argument subHighlight form. It keeps the null check on pSubId and leaves out
        /// highlightAll.
        /// </summary>
        private void SwigDirectorMethodsubHighlight__SWIG_1(bool bDoIt, System.IntPtr pSubId) {
            try {
                subHighlight(bDoIt, pSubId == System.IntPtr.Zero ? null : new QUALENIX.Dgn.TG_Db.OdDgFullSubentPath(pSubId, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Passes only bDoIt to subHighlight. Like every void bridge here, it routes failures
        /// through the four catch clauses.
        /// </summary>
        private void SwigDirectorMethodsubHighlight__SWIG_2(bool bDoIt) {
            try {
                subHighlight(bDoIt);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            }
            catch (Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

  }
}
