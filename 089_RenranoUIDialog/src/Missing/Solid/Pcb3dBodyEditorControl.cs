using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualize.Pcb3DAssembler.Enums;
using Renrano.QualenixVisualize.Pcb3DAssembler.EventHandler;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Editor of the loose 3D bodies of a board's 3D view (SolidPropertyControl shows it when the scene drags bodies; its
    /// page is in no file, so it is laid out in code, plainest): Add imports a STEP file as a new body, the list holds the
    /// bodies the scene reports as added, Remove takes the picked one out again.
    /// </summary>
    public class Pcb3dBodyEditorControl : UserControl, IDisposable
    {
        private readonly ControllerPcb3dBodyDraggerService _service;
        private readonly ObservableCollection<Pcb3dBodyDraggableEntity> _bodies = new ObservableCollection<Pcb3dBodyDraggableEntity>();
        private readonly ListBox _list;

        public Pcb3dBodyEditorControl(IRenranoWindow renrano_window)
        {
            var document = renrano_window.GetActiveDocument() as ISolidDrawingDocument;
            _service = (document?.SolidDataCore?.SceneController as IPcb3dBodyDraggerControler)?.Pcb3dBodyDraggerService;

            var add = new Button { Content = nameof(ControllerPcb3dBodyDraggerService.AddPcb3dBodyAsync) };
            add.Click += async (s, e) =>
            {
                var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "STEP (*.step;*.stp)|*.step;*.stp" };
                if (_service != null && dialog.ShowDialog() == true)
                    await _service.AddPcb3dBodyAsync(dialog.FileName);
            };
            _list = new ListBox { ItemsSource = _bodies, DisplayMemberPath = "Pcb3dBody.Name" };
            var remove = new Button { Content = nameof(ControllerPcb3dBodyDraggerService.RemovePcb3dBody) };
            remove.Click += (s, e) =>
            {
                if (_list.SelectedItem is Pcb3dBodyDraggableEntity entity)
                    _service?.RemovePcb3dBody(entity.Pcb3dBodyEntityGroup);
            };
            var panel = new StackPanel();
            panel.Children.Add(add);
            panel.Children.Add(_list);
            panel.Children.Add(remove);
            Content = panel;
            if (_service != null)
                _service.Pcb3dBodiesEdited += OnBodiesEdited;
        }

        private void OnBodiesEdited(object sender, Pcb3dBodiesEditedArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                var entity = e.Pcb3dBodyDraggableEntity;
                switch (e.Pcb3dBodiesEditedAction)
                {
                    case Pcb3dBodiesEditedAction.Added:
                        _bodies.Add(entity);
                        break;
                    case Pcb3dBodiesEditedAction.Removed:
                        foreach (var shown in _bodies.Where(b => b.Pcb3dBody == entity?.Pcb3dBody).ToList())
                            _bodies.Remove(shown);
                        break;
                }
            }));
        }

        public void Dispose()
        {
            if (_service != null)
                _service.Pcb3dBodiesEdited -= OnBodiesEdited;
        }
    }
}
