/*
 * Wraps a native topological edge whose state is a name plus a start vertex and an end vertex, all
 * reached through OCasToDotNet.dll entry points that take the inherited handle first. The public
 * constructor creates the native object. After that, either Init overload fills the name, with or
 * without both vertices, and the single-vertex setters change one end at a time. Getters rebuild
 * managed Vertex wrappers from native pointers, and native SEH faults or access violations become
 * OpenCascade.Exception. Subedge derives from this class and inherits these members.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Edge : TopologicalRepresentationItem
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Edge_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_Init_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Edge_Init_1(
			System.IntPtr handle
			, System.IntPtr				aName
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_Init_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Edge_Init_2(
			System.IntPtr handle
			, System.IntPtr				aName
			, System.IntPtr				aEdgeStart
			, System.IntPtr				aEdgeEnd
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_SetEdgeStart_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Edge_SetEdgeStart_3(
			System.IntPtr handle
			, System.IntPtr				aEdgeStart
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_EdgeStart_4")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Edge_EdgeStart_4(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_SetEdgeEnd_5")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Edge_SetEdgeEnd_5(
			System.IntPtr handle
			, System.IntPtr				aEdgeEnd
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Edge_EdgeEnd_6")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Edge_EdgeEnd_6(
			System.IntPtr handle
			);

		/// <summary>
		/// Wraps an existing native pointer; no native edge is created.
		/// </summary>
		internal Edge(System.IntPtr h) : base(h) {}

        // Constructors
        public Edge() : base(System.IntPtr.Zero)
        {
            // The base is given IntPtr.Zero until Create returns the real pointer. A failing
            // Create makes the constructor throw, so no wrapper is handed out.
            try {
			    handle = StepShape_Edge_Create_0();	// Constructor 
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
			TCollection.HAsciiString	aName	)
        {
            try {
			    // Passes only the name; no vertex is part of this call.
			    StepShape_Edge_Init_1(
				    handle
				    , (OpenCascade.Handle)aName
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

        public virtual void Init(
			TCollection.HAsciiString	aName	,
			Vertex						aEdgeStart	,
			Vertex						aEdgeEnd	)
        {
            try {
			    // The arguments must stay in the import's order, which is name, then start vertex,
			    // then end vertex.
			    StepShape_Edge_Init_2(
				    handle
				    , (OpenCascade.Handle)aName
				    , (OpenCascade.Handle)aEdgeStart
				    , (OpenCascade.Handle)aEdgeEnd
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

        public virtual void SetEdgeStart(
			Vertex						aEdgeStart	)
        {
            try {
			    // Changes only the start vertex. To move both ends, pair this with SetEdgeEnd.
			    StepShape_Edge_SetEdgeStart_3(
				    handle
				    , (OpenCascade.Handle)aEdgeStart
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

        public virtual Vertex EdgeStart()
        {
            try {
			    // The as cast yields null when Create returns something that is not a Vertex. A
			    // VertexPoint passes, since it derives from Vertex.
			    Vertex returnValue = OpenCascade.Handle.Create(StepShape_Edge_EdgeStart_4(
				    handle
				    )) as Vertex;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetEdgeEnd(
			Vertex						aEdgeEnd	)
        {
            try {
			    // Changes only the end vertex; the start set earlier is not sent again.
			    StepShape_Edge_SetEdgeEnd_5(
				    handle
				    , (OpenCascade.Handle)aEdgeEnd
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

        public virtual Vertex EdgeEnd()
        {
            try {
			    // Reads the end vertex the same way EdgeStart reads the start, with null for a
			    // non-Vertex result.
			    Vertex returnValue = OpenCascade.Handle.Create(StepShape_Edge_EdgeEnd_6(
				    handle
				    )) as Vertex;

			    return returnValue;	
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
