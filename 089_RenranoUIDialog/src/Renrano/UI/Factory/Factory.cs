/*
 * Implements IFactory explicitly, so these creators can be reached only through an IFactory
 * reference. Each method builds a new object on every call and passes its arguments straight to
 * that object's constructor. Nothing is cached or shared between calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.UI.Dialog;

namespace Renrano.UI.Factory
{
    /// <summary>
    /// UI製品工場
    /// </summary>
    public class Factory : IFactory
    {
        #region IFactory Implement

        IProgressWorker IFactory.CreateProgressWorker(Action work, IProgressObservable progress_observle)
        {
            return (new ProgressWorker(work, progress_observle));
        }

        IExpotableIDF IFactory.CreateExpotableIDF()
        {
            return (new IDFExportWrapper());
        }

        IBoardViewExportWrapper IFactory.CreateBoardViewExportWrapper(Data.PCBImage image,Interface.Manager.IDataCore sch)
        {
            return (new BoardViewExportWrapper(image,sch));
        }

        IPanelUpdateCheckService IFactory.CreatePanelUpdateCheckService()
        {
            return (new PanelUpdateCheckService());
        }

        #endregion
    }
}
