/*
 * Defines mutable setting models, each built from its DTO. Most parameterless constructors chain
 * to the DTO constructor with a new DTO, so both ways of building a model share one place for
 * fallbacks. Collection and array members replace a null from the DTO with an empty one, so a
 * freshly built model can be enumerated without null checks. Strings, flags and other values are
 * copied as they are. Each model returns one fixed SettingModelKey for its type.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data
{
    // The setting models that a project (or sheet) keeps under its SettingModelKey. Each holds the
    // values of its Dto, is made from it by ModelFactory (the constructor taking the Dto) and
    // starts from the Dto's defaults when SafetyGetModel finds none.

    /// <summary>
    /// Board attributes: those linked to the PCB and those the user adds.
    /// </summary>
    public class BoardInfoSettingModel : IModel, ISettingModel
    {
        /// <summary>
        /// Each HashSet keeps an attribute only once, using the element type's own equality.
        /// </summary>
        public HashSet<PcbLinkedBoardAttributeBase> PCBLinkedAttributes { get; set; }
        public HashSet<CustomBoardAttribute> UserAttributes { get; set; }
        public bool IsUpdateCompareOperation { get; set; }

        /// <summary>
        /// Chains to the DTO constructor with a fresh BoardInfoDto. The other models here do the
        /// same, except FrameAttributesModel and PcbImageSnapModel.
        /// </summary>
        public BoardInfoSettingModel() : this(new BoardInfoDto())
        {
        }

        public BoardInfoSettingModel(BoardInfoDto dto)
        {
            PCBLinkedAttributes = dto.PcbLinkedAttributes ?? new HashSet<PcbLinkedBoardAttributeBase>();
            UserAttributes = dto.UserAttributes ?? new HashSet<CustomBoardAttribute>();
            IsUpdateCompareOperation = dto.IsUpdateCompareOperation;
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelBoardInfo;
    }

    /// <summary>
    /// The revision records of the project, their columns and how revisions are compared.
    /// </summary>
    public class RevisionHistorySettingModel : IModel, ISettingModel
    {
        /// <summary>
        /// Records, columns and comparison attributes are separate lists. Nothing here ties the
        /// record values to the columns.
        /// </summary>
        public List<string> RevisionComparisonAttributes { get; set; }
        public List<RevisionRecord> Records { get; set; }
        public List<AbstractRevisionColumn> Column { get; set; }
        public RevisionCompareOption CompareOption { get; set; }

        public RevisionHistorySettingModel() : this(new RevisionHistoryDto())
        {
        }

        public RevisionHistorySettingModel(RevisionHistoryDto dto)
        {
            RevisionComparisonAttributes = dto.RevisionComparisonAttributes ?? new List<string>();
            Records = dto.Records ?? new List<RevisionRecord>();
            Column = dto.Column ?? new List<AbstractRevisionColumn>();
            // CompareOption falls back to a new RevisionCompareOption rather than null, so its
            // members can be read straight away.
            CompareOption = dto.CompareOption ?? new RevisionCompareOption();
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelRevisionHistory;
    }

    /// <summary>
    /// Which frame or part attribute each keyword stands for.
    /// </summary>
    public class KeywordAttributeMappingSettingModel : IModel, ISettingModel
    {
        /// <summary>
        /// Keyed by the Keyword enum, so each keyword maps to at most one KeywordAttributePair.
        /// </summary>
        public Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> Map { get; set; }

        public KeywordAttributeMappingSettingModel() : this(new KeywordAttributeMappingDto())
        {
        }

        public KeywordAttributeMappingSettingModel(KeywordAttributeMappingDto dto)
        {
            Map = dto.Map ?? new Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair>();
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelKeywordAttributeMapping;
    }

    /// <summary>
    /// The last choices of the link-library command.
    /// </summary>
    public class LinkLibrarySettingModel : IModel, ISettingModel
    {
        /// <summary>
        /// The last choices are kept as they were. Only ExcludeRefs gets an empty-list fallback, so
        /// the string choices may be null.
        /// </summary>
        public string SelectedUpdateArea { get; set; }
        public bool SelectedUpdateAttribute { get; set; }
        public bool SelectedUpdateSymbol { get; set; }
        public List<string> ExcludeRefs { get; set; }
        public bool SelectedExcludeRefHead { get; set; }
        public bool SelectedIsKeepFootprintAssign { get; set; }
        public bool SelectedIsKeepPinAttribute { get; set; }
        public string SelectedLinkKey { get; set; }
        public string SelectedMappingAttribute { get; set; }
        public bool UseMappingAttribute { get; set; }

        public LinkLibrarySettingModel() : this(new LinkLibrarySettingDto())
        {
        }

        public LinkLibrarySettingModel(LinkLibrarySettingDto dto)
        {
            SelectedUpdateArea = dto.SelectedUpdateArea;
            SelectedUpdateAttribute = dto.SelectedUpdateAttribute;
            SelectedUpdateSymbol = dto.SelectedUpdateSymbol;
            ExcludeRefs = dto.ExcludeRefs ?? new List<string>();
            SelectedExcludeRefHead = dto.SelectedExcludeRefHead;
            SelectedIsKeepFootprintAssign = dto.SelectedIsKeepFootprintAssign;
            SelectedIsKeepPinAttribute = dto.SelectedIsKeepPinAttribute;
            SelectedLinkKey = dto.SelectedLinkKey;
            SelectedMappingAttribute = dto.SelectedMappingAttribute;
            UseMappingAttribute = dto.UseMappingAttribute;
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelLinkLibrary;
    }

    /// <summary>
    /// The last choices of the reload-library command.
    /// </summary>
    public class ReloadLibrarySettingModel : IModel, ISettingModel
    {
        /// <summary>
        /// Shares its first choices with LinkLibrarySettingModel but is a separate type with its
        /// own key. It adds an axis type, attribute exclusions, the unapproved-latest choice and
        /// the source choices.
        /// </summary>
        public string SelectedAxisType { get; set; }
        public string SelectedUpdateArea { get; set; }
        public bool SelectedUpdateAttribute { get; set; }
        public bool SelectedUpdateSymbol { get; set; }
        public List<string> ExcludeRefs { get; set; }
        public List<string> ExcludeAttributes { get; set; }
        public bool SelectedExcludeRefHead { get; set; }
        public bool SelectedIsKeepFootprintAssign { get; set; }
        public bool SelectedIsKeepPinAttribute { get; set; }
        public bool SelectedKeepUnApprovedLatest { get; set; }
        public string SelectedSourceDB { get; set; }
        /// <summary>
        /// These are two separate flags, so nothing here stops both, or neither, from being true.
        /// </summary>
        public bool SourceIsLibraryCache { get; set; }
        public bool SourceIsDatabase { get; set; }

        public ReloadLibrarySettingModel() : this(new ReloadLibrarySettingDto())
        {
        }

        public ReloadLibrarySettingModel(ReloadLibrarySettingDto dto)
        {
            SelectedAxisType = dto.SelectedAxisType;
            SelectedUpdateArea = dto.SelectedUpdateArea;
            SelectedUpdateAttribute = dto.SelectedUpdateAttribute;
            SelectedUpdateSymbol = dto.SelectedUpdateSymbol;
            ExcludeRefs = dto.ExcludeRefs ?? new List<string>();
            ExcludeAttributes = dto.ExcludeAttributes ?? new List<string>();
            SelectedExcludeRefHead = dto.SelectedExcludeRefHead;
            SelectedIsKeepFootprintAssign = dto.SelectedIsKeepFootprintAssign;
            SelectedIsKeepPinAttribute = dto.SelectedIsKeepPinAttribute;
            SelectedKeepUnApprovedLatest = dto.SelectedKeepUnApprovedLatest;
            SelectedSourceDB = dto.SelectedSourceDB;
            SourceIsLibraryCache = dto.SourceIsLibraryCache;
            SourceIsDatabase = dto.SourceIsDatabase;
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelReloadLibrary;
    }

    /// <summary>
    /// The interfaces of the 3D CAD connector.
    /// </summary>
    public class OblCadConnectorSettingModel : IModel, ISettingModel
    {
        /// <summary>
        /// An array, so a null from the DTO becomes an empty array, and adding an interface means
        /// assigning a new array.
        /// </summary>
        public OblCadConnectorInterfaceData[] Interfaces { get; set; }

        public OblCadConnectorSettingModel() : this(new OblCadConnectorDto())
        {
        }

        public OblCadConnectorSettingModel(OblCadConnectorDto dto)
        {
            Interfaces = dto.Interfaces ?? new OblCadConnectorInterfaceData[0];
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelOblCadConnector;
    }

    /// <summary>
    /// The kind and tag of a schematic sheet.
    /// </summary>
    public class SchematicSheetPropertyModel : IModel, ISettingModel
    {
        /// <summary>
        /// Both are copied from the DTO without any fallback.
        /// </summary>
        public SchematicSheetType.BitType SheetType { get; set; }
        public SchematicSheetTag.SheetTag Tag { get; set; }

        public SchematicSheetPropertyModel() : this(new SchematicSheetPropertyDto())
        {
        }

        public SchematicSheetPropertyModel(SchematicSheetPropertyDto dto)
        {
            SheetType = dto.SheetType;
            Tag = dto.Tag;
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelSchematicSheetProperty;
    }

    /// <summary>
    /// The attribute names a frame offers.
    /// </summary>
    public class FrameAttributesModel : IModel, ISettingModel
    {
        /// <summary>
        /// Initialised to an empty array here because the parameterless constructor does not chain
        /// to the DTO constructor.
        /// </summary>
        public string[] Attributes { get; set; } = new string[0];

        public FrameAttributesModel()
        {
        }

        public FrameAttributesModel(FrameAttributesDto dto)
        {
            // A null from the DTO becomes an empty array, matching the initialiser above.
            Attributes = dto.Attributes ?? new string[0];
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelFrameAttributes;
    }

    /// <summary>
    /// The images taken of the PCBs that schematic PCB images show.
    /// </summary>
    public partial class PcbImageSnapModel : List<PcbImageSnapImage>, IModel, ISettingModel
    {
        /// <summary>
        /// The model is itself the list of images, so it is read and filled with List members. This
        /// constructor leaves it empty.
        /// </summary>
        public PcbImageSnapModel()
        {
        }

        public PcbImageSnapModel(PcbImageSnapDto dto)
        {
            // A null list in the DTO leaves the model empty. Otherwise AddRange adds the images in
            // their DTO order.
            if (dto.PcbImageSnapImages != null)
                AddRange(dto.PcbImageSnapImages);
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelPcbImageSnap;
    }
}
