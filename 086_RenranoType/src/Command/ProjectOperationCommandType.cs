/*
 * Defines the string identifiers for project operation commands as compile-time constants, and
 * every value is spelled exactly like its field name. Code that dispatches a command can compare
 * an incoming string against these fields or use them as switch case labels, which C# allows for
 * const strings. C# copies const values into each assembly that references them at compile time,
 * so changing a value here means rebuilding the code that uses it.
 */
namespace Renrano.Type.Command
{
    /// <summary>
    /// The class holds only const fields, so they are reached through the type name, as in
    /// ProjectOperationCommandType.ADDSHEET, and no instance or setup is needed.
    /// </summary>
    public class ProjectOperationCommandType
    {
        /// <summary>
        /// Field order has no effect on any value, and DELETESHEET, REMOVESHEET and CUTSHEET are
        /// three separate strings.
        /// </summary>
        public const string DELETESHEET = "DELETESHEET";
        public const string ADDDIRECTORYLINK = "ADDDIRECTORYLINK";
        /// <summary>
        /// Comparison with == or the default string.Equals is case-sensitive and ordinal, so
        /// "addfile" does not match ADDFILE.
        /// </summary>
        public const string ADDFILE = "ADDFILE";
        public const string ADDFOLDER = "ADDFOLDER";
        /// <summary>
        /// The plain and ASDEFAULTNAME forms are distinct values, so a check for ADDFOLDER does not
        /// match ADDFOLDERASDEFAULTNAME, and the same holds for the PANEL, PCB, SHEET and TEXT
        /// pairs.
        /// </summary>
        public const string ADDFOLDERASDEFAULTNAME = "ADDFOLDERASDEFAULTNAME";
        public const string ADDLINK = "ADDLINK";
        public const string ADDPANEL = "ADDPANEL";
        public const string ADDPANELASDEFAULTNAME = "ADDPANELASDEFAULTNAME";
        public const string ADDPCB = "ADDPCB";
        public const string ADDPCBASDEFAULTNAME = "ADDPCBASDEFAULTNAME";
        public const string ADDPROJECTHASLIBRARYWITHTEMP = "ADDPROJECTHASLIBRARYWITHTEMP";
        public const string ADDSHEET = "ADDSHEET";
        public const string ADDSHEETASDEFAULTNAME = "ADDSHEETASDEFAULTNAME";
        public const string ADDTEXT = "ADDTEXT";
        public const string ADDTEXTASDEFAULTNAME = "ADDTEXTASDEFAULTNAME";
        public const string ANNOTATEREFERENCE = "ANNOTATEREFERENCE";
        /// <summary>
        /// BATCHPRINT is a prefix of BATCHPRINTSETTING, BATCHPRINTV2 and BATCHPRINTV2SETTING, so a
        /// StartsWith test would match all four and only exact comparison tells them apart.
        /// </summary>
        public const string BATCHPRINT = "BATCHPRINT";
        public const string BATCHPRINTSETTING = "BATCHPRINTSETTING";
        public const string BATCHPRINTV2 = "BATCHPRINTV2";
        public const string BATCHPRINTV2SETTING = "BATCHPRINTV2SETTING";
        public const string CLEARPORTADDRESS = "CLEARPORTADDRESS";
        public const string CONNECTIONINFOMANAGEMENT = "CONNECTIONINFOMANAGEMENT";
        /// <summary>
        /// COPYFILE is likewise a prefix of COPYFILEDOWN and COPYFILEUP, and only exact comparison
        /// separates them.
        /// </summary>
        public const string COPYFILE = "COPYFILE";
        public const string COPYFILEDOWN = "COPYFILEDOWN";
        public const string COPYFILEUP = "COPYFILEUP";
        public const string COPYSHEET = "COPYSHEET";
        /// <summary>
        /// CPMDELETE and the six CPM values after it differ from DELETESHEET, SAVEPROJECT and
        /// SAVEASPROJECT, and the shared leading CPM is the only thing that groups them.
        /// </summary>
        public const string CPMDELETE = "CPMDELETE";
        public const string CPMLOCKORUNLOCK = "CPMLOCKORUNLOCK";
        public const string CPMPROJECTSAVEAS = "CPMPROJECTSAVEAS";
        public const string CPMRENAME = "CPMRENAME";
        public const string CPMREOPEN = "CPMREOPEN";
        public const string CPMSAVEFILE = "CPMSAVEFILE";
        public const string CPMSAVEUPDATEDFILE = "CPMSAVEUPDATEDFILE";
        public const string CSIBOM = "CSIBOM";
        public const string CUTSHEET = "CUTSHEET";
        public const string DRC = "DRC";
        public const string EDITFRAMEATTRIBUTES = "EDITFRAMEATTRIBUTES";
        public const string EDITPCB = "EDITPCB";
        public const string EDITSHEET = "EDITSHEET";
        /// <summary>
        /// ENFORCEDERC and SOLDAFEN are distinct values, so a check against one never matches the other.
        /// </summary>
        public const string ENFORCEDERC = "ENFORCEDERC";
        public const string SOLDAFEN = "SOLDAFEN";
        public const string EXPORTBOMLIST = "EXPORTBOMLIST";
        public const string EXPORTEXCELBOM = "EXPORTEXCELBOM";
        public const string EXPORTEXCELDIFFREPORT = "EXPORTEXCELDIFFREPORT";
        public const string EXPORTNETLIST = "EXPORTNETLIST";
        public const string EXPORTOBBLIGATOFILE = "EXPORTOBBLIGATOFILE";
        public const string EXPORTSPICENETLIST = "EXPORTSPICENETLIST";
        public const string EXTRACTOBJECTS = "EXTRACTOBJECTS";
        public const string FIT = "FIT";
        public const string FRC = "FRC";
        public const string GCPROJECTHASLIBRARIES = "GCPROJECTHASLIBRARIES";
        public const string HARDRESET = "HARDRESET";
        public const string HIDESPICEATTRIBUTES = "HIDESPICEATTRIBUTES";
        public const string LINKELEFAB = "LINKELEFAB";
        public const string LINKPBANCOM = "LINKPBANCOM";
        /// <summary>
        /// MOVEFILE is a prefix of MOVEFILEDOWN and MOVEFILEUP, the same as the COPYFILE group.
        /// </summary>
        public const string MOVEFILE = "MOVEFILE";
        public const string MOVEFILEDOWN = "MOVEFILEDOWN";
        public const string MOVEFILEUP = "MOVEFILEUP";
        public const string OPENEXPLORER = "OPENEXPLORER";
        public const string PAN = "PAN";
        public const string PASTESHEET = "PASTESHEET";
        public const string PRINT = "PRINT";
        public const string PROJECTSETTING = "PROJECTSETTING";
        public const string REFRESHSHEETNUMBER = "REFRESHSHEETNUMBER";
        public const string REGISTERSYMBOL = "REGISTERSYMBOL";
        public const string RELOADLIBRARY = "RELOADLIBRARY";
        public const string REMOVEFOLDER = "REMOVEFOLDER";
        public const string REMOVESHEET = "REMOVESHEET";
        public const string REPLACE = "REPLACE";
        public const string RESETNETNAME = "RESETNETNAME";
        public const string REVISIONINSPECTOR = "REVISIONINSPECTOR";
        public const string SAVEASPDF = "SAVEASPDF";
        public const string SAVEASPROJECT = "SAVEASPROJECT";
        public const string SAVEPROJECT = "SAVEPROJECT";
        public const string SEARCH = "SEARCH";
        public const string SETNETCOLOR = "SETNETCOLOR";
        public const string SETSCHEMATICPRIORITIZEDNETNAME = "SETSCHEMATICPRIORITIZEDNETNAME";
        /// <summary>
        /// SHOWSPICEATTRIBUTES, HIDESPICEATTRIBUTES and SWITCHVISIBLESPICEATTRIBUTES are three
        /// separate strings.
        /// </summary>
        public const string SHOWSPICEATTRIBUTES = "SHOWSPICEATTRIBUTES";
        public const string SWITCHVISIBLESPICEATTRIBUTES = "SWITCHVISIBLESPICEATTRIBUTES";
        public const string TRANSFERTOPCB = "TRANSFERTOPCB";
        public const string UPDATECCM2STATUS = "UPDATECCM2STATUS";
        public const string UPDATECONDITIONALATTRIBUTE = "UPDATECONDITIONALATTRIBUTE";
        public const string UPDATEPORTADDRESS = "UPDATEPORTADDRESS";
        /// <summary>
        /// Like every field above, VARIATIONSETTING keeps its value equal to its name, so a field
        /// name can be read as the command text it matches.
        /// </summary>
        public const string VARIATIONSETTING = "VARIATIONSETTING";
    }
}
