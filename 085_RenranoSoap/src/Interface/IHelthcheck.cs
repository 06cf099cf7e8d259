/*
 * Internal health check that can run a check or return the last result.
 */
namespace Renrano.Soap.Interface
{
    internal interface IHelthcheck
    {
        bool GetLastHelthcheckResult();
        bool Helthcheck();
    }
}
