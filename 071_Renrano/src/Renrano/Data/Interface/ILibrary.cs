/*
 * Complete library contract, combining reference, attribute holder, attribute reader and attribute
 * writer with a library ID and settable flags for netlist and BOM export, reference annotation,
 * BOM output and locking.
 */
namespace Renrano.Data.Interface
{
    public interface ILibrary : ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter
    {
        /// <summary>
        /// ILibraryReference also declares LibID with the same signature, so one public property on
        /// an implementing class satisfies both.
        /// </summary>
        int LibID { get; }

        bool IsLibExportBom { get; set; }
        bool IsLibExportNetlist { get; set; }
        bool IsLibUnAnnotateReference { get; set; }
        bool IsLibOutputBom { get; set; }
        bool IsLibLocked { get; set; }
    }
}
