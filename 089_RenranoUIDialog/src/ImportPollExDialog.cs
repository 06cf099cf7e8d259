/*
 * Lets the user pick a PollEx ASCII file, parses it into an S-expression tree, and fills a
 * layer-assignment view model from the layer definitions and filled-polygon sections it finds. The
 * open button runs openfile and then ReadFile, which loads root_node, names node attributes from a
 * format tree, checks the unit, and calls ReadLayer before ReadFilledLayer, because the second
 * reads the number-to-name map the first builds. On OK the chosen layer pairs, font and check-box
 * options are copied from the view model into public properties. The parsed root_node stays
 * available to the caller, except on Cancel, where it is destroyed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.CSharp;
using Renrano.Utility.Wpf;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Win32;

using QDC = Renrano.Data;
using QDP = Renrano.Data.PCB;
using QTYPE = Renrano.Type;

#endregion
namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ImportPollExDialog.xaml の相互作用ロジック
    /// </summary>

    public partial class ImportPollExDialog : RenranoWindow, IDisposable, IImportPollExDialog
    {
        #region Variable

        /// <summary>
        /// Sexpsの絶対ルート
        /// </summary>
        public SexpsParserNode root_node { get; set; }

        /// <summary>
        /// Default font name; CommandBinding_DoOK overwrites it with the view model's choice.
        /// </summary>
        public string TwoBytesFontName { get; set; } = "SimSun";
        /// <summary>
        /// レイヤーリスト1.layerstackdefsのlayer Nameリスト
        /// </summary>
        public Dictionary<int, Pair<int, string>> layerslist { get; set; }
        /// <summary>
        /// dictionary
        /// </summary>
        private Dictionary<int, string> m_layer;
        private QDP.PCBEnvironment m_env;
        /// <summary>
        /// Count of entries under layerdefs whose number is not -1, used to size the default layer
        /// setup in ReadFile.
        /// </summary>
        private int all_layernumber;
        public QDP.Text referenceformat;

        /// <summary>
        /// Default off; set from the view model's tear-drop check box when OK runs.
        /// </summary>
        private bool _createTearDrop = false;
        public bool CreateTearDrop
        {
            get => _createTearDrop;
            set => _createTearDrop = value;
        }

        /// <summary>
        /// Default on; set from the view model's copper check box when OK runs.
        /// </summary>
        private bool _createCopper = true;
        public bool CreateCopper
        {
            get => _createCopper;
            set => _createCopper = value;
        }

        /// <summary>
        /// Set by openfile together with the view model's FilePath; ReadFile reads the view model's
        /// copy.
        /// </summary>
        private string _filePath;
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        #endregion

        #region Constructor

        public ImportPollExDialog(PCBEnvironment env)
        {
            // Every handler below casts DataContext to PollExConverterViewModel, so the view model
            // set here must stay that type.
            InitializeComponent();

            this.ctlPath.OpenButtonCommand = new ArgumentDelegateCommand(openButtonCommandhandlerFrame);


            all_layernumber = 0;
            m_env = env;
            // An empty root with no parent; ReadFile clears and reloads it for each file chosen.
            root_node = new SexpsParserNode("", null);
            this.DataContext = new PollExConverterViewModel(m_env);
            layerslist = new Dictionary<int, Pair<int, string>>();
            m_layer = new Dictionary<int, string>();

        }

        #endregion

        #region IDisposable メンバ

        void IDisposable.Dispose()
        {
            // After this call m_layer is null, so ReadLayer and ReadFilledLayer must not run on a
            // disposed dialog.
            m_layer.Clear();
            m_layer = null;
            Renrano.Utility.Wpf.Messenger.Default.Unregister(this);
        }

        #endregion

        #region IDialog

        public override Boolean DoOk()
        {
            // Returns false; acceptance instead runs through CommandBinding_DoOK, which sets
            // DialogResult.
            return (false);
        }
        #endregion
        #region EventHandler

        /// <summary>
        /// Double-clicking a plain layer name in the source list hands a one-item list to the view
        /// model's add command.
        /// </summary>
        private void p_layer_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var obj = (ListViewItemEx)sender;


            var vm = (PollExConverterViewModel)DataContext;
            string dc = obj.DataContext as string;
            if (dc != null)
            {
                List<string> item = new List<string>() { dc };
                vm.AddLayerCommand.Execute(item);
            }
        }

        /// <summary>
        /// Double-clicking an assigned item hands a one-item list to the view model's remove
        /// command.
        /// </summary>
        private void q_layer_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var obj = (ListViewItemEx)sender;


            var vm = (PollExConverterViewModel)DataContext;
            LayerAssignItem dc = obj.DataContext as LayerAssignItem;
            if (dc != null)
            {
                List<LayerAssignItem> item = new List<LayerAssignItem>() { dc };
                vm.RemoveLayerCommand.Execute(item);
            }
        }


        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {

            // OK stays disabled until openfile has stored a path in the view model.
            if (DataContext == null || ((PollExConverterViewModel)DataContext).FilePath == null)
            {
                e.CanExecute = false;
                return;
            }
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            // Keys are expected as "number_name", the format ReadLayer gives to the view model.
            Dictionary<string, Pair<int, string>> tempLayers = new Dictionary<string, Pair<int, string>>();
            PollExConverterViewModel vm = (PollExConverterViewModel)DataContext;
            vm.RetrieveLayersList(tempLayers);
            foreach (string key in tempLayers.Keys)
            {
                // Only the text before the first underscore is parsed, so "12_Top_Copper" gives
                // 12; a non-numeric prefix makes Convert.ToInt32 throw.
                int _value = Convert.ToInt32(key.Split(new char[] { '_' }, 2)[0]);
                // Layer -1 is left out of the result, and when two keys share a number the first
                // one enumerated wins.
                if (_value == -1) continue;
                if (layerslist.Keys.Contains(_value)) continue;
                layerslist.Add(_value, tempLayers[key]);
            }
            this.TwoBytesFontName = ((PollExConverterViewModel)DataContext).TwoBytesFontName;
            CreateTearDrop = ((PollExConverterViewModel)DataContext).CreateTearDropCheck;
            CreateCopper = ((PollExConverterViewModel)DataContext).CreateCopperCheck;
            // Setting DialogResult on a modal WPF window closes it; root_node is kept for the
            // caller.
            this.DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // The parsed tree is released before closing, since a cancelled import does not use
            // it.
            this.root_node.Destroy();
            this.DialogResult = false;
        }

        #endregion

        #region Private Function
        /// <summary>
        /// openButtonCommand のハンドル
        /// </summary>
        private void openButtonCommandhandlerFrame(object sender)
        {
            // The file is parsed only when a path was chosen and accepted.
            if (openfile()) ReadFile();
        }

        /// <summary>
        /// ファイル選択
        /// </summary>
        private bool openfile()
        {
            using (FileDialog.OpenFileDialogEx dialog = FileDialog.CreateOpenPollexAsciiFileDialog())
            {
                // Any result other than OK, including closing the dialog, leaves the current path
                // unchanged.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
                // A path that IsEnablePath rejects is treated like a cancel.
                if (Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName) == false) return false;

                ((PollExConverterViewModel)DataContext).FilePath = FilePath  = dialog.FileName;
            }

            return true;
        }


        public void ReadFile()
        {
            // Clearing first discards any tree from an earlier file picked in this dialog.
            root_node.Clear();

            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(shadow: null))
            {

                // Progress steps 0.1, 0.7 and 0.9 mark the start of loading, attribute naming, and
                // layer reading.
                client.CurrentStep = 0.1;
                root_node.LoadFromFile(((PollExConverterViewModel)DataContext).FilePath);

                client.CurrentStep = 0.7;
                var format = new SexpsParserNode("format", null);
                // The format tree exists only long enough to give names to root_node's attributes
                // and is destroyed right after.
                format.LoadPDBAFormat();
                this.NameAllAttributes(this.root_node, format);
                format.Destroy();
                format = null;

                #region Unit Check
                var unit_node = root_node.getNode("unit");

                // A file without a unit node skips the check and is read on.
                if (unit_node != null)
                {
                    // The unit is lower-cased and compared with the mm, mil and inch enum names,
                    // so "MM" passes and "cm" fails.
                    if (unit_node.getAttributeValue("unit").ToLower().EqualsAny(
                        QTYPE.UnitType.mm.ToString(),
                        QTYPE.UnitType.mil.ToString(),
                        QTYPE.UnitType.inch.ToString()) == false)
                    {
                        MessageDialog.Show(
                            LM.GetResource(LM.Message.Mes_PollExImportUnrecognizedUnit),
                            MessageDialog_CaptionType.Error);
                        // On a rejected unit the tree is cleared and the layer steps are skipped,
                        // so the view model keeps its old layers.
                        root_node.Clear();
                        return;
                    }
                }

                #endregion

                client.CurrentStep = 0.9;

                // ReadLayer must come first: it sets all_layernumber and m_layer, which the next
                // two steps use.
                ReadLayer();

                ReadFilledLayer();

                m_env.LayerSetting.SetDefaultLayers(all_layernumber);
                ((PollExConverterViewModel)DataContext).SetupLayer();
            }
        }


        // root(root_node)以下の全ての子ノードに対し、attributesの名前を対応させる
        public void NameAllAttributes(SexpsParserNode root, SexpsParserNode format)
        {
            // Walks the tree depth-first; each child gets names from format nodes picked by its
            // own node name and, in two cases, its parent's name.
            foreach (SexpsParserNode node in root.children)
            {
                var nameAttr = new System.Collections.Generic.List<SexpsParserNode>();
                if (node.nodeName == "eagledrawinginfo")
                {
                    // The same tag has two meanings: under eaglelayerinfo it holds a layer name,
                    // elsewhere an 8-bit string.
                    if (node.parent.nodeName == "eaglelayerinfo")
                    {
                        nameAttr.Add(format.getNode("layername"));
                    }
                    else
                    {
                        nameAttr.Add(format.getNode("8bitstring"));
                    }
                }
                else if (node.nodeName == "deldata")
                {
                    // deldata under a part uses the part layout; under any other parent it uses
                    // the copper layout.
                    if (node.parent.nodeName == "part")
                    {
                        nameAttr.Add(format.getNode("delpartdata"));
                    }
                    else
                    {
                        nameAttr.Add(format.getNode("delcopperdata"));

                    }

                }
                else nameAttr = format.getAllNodes(node.nodeName);
                // Attribute nodes keep their raw attributes, but the recursion below still names
                // their children.
                if (!node.nodeName.Equals("board_attribute") && !node.nodeName.Equals("part_attribute"))
                    node.NameAttributes(nameAttr);
                this.NameAllAttributes(node, format);
            }
        }

        private void ReadLayer()
        {
            // Both the local map and the view model's layers are reset so a second file does not
            // mix with the first.
            m_layer.Clear();
            ((PollExConverterViewModel)DataContext).ClearLayers();
            List<string> tempLayerList = new List<string>();
            this.all_layernumber = 0;
            var layerdefs = root_node.getNode("layerdefs");
            if (layerdefs != null)
            {
                // This pass only counts layers; names come from all_layerdefs below.
                var layer_nodes = layerdefs.getAllNodes("layer_name");
                foreach (var layer_node in layer_nodes)
                {
                    int number = Convert.ToInt32(layer_node.getAttributeValue("number"));
                    if (Convert.ToInt32(number) == -1) continue;
                    this.all_layernumber++;
                }
                layer_nodes.Clear();
            }
            var alldefs = root_node.getNode("all_layerdefs");
            if (alldefs != null)
            {
                foreach (var layer_node in alldefs.getAllNodes("layer_name"))
                {
                    int number = Convert.ToInt32(layer_node.getAttributeValue("number"));
                    string name = layer_node.getAttributeValue("name");
                    // When a number repeats, the first name is kept in both the map and the list
                    // sent to the view model.
                    if (!m_layer.Keys.Contains(number))
                    {
                        tempLayerList.Add($@"{number}_{name}");
                        m_layer.Add(number, $@"{number}_{name}");
                    }
                }
                // Key 0 is kept for the overlap-area label, and it is added only when
                // all_layerdefs exists; Dictionary.Add throws if a layer in all_layerdefs already
                // used number 0.
                m_layer.Add(0, "Overlap Area");
            }
            ((PollExConverterViewModel)DataContext).LoadPollExLayers(tempLayerList);
        }

        /// <summary>
        /// Collects the layer-bearing nodes of the four filled-polygon sections into one list and
        /// passes it, with the root-wide layer references, the net vanish entries and m_layer, to
        /// the view model.
        /// </summary>
        private void ReadFilledLayer()
        {
            // Each section is read without a null check, so all four must be present in the parsed
            // file.
            var temp1 = root_node.GetChild("allronion_filled_polygon");
            var temp2 = root_node.GetChild("ultrathin_polygon");
            var temp3 = root_node.GetChild("earth_filled");
            var temp = root_node.GetChild("gridded_polygon");
            var list = temp1.getAllNodes("layer_number");
            list.AddRange(temp1.getAllNodes("filled_copper"));
            list.AddRange(temp1.getAllNodes("copper"));
            list.AddRange(temp1.getAllNodes("normal"));
            list.AddRange(temp1.getAllNodes("shape"));
            list.AddRange(temp1.getAllNodes("full_layer"));
            list.AddRange(temp2.getAllNodes("thin"));
            list.AddRange(temp2.getAllNodes("layer_number"));
            list.AddRange(temp2.getAllNodes("filled_copper"));
            list.AddRange(temp2.getAllNodes("normal"));
            list.AddRange(temp2.getAllNodes("copper"));
            list.AddRange(temp2.getAllNodes("normal_slice"));
            list.AddRange(temp2.getAllNodes("thin_slice"));
            list.AddRange(temp2.getAllNodes("shape"));
            list.AddRange(temp2.getAllNodes("full_layer"));
            list.AddRange(temp2.getAllNodes("graphic"));
            list.AddRange(temp2.getAllNodes("grid_area"));
            list.AddRange(temp2.getAllNodes("grid_area_free"));
            list.AddRange(temp3.getAllNodes("layer_number"));
            list.AddRange(temp3.getAllNodes("filled_copper"));
            list.AddRange(temp3.getAllNodes("normal"));
            list.AddRange(temp3.getAllNodes("copper"));
            list.AddRange(temp3.getAllNodes("normal_slice"));
            list.AddRange(temp3.getAllNodes("thin_slice"));
            list.AddRange(temp3.getAllNodes("thin"));
            list.AddRange(temp3.getAllNodes("shape"));
            list.AddRange(temp3.getAllNodes("full_layer"));
            list.AddRange(temp3.getAllNodes("grid_area"));
            list.AddRange(temp3.getAllNodes("slice"));
            list.AddRange(temp3.getAllNodes("thinest"));
            list.AddRange(temp.getAllNodes("layer_number"));
            list.AddRange(temp.getAllNodes("filled_copper"));
            list.AddRange(temp.getAllNodes("normal"));
            list.AddRange(temp.getAllNodes("copper"));
            list.AddRange(temp.getAllNodes("normal_slice"));
            list.AddRange(temp.getAllNodes("thin_slice"));
            list.AddRange(temp.getAllNodes("shape"));
            list.AddRange(temp.getAllNodes("full_layer"));
            list.AddRange(temp.getAllNodes("graphic"));
            list.AddRange(temp.getAllNodes("grid_area"));
            list.AddRange(temp.getAllNodes("grid_area_free"));
            list.AddRange(temp.getAllNodes("slice"));
            list.AddRange(temp.getAllNodes("thinest"));
            // Unlike the section lists, these two searches start at the root node.
            var list2 = root_node.getAllNodes("layer_number");
            list2.AddRange(root_node.getAllNodes("layer_assignment"));
            var vanish_node = root_node.getNode("vanish");
            // A missing vanish node yields an empty list rather than null.
            var netvanish_list = vanish_node != null ? vanish_node.getAllNodes("netvanish") : new List<SexpsParserNode>();
            ((PollExConverterViewModel)DataContext).LoadPollExFilterLayers(list, list2, netvanish_list, this.m_layer);
        }
        #endregion

        #region INotifyPropertyChanged メンバ

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Raised only when a handler is attached.
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
        /// <summary>
        /// Forwards the interface's result to the window's own DialogResult, so setting either one
        /// closes the modal window the same way.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set { this.DialogResult = value; }
        }

    }

}
