/*
 * Signals, with no message or extra data, that the current CCM workspace is not the one expected.
 */
using Renrano.Utility.Dialog;

using QMessage = System.LM.Message;
using QString = System.LM.String;

namespace Renrano.Utility
{
    /// <summary>
    /// CCMの現在のワークスペースが異なる場合に発生する例外。
    /// </summary>
    public class CcmCurrentWorkspaceIsDifferentException : RenranoException
    {
        #region ctor
        public CcmCurrentWorkspaceIsDifferentException() { }
        #endregion
    }
}
