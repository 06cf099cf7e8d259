namespace ChFiDS
{
   /// <summary>
/// This package defines a framework used for building chamfers and fillets
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General
    {
        /// <summary>
        /// This class has no members; it only stands for the package.
        /// </summary>
        public General()
        {
        }
    } // end class
             
}
