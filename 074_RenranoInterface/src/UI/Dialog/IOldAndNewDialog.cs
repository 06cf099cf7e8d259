/*
 * Declares an old/new comparison dialog that sorts netlist differences into enabled and disabled
 * sets.
 */
using Renrano.Data.CompareDifference;
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 旧新比較ダイアログ
    /// </summary>
    public interface IOldAndNewDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// Despite the Get prefix these are properties, not methods.
        /// </summary>
        IEnumerable<AbstractNetlistDifference> GetDisableDifferences { get; }

        IEnumerable<AbstractNetlistDifference> GetEnableDifferences { get; }

        bool DoOk();

        void InitializeComponent();

        /// <summary>
        /// These six setters take plain strings naming each side's project, sheet and icon key.
        /// </summary>
        void SetDestIconKey(string value);
        void SetDestProject(string value);
        void SetDestSheet(string value);
        void SetTargetIconKey(string value);
        void SetTargetProject(string value);
        void SetTargetSheet(string value);
    }
}
