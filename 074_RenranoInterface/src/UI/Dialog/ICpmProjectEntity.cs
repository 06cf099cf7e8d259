/*
 * Project entity contract adding an int Id, a Name, and a CpmEntitySelectType SelectType.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface ICpmProjectEntity : IProjectEntity{
        int Id { get; }

        string Name { get; }

        CpmEntitySelectType SelectType { get; }
    }
}
