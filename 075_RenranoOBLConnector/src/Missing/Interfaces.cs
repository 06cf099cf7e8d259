using System.Collections.Generic;

namespace Renrano.OBLConnector
{
    /// <summary>
    /// A process variable (variant) handed to <see cref="UI.OBLConnectorViewModel.SetVariables"/>: one tab of the window.
    /// </summary>
    public interface IVariableName
    {
        string Name { get; }
    }

    /// <summary>
    /// A variant that also gives its mechanical parts; their rows follow the interface rows in the variant's CSV.
    /// </summary>
    public interface IVariablePartsProvider
    {
        IEnumerable<IVariablePart> GetParts();
    }

    /// <summary>
    /// One part of a variant: its count and the values of the attributes asked for, as (name, value) pairs.
    /// </summary>
    public interface IVariablePart
    {
        int Quantity { get; }

        IEnumerable<(string, string)> GetAttributes(IEnumerable<string> attribute_names);
    }

    /// <summary>
    /// Exports the drawing of one type with the batch setting file named for it:
    /// (whether an item was made, the drawing file, the data file beside it).
    /// </summary>
    public interface IOblTransferItemProvider
    {
        (bool, string, string) CreateTransferItem(DrawType type, string setting_path);
    }

    /// <summary>
    /// Opens the editor of a batch output setting file.
    /// </summary>
    public interface IOblSettingFileEditService
    {
        void Edit(string setting_path);
    }
}
