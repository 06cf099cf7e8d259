/*
 * Wraps a native subedge, an Edge that also records a parent edge, which is set and read through
 * its own OCasToDotNet.dll entry points. Init here fills the name, both vertices and the parent in
 * one call. The inherited Edge setters can still change either end afterwards. ParentEdge and
 * SetParentEdge deal with the parent alone, and native faults become OpenCascade.Exception.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Subedge : Edge
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subedge_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Subedge_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subedge_Init_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Subedge_Init_1(
			System.IntPtr handle
			, System.IntPtr				aRepresentationItem_Name
			, System.IntPtr				aEdge_EdgeStart
			, System.IntPtr				aEdge_EdgeEnd
			, System.IntPtr				aParentEdge
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subedge_ParentEdge_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Subedge_ParentEdge_2(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subedge_SetParentEdge_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Subedge_SetParentEdge_3(
			System.IntPtr handle
			, System.IntPtr				ParentEdge
			);

		/// <summary>
		/// Wraps an existing native pointer; the Edge base stores it unchanged.
		/// </summary>
		internal Subedge(System.IntPtr h) : base(h) {}

        // Constructors
        public Subedge() : base(System.IntPtr.Zero)
        {
            // Passing IntPtr.Zero keeps the Edge base from creating anything, and the pointer from
            // Create becomes the handle.
            try {
			    handle = StepShape_Subedge_Create_0();	// Constructor 
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        // Methods
        public virtual void Init(
			TCollection.HAsciiString	aRepresentationItem_Name	,
			Vertex						aEdge_EdgeStart	,
			Vertex						aEdge_EdgeEnd	,
			Edge						aParentEdge	)
        {
            try {
			    // Adds a four-argument overload beside the two inherited Edge.Init overloads.
			    // Those remain callable but send no parent edge.
			    StepShape_Subedge_Init_1(
				    handle
				    , (OpenCascade.Handle)aRepresentationItem_Name
				    , (OpenCascade.Handle)aEdge_EdgeStart
				    , (OpenCascade.Handle)aEdge_EdgeEnd
				    , (OpenCascade.Handle)aParentEdge
				    );

			    return ;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Edge ParentEdge()
        {
            try {
			    // Since Subedge derives from Edge, the as cast keeps a Subedge result. It yields
			    // null only when Create returns something that is not an Edge.
			    Edge returnValue = OpenCascade.Handle.Create(StepShape_Subedge_ParentEdge_2(
				    handle
				    )) as Edge;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetParentEdge(
			Edge						ParentEdge	)
        {
            try {
			    // ParentEdge here is the parameter, which hides the method of the same name, so
			    // the argument's pointer is passed.
			    StepShape_Subedge_SetParentEdge_3(
				    handle
				    , (OpenCascade.Handle)ParentEdge
				    );

			    return ;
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
