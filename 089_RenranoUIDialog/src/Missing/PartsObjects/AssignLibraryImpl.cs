namespace Renrano.UI.Dialog.PartsObjects
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The part list of the assign-parts dialog (AssignPartsViewModel.AssignLibraries): one row per library of the
    /// project, keyed by its instance ID; a placed footprint that names a library joins that library's row (its
    /// footprint sides are merged in, LibraryForAssigningLibrary.Mearge) or, when the project holds no such library,
    /// gets a row of its own under the library instance ID (the dialog looks footprints up by it).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "AssignLibraryImpl", Namespace = "http://schema.vendor.example/2011")]
    public class AssignLibraryImpl : AssignObjectImpl
    {
        public Dictionary<string, LibraryForAssigningLibrary> AssignObjectsDictionary;

        public void Initialize(IEnumerable<Renrano.Data.Library> libraries, IEnumerable<Renrano.Data.PCB.FootPrint> footprints)
        {
            this._load_impl();
            var tags = this.CustomAttributes.Select(custom => custom.Tag).ToArray();
            this.AssignObjectsDictionary = new Dictionary<string, LibraryForAssigningLibrary>();
            foreach (var library in libraries)
            {
                var row = new LibraryForAssigningLibrary() { InstanceId = library.InstanceID };
                row.SetParent(this);
                row.Initialize(library, tags);
                this.AssignObjectsDictionary[library.InstanceID] = row;
            }
            foreach (var footprint in footprints)
            {
                var row = new LibraryForAssigningLibrary() { InstanceId = footprint.LibraryInstanceID };
                row.SetParent(this);
                row.Initialize(footprint, tags);
                if (this.AssignObjectsDictionary.TryGetValue(footprint.LibraryInstanceID, out var library_row))
                {
                    library_row.Mearge(row);
                }
                else
                {
                    this.AssignObjectsDictionary[footprint.LibraryInstanceID] = row;
                }
            }
            foreach (var item in this.AssignObjectsDictionary.Values)
            {
                this.AssignableObjects.Add(item);
            }
            this.Initialize();
        }

        protected override void _load_impl()
        {
            this.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes() { Name = System.LM.GetResource(PdeCommon.KEY_PART_NAME), Width = 80, Tag = PdeCommon.KEY_PART_NAME });
            this.CustomAttributes.Add(new GridViewColumnHeaderModel() { Name = System.LM.GetResource(PdeCommon.KEY_COMPONENT_NAME), Width = 170, Tag = PdeCommon.KEY_COMPONENT_NAME });
            foreach (var attributes in this.CustomAttributes)
            {
                this.CustomAttributesWithOrder.Add(attributes);
            }
        }

        public override bool IsAssignLibrary()
        {
            return true;
        }
    }
}
