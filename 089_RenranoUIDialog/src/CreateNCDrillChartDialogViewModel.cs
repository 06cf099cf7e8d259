/*
 * Backs the NC drill chart dialog with an observable list of entries, one per name/layer pair
 * passed to the constructor, each starting checked. The header toggle and the per-row check boxes
 * change IsCreate on those entries. IsCreateNC then looks an entry up by drill name and reports
 * its state. OK and Cancel only send the matching message, with this view model as sender, through
 * the shared messenger; the dialog decides what each one does.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Utility;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class CreateNCDrillChartDialogViewModel : ObservableObject
    {
        #region メンバー

        /// <summary>
        /// NCDrillChart名
        /// </summary>
        ObservableCollection<NcChartEntry> _ncdrillchart = new ObservableCollection<NcChartEntry>();

        /// <summary>
        /// OkCommand
        /// </summary>
        private RelayCommand _okCommand;

        /// <summary>
        /// CancelCommand
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Messanger
        /// </summary>
        private Messenger _messenger;

        #endregion

        #region プロパティ

        public const string NCDrillChartPropertyName = "NCDrillChart";
        /// <summary>
        /// NCDrillChart名
        /// </summary>
        public ObservableCollection<NcChartEntry> NCDrillChart
        {
            get { return _ncdrillchart; }
            set
            {
                Set(NCDrillChartPropertyName, ref _ncdrillchart, value);
            }
        }

        #endregion プロパティ

        #region コマンド

        /// <summary>
        /// OkCommand
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                // The command is created lazily and cached, and it can always run. It sends this
                // view model as the sender, which is what the dialog's listener checks before
                // acting.
                return _okCommand
                    ?? (_okCommand = new RelayCommand(() =>
                    {
                        _messenger.Send<MessageBase>(new MessageBase(this, "Ok"));
                    }, () => true));
            }
        }

        /// <summary>
        /// CancelCommand
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(() =>
                    {
                        // Like OK, this only posts a message; no entry state is changed or reset
                        // on cancel.
                        _messenger.Send<MessageBase>(new MessageBase(this, "Cancel"));
                    }, () => true));
            }
        }
        #endregion コマンド

        #region パブリック

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="chartlist"></param>
        /// <param name="messenger"></param>
        public CreateNCDrillChartDialogViewModel(List<Pair<string,string> > chartlist,Messenger messenger)
        {
            _messenger = messenger;

            // Pair.Type1 becomes the drill name and Type2 becomes the layer. Input order is kept,
            // and duplicate names produce separate rows.
            foreach(var chart in chartlist)
                NCDrillChart.Add(new NcChartEntry() { Name = chart.Type1,Layer = chart.Type2});
        }

        /// <summary>
        /// ヘッダークリックで、全て状態を切り替える
        /// </summary>
        public void SetToggleCheck()
        {
            // hascheck ends up true if at least one entry is unchecked, and every entry is then
            // set to that value. So [checked, unchecked] becomes all checked, [checked, checked]
            // becomes all unchecked, and an empty list is left as it is.
            bool hascheck = false;

            //存在するか
            foreach (var sheet in NCDrillChart)
                if (sheet.IsCreate == false)
                    hascheck = true;

            foreach (var sheet in NCDrillChart)
                sheet.IsCreate = hascheck;

            RaisePropertyChanged("SetCheck");
        }

        /// <summary>
        /// NCデフリルを作成するか
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsCreateNC(string name)
        {
            // This is a linear search by exact, case-sensitive name, and the first matching entry
            // decides. With duplicate names, later rows are ignored, and a name that matches no
            // row gives false.
            foreach(var nc in NCDrillChart) 
            {
                if (nc.Name != name)
                    continue;

                return nc.IsCreate;
            }

            return false;
        }

        /// <summary>
        /// ダイアログのリストへ登録する構造体
        /// </summary>
        public class NcChartEntry : ObservableObject
        {
            /// <summary>
            /// ドリル名
            /// </summary>
            public const string NamePropertyName = "Name";
            private string _name = string.Empty;
            public string Name
            {
                get { return _name; }
                set { Set(NamePropertyName, ref _name, value); }
            }

            /// <summary>
            /// レイヤー
            /// </summary>
            public const string LayerPropertyName = "Layer";
            private string _layer = "";
            public string Layer
            {
                get { return _layer; }
                set { Set(LayerPropertyName, ref _layer, value); }
            }

            /// <summary>
            /// 作成するか
            /// </summary>
            public const string IsCreatePropertyName = "IsCreate";
            /// <summary>
            /// The default is true, so every chart is marked for creation until the user unchecks
            /// it.
            /// </summary>
            private bool _IsCreate = true;
            public bool IsCreate
            {
                get { return _IsCreate; }
                set { Set(IsCreatePropertyName, ref _IsCreate, value); }
            }
        }

        #endregion // パブリック


    }

}
