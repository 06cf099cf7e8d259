/*
 * Collects named sheets, each backed by a DataManager, along with environment, hidden-layer and
 * printer settings, and prints them all through a print preview control. The three settings
 * properties create an empty default on first read, so they never return null. Assigning null just
 * causes a fresh default on the next read. Sheets keep insertion order, which becomes their index
 * order when printed. Dispose clears and drops the sheet list.
 */
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
namespace Renrano.UI.Manager
{
    public class PrintManager : IPrintManager, IDisposable
    {
        public PrintManager()
        {
        }

		public const string EnvironmentsProperty = "Environments";
        protected SchematicEnvironment _Environments;
        public virtual SchematicEnvironment Environments
        {
            get
            {
                if (_Environments == null)
                {
                    _Environments = new SchematicEnvironment();
                }
                return _Environments;
            }
            set
            {
                // Assigning the same instance does nothing.
                if (value == _Environments) return;
                _Environments = value;
            }
        }

		public const string HideLayersProperty = "HideLayers";
        protected List<string> _HideLayers;
        public virtual List<string> HideLayers
        {
            get
            {
                if (_HideLayers == null)
                {
                    _HideLayers = new List<string>();
                }
                return _HideLayers;
            }
            set
            {
                if (value == _HideLayers) return;
                _HideLayers = value;
            }
        }

        public const string PrinterSettingDataProperty = "PrinterSettingData";
        protected PrinterSettingData _PrinterSettingData;
        public virtual PrinterSettingData PrinterSettingData
        {
            get
            {
                if (_PrinterSettingData == null)
                {
                    _PrinterSettingData = new PrinterSettingData();
                }
                return _PrinterSettingData;
            }
            set
            {
                if (value == _PrinterSettingData) return;
                _PrinterSettingData = value;
            }
        }

        /// <summary>
        /// Ordered pairs of sheet name and DataManager; names are not checked for duplicates.
        /// </summary>
        private List<Pair<string, DataManager>> _SheetListPair = new List<Pair<string, DataManager>>();
        public void AddSheet(string sheetName, DataManager dm)
        {
            _SheetListPair.Add(new Pair<string, DataManager>(sheetName, dm));
        }

        public void ClearSheet()
        {
            _SheetListPair.Clear();
        }

        public Pair<string, DataManager> GetSheet(string sheetName)
        {
            var sn = sheetName;
            // Returns the first pair whose name equals sheetName exactly, or the type's default
            // value when none matches.
            return _SheetListPair.Find((pair) => { return pair.Type1.Equals(sn); });
        }

        public Pair<string, DataManager> GetSheet(int sheetIndex)
        {
            sheetIndex = sheetIndex.ToBetween(0, _SheetListPair.Count - 1);
            return _SheetListPair[sheetIndex];
        }

        public List<Pair<string, DataManager>> GetSheets()
        {
            // Returns the live list, so changes made by callers affect what PrintPublish prints.
            return _SheetListPair;
        }

        public bool PrintPublish()
        {
            // A new preview control is created on each call. Its DataManager collection is
            // cleared, then filled at indices 0, 1, 2 and so on in sheet order.
            SchPrintPreviewControl printPreview = new SchPrintPreviewControl();

            int i = 0;
            printPreview.DataManager.Clear();
            foreach (var pair in _SheetListPair)
            {
                printPreview.DataManager[i++] = pair.Type2;
                // These settings are assigned inside the loop, so with no sheets they are never
                // set on the preview.
                printPreview.Environments = Environments;
                printPreview.HideLayers = HideLayers;
                printPreview.PrinterSettingData = PrinterSettingData;
            }

            // The result is whatever the preview control's Print reports.
            return printPreview.Print();
        }

        public void Dispose()
        {
            // The sheet list becomes null, so every sheet method except GetSheets throws
            // NullReferenceException afterwards. The two nulled settings fields come back as fresh
            // defaults on the next read, while HideLayers is kept.
            _SheetListPair?.Clear();
            _SheetListPair = null;
            _PrinterSettingData = null;
            _Environments = null;
        }
    }
}
