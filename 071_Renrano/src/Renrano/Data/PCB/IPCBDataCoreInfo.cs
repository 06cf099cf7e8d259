/*
 * Exposes a PCB document core: data objects by ID, the net, clearance, stacked-via and design rule
 * maps, history, paths and names, temp data, environment, edit state and a dirty flag, plus
 * command sending and cloning.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Type;
using System;

namespace Renrano.Data.PCB
{
    public interface IPCBDataCoreInfo : IDataCoreInfoBase, IContainsObjects
    {
        /// <summary>
        /// The two Clone overloads take refreshID, one of them with an object filter; this method
        /// clones while leaving out the data objects.
        /// </summary>
        IPCBDataCoreInfo CloneExceptDataObjects();
        void InitializeAsInnerPanelObjects();
        AbstractData GetData(int id);

        /// <summary>
        /// Returns an IDisposable, so callers can bound the section with a using block.
        /// </summary>
        IDisposable CreateSection_SheetMultiEntryCommand();

        IProjectManagerData ParentProject { get; set; }
        NetMap NetMap { get; }
        ClearanceMap ClearanceMap { get; }
        StackViaMap StackViaMap { get; }
        Renrano.Core.History History { get; }
        string DocumentPath { get; set; }
        string DoucmentName { get; set; }
        string PCBID { get; }
        string SelectedVisibleLayer { get; set; }
        PCBObjects DataManager { get; set; }
        void Rename(string path);
        PCBTempDataManager TempDataManager { get; }
        PCBEnvironment Environment {get;}
        DesignRuleMap DesignRuleMap { get; }
        Renrano.Utility.Type.CommandResponse Send(string command);
        Renrano.Utility.Type.CommandResponse Send(string command, object[] args);

        Renrano.Type.EditType EditType { get; }
        Renrano.Type.PCBDetailCmdExecuteType DetailType { get; }
        ICatetaker<string> Catetaker { get; }
        bool IsDirty { get; set; }


        PointL GetCursorPoint();

        IPCBDataCoreInfo Clone(bool refreshID);

        IPCBDataCoreInfo Clone(bool refreshID, Renrano.Data.Interface.IFilterablePcbAbstractData filter);
    }
}
