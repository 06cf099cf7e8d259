/*
 * Holds editable copies of the static NetMap_Settings values for the debug settings dialog.
 * LoadView copies the current settings into a new instance, and the properties raise change
 * notifications through Set while the user edits. The Apply command then writes every value back
 * to NetMap_Settings at once. Edits have no effect on the settings until Apply runs.
 */
using Renrano.Data.PCB;
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;

namespace Renrano.UI.Dialog._DebugTools
{
    public class NetMapSettingsDialog_ViewModel : ObservableObject
    {
        #region プロパティ
        
        public const string UseBreadcrubList_withRatPointsPropertyName = "UseBreadcrubList_withRatPoints";
        private bool _useBreadcrubList_withRatPoints = false;
        public bool UseBreadcrubList_withRatPoints
        {
            get { return _useBreadcrubList_withRatPoints; }
            set { Set(UseBreadcrubList_withRatPointsPropertyName, ref _useBreadcrubList_withRatPoints, value); }
        }

        public const string UseTwoTreeHost_withVectorSetPropertyName = "UseTwoTreeHost_withVectorSet";
        private bool _useTwoTreeHost_withVectorSet = false;
        public bool UseTwoTreeHost_withVectorSet
        {
            get { return _useTwoTreeHost_withVectorSet; }
            set { Set(UseTwoTreeHost_withVectorSetPropertyName, ref _useTwoTreeHost_withVectorSet, value); }
        }

        public const string ExcludeNetNamesPropertyName = "ExcludeNetNames";
        /// <summary>
        /// Holds the excluded net names as one text, with one name per line. It is turned into a
        /// string array only when Apply runs.
        /// </summary>
        private string _excludeNetNames;
        public string ExcludeNetNames
        {
            get { return _excludeNetNames; }
            set { Set(ExcludeNetNamesPropertyName, ref _excludeNetNames, value); }
        }
        public const string ExcludeNetNames_OffReCalcRatPropertyName = "ExcludeNetNames_OffReCalcRat";
        private bool _excludeNetNames_OffReCalcRat = false;
        public bool ExcludeNetNames_OffReCalcRat
        {
            get { return _excludeNetNames_OffReCalcRat; }
            set { Set(ExcludeNetNames_OffReCalcRatPropertyName, ref _excludeNetNames_OffReCalcRat, value); }
        }
        public const string ExcludeNetNames_OffGroupingHitCoppersPropertyName = "ExcludeNetNames_OffGroupingHitCoppers";
        private bool _excludeNetNames_OffGroupingHitCoppers = false;
        public bool ExcludeNetNames_OffGroupingHitCoppers
        {
            get { return _excludeNetNames_OffGroupingHitCoppers; }
            set { Set(ExcludeNetNames_OffGroupingHitCoppersPropertyName, ref _excludeNetNames_OffGroupingHitCoppers, value); }
        }
                
        #endregion
        //----------------------------------------------

        #region コマンド定義

        RelayCommand _apply;
        public RelayCommand Apply
        {
            get
            {
                // The command is created on first access and then cached. It can always execute,
                // and any exception raised while copying values is reported through ExceptionTool
                // instead of propagating.
                return _apply ?? (_apply = new RelayCommand(() =>
                {
                    try
                    {
						NetMap_Settings.UseBreadcrubList_withRatPoints = UseBreadcrubList_withRatPoints;
						NetMap_Settings.UseTwoTreeHost_withVectorSet = UseTwoTreeHost_withVectorSet;
						// Splits on both CR and LF and drops empty entries, so "A\r\nB\r\n\r\nC"
						// becomes A, B, C, and null or blank text becomes an empty array.
						NetMap_Settings.ExcludeNetNames = (ExcludeNetNames ?? "")?.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
						NetMap_Settings.ExcludeNetNames_OffReCalcRat = ExcludeNetNames_OffReCalcRat;
						NetMap_Settings.ExcludeNetNames_OffGroupingHitCoppers = ExcludeNetNames_OffGroupingHitCoppers;
						// The confirmation message is shown only after all five values have been
						// copied without an exception.
						MessageDialog.Show("適用しました");
					}
                    catch (Exception ex)
                    {
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                },() => true));
            }
        }

		#endregion

		public static NetMapSettingsDialog_ViewModel LoadView()
		{
			return new NetMapSettingsDialog_ViewModel()
			{
				UseBreadcrubList_withRatPoints = NetMap_Settings.UseBreadcrubList_withRatPoints,
				UseTwoTreeHost_withVectorSet = NetMap_Settings.UseTwoTreeHost_withVectorSet,
				ExcludeNetNames = String.Join("\r\n", NetMap_Settings.ExcludeNetNames),
				ExcludeNetNames_OffReCalcRat = NetMap_Settings.ExcludeNetNames_OffReCalcRat,
				ExcludeNetNames_OffGroupingHitCoppers = NetMap_Settings.ExcludeNetNames_OffGroupingHitCoppers,
			};
		}
	}
}
