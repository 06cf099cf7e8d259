/*
 * Edits the shared net names of a connection point as multiline text. The constructor wraps a
 * given point or a new one, renders its names through the project's net calculator one per line,
 * and makes the dialog its own data context. On OK the text is split into distinct trimmed lines
 * that replace the point's names before the base OK runs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ConnectionPointDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ConnectionPointDialog : RenranoWindow, IConnectionPointDialog
    {
        private ConnectionPoint _previewPoint;

        public ConnectionPointDialog(IDataCore core) : this(core, null)
        {
        }

        public ConnectionPointDialog(IDataCore core, ConnectionPoint obj)
        {
            this.InitializeComponent();

            if (obj == null)
            {
                this._previewPoint = new ConnectionPoint();
            }
            else
            {
                this._previewPoint = obj;
            }
            var calculator = core.ParentProject.GetNetCalculator(false);
            this.NetName =
                string.Join(Environment.NewLine, calculator.ToDefinedNetName(_previewPoint.SharedNetNames).ToArray());

            this.DataContext = this;

            this.InitializeEvent();
        }

        private string _netName;

        public string NetName
        {
            get { return this._netName; }
            set
            {
                this._netName = value;
            }
        }

        public string[] NetNames
        {
            get
            {
                var rt = new System.Collections.Generic.HashSet<string>();
                // Turning each \r into \n lets CRLF, CR and LF line breaks all split; "A\r\nB "
                // becomes "A", "", "B ", which trim and dedupe to A and B once the empty entry is
                // removed below.
                string[] nets = this.NetName.Replace('\r', '\n').Split('\n');
                foreach (string net in nets)
                {
                    // The set drops duplicate lines, so a name typed twice is stored once.
                    rt.Add(net.Trim());
                }

                rt.Remove(string.Empty);
                return rt.ToArray();
            }
        }

        /// <summary>
        /// Disposes the point even when it was supplied by the caller; any exception is swallowed.
        /// </summary>
        ~ConnectionPointDialog()
        {
            try
            {
                this._previewPoint?.Dispose();
                this._previewPoint = null;
            }
            catch
            {
            }
        }

        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                this.ctlText.Focus();
                this.ctlText.SelectAll();

                this.ctlOk.IsEnabled = this.CanExecuteOk;
            };
            this.ctlOk.Click += (sender, e) => { this.DoOk(); };
        }

        public ConnectionPoint PreviewObject
        {
            get { return this._previewPoint; }
        }

        public override bool DoOk()
        {
            // Clearing first makes the edited list replace the old names instead of appending to
            // them.
            this._previewPoint.SharedNetNames.Clear();

            this._previewPoint.SharedNetNames.AddRange(this.NetNames);

            return base.DoOk();
        }

        public override bool CanExecuteOk
        {
            get { return true; }
        }

        /// <summary>
        /// Forwards the interface's result to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
