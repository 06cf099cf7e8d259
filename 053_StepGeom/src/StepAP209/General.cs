/*
 * Declares an empty class General with no imports, constructors or methods.
 */
namespace StepAP209
{
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class General
    {
        #region Import Section

        #endregion

        #region Constructor


        #endregion

        #region Methods

        #endregion
    }
}
