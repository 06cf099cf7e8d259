using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class PCBLibrarySettingPanel : AbstractSettingPanel, IDisposable, IComponentConnector
    {
        private PCBLibrarySettingViewModel _viewModel;
        private bool _contentLoaded;

        public override ExtensionType FileExtension => ExtensionType.config;

        public override List<string> TargetElements => TargetElements_static;

        public static List<string> TargetElements_static => new List<string> { StringTable.GetString(152113) };

        public override string Name => LM.GetResource(LM.String.Libraries);

        public PCBLibrarySettingPanel(PCBLibrarySetting model, Interface.Manager.IPCBDataCore pcb)
        {
            InitializeComponent();
            DataContext = _viewModel = new PCBLibrarySettingViewModel(model, pcb);
            _viewModel.NotifyPropertyChangedCommand.Subscribe(_ =>
            {
                base.OnPropertyChanged(StringTable.GetString(152240));
            });
        }

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            _viewModel.DoFix();
            return true;
        }

        void IDisposable.Dispose()
        {
            _viewModel.Dispose();
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            Uri resourceLocator = new Uri(StringTable.GetString(152159), UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }
    }
}

internal sealed class PCBLibrarySettingViewModel : AbstractReactivePropertyViewModel
{
    public ReactiveProperty<bool> EnableBottomFootprint { get; private set; }

    public ReactiveCommand NotifyPropertyChangedCommand { get; private set; }

    private Renrano.Interface.Manager.IPCBDataCore PcbDataCore { get; set; } = null;

    private PCBLibrarySetting Model { get; set; } = null;

    internal PCBLibrarySettingViewModel(PCBLibrarySetting model, Renrano.Interface.Manager.IPCBDataCore pcb)
    {
        Model = model;
        PcbDataCore = pcb;
        EnableBottomFootprint.Value = model.EnableBottomFootprint;
        _subscribe();
    }

    public void DoFix()
    {
        Model.EnableBottomFootprint = EnableBottomFootprint.Value;

        HashSet<string> nameHash = new HashSet<string>();

        if (!EnableBottomFootprint.Value)
        {
            foreach (FootPrint item in PcbDataCore.DataManager.DataDictionary.FootPrints.Select(a => a as FootPrint))
            {
                if (item.UseBottomFootprint)
                {
                    PcbDataCore.CommandManager.Commands.SetUseBottomFootprintToLibrary.Exucecute(item.ID, false);

                    nameHash.Add(item.Reference);
                }
            }

            if (nameHash.Any())
            {
                using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(default(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType), MessageCaptionType.Information))
                {
                    dialog.TopMessage = Renrano_.Message(LM.Message.result_changed_bottom_footprint_of_libraries);
                    dialog.ResetColumns();
                    dialog.AddColumn(Renrano_.Message(LM.String.Library_file), 100d);
                    dialog.AddRangeMessage(nameHash, MessageCaptionType.None);
                    dialog.ShowDialog();
                }
            }
        }

        PcbDataCore.Catetaker.Reset();
    }

    protected override void _create_command()
    {
        NotifyPropertyChangedCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        EnableBottomFootprint = new ReactiveProperty<bool>().AddTo(_cd);
    }

    private void _subscribe()
    {
        EnableBottomFootprint.Subscribe(_event_changed_enable_bottom_footprint);
        NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
    }

    private void _event_changed_enable_bottom_footprint(bool is_sort_enable)
    {
        try
        {
            NotifyPropertyChangedCommand.Execute();
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_notify_property_changed()
    {
    }
}
