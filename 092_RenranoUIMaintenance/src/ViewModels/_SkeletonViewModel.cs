using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
    [DataContract(Namespace = "http://schema.vendor.example/2011/maintenance", Name = "_SkeletonViewModel")]
    public partial class _SkeletonViewModel : MementoBase
    {
    }
}
