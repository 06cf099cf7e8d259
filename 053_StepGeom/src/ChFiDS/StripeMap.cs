using System;
using System.Runtime.InteropServices;

namespace ChFiDS
{
   /// <summary>
/// this class describes a map structure with :
/// -Vertex as key
/// -Stripe as content
///     <p>
///     This supposes to mimic a map of list
///     The instantiation isn't a list of stripe nor any other structure which have
///     been rejected for the following statistical reasons : frequency of use 
///     <br>
///     Find key is frequent, list of value seldom (only on fleying edges) 
///     are frequent
///     <p>
///     Contains an Indexed Map and a vector of ListOfStripe
///     In Opencascade's API Class name is ChFiDS_StripeMap and is defined in ChFiDS_StripeMap.hxx
///
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class StripeMap : OpenCascade.Handle
    {
#region Import

        /// <summary>
        /// The map is built empty; indexes start at 1 and run to Extent().
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_StripeMap_Create_0();

        /// <summary>
        /// Adding a stripe to a vertex already present appends it to that vertex's list instead of
        /// creating a second key.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_Add_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_StripeMap_Add_1(System.IntPtr handle, System.IntPtr V, System.IntPtr F);

        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_Extent_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int ChFiDS_StripeMap_Extent_2(System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_FindFromKey_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_StripeMap_FindFromKey_3(System.IntPtr handle, System.IntPtr V);

        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_FindFromIndex_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_StripeMap_FindFromIndex_4(System.IntPtr handle, int I);

        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_FindKey_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr ChFiDS_StripeMap_FindKey_5(System.IntPtr handle, int I);

        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFiDS_StripeMap_Clear_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFiDS_StripeMap_Clear_6(System.IntPtr handle);

 #endregion

        /// <summary>
        /// internal use:  Constructor takes pointer to object
        /// </summary>
        internal StripeMap(IntPtr h) : base(h){ }

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe StripeMap() : base(System.IntPtr.Zero) 
        { 
            try
            {
              handle = ChFiDS_StripeMap_Create_0(); 
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
              throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
              throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Stores the relation Vertex <V> ---> ListOfStripe
        /// </summary>
        public virtual void Add(TopoDS.Vertex V, ChFiDS.Stripe F)
        {
            try
            {
                // V and F are passed as native pointers, which relies on their conversion to
                // IntPtr.
                ChFiDS_StripeMap_Add_1(this.handle, V, F);
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

        /// <summary>
        /// Returns the number of element of the map
        /// If zero of the map is Null the index associate with the Key
        /// FindIndex is 0  and if I is 0 FindKey is a Null Vertex
        /// </summary>
        public virtual int Extent()
        {
            try
            {
                int retval;
                // For an empty map this returns 0, and no index is valid.
                retval = ChFiDS_StripeMap_Extent_2(this.handle);
                return retval;
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

        /// <summary>
        /// Returns value of T from key K.
        /// </summary>
        public virtual ChFiDS.ListOfStripe FindFromKey(TopoDS.Vertex V)
        {
            try
            {
                ChFiDS.ListOfStripe retval;
                // The "as" cast gives null if the created handle is not a ListOfStripe.
                retval = OpenCascade.Handle.Create(ChFiDS_StripeMap_FindFromKey_3(this.handle, V)) as ChFiDS.ListOfStripe;
                return retval;
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

        /// <summary>
        /// Returns value of T from index I.
        /// Raises OutOfRange if I==0 or I>Extent()
        /// </summary>
        public virtual ChFiDS.ListOfStripe FindFromIndex(int I)
        {
            try
            {
                ChFiDS.ListOfStripe retval;
                // Indexes are 1-based; I == 0 or I > Extent() raises a native OutOfRange, which
                // surfaces here as OpenCascade.Exception.
                retval = OpenCascade.Handle.Create(ChFiDS_StripeMap_FindFromIndex_4(this.handle, I)) as ChFiDS.ListOfStripe;
                return retval;
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

        /// <summary>
        /// Returns key Vertex from the index I.
        /// Raises OutOfRange if I==0 or I>Extent()
        /// </summary>
        public virtual TopoDS.Vertex FindKey(int I)
        {
            try
            {
                TopoDS.Vertex retval;
                // The same 1-based range applies as for FindFromIndex.
                retval = OpenCascade.Handle.Create(ChFiDS_StripeMap_FindKey_5(this.handle, I)) as TopoDS.Vertex;
                return retval;
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

        /// <summary>
        /// Resets <me> to the same state as after the constructor StripeMap() 
        /// </summary>
        public virtual void Clear()
        {
            try
            {
                // After Clear, Extent() is 0 and all earlier indexes are invalid.
                ChFiDS_StripeMap_Clear_6(this.handle);
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

    }   // end class
             
}
