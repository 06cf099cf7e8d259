/*
 * Wraps three native STEP topology entities from OCasToDotNet.dll: a connected edge set, a
 * manifold solid B-rep and a B-rep with voids. In each class the parameterless constructor only
 * creates an empty native object. Its fields are filled afterwards by an Init overload or by
 * setters, and getters read them back as managed wrappers. Arguments are cast to IntPtr and handed
 * to native code together with the stored handle. Every call turns native SEH faults and access
 * violations into OpenCascade.Exception.
 */
namespace StepShape {
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  
  [SuppressUnmanagedCodeSecurity]
  public class ConnectedEdgeSet : TopologicalRepresentationItem {
    /// <summary>
    /// Returns the pointer to a new native edge set, which the constructor stores as handle.
    /// </summary>
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ConnectedEdgeSet_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_ConnectedEdgeSet_Create_0 (
      );

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ConnectedEdgeSet_Init_1")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_ConnectedEdgeSet_Init_1 (
      IntPtr handle, IntPtr aRepresentationItem_Name, IntPtr aCesEdges);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ConnectedEdgeSet_CesEdges_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_ConnectedEdgeSet_CesEdges_2 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ConnectedEdgeSet_SetCesEdges_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_ConnectedEdgeSet_SetCesEdges_3 (
      IntPtr handle, IntPtr CesEdges);

    /// <summary>
    /// Adopts an existing native pointer, for example one returned by a getter, and no new object
    /// is created.
    /// </summary>
    internal ConnectedEdgeSet (IntPtr h) : base (h) { }

