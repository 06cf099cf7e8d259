/*
 * Steps through a set of loops, each given as a list of object indices, and shows one loop at a
 * time in the board view. The constructor wraps each index list in a view-model node, touches the
 * object stores, and binds the OK, Next and Loop commands. ShowDialog advances to a loop before
 * opening, and each Next repeats that step. Each step fills the temporary data manager with the
 * loop's objects, lists the names of the physical layers its Route objects sit on, pans to their
 * combined area, and refreshes. OK and Loop both save the view model's UI state, then end through
 * the base window's OK or cancel path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Builder;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// E[v_CO
    /// </summary>
    public partial class ConfirmLoopDialog : RenranoWindow, IConfirmLoopDialog
    {
        /// <summary>
        /// Board data core handed in by the caller; the step method reads and changes its object,
        /// temporary-data, environment and command managers.
        /// </summary>
        IPCBDataCore _core;

        /// <summary>
        /// View model holding one node per loop; its LoopRoute list is what Index points into.
        /// </summary>
        ConfirmLoopViewModel _vm;

        /// <summary>
        /// C_bNX
        /// </summary>
        private int _index;

        /// <summary>
        /// OK[gp
        /// </summary>
        private RoutedCommand _ok_command;

        /// <summary>
        /// askbWYs[gp
        /// </summary>
        private RoutedCommand _next_command;

        /// <summary>
        /// [vbN[gp
        /// </summary>
        private RoutedCommand _loop_command;

        /// <summary>
        /// C[̃X^bNCC[SC̗Rbgp
        /// </summary>
        private ObservableCollection<string> _layer_names;

        /// <summary>
        /// CXg^X}W[i[
        /// </summary>
        /// <param name="core">f[^R[̃nh</param>
        /// <param name="loopRoute">[vo˂郊Xg^X}W[̃Xg</param>
        public ConfirmLoopDialog(IPCBDataCore core, List<List<int>> loopRoute)
        {
            this.InitializeComponent();
            // The view model must exist before the loop lists are added to it.
            this._vm = ConfirmLoopViewModel.LoadView();

            _core = core;

            // Keeps the caller's order, so Index n refers to the n-th inner list of loopRoute.
            foreach (var r in loopRoute)
            {
                this._vm.AddNode(r);
            }

            // Created before any step runs, because each step clears and refills it.
            this.LayerNames = new ObservableCollection<string>();

            var temp = _core.DataManager.Objects as DataDictionary;
            // Both object stores are touched with the same value, one below the caretaker's
            // Breath.
            temp.Touch(_core.Catetaker.Breath - 1);
            _core.DataManager.TaperObjects.Touch(_core.Catetaker.Breath - 1);

            // Commands are created here, after InitializeComponent, and bound to this window's
            // CommandBindings.
            this.AddEventlisner();

            // The first step increments before reading, so with three loops the first one shown is
            // index 1, then 2, then back to 0.
            this.Index = 0;
            // The window itself is the binding source, so XAML binds to LayerNames, the commands
            // and IsViewDialog.
            this.DataContext = this;
        }

        public new bool? ShowDialog()
        {
            // Selects and displays a loop before the modal loop starts; base.ShowDialog blocks
            // until the window closes.
            this.DoNext();

            return base.ShowDialog();
        }

        #region v

        public int Index
        {
            get { return this._index; }
            set { this._index = value; }
        }

        public RoutedCommand OK
        {
            get { return this._ok_command; }
            set { this._ok_command = value; }
        }

        public RoutedCommand Next
        {
            get { return this._next_command; }
            set { this._next_command = value; }
        }

        public RoutedCommand Loop
        {
            get { return this._loop_command; }
            set { this._loop_command = value; }
        }

        /// <summary>
        /// Rebuilt on each step; being observable, bound lists update without resetting the
        /// DataContext.
        /// </summary>
        public ObservableCollection<string> LayerNames
        {
            get { return this._layer_names; }
            private set { this._layer_names = value; }
        }

        /// <summary>
        ///  [vׂƂɖ̊mF_CAOoē邽߂̎ۑp̕ϐ`
        /// </summary>
        public bool IsViewDialog
        {
            // Reads and writes the shared environment route setting directly rather than keeping a
            // copy in the dialog.
            get
            {
                return _core.Environment.PCBRouteSetting.IsShowConfirmLoopDialog;
            }
            set
            {
                _core.Environment.PCBRouteSetting.IsShowConfirmLoopDialog = value;
            }
        }

        #endregion

        private void AddEventlisner()
        {
            this.OK = new RoutedCommand("OK", typeof(ConfirmLoopDialog));
            this.Next = new RoutedCommand("Next", typeof(ConfirmLoopDialog));
            this.Loop = new RoutedCommand("Loop", typeof(ConfirmLoopDialog));

            // Each routed command runs its handler only when it is raised inside this window's
            // element tree.
            this.CommandBindings.Add(
                new CommandBinding(this.OK, new ExecutedRoutedEventHandler(
                    (a, b) =>
                    {
                        this.DoOK();
                    })));

            this.CommandBindings.Add(
                new CommandBinding(this.Next, new ExecutedRoutedEventHandler(
                    (a, b) =>
                    {
                        this.DoNext();
                    })));

            this.CommandBindings.Add(
                new CommandBinding(this.Loop, new ExecutedRoutedEventHandler(
                    (a, b) =>
                    {
                        this.DoLoop();
                    })));
        }


        /// <summary>
        /// Saves the view model's UI state before handing off to the base window's OK handling.
        /// </summary>
        public bool DoOK()
        {
            _vm.SaveUI();
            return base.DoOk();
        }

        public void DoNext()
        {
            this.SelectNext();
        }

        /// <summary>
        /// Also saves UI state, but ends through the cancel path, so the caller can tell a Loop
        /// choice apart from OK.
        /// </summary>
        public bool DoLoop()
        {
            _vm.SaveUI();
            return this.DoCancel();
        }
        /// <summary>
        /// [vobNXőI֒
        /// </summary>
        private void SelectNext()
        {
            // No loops means nothing to show, and the temporary data and view stay unchanged.
            if (_vm.LoopRoute.Count == 0)
            {
                return;
            }

            // Wraps around: with a count of 2, Index goes 0→1→0.
            if (this.Index + 1 < _vm.LoopRoute.Count)
            {
                this.Index = this.Index + 1;
            }
            else
            {
                this.Index = 0;
            }

            var node = _vm.LoopRoute[this.Index];

            // Clears the previous loop's highlight before the current loop's objects are added.
            _core.TempDataManager.Clear(true);

            // Distinct shared layer numbers, collected only from objects that are Route instances.
            List<int> layer_nos = new List<int>();

            MaximalAreaBuilder temp_builder = new MaximalAreaBuilder();
            // Every object in the loop, Route or not, still adds to the zoom area and the
            // highlight.
            foreach (int num in node.Segments)
            {
                var temp = _core.DataManager.Objects[num];
                if (temp is Route)
                {
                    if (!layer_nos.Contains(temp.SharedLayer))
                    {
                        layer_nos.Add(temp.SharedLayer);
                    }
                }
                temp_builder.AddArea(temp.GetArea());
                _core.TempDataManager.AddHandle(temp);
            }

            //Ws

            this.LayerNames.Clear();
            // Walks the physical layers in their configured order, so names appear in that order
            // and not in segment order.
            foreach (var x in this._core.Environment.LayerSetting.PhysicalLayers)
            {
                if ( layer_nos.Contains(x.SharedNo) )
                {
                    this.LayerNames.Add(x.SharedName);
                }
            }

            var t = temp_builder.Build();
            // Pans to the rectangle from (X, Y) to (X + Width, Y + Height) that covers every
            // segment area added to the builder.
            _core.CommandManager.Commands.Pan.Exucecute(t.X, t.Y, t.X + t.Width, t.Y + t.Height);

            // Redraws so the new highlight and pan take effect.
            _core.CommandManager.Commands.Refresh.Exucecute(true);

        }
    }
}
