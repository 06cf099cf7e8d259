/*
 * Managed wrappers for STEP visual-presentation entities held in OCasToDotNet.dll: a presentation
 * view, named predefined items and a curve font built on them, a bounded array of fill style
 * selects, a box characteristic select with a type code and a real value, and a select that holds
 * either a presentation area or a view. Each class keeps only the inherited handle pointer. Its
 * public constructor creates the native object and stores that pointer, and every other method
 * passes handle to a matching native export. Results that are native objects come back through
 * OpenCascade.Handle.Create plus an as cast, and native faults are rethrown as
 * OpenCascade.Exception.
 */
namespace StepVisual {
    using System.Runtime.InteropServices;
    using System.Security;

	/// <summary>
	/// Adds nothing to PresentationRepresentation beyond a native constructor that takes no
	/// arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class PresentationView : PresentationRepresentation {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PresentationView_Create_0();

        /// <summary>
        /// Wraps a native pointer that already exists instead of creating a new view.
        /// </summary>
        internal PresentationView(System.IntPtr h) : base(h) { }

        /// <summary>
        /// base(IntPtr.Zero) selects the pointer constructor, so no base-level native object is
        /// made before Create_0 runs.
        /// </summary>
        public PresentationView() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_PresentationView_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    [SuppressUnmanagedCodeSecurity]
    public class PreDefinedItem : MMgt.TShared {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PreDefinedItem_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PreDefinedItem_Init_1(System.IntPtr handle, System.IntPtr aName);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_PreDefinedItem_SetName_2(System.IntPtr handle, System.IntPtr aName);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PreDefinedItem_Name_3(System.IntPtr handle);

        internal PreDefinedItem(System.IntPtr h) : base(h) { }

