/*
 * Empty CPM response base; all of its behaviour comes from Force.BaseResponse.
 */
namespace Renrano.Soap.CPM
{
    internal class BaseResponse
        : Force.BaseResponse
    {

    }
}
