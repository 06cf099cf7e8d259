/*
 * Wraps a native STEP point style that groups four values held by the native object: a name, a
 * marker, a marker size and a marker colour. Init sets all four in one native call, and each value
 * also has its own setter and getter, all passing the handle first to an OCasToDotNet.dll export.
 * Getters rebuild managed wrappers from the returned native pointers with
 * OpenCascade.Handle.Create. Every native failure is rethrown as OpenCascade.Exception.
 */
namespace StepVisual {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class PointStyle : MMgt.TShared {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PointStyle_Create_0();
        /// <summary>
        /// Init's export receives all four values as native pointers in the order name, marker,
        /// size, colour, matching the managed Init parameters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PointStyle_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aMarker, System.IntPtr aMarkerSize, System.IntPtr aMarkerColour);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_SetName_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PointStyle_SetName_2(System.IntPtr handle, System.IntPtr aName);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_Name_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PointStyle_Name_3(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_SetMarker_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PointStyle_SetMarker_4(System.IntPtr handle, System.IntPtr aMarker);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_Marker_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PointStyle_Marker_5(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_SetMarkerSize_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PointStyle_SetMarkerSize_6(System.IntPtr handle, System.IntPtr aMarkerSize);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_MarkerSize_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PointStyle_MarkerSize_7(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_SetMarkerColour_8")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PointStyle_SetMarkerColour_8(System.IntPtr handle, System.IntPtr aMarkerColour);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_PointStyle_MarkerColour_9")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PointStyle_MarkerColour_9(System.IntPtr handle);
        internal PointStyle(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Creates the native object first; the four values are set afterwards through Init or the
        /// individual setters.
        /// </summary>
        public PointStyle() : base(System.IntPtr.Zero) {
            try {
                // If Create_0 raises, the constructor throws OpenCascade.Exception and no wrapper
                // is returned.
                handle = StepVisual_PointStyle_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Each argument goes through the explicit OpenCascade.Handle conversion before the call.
        /// The order must match the native export's parameter order, since all four arrive there as
        /// untyped IntPtr values and a swap would not be caught at compile time.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, MarkerSelect aMarker, StepBasic.SizeSelect aMarkerSize, Colour aMarkerColour) {
            try {
                StepVisual_PointStyle_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aMarker, (System.IntPtr)(OpenCascade.Handle)aMarkerSize, (System.IntPtr)(OpenCascade.Handle)aMarkerColour);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sends only the name's native pointer; use Init to set all four values together.
        /// </summary>
        public virtual void SetName(TCollection.HAsciiString aName) {
            try {
                StepVisual_PointStyle_SetName_2(handle, (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the name as an HAsciiString wrapper; the as cast yields null if the wrapped
        /// result has another type.
        /// </summary>
        public virtual TCollection.HAsciiString Name() {
            try {
                TCollection.HAsciiString ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_PointStyle_Name_3(handle)) as TCollection.HAsciiString;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// MarkerSelect is a managed wrapper type too, so the marker crosses the boundary as its
        /// native pointer like any other argument.
        /// </summary>
        public virtual void SetMarker(MarkerSelect aMarker) {
            try {
                StepVisual_PointStyle_SetMarker_4(handle, (System.IntPtr)(OpenCascade.Handle)aMarker);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Rebuilds a MarkerSelect wrapper from the native pointer; a result of another type comes
        /// back as null.
        /// </summary>
        public virtual MarkerSelect Marker() {
            try {
                MarkerSelect ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_PointStyle_Marker_5(handle)) as MarkerSelect;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The size is a StepBasic.SizeSelect from another namespace and is passed by its native
        /// pointer.
        /// </summary>
        public virtual void SetMarkerSize(StepBasic.SizeSelect aMarkerSize) {
            try {
                StepVisual_PointStyle_SetMarkerSize_6(handle, (System.IntPtr)(OpenCascade.Handle)aMarkerSize);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Wraps the native size as StepBasic.SizeSelect; a mismatching type yields null through
        /// the as cast.
        /// </summary>
        public virtual StepBasic.SizeSelect MarkerSize() {
            try {
                StepBasic.SizeSelect ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_PointStyle_MarkerSize_7(handle)) as StepBasic.SizeSelect;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Any Colour subclass, such as ColourSpecification, is accepted, since only its native
        /// pointer is passed on.
        /// </summary>
        public virtual void SetMarkerColour(Colour aMarkerColour) {
            try {
                StepVisual_PointStyle_SetMarkerColour_8(handle, (System.IntPtr)(OpenCascade.Handle)aMarkerColour);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The result is typed as Colour, so callers needing ColourSpecification members must test
        /// and downcast it. A result that is not a Colour at all becomes null.
        /// </summary>
        public virtual Colour MarkerColour() {
            try {
                Colour ret_val;
                ret_val = OpenCascade.Handle.Create(StepVisual_PointStyle_MarkerColour_9(handle)) as Colour;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
