/*
 * Declares a disposable dialog contract that splits AbstractNetlistDifference items into enabled
 * and disabled sequences. Setters take icon key, project and sheet strings for a target side and a
 * dest side, and DoOk returns bool.
 */
using Renrano.Data.CompareDifference;
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDifferencesDialog : IDialog, IDisposable,IFactoryProduct
    {
        IEnumerable<AbstractNetlistDifference> GetDisableDifferences
        {
            get;
        }
        IEnumerable<AbstractNetlistDifference> GetEnableDifferences
        {
            get;
        }

        bool DoOk();
        void InitializeComponent();
        void SetDestIconKey(string value);
        void SetDestProject(string value);
        void SetDestSheet(string value);
        void SetTargetIconKey(string value);
        void SetTargetProject(string value);
        void SetTargetSheet(string value);
    }
}
