/*
 * Via-stack placement dialog contract. It shares most read-write via properties with the edit
 * contract but has none of its Enable flags or size limits. It adds a ViaStacks observable
 * collection and a ViaIDs lookup. GetPairViaIDWithAreaName takes a layer, a list of area entries
 * and a ViaStack, and returns a Pair of int and string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBPlaceViaStackDialog : IDialog, IDisposable, IFactoryProduct
    {
        long BottomDiameter { get; set; }

        long BottomSolderOffset { get; set; }

        string CurrentUnit { get; }

        long DrillDiameter { get; set; }

        int EndLayer { get; set; }

        bool HideKeep { get; set; }

        bool HideNetName { get; set; }

        long InnerDiameter { get; set; }

        bool IsChained { get; set; }

        bool KeepAliveUnderUnconnection { get; set; }

        long MinusTolerance { get; set; }

        string NetName { get; set; }

        string PadName { get; set; }

        long PlusTolerance { get; set; }

        long PointX { get; set; }

        long PointY { get; set; }

        ViaStack PreviewObject { get; }

        bool RefusingTearDrop { get; set; }

        int StartLayer { get; set; }

        long TopDiameter { get; set; }

        long TopSolderOffset { get; set; }

        bool UseBottomSolder { get; set; }

        bool UseTopSolder { get; set; }

        /// <summary>
        /// Maps a string key to a list of int and string pairs; it is get-only, so callers can
        /// change its contents but not replace it.
        /// </summary>
        Dictionary<string, List<Pair<int, string>>> ViaIDs { get; }

        ObservableCollection<NotifyPair<string, ViaStack>> ViaStacks { get; }

        bool DoOk();

        Pair<int, string> GetPairViaIDWithAreaName(int layer, List<Pair<string, Vectors, int>> areaList, ViaStack via);

        void InitializeComponent();
    }
}
