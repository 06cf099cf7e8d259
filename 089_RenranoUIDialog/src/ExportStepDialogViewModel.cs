/*
 * Backs the step export dialog. The constructor loads every setting from the stored export config,
 * and afterwards each setting change is written back to that config by property name. OK opens a
 * save-file dialog and sends its closing message only once a usable path is chosen. Cancel sends
 * its message at once.
 */
using Renrano.Data.Serialize.Config;
using Renrano.UI.Dialog;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

internal sealed class ExportStepDialogViewModel:ExportStepSettings{private RelayCommand _okCommand;

private RelayCommand _cancelCommand;

string _exportPath;

string _fileName;

private readonly Messenger _messenger;

public RelayCommand OkCommand=>
_okCommand??(_okCommand=new RelayCommand(()=>{if(!_select_path()){return;
}
this._messenger.Send(new MessageBase(this,StringTable.GetString(184302)));},()=>true));

public RelayCommand CancelCommand=>_cancelCommand??(_cancelCommand=new RelayCommand(()=>{_messenger.Send(new MessageBase(this,StringTable.GetString(184301)));},()=>true));

public ExportStepDialogViewModel(string filename,Messenger messenger){this._messenger=messenger;

_fileName=filename;

BoardHeight=DialogConfig.BoardHeight;

ExportDrill=DialogConfig.ExportDrill;

ExportLib=DialogConfig.ExportLib;

ExportPcb3dBody=DialogConfig.ExportPcb3dBody;

ExportVia=DialogConfig.ExportVia;

LimitDrillSize=DialogConfig.LimitDrillSize;

LimitLibHeight=DialogConfig.LimitLibHeight;

// The config keeps the schema type as text, parsed into the enum here and turned back into text
// with ToString when it changes.
StepSchemaType=DialogConfig.StepSchemaType.ToEnum<StepSchemaType>();

// Subscribed only after the values are copied in, so loading them does not write them straight
// back to the config.
PropertyChanged+=_base_view_model_property_changed;
}

public ExportStepDialogConfig DialogConfig=>AbstractConfig.ExportStepDialogConfig;

/// <summary>
/// Stays null until _select_path has accepted a path.
/// </summary>
public string GetExportPath(){return _exportPath;
}

/// <summary>
/// Senders that are not export settings are ignored, and a property name matching none of the
/// compared names leaves the config unchanged.
/// </summary>
private void _base_view_model_property_changed(object sender,System.ComponentModel.PropertyChangedEventArgs e){ExportStepSettings settings=sender as ExportStepSettings;

if(settings==null){return;
}

string propertyName=e.PropertyName;

if(propertyName==StringTable.GetString(184185)){DialogConfig.BoardHeight=settings.BoardHeight;

return;
}

if(propertyName==StringTable.GetString(184205)){DialogConfig.ExportDrill=settings.ExportDrill;

return;
}

if(propertyName==StringTable.GetString(184193)){DialogConfig.ExportLib=settings.ExportLib;

return;
}

if(propertyName==StringTable.GetString(184237)){DialogConfig.ExportPcb3dBody=settings.ExportPcb3dBody;

return;
}

if(propertyName==StringTable.GetString(184215)){DialogConfig.ExportVia=settings.ExportVia;

return;
}

if(propertyName==StringTable.GetString(184253)){DialogConfig.LimitDrillSize=settings.LimitDrillSize;

return;
}

if(propertyName==StringTable.GetString(184268)){DialogConfig.LimitLibHeight=settings.LimitLibHeight;

return;
}

if(propertyName==StringTable.GetString(184287)){DialogConfig.StepSchemaType=settings.StepSchemaType.ToString();

return;
}}

private bool _select_path(){using(FileDialog.SaveFileDialogEx saveFileDialogEx=FileDialog.CreateSaveStepFileDialog()){saveFileDialogEx.FileName=_fileName;

// On cancel or a rejected path _exportPath keeps its earlier value, so an earlier accepted path
// survives a later cancel.
if(saveFileDialogEx.ShowDialog()!=System.Windows.Forms.DialogResult.OK){return false;
}

if(!Renrano.Utility.IO.Path.IsEnablePath(saveFileDialogEx.FileName)){return false;
}

_exportPath=saveFileDialogEx.FileName;
}

return!string.IsNullOrEmpty(_exportPath);
}
}
