/*
 * Six empty subclasses of DiffItemBase whose only role is to give each kind of entry its own data
 * contract name in one shared namespace, so the serialized element tells which kind it is.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The Namespace and Name pair is what DataContractSerializer writes and reads back, so
    /// changing either stops earlier serialized data from matching this type.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "DelItem")]
    public class DelItem : DiffItemBase
    {
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "AddItem")]
    public class AddItem : DiffItemBase
    {
    }
    
    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "EditItem")]
    public class EditItem : DiffItemBase
    {
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "RenameItem")]
    public class RenameItem : DiffItemBase
    {
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "ProjectEnvItem")]
    public class ProjectEnvItem : DiffItemBase
    {
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "ProjectViewItem")]
    public class ProjectViewItem : DiffItemBase
    {
    }
}
