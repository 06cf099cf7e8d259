/*
 * Declares a view-model contract made of settable state and actions. The state is IsDirty, Title,
 * Uri and several bool option flags. ExtractPcb and ExtractSch return bool, LinkElefab takes
 * nothing, and LinkElefabSimplified takes size, layer and quantity values.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface IElefabDialoglViewModel : IFactoryProduct
    {
        bool IsDirty
        {
            get;
            set;
        }

        bool IsEnabledManufacturing
        {
            get;
            set;
        }

        bool isServiceArtwork
        {
            get;
            set;
        }

        bool isServiceAssy
        {
            get;
            set;
        }

        bool isServicePcb
        {
            get;
            set;
        }

        bool IsUploadBom
        {
            get;
            set;
        }

        string Title
        {
            get;
            set;
        }

        string Uri
        {
            get;
            set;
        }

        /// <summary>
        ///  出力
        /// </summary>
        bool ExtractPcb();

        /// <summary>
        ///  出力
        /// </summary>
        bool ExtractSch();

        void LinkElefab();

        /// <summary>
        /// All four values arrive as strings, not numbers.
        /// </summary>
        void LinkElefabSimplified(string sizeX, string sizeY, string layer, string quantity);
    }
}
