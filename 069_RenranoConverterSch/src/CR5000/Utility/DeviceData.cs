/*
 * Holds one cell's name and sheet names, together with two maps from port name to net. One map is
 * for the state before a change and one for the state after. The constructor fixes the set of
 * ports by taking them from every view of the cell, and every net starts empty. The two setters
 * can only fill in ports that already exist and ignore empty arguments. Because of this the maps
 * keep the same keys for the object's whole life.
 */
namespace Renrano.Converter.Sch.CR5000.Utility
{
    using Renrano.Converter.Sch.CR5000.ConvertData;
    using System;
    using System.Collections.Generic;
    using Renrano.Utility.Extension;

    public class DeviceData
    {
        /// <summary>
        /// セル名
        /// </summary>
        public string CellName = string.Empty;
        /// <summary>
        /// セルのシートファイル名
        /// </summary>
        public string DeviceSheetName = string.Empty;
        /// <summary>
        /// 親シートのシートファイル名
        /// </summary>
        public string ParentSheetName = string.Empty;

        /// <summary>
        /// Before 変更前のポート番号
        /// </summary>
        public Dictionary<string, string> BeforePortNetList = new Dictionary<string, string>();

        /// <summary>
        /// After 変更後のポート番号
        /// </summary>
        public Dictionary<string, string> AfterPortNetList = new Dictionary<string, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cell">セルデータ</param>
        public DeviceData(CellData cell)
        {
            // Only the cell name is filled in here; DeviceSheetName and ParentSheetName stay empty
            // until a caller assigns them.
            this.CellName = cell.Name.GetNameString();
            // Ports from all views are merged by name, so a port that appears in several views
            // gives one key in each map.
            foreach (ViewData view in cell.ViewList)
            {
                foreach (var portName in view.GetPortNameList())
                {
                    this.BeforePortNetList[portName] = string.Empty;
                    this.AfterPortNetList[portName] = string.Empty;
                }
            }
        }

        /// <summary>
        /// 変更前のポートとネット番号の紐づけを行う
        /// </summary>
        /// <param name="port">ポート番号</param>
        /// <param name="net">ネット番号</param>
        public void SetBeforePortNet(string port, string net)
        {
            // An empty port or net is ignored, so this method cannot clear a port back to the
            // empty string.
            if (string.IsNullOrEmpty(port) || string.IsNullOrEmpty(net))
            {
                return;
            }

            // Ports not found by the constructor are dropped silently; the dictionary never gains
            // new keys.
            if (this.BeforePortNetList.ContainsKey(port))
            {
                this.BeforePortNetList[port] = net;
            }
        }

        /// <summary>
        /// 変更後のポートとネット番号の紐づけを行う
        /// </summary>
        /// <param name="port">ポート番号</param>
        /// <param name="net">ネット番号</param>
        public void SetAfterPortNet(string port, string net)
        {
            if (string.IsNullOrEmpty(port) || string.IsNullOrEmpty(net))
            {
                // Same rule as SetBeforePortNet: an empty port or net makes no change.
                return;
            }

            // Only ports collected in the constructor can be set; other names are ignored.
            if (this.AfterPortNetList.ContainsKey(port))
            {
                this.AfterPortNetList[port] = net;
            }
        }
    }
}
