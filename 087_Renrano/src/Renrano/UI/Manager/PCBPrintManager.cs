/*
 * Collects print sheets, each a name, a board data model, an export layer setting and a data core,
 * and publishes them by copying the list into a newly created print preview control and printing
 * it. Environment and printer settings are created lazily on first read, so the control receives
 * non-null values. Dispose clears and drops the list and the settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;

namespace Renrano.UI.Manager
{
    public class PCBPrintManager : IPCBPrintManager, IDisposable
    {
        public PCBPrintManager(Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode mode)
        {
            _PrintMode = mode;
        }

        public const string EnvironmentsProperty = "Environments";
        protected PCBEnvironment _Environments;
        public virtual PCBEnvironment Environments
        {
            get
            {
                // Lazily creates a default environment; assigning null through the setter makes
                // the next read create a fresh one.
                if (_Environments == null)
                    _Environments = new Data.PCB.PCBEnvironment();
                return _Environments;
            }
            set
            {
                if (value == _Environments)
                    return;
                _Environments = value;
            }
        }
        public const string PrinterSettingDataProperty = "PrinterSettingData";
        protected PrinterSettingData _PrinterSettingData;
        public virtual PrinterSettingData PrinterSettingData
        {
            get
            {
                if (_PrinterSettingData == null)
                    _PrinterSettingData = new Data.PrinterSettingData();
                return _PrinterSettingData;
            }
            set
            {
                if (value == _PrinterSettingData)
                    return;
                _PrinterSettingData = value;
            }
        }

        Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode _PrintMode;

        // Type1 がシート名
        // Type2 が印刷対象モデルデータ
        private List<Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>> PrintTargetSheetList = new List<Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>>();

        public void AddSheet(string sheetName, PCBObjects dm, ExportLayerSetting setting, IPCBDataCore core)
        {
            PrintTargetSheetList.Add(new Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(sheetName, dm, setting, core));
        }

        public void ClearSheet()
        {
            PrintTargetSheetList.Clear();
        }

        public Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> GetSheet(string sheetName)
        {
            string sckey = sheetName;
            // Exact, case-sensitive match on the sheet name; the first sheet with that name wins,
            // and null is returned when none matches.
            return PrintTargetSheetList.Find((pair) => { return pair.Type1.Equals(sckey); });
        }

        public Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> GetSheet(int sheetIndex)
        {
            if (PrintTargetSheetList.Count == 0)
                return null;

            // An out-of-range index is passed through ToBetween with bounds 0 and Count - 1 rather
            // than rejected; an empty list already returned null above.
            sheetIndex = sheetIndex.ToBetween(0, PrintTargetSheetList.Count() - 1);

            return PrintTargetSheetList[sheetIndex];
        }

        public List<Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>> GetSheets()
        {
            // Returns the live list, so changes made by the caller alter what PrintPublish prints.
            return PrintTargetSheetList;
        }

        public bool PrintPublish(string documentName)
        {
            // The control is built and its data cleared before the empty check, so an empty list
            // still creates a control but returns false without printing.
            UserControlLibrary.PCBPrintPreviewControl c = new UserControlLibrary.PCBPrintPreviewControl(_PrintMode);
            c.DataManager.Clear();
            c.DocumentName = documentName;

            if (Utility.Extension.String_.IsEmpty(PrintTargetSheetList))
                return false;

            int p = 0;
            foreach (var sheet in PrintTargetSheetList)
            {
                // Sheets are stored under consecutive indexes from 0 in list order. Environment
                // and printer settings are the same for every sheet, and Info is overwritten on
                // each pass, ending with the last sheet's name.
                c.DataManager[p++] = new Utility.Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(sheet.Type1, sheet.Type2, sheet.Type3, sheet.Type4);
                c.Environments = this.Environments;
                c.Info = sheet.Type1;
                c.PrinterSettingData = this.PrinterSettingData;
            }

            return c.Print();
        }

        public void Dispose()
        {
            // The null-conditional clear guards against a second Dispose after the list has been
            // set to null.
            PrintTargetSheetList?.Clear();
            PrintTargetSheetList = null;
            _PrinterSettingData = null;
            _Environments = null;
        }
    }
}
