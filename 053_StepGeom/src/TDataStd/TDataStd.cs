/*
 * Exposes three document attributes to .NET (a name, an algebraic expression and an axis) as thin
 * wrappers over functions exported from the native OCasToDotNet.dll library. Each class keeps its
 * native object in the inherited handle field and passes it as the first argument of every
 * instance call, while the static GetID and Set members call the native side without an instance.
 * Returned pointers are wrapped by OpenCascade.Handle.Create and narrowed with an as cast. Every
 * native call catches SEHException and AccessViolationException and rethrows them as
 * OpenCascade.Exception, the second with a fixed access-violation message.
 */
namespace TDataStd {
    /// <summary>
    /// Attribute used to naming a label.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Name : TDF.Attribute {

        /// <summary>
        /// Native entry points for Name, all in OCasToDotNet.dll. SuppressUnmanagedCodeSecurity
        /// skips the code-access security stack walk the .NET Framework runtime would otherwise run
        /// on each unmanaged call. The numeric suffix keeps the static Set_1 and instance Set_3
        /// exports apart.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Name_GetID_0();

        /// <summary>
        /// Takes the label and the string as native pointers and returns a pointer to the
        /// attribute, which the static Set wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Name_Set_1(System.IntPtr label, System.IntPtr string_);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Name_Create_2();

        /// <summary>
        /// Instance form of Set: the first pointer is this object's own handle, not a label, and
        /// nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Name_Set_3(System.IntPtr handle, System.IntPtr S);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Name_Get_4(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Name_ID_5(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Name_Restore_6(System.IntPtr handle, System.IntPtr @with);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Name_NewEmpty_7(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Name_Paste_8(System.IntPtr handle, System.IntPtr into, System.IntPtr RT);

        /// <summary>
        /// Wraps a native pointer that already exists without creating a new native object, so the
        /// caller decides which native object this wrapper refers to.
        /// </summary>
        internal Name(System.IntPtr h) : base(h) {
        }