    public ConnectedEdgeSet () : base (IntPtr.Zero) {
      try {
        handle = StepShape_ConnectedEdgeSet_Create_0 ();
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sets the item name and the edge array in one native call, and it is meant to be used after
    /// the parameterless constructor.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aRepresentationItem_Name, HArray1OfEdge aCesEdges) {
      try {
        // Each managed wrapper is converted to its native pointer so the library receives the
        // underlying objects, not managed references.
        StepShape_ConnectedEdgeSet_Init_1 (handle, ( IntPtr ) aRepresentationItem_Name, ( IntPtr ) aCesEdges);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Returns the edge array through Handle.Create, and the as cast gives null if the created
    /// object is not an HArray1OfEdge.
    /// </summary>
    public virtual HArray1OfEdge CesEdges () {
      try {
        HArray1OfEdge d = OpenCascade.Handle.Create (StepShape_ConnectedEdgeSet_CesEdges_2 (handle)) as HArray1OfEdge;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Replaces only the edge array, and leaves the name set by Init untouched.
    /// </summary>
    public virtual void SetCesEdges (HArray1OfEdge CesEdges) {
      try {
        StepShape_ConnectedEdgeSet_SetCesEdges_3 (handle, ( IntPtr ) CesEdges);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }

  /// <summary>
  /// Wraps a native manifold solid B-rep whose outer boundary is a ClosedShell.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  public class ManifoldSolidBrep : SolidModel {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ManifoldSolidBrep_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_ManifoldSolidBrep_Create_0 (
      );

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ManifoldSolidBrep_Init_1")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_ManifoldSolidBrep_Init_1 (
      IntPtr handle, IntPtr aName);

    /// <summary>
    /// Takes the name and the outer shell, while the other Init entry point takes only the name.
    /// </summary>
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ManifoldSolidBrep_Init_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_ManifoldSolidBrep_Init_2 (
      IntPtr handle, IntPtr aName, IntPtr aOuter);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ManifoldSolidBrep_SetOuter_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_ManifoldSolidBrep_SetOuter_3 (
      IntPtr handle, IntPtr aOuter);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_ManifoldSolidBrep_Outer_4")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_ManifoldSolidBrep_Outer_4 (
      IntPtr handle);

    internal ManifoldSolidBrep (IntPtr h) : base (h) { }

    public ManifoldSolidBrep () : base (IntPtr.Zero) {
      try {
        handle = StepShape_ManifoldSolidBrep_Create_0 ();
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sets only the name, and the outer shell can be supplied later through SetOuter.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName) {
      try {
        StepShape_ManifoldSolidBrep_Init_1 (handle, ( IntPtr ) aName);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sets the name and the outer shell together in one native call.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, ClosedShell aOuter) {
      try {
        StepShape_ManifoldSolidBrep_Init_2 (handle, ( IntPtr ) aName, ( IntPtr ) aOuter);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual void SetOuter (ClosedShell aOuter) {
      try {
        StepShape_ManifoldSolidBrep_SetOuter_3 (handle, ( IntPtr ) aOuter);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Reads the outer shell back, and it is null when the wrapper built by Handle.Create is not a
    /// ClosedShell.
    /// </summary>
    public virtual ClosedShell Outer () {
      try {
        ClosedShell d = OpenCascade.Handle.Create (StepShape_ManifoldSolidBrep_Outer_4 (handle)) as ClosedShell;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }

  /// <summary>
  /// Extends ManifoldSolidBrep with an array of oriented closed shells that the native object
  /// stores as voids.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  public class BrepWithVoids : ManifoldSolidBrep {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_BrepWithVoids_Create_0 (
      );

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_Init_1")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_BrepWithVoids_Init_1 (
      IntPtr handle, IntPtr aName, IntPtr aOuter);

    /// <summary>
    /// Native call that sets the name, the outer shell and the voids array together.
    /// </summary>
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_Init_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_BrepWithVoids_Init_2 (
      IntPtr handle, IntPtr aName, IntPtr aOuter, IntPtr aVoids);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_SetVoids_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void StepShape_BrepWithVoids_SetVoids_3 (
      IntPtr handle, IntPtr aVoids);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_Voids_4")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_BrepWithVoids_Voids_4 (
      IntPtr handle);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_VoidsValue_5")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr StepShape_BrepWithVoids_VoidsValue_5 (
      IntPtr handle, int num);

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="StepShape_BrepWithVoids_NbVoids_6")]
    [SuppressUnmanagedCodeSecurity]
    private static extern int StepShape_BrepWithVoids_NbVoids_6 (
      IntPtr handle);

    internal BrepWithVoids (IntPtr h) : base (h) { }

    public BrepWithVoids () : base (IntPtr.Zero) {
      try {
        handle = StepShape_BrepWithVoids_Create_0 ();
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sets the name and outer shell through this class's own native entry point, and leaves the
    /// voids to SetVoids.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, ClosedShell aOuter) {
      try {
        StepShape_BrepWithVoids_Init_1 (handle, ( IntPtr ) aName, ( IntPtr ) aOuter);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Fills all three fields at once, and the voids array object is passed by pointer, not copied
    /// element by element here.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, ClosedShell aOuter, HArray1OfOrientedClosedShell aVoids) {
      try {
        StepShape_BrepWithVoids_Init_2 (handle, ( IntPtr ) aName, ( IntPtr ) aOuter, ( IntPtr ) aVoids);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual void SetVoids (HArray1OfOrientedClosedShell aVoids) {
      try {
        StepShape_BrepWithVoids_SetVoids_3 (handle, ( IntPtr ) aVoids);
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Returns the whole voids array as a wrapper, while VoidsValue returns single elements.
    /// </summary>
    public virtual HArray1OfOrientedClosedShell Voids () {
      try {
        HArray1OfOrientedClosedShell d = OpenCascade.Handle.Create (StepShape_BrepWithVoids_Voids_4 (handle)) as HArray1OfOrientedClosedShell;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// num is passed to native code unchanged with no managed range check, so any native fault from
    /// a bad index reaches the caller as OpenCascade.Exception.
    /// </summary>
    public virtual OrientedClosedShell VoidsValue (int num) {
      try {
        OrientedClosedShell d = OpenCascade.Handle.Create (StepShape_BrepWithVoids_VoidsValue_5 (handle, num)) as OrientedClosedShell;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Asks native code for the count of voids, which callers can use to bound their VoidsValue
    /// loops.
    /// </summary>
    public virtual int NbVoids () {
      try {
        int d = StepShape_BrepWithVoids_NbVoids_6 (handle);
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
