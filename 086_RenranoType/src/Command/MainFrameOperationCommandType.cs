/*
 * Defines the command strings for operations started from the main frame: converting and
 * importing, creating and reading documents, project and workspace handling, image diffs, search,
 * navigation, licensing, help and shutdown. Every constant's value is identical to its member
 * name, so a command can be carried or logged as plain text and still be compared against these
 * fields. Members are listed alphabetically, which has no effect at runtime.
 */
namespace Renrano.Type.Command {
  public class MainFrameOperationCommandType {
    /// <summary>
    /// As in the other command classes these are const, so callers built against them keep the old
    /// string until they are recompiled.
    /// </summary>
    public const string ALLWINDOWTOGGLEHIDE = "ALLWINDOWTOGGLEHIDE";
    public const string CHECKUPDATE = "CHECKUPDATE";
    /// <summary>
    /// CLOSE is a prefix of CLOSEALL; only an exact string comparison keeps the two commands apart.
    /// </summary>
    public const string CLOSE = "CLOSE";
    public const string CLOSEALL = "CLOSEALL";
    /// <summary>
    /// The CONVERTCSIEDA commands differ only in their last word: DESIGN, LAYERMAPPING, LIBRARY or
    /// OTHERS.
    /// </summary>
    public const string CONVERTCSIEDADESIGN = "CONVERTCSIEDADESIGN";
    public const string CONVERTCSIEDALAYERMAPPING = "CONVERTCSIEDALAYERMAPPING";
    public const string CONVERTCSIEDALIBRARY = "CONVERTCSIEDALIBRARY";
    public const string CONVERTCSIEDAOTHERS = "CONVERTCSIEDAOTHERS";
    public const string COPYBETWEENQDBS = "COPYBETWEENQDBS";
    /// <summary>
    /// Four CPM commands cover batch export settings and managing, reading and removing projects.
    /// </summary>
    public const string CPMEXPORTBATCHSETTING = "CPMEXPORTBATCHSETTING";
    public const string CPMMANAGEPROJECT = "CPMMANAGEPROJECT";
    public const string CPMREADPROJECTFILE = "CPMREADPROJECTFILE";
    public const string CPMREMOVEPROJECT = "CPMREMOVEPROJECT";
    /// <summary>
    /// There is one CREATE command per kind of item, from DATASYMBOL to SYMBOL, plus two project
    /// variants, CREATEPROJECTWITHSAVEAS and CREATEPUBLICPROJECT.
    /// </summary>
    public const string CREATEDATASYMBOL = "CREATEDATASYMBOL";
    public const string CREATEDEVICEBLOCK = "CREATEDEVICEBLOCK";
    public const string CREATEFOOTPRINT = "CREATEFOOTPRINT";
    public const string CREATEFRAME = "CREATEFRAME";
    public const string CREATEGERBER = "CREATEGERBER";
    public const string CREATELIBRARY = "CREATELIBRARY";
    public const string CREATEPIN = "CREATEPIN";
    public const string CREATEPORTPIN = "CREATEPORTPIN";
    public const string CREATEPOWERPIN = "CREATEPOWERPIN";
    public const string CREATEPROJECTWITHSAVEAS = "CREATEPROJECTWITHSAVEAS";
    public const string CREATEPUBLICPROJECT = "CREATEPUBLICPROJECT";
    public const string CREATESOLID = "CREATESOLID";
    public const string CREATESYMBOL = "CREATESYMBOL";
    public const string CUSTOMIZEMENU = "CUSTOMIZEMENU";
    public const string DEBUG = "DEBUG";
    /// <summary>
    /// DEBUG_NETMAP is the only value here with an underscore, and the string keeps it.
    /// </summary>
    public const string DEBUG_NETMAP = "DEBUG_NETMAP";
    public const string DELETEWORKSPACE = "DELETEWORKSPACE";
    /// <summary>
    /// Each DIFFIMAGE command names the two kinds it compares, joined by TO, for example PCB TO
    /// GERBER.
    /// </summary>
    public const string DIFFIMAGEGERBERTOGERBER = "DIFFIMAGEGERBERTOGERBER";
    public const string DIFFIMAGEPCBTOGERBER = "DIFFIMAGEPCBTOGERBER";
    public const string DIFFIMAGEPCBTONCDRILL = "DIFFIMAGEPCBTONCDRILL";
    public const string DIFFIMAGEPCBTOPCB = "DIFFIMAGEPCBTOPCB";
    public const string DIFFIMAGESCHTOSCH = "DIFFIMAGESCHTOSCH";
    public const string EXPORTNETLIST = "EXPORTNETLIST";
    public const string EXPORTOBJECTSFILE = "EXPORTOBJECTSFILE";
    /// <summary>
    /// IMPORTIDFFILE and IMPORTIDFFILEVIEWER are separate commands even though one name contains
    /// the other.
    /// </summary>
    public const string IMPORT3DFILEVIEWER = "IMPORT3DFILEVIEWER";
    public const string IMPORTASCII = "IMPORTASCII";
    public const string IMPORTCR5000BD = "IMPORTCR5000BD";
    public const string IMPORTIDFFILE = "IMPORTIDFFILE";
    public const string IMPORTIDFFILEVIEWER = "IMPORTIDFFILEVIEWER";
    public const string IMPORTOBJECTSFILE = "IMPORTOBJECTSFILE";
    public const string IMPORTOLDVERSIONFILE = "IMPORTOLDVERSIONFILE";
    public const string IMPORTPOLLEX = "IMPORTPOLLEX";
    public const string IMPORTQLIBFILE = "IMPORTQLIBFILE";
    public const string IMPORTSAMACSYSFILE = "IMPORTSAMACSYSFILE";
    public const string IMPORTSHARE = "IMPORTSHARE";
    public const string IMPORTSTEPFILE = "IMPORTSTEPFILE";
    public const string IMPORTULFILE = "IMPORTULFILE";
    public const string OPENBACKUPDIRECTORY = "OPENBACKUPDIRECTORY";
    public const string OPENCCM2APPROVAL = "OPENCCM2APPROVAL";
    public const string OPENCCM2EXPLORER = "OPENCCM2EXPLORER";
    public const string OPENCCM2LMF = "OPENCCM2LMF";
    public const string OPENUL = "OPENUL";
    /// <summary>
    /// PAN has the same value as GerberOperationCommandType.PAN, so the string alone does not show
    /// which class a command belongs to.
    /// </summary>
    public const string PAN = "PAN";
    public const string PLACEULFILE = "PLACEULFILE";
    public const string PROJECTFINDER = "PROJECTFINDER";
    public const string PROJECTSETTING = "PROJECTSETTING";
    /// <summary>
    /// Most READ names end in FILE; READDATASYMBOL does not, matching CREATEDATASYMBOL.
    /// </summary>
    public const string READDATASYMBOL = "READDATASYMBOL";
    public const string READDEVICEBLOCKFILE = "READDEVICEBLOCKFILE";
    public const string READFILE = "READFILE";
    public const string READFOOTPRINTFILE = "READFOOTPRINTFILE";
    public const string READFRAMEFILE = "READFRAMEFILE";
    public const string READGERBERFILE = "READGERBERFILE";
    public const string READLIBRARYFILE = "READLIBRARYFILE";
    public const string READPCBFILE = "READPCBFILE";
    public const string READPINFILE = "READPINFILE";
    public const string READPORTPINFILE = "READPORTPINFILE";
    public const string READPOWERPINFILE = "READPOWERPINFILE";
    public const string READPROJECTFILE = "READPROJECTFILE";
    public const string READSYMBOLFILE = "READSYMBOLFILE";
    public const string READV9PROJECTFILE = "READV9PROJECTFILE";
    public const string REMOVEPROJECT = "REMOVEPROJECT";
    public const string RESETWORKSPACEPOSSIZE = "RESETWORKSPACEPOSSIZE";
    public const string SAVEWORKSPACE = "SAVEWORKSPACE";
    /// <summary>
    /// SEARCHBACKWARD and SEARCHFORWARD, SELECTNEXTDOCUMENT and SELECTPREVIOUSDOCUMENT, and the two
    /// SWITCH commands come in opposite-direction pairs.
    /// </summary>
    public const string SEARCHBACKWARD = "SEARCHBACKWARD";
    public const string SEARCHFORWARD = "SEARCHFORWARD";
    public const string SELECTNEXTDOCUMENT = "SELECTNEXTDOCUMENT";
    public const string SELECTPREVIOUSDOCUMENT = "SELECTPREVIOUSDOCUMENT";
    public const string SETDEFAULTWORKSPACE = "SETDEFAULTWORKSPACE";
    /// <summary>
    /// SETTING has the same value as PadOperationCommandType.SETTING, another string shared across
    /// command classes.
    /// </summary>
    public const string SETTING = "SETTING";
    public const string SETUSERWORKSPACE = "SETUSERWORKSPACE";
    /// <summary>
    /// Each SHOW command is a separate value; SHOWONLINEMANUAL and SHOWFORCEONLINEMANUAL differ
    /// only by FORCE.
    /// </summary>
    public const string SHOWAUTHORITY = "SHOWAUTHORITY";
    public const string SHOWFORCEONLINEMANUAL = "SHOWFORCEONLINEMANUAL";
    public const string SHOWLICENCEMANAGER = "SHOWLICENCEMANAGER";
    public const string SHOWLICENSESWITCH = "SHOWLICENSESWITCH";
    public const string SHOWLICENSEUPDATE = "SHOWLICENSEUPDATE";
    public const string SHOWMETAINFO = "SHOWMETAINFO";
    public const string SHOWONLINEMANUAL = "SHOWONLINEMANUAL";
    public const string SHOWPROJECTPAGE = "SHOWPROJECTPAGE";
    public const string SHOWRELEASENOTE = "SHOWRELEASENOTE";
    public const string SHOWSTARTPAGE = "SHOWSTARTPAGE";
    public const string SHOWSTROKECIRCLE = "SHOWSTROKECIRCLE";
    public const string SHUTDOWN = "SHUTDOWN";
    public const string SWITCHNEXTDIRECTION = "SWITCHNEXTDIRECTION";
    public const string SWITCHPREVIOUSDIRECTION = "SWITCHPREVIOUSDIRECTION";
    public const string SYSTEMINFO = "SYSTEMINFO";
    public const string VERSIONINFO = "VERSIONINFO";
  }
}