        public PreDefinedItem() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_PreDefinedItem_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// aName reaches the native Init only as the pointer produced by its explicit IntPtr
        /// conversion.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                StepVisual_PreDefinedItem_Init_1(handle, (System.IntPtr)aName);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetName(TCollection.HAsciiString aName) {
            try {
                StepVisual_PreDefinedItem_SetName_2(handle, (System.IntPtr)aName);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns null from the as cast if Handle.Create does not produce an HAsciiString.
        /// </summary>
        public virtual TCollection.HAsciiString Name() {
            try {
                TCollection.HAsciiString a = OpenCascade.Handle.Create(StepVisual_PreDefinedItem_Name_3(handle)) as TCollection.HAsciiString;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    /// Defines curve style font, constructed from a list of
    /// pre_defined_item.
    /// Uses syntax of ISO 10303-17
	[SuppressUnmanagedCodeSecurity]
	public class PreDefinedCurveFont : PreDefinedItem {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_PreDefinedCurveFont_Create_0();

        internal PreDefinedCurveFont(System.IntPtr h) : base(h) { }

        /// <summary>
        /// Chaining to base(IntPtr.Zero) reaches PreDefinedItem's pointer constructor, so
        /// PreDefinedItem's own Create_0 never runs. handle ends up pointing at a native curve
        /// font, and the inherited Init, SetName and Name then act on that object.
        /// </summary>
        public PreDefinedCurveFont() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_PreDefinedCurveFont_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    [SuppressUnmanagedCodeSecurity]
    public class HArray1OfFillStyleSelect : OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_HArray1OfFillStyleSelect_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepVisual_HArray1OfFillStyleSelect_Length_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepVisual_HArray1OfFillStyleSelect_Lower_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepVisual_HArray1OfFillStyleSelect_Upper_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_HArray1OfFillStyleSelect_Array1_9(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_HArray1OfFillStyleSelect_ChangeArray1_10(System.IntPtr handle);

        internal HArray1OfFillStyleSelect(System.IntPtr h) : base(h) { }

        /// <summary>
        /// Low and Up go unchanged to the native constructor. Under OpenCascade's array rules,
        /// Low=1 and Up=4 give Lower 1, Upper 4 and Length 4.
        /// </summary>
        public HArray1OfFillStyleSelect(int Low, int Up) : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_HArray1OfFillStyleSelect_Create_0(Low, Up);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Counts the elements as Upper - Lower + 1 on the native side, so bounds 0..2 give 3.
        /// </summary>
        public virtual int Length() {
            try {
                int a = StepVisual_HArray1OfFillStyleSelect_Length_3(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int Lower() {
            try {
                int a = StepVisual_HArray1OfFillStyleSelect_Lower_4(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int Upper() {
            try {
                int a = StepVisual_HArray1OfFillStyleSelect_Upper_5(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Array1 and ChangeArray1 wrap the native array pointer in the same way; only the native
        /// export called differs. Either returns null if the wrapper is not an
        /// Array1OfFillStyleSelect.
        /// </summary>
        public virtual Array1OfFillStyleSelect Array1() {
            try {
                Array1OfFillStyleSelect a = OpenCascade.Handle.Create(StepVisual_HArray1OfFillStyleSelect_Array1_9(handle)) as Array1OfFillStyleSelect;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual Array1OfFillStyleSelect ChangeArray1() {
            try {
                Array1OfFillStyleSelect a = OpenCascade.Handle.Create(StepVisual_HArray1OfFillStyleSelect_ChangeArray1_10(handle)) as Array1OfFillStyleSelect;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    [SuppressUnmanagedCodeSecurity]
    public class BoxCharacteristicSelect : OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_BoxCharacteristicSelect_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepVisual_BoxCharacteristicSelect_TypeOfContent_1(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_BoxCharacteristicSelect_SetTypeOfContent_2(System.IntPtr handle, int aType);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern double StepVisual_BoxCharacteristicSelect_RealValue_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepVisual_BoxCharacteristicSelect_SetRealValue_4(System.IntPtr handle, double aValue);

        internal BoxCharacteristicSelect(System.IntPtr h) : base(h) { }

        public BoxCharacteristicSelect() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_BoxCharacteristicSelect_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int TypeOfContent() {
            try {
                int a = StepVisual_BoxCharacteristicSelect_TypeOfContent_1(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// aType crosses into the DLL as a plain int, with no check on the managed side.
        /// </summary>
        public virtual void SetTypeOfContent(int aType) {
            try {
                StepVisual_BoxCharacteristicSelect_SetTypeOfContent_2(handle, aType);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual double RealValue() {
            try {
                double a = StepVisual_BoxCharacteristicSelect_RealValue_3(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// aValue is passed as a double; TypeOfContent is not updated by this call on the managed
        /// side.
        /// </summary>
        public virtual void SetRealValue(double aValue) {
            try {
                StepVisual_BoxCharacteristicSelect_SetRealValue_4(handle, aValue);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }

    [SuppressUnmanagedCodeSecurity]
    public class AreaOrView : StepData.SelectType {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_AreaOrView_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int StepVisual_AreaOrView_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_AreaOrView_PresentationArea_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_AreaOrView_PresentationView_3(System.IntPtr handle);

        internal AreaOrView(System.IntPtr h) : base(h) { }

        public AreaOrView() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_AreaOrView_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Asks the native select which case ent belongs to. Following the StepData.SelectType
        /// convention, 0 means ent fits neither case.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int a = StepVisual_AreaOrView_CaseNum_1(handle, (System.IntPtr)ent);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as cast gives null when the wrapper built by Handle.Create is not a
        /// PresentationArea, so check for null when the held kind is unknown.
        /// </summary>
        public virtual PresentationArea PresentationArea() {
            try {
                PresentationArea a = OpenCascade.Handle.Create(StepVisual_AreaOrView_PresentationArea_2(handle)) as PresentationArea;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Mirrors PresentationArea(): the result is null when the wrapper built by Handle.Create
        /// is not a PresentationView.
        /// </summary>
        public virtual PresentationView PresentationView() {
            try {
                PresentationView a = OpenCascade.Handle.Create(StepVisual_AreaOrView_PresentationView_3(handle)) as PresentationView;
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
