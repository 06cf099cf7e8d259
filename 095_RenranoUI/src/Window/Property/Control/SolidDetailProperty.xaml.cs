/*
 * Solid detail panel that shows its inner solidPropertyControl only when the active document is a
 * solid document whose core is a PCB solid core not marked as IDF; in every other case the panel
 * stays collapsed.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///ソリッド情報ヘッダプロパティインスタンス
    /// 
    /// 
    public partial class SolidDetailProperty : PropertyControl, IDisposable
    {
        public SolidDetailProperty(IRenranoWindow frame)
            : base(frame, LM.GetResource(LM.String.Str_Solid))
        {
            InitializeComponent();
        }

        public override PropertyControlObserveType Type
        {
            get
            {
                return PropertyControlObserveType.Item;
            }
        }

        public void Dispose()
        {
            solidPropertyControl?.Dispose();
        }


        public override void SetPropertyValue()
        {
            // The inner control is disposed and the panel collapsed at the start of each refresh,
            // so any other document type leaves it hidden.
            solidPropertyControl?.Dispose();

            Visibility = Visibility.Collapsed;
            var active = MainFrame.DocumentManager.ActiveDrawingDocument as ISolidDrawingDocument;
            if (active != null)
            {
                // Only here is the inner control given the main frame and the panel made visible.
                if (active.SolidDataCore is IPcbSolidDataCore core && !core.IsIdf)
                {
                    solidPropertyControl.Init(MainFrame);
                    Visibility = Visibility.Visible;
                }
            }
        }
    }
}