        /// <summary>
        /// Static, so the GUID can be read without any Name instance or label, for example before
        /// looking an attribute up.
        /// </summary>
        public static Standard.GUID GetID(){
            System.IntPtr cresult;
            try
            {
            cresult = TDataStd_Name_GetID_0();
            // The as cast yields null instead of throwing when Create returns a wrapper of another
            // type, so callers should be ready for a null GUID.
            Standard.GUID result = OpenCascade.Handle.Create(cresult) as Standard.GUID;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Static factory: unlike the instance Set below, it needs a label and returns the
        /// attribute the native call hands back.
        /// </summary>
        public static TDataStd.Name Set(TDF.Label label, TCollection.ExtendedString string_){
            System.IntPtr cresult;
            try
            {
            // Each wrapper is cast to OpenCascade.Handle and passed where an IntPtr is expected,
            // so this relies on Handle converting itself to its native pointer.
            cresult = TDataStd_Name_Set_1(((OpenCascade.Handle)label), ((OpenCascade.Handle)string_));
            TDataStd.Name result = OpenCascade.Handle.Create(cresult) as TDataStd.Name;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The base is built with IntPtr.Zero and the real pointer is stored only after the native
        /// Create call returns; if that call fails the exception leaves the constructor and no
        /// object is handed out.
        /// </summary>
        public Name() :base(System.IntPtr.Zero){
            try {
                handle = TDataStd_Name_Create_2();
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Changes the value of the attribute already held in handle; no label is involved, in
        /// contrast to the static Set(label, string).
        /// </summary>
        public virtual void Set(TCollection.ExtendedString S){
            try
            {
            TDataStd_Name_Set_3(handle, ((OpenCascade.Handle)S));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The string comes back as a fresh pointer from the native side and is wrapped here, or
        /// null if Create yields another type.
        /// </summary>
        public virtual TCollection.ExtendedString Get(){
            System.IntPtr cresult;
            try
            {
            cresult = TDataStd_Name_Get_4(handle);
            TCollection.ExtendedString result = OpenCascade.Handle.Create(cresult) as TCollection.ExtendedString;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Declared new, so it hides TDF.Attribute.ID: a call through a TDF.Attribute reference
        /// runs the base member, and only a reference typed as Name reaches this one.
        /// </summary>
        public new virtual Standard.GUID ID(){
            System.IntPtr cresult;
            try
            {
            cresult = TDataStd_Name_ID_5(handle);
            Standard.GUID result = OpenCascade.Handle.Create(cresult) as Standard.GUID;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes the other attribute's native pointer alongside this one's; the argument is typed
        /// TDF.Attribute, so nothing here checks that it is a Name.
        /// </summary>
        public virtual void Restore(TDF.Attribute @with){
            try
            {
            TDataStd_Name_Restore_6(handle, ((OpenCascade.Handle)@with));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The result is typed as TDF.Attribute, so a caller that needs Name members must cast it.
        /// </summary>
        public virtual TDF.Attribute NewEmpty(){
            System.IntPtr cresult;
            try
            {
            cresult = TDataStd_Name_NewEmpty_7(handle);
            TDF.Attribute result = OpenCascade.Handle.Create(cresult) as TDF.Attribute;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Three pointers go to the native call in this order: this attribute, the target attribute
        /// and the relocation table.
        /// </summary>
        public virtual void Paste(TDF.Attribute into, TDF.RelocationTable RT){
            try
            {
            TDataStd_Name_Paste_8(handle, ((OpenCascade.Handle)into), ((OpenCascade.Handle)RT));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    } // end of Name

    /// <summary>
    /// Attribute to hold an algebraic expression.
    /// Expression handles arithmetical operations (+,*,-,/), references to OCAF attributes (Integer, Real, ...)
    /// and trigonometric functions (sin, cos, tan, sinh, cosh, tanh, asin, acos, atan).
    /// Variables (OCAF Label entries) in an expression must start with '$'.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Expression : TDF.Attribute {

        /// <summary>
        /// Native entry points for Expression, following the same pattern as Name; the suffixes run
        /// from 0 to 10 in the order the managed members appear.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_GetID_0();

        /// <summary>
        /// Unlike Name's Set, this import takes only a label, so no expression text can be given at
        /// creation.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_Set_1(System.IntPtr label);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_Create_2();

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_Name_3(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Expression_SetExpression_4(System.IntPtr handle, System.IntPtr E);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_GetExpression_5(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_GetVariables_6(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_ID_7(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Expression_Restore_8(System.IntPtr handle, System.IntPtr With);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Expression_NewEmpty_9(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Expression_Paste_10(System.IntPtr handle, System.IntPtr Into, System.IntPtr RT);

        /// <summary>
        /// Wraps an existing native pointer; no native Create call is made, unlike the public
        /// constructor.
        /// </summary>
        internal Expression(System.IntPtr h) : base(h) {
        }

        /// <summary>
        /// Returns the OCAF ID of the attribute.
        /// </summary>
        public static Standard.GUID GetID(){
            System.IntPtr cresult;
            try
            {
            // Needs no handle, so it works before any Expression object exists.
            cresult = TDataStd_Expression_GetID_0();
            // A wrong type from Create gives null here rather than an InvalidCastException.
            Standard.GUID result = OpenCascade.Handle.Create(cresult) as Standard.GUID;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets the attribute TDataStd_Expression on the label.
        /// </summary>
        public static TDataStd.Expression Set(TDF.Label label){
            // Only the label is sent, so expression text has to be supplied afterwards through
            // SetExpression on the returned object.
            System.IntPtr cresult;
            try
            {
            // The label wrapper becomes a native pointer through its OpenCascade.Handle conversion
            // before the call.
            cresult = TDataStd_Expression_Set_1(((OpenCascade.Handle)label));
            TDataStd.Expression result = OpenCascade.Handle.Create(cresult) as TDataStd.Expression;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The handle starts as IntPtr.Zero in the base and is replaced by the pointer from native
        /// Create; any failure there is translated and rethrown from the constructor.
        /// </summary>
        public Expression() :base(System.IntPtr.Zero){
            try {
                handle = TDataStd_Expression_Create_2();
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the expression name
        /// </summary>
        public virtual TCollection.ExtendedString Name(){
            System.IntPtr cresult;
            try
            {
            // Uses this object's handle, so the result depends on which native attribute the
            // wrapper was built around.
            cresult = TDataStd_Expression_Name_3(handle);
            TCollection.ExtendedString result = OpenCascade.Handle.Create(cresult) as TCollection.ExtendedString;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets the expression
        /// </summary>
        public virtual void SetExpression(TCollection.ExtendedString E){
            try
            {
            // The expression text travels as the native pointer of the ExtendedString wrapper; no
            // parsing or validation happens on the managed side.
            TDataStd_Expression_SetExpression_4(handle, ((OpenCascade.Handle)E));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the expression
        /// </summary>
        public virtual TCollection.ExtendedString GetExpression(){
            System.IntPtr cresult;
            try
            {
            // Returns the stored text as a new wrapper around the pointer the native side gives
            // back.
            cresult = TDataStd_Expression_GetExpression_5(handle);
            TCollection.ExtendedString result = OpenCascade.Handle.Create(cresult) as TCollection.ExtendedString;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the TDataStd::ExpressionVariables list
        /// </summary>
        public virtual TDF.AttributeList GetVariables(){
            System.IntPtr cresult;
            try
            {
            // The list is wrapped as TDF.AttributeList; with the as cast a mismatched wrapper type
            // yields null, not an exception.
            cresult = TDataStd_Expression_GetVariables_6(handle);
            TDF.AttributeList result = OpenCascade.Handle.Create(cresult) as TDF.AttributeList;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Gives the ID of the attribute
        /// </summary>
        public new virtual Standard.GUID ID(){
            // Hides rather than overrides TDF.Attribute.ID, so which ID runs depends on the static
            // type of the reference used.
            System.IntPtr cresult;
            try
            {
            cresult = TDataStd_Expression_ID_7(handle);
            Standard.GUID result = OpenCascade.Handle.Create(cresult) as Standard.GUID;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Restore method from TDF_Attribute class.
        /// </summary>
        public virtual void Restore(TDF.Attribute With){
            try
            {
            // The source attribute is passed as its native pointer; its type is TDF.Attribute and
            // is not checked here.
            TDataStd_Expression_Restore_8(handle, ((OpenCascade.Handle)With));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns a new empty Expression
        /// </summary>
        public virtual TDF.Attribute NewEmpty(){
            System.IntPtr cresult;
            try
            {
            // The new attribute comes back typed as TDF.Attribute, so a cast is needed to use
            // Expression members on it.
            cresult = TDataStd_Expression_NewEmpty_9(handle);
            TDF.Attribute result = OpenCascade.Handle.Create(cresult) as TDF.Attribute;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sends this attribute, the target and the relocation table to the native side in that
        /// order.
        /// </summary>
        public virtual void Paste(TDF.Attribute Into, TDF.RelocationTable RT){
            try
            {
            // Both Into and RT go through the OpenCascade.Handle conversion to reach the native
            // pointer parameters.
            TDataStd_Expression_Paste_10(handle, ((OpenCascade.Handle)Into), ((OpenCascade.Handle)RT));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    } // end of Expression

    /// <summary>
    /// Provides Attribute definition for an axis (Geom line).
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Axis : TDF.Attribute {

        /// <summary>
        /// Native entry points for Axis; the two Set exports are told apart by their suffixes 1 and
        /// 2 and their argument counts.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Axis_GetID_0();

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Axis_Set_1(System.IntPtr label);

        /// <summary>
        /// Second Set form: carries a line pointer besides the label.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Axis_Set_2(System.IntPtr label, System.IntPtr L);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Axis_Create_3();

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Axis_ID_4(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Axis_Restore_5(System.IntPtr handle, System.IntPtr @with);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static System.IntPtr TDataStd_Axis_NewEmpty_6(System.IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern private static void TDataStd_Axis_Paste_7(System.IntPtr handle, System.IntPtr into, System.IntPtr RT);

        /// <summary>
        /// Lets code in this assembly wrap an axis pointer that already exists instead of creating
        /// a new one.
        /// </summary>
        internal Axis(System.IntPtr h) : base(h) {
        }

        /// <summary>
        /// Returns the GUID for line attributes.
        /// </summary>
        public static Standard.GUID GetID(){
            System.IntPtr cresult;
            try
            {
            // Static call with no handle argument, so no Axis instance is needed.
            cresult = TDataStd_Axis_GetID_0();
            Standard.GUID result = OpenCascade.Handle.Create(cresult) as Standard.GUID;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets a first axis on <label> with no definition.
        /// </summary>
        public static TDataStd.Axis Set(TDF.Label label){
            System.IntPtr cresult;
            try
            {
            // The label-only overload; the line-taking overload below calls a different export.
            cresult = TDataStd_Axis_Set_1(((OpenCascade.Handle)label));
            TDataStd.Axis result = OpenCascade.Handle.Create(cresult) as TDataStd.Axis;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets a first axis on <label> with the set line.
        /// </summary>
        public static TDataStd.Axis Set(TDF.Label label, gp.Lin L){
            System.IntPtr cresult;
            try
            {
            // gp.Lin is cast to OpenCascade.Handle like the label, so the line also travels as a
            // native pointer.
            cresult = TDataStd_Axis_Set_2(((OpenCascade.Handle)label), ((OpenCascade.Handle)L));
            // Narrowed with as, so a Create result of another type gives null.
            TDataStd.Axis result = OpenCascade.Handle.Create(cresult) as TDataStd.Axis;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Starts from IntPtr.Zero and then stores the pointer from native Create; a failure
        /// surfaces as OpenCascade.Exception from the constructor.
        /// </summary>
        public Axis() :base(System.IntPtr.Zero){
            try {
                handle = TDataStd_Axis_Create_3();
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the GUID for line attributes.
        /// </summary>
        public new virtual Standard.GUID ID(){
            System.IntPtr cresult;
            try
            {
            // Instance form that uses this object's handle, unlike the static GetID.
            cresult = TDataStd_Axis_ID_4(handle);
            Standard.GUID result = OpenCascade.Handle.Create(cresult) as Standard.GUID;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Restore method from TDF_Attribute class.
        /// </summary>
        public virtual void Restore(TDF.Attribute @with){
            try
            {
            // Passes the source attribute's pointer together with this object's handle.
            TDataStd_Axis_Restore_5(handle, ((OpenCascade.Handle)@with));
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TDF.Attribute NewEmpty(){
            System.IntPtr cresult;
            try
            {
            // Typed as TDF.Attribute, so callers must cast to reach Axis members.
            cresult = TDataStd_Axis_NewEmpty_6(handle);
            TDF.Attribute result = OpenCascade.Handle.Create(cresult) as TDF.Attribute;
            return result;
            }catch (System.Runtime.InteropServices.SEHException) {
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Paste(TDF.Attribute into, TDF.RelocationTable RT){
            try
            {
            // Order of pointers: this axis, the target attribute, then the relocation table.
            TDataStd_Axis_Paste_7(handle, ((OpenCascade.Handle)into), ((OpenCascade.Handle)RT));
            }catch (System.Runtime.InteropServices.SEHException) {
            // As elsewhere, a native failure surfaces only as a message-less
            // OpenCascade.Exception.
            throw new OpenCascade.Exception();
            }catch (System.AccessViolationException)
            {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    } // end of Axis
} // end of namespace TDataStd
