/*
 * Builds the application's default menu tree and holds one persisted flag that goes with it.
 * GetDefaultMenu creates a new Menu and adds twelve top-level headers to it. Under each header it
 * adds command entries, keeping the MenuBase that AddItem returns wherever an entry needs children
 * of its own. Nesting therefore comes only from which object the next AddItem call is made on. The
 * tree is rebuilt on every call and never stored in the class. IsMenuExpand is the only data
 * member declared here: it defaults to true and raises the inherited before- and after-change
 * notifications only when its value really changes.
 */
using System;
using System.Windows;
using System.Xml.Serialization;
using Renrano.Type;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The contract name and namespace are set explicitly, so serialized data is keyed to these
    /// strings and not to the CLR type name. Renaming the class keeps saved data readable, but
    /// editing either string makes earlier output no longer match this contract.
    /// </summary>
    [DataContract(Name = "TitleMenuConfig", Namespace = "http://schema.vendor.example/2011")]
    public class TitleMenuConfig : ConfigSupportUnSerializableMenu
    {

		/// <summary>
		/// Backing store for IsMenuExpand. It is set to true in the constructor and is written only
		/// through the property setter. The attribute is on the property, not on this field.
		/// </summary>
		private bool isMenuExpandField;
		
		/// <summary>
		/// Produces the full default menu by hand, with no input and no shared state: a new Menu is
		/// created, filled and returned on each call. A caller may therefore change the result
		/// without affecting later calls. The call sequence carries all the structure. For example,
		/// fileGroup.AddItem(FILENEW) returns newItem, and the twelve calls that follow place
		/// FILENEWFROMTEMPLATE through EXTENDMENU_FILEITEM one level below FILENEW, two levels
		/// below the File header.
		/// </summary>
		public override Menu GetDefaultMenu()
		{
			// Local root of the tree. Every header below is attached to it through AddHeader, and
			// it is the value returned at the end.
			Menu tempMenu = new Menu();

            // First header. Its MenuBase is kept so that first-level entries can be hung under it,
            // and it is used again after each nested block is finished.
            MenuBase fileGroup = tempMenu.AddHeader(System.LM.Menus.Menu_File_);
            // FILENEW is kept as newItem because it gets its own child list, unlike plain entries
            // such as SAVE further down.
            MenuBase newItem = fileGroup.AddItem(CommandIdentify.FILENEW);
            newItem.AddItem(CommandIdentify.FILENEWFROMTEMPLATE);
            // CommandIdentify.None entries sit between runs of related commands here and in
            // several other groups, while later groups use numbered Separator values in similar
            // places. Both are passed to AddItem exactly like real commands.
            newItem.AddItem(CommandIdentify.None);
            newItem.AddItem(CommandIdentify.PRODUCTNEW);
            newItem.AddItem(CommandIdentify.FILEIMPORT_4CPROJECT);
            newItem.AddItem(CommandIdentify.FILEIMPORT);
            newItem.AddItem(CommandIdentify.FILEDBIMPORT);
            newItem.AddItem(CommandIdentify.None);
            newItem.AddItem(CommandIdentify.CATUPDATE);
            newItem.AddItem(CommandIdentify.CATUPDATEALL);
            newItem.AddItem(CommandIdentify.BACKUPLIBRARY);
            newItem.AddItem(CommandIdentify.COLORTABLELOAD);
            newItem.AddItem(CommandIdentify.EXTENDMENU_FILEITEM);
            // Second nested list under the file header. Calls switch from newItem to fileOpenItem,
            // which closes the new-file list with no explicit end call.
            MenuBase fileOpenItem = fileGroup.AddItem(CommandIdentify.FILEOPENPROJECT);
            fileOpenItem.AddItem(CommandIdentify.FILEOPENPROJECTRESTORE);
            fileOpenItem.AddItem(CommandIdentify.FILEOPENPROJECTRESTOREDB);
            fileOpenItem.AddItem(CommandIdentify.None);
            fileOpenItem.AddItem(CommandIdentify.FILERECENTLYUSED);
            fileOpenItem.AddItem(CommandIdentify.FILEOPENPROJECTWITHPASSWORD);
            fileOpenItem.AddItem(CommandIdentify.FILEOPENPROJECTWITHOUTDOCUMENTPROPERTY);
            fileOpenItem.AddItem(CommandIdentify.FILEOPENPROJECTFROMDB);
            fileOpenItem.AddItem(CommandIdentify.None);
            fileOpenItem.AddItem(CommandIdentify.SELECTDB);
            fileOpenItem.AddItem(CommandIdentify.OPENPROJECTFROMFOLDER);
            fileOpenItem.AddItem(CommandIdentify.OPENPROJECTFROMFOLDERREAD);
            fileOpenItem.AddItem(CommandIdentify.DBOPEN);
            fileOpenItem.AddItem(CommandIdentify.FOLDEROPEN);
            fileOpenItem.AddItem(CommandIdentify.None);
            fileOpenItem.AddItem(CommandIdentify.EXTENDMENU_FILEOPENITEM);
            // Third level of nesting: header, then FILEOPENPROJECT, then _FILE_CLOUD, then the two
            // cloud entries below it.
            MenuBase _file_cloud = fileOpenItem.AddItem(CommandIdentify._FILE_CLOUD);
            _file_cloud.AddItem(CommandIdentify._FILE_CLOUD_IN);
            _file_cloud.AddItem(CommandIdentify._FILE_CLOUD_OUT);
            // Calls go back to fileOpenItem here, so this None and FILECLOSE follow the cloud
            // entry as its siblings instead of going inside it.
            fileOpenItem.AddItem(CommandIdentify.None);
            fileOpenItem.AddItem(CommandIdentify.FILECLOSE);

            // Back on fileGroup: the save commands that follow are direct children of the file
            // header, placed after the whole FILEOPENPROJECT subtree.
            fileGroup.AddItem(CommandIdentify.None);
            fileGroup.AddItem(CommandIdentify.SAVE);
            fileGroup.AddItem(CommandIdentify.SAVEAS);
            fileGroup.AddItem(CommandIdentify.SAVEASSINGLEASNEW);
            fileGroup.AddItem(CommandIdentify.SAVEASSINGLEASCOPY);
            fileGroup.AddItem(CommandIdentify.SAVEWITHFILENAME);
            fileGroup.AddItem(CommandIdentify.SAVEALL);
            fileGroup.AddItem(CommandIdentify.SAVEASTEMPLATE);
            fileGroup.AddItem(CommandIdentify.None);

            // Export list. It holds its own nested lists (multiple export and cloud), so several
            // calls in a row alternate between exportItem and a child.
            MenuBase exportItem = fileGroup.AddItem(CommandIdentify.FILEEXPORT);
            exportItem.AddItem(CommandIdentify.FILEEXPORTASSINGLE);
            exportItem.AddItem(CommandIdentify.None);
            // Only the three by-rule export variants go under FILEEXPORTASMULTIPLE. The next call
            // returns to exportItem.
            MenuBase multipleExport = exportItem.AddItem(CommandIdentify.FILEEXPORTASMULTIPLE);
            multipleExport.AddItem(CommandIdentify.FILEEXPORTASMULTIPLEANDOVER);
            multipleExport.AddItem(CommandIdentify.FILEEXPORTASMULTIPLEBYSHEET);
            multipleExport.AddItem(CommandIdentify.FILEEXPORTASMULTIPLEBYBLOCK);
            exportItem.AddItem(CommandIdentify.None);
            exportItem.AddItem(CommandIdentify.FILEEXPORTFROMVIEWIMAGE);
            exportItem.AddItem(CommandIdentify.FILEEXPORTSTANDARDNETLIST);
            exportItem.AddItem(CommandIdentify.FILEEXPORTPADSSOURCELIB);
            exportItem.AddItem(CommandIdentify.EXPORTANDREOPEN);
            // _FILE_CLOUD is added a second time, now under the export entry and with export
            // children. The same identifier can appear under different parents with different
            // child lists.
            MenuBase exportCloud = exportItem.AddItem(CommandIdentify._FILE_CLOUD);
            exportCloud.AddItem(CommandIdentify._FILE_CLOUD_EXPORT);
            exportCloud.AddItem(CommandIdentify._FILE_CLOUD_EXPORTSELECTED);
            exportItem.AddItem(CommandIdentify.None);
            exportItem.AddItem(CommandIdentify.EXTENDMENU_FILEEXPORTITEM);
            exportItem.AddItem(CommandIdentify.None);
            // Last child of the export list. The next call is on fileGroup again, which starts the
            // import list as a sibling of FILEEXPORT.
            exportItem.AddItem(CommandIdentify.FILEEXPORTLIBRARY);

            // Import list, built the same way as the export list: leading entries, a nested
            // other-CAD list, then two more nested lists at the end.
            MenuBase importItem = fileGroup.AddItem(CommandIdentify.FILEIMPORTDATA);
            importItem.AddItem(CommandIdentify.FILEIMPORTLIBRARY);
            importItem.AddItem(CommandIdentify.None);
            importItem.AddItem(CommandIdentify.IMPORTDXF);
            importItem.AddItem(CommandIdentify.IMPORTGERBER);
            importItem.AddItem(CommandIdentify.IMPORTNETLIST);
            importItem.AddItem(CommandIdentify.IMPORTBOM);
            importItem.AddItem(CommandIdentify.IMPORTPARTLIST);
            // IMPORTOTHERCAD gets schematic, layout and library children. The call after them
            // returns to importItem.
            MenuBase otherCadImport = importItem.AddItem(CommandIdentify.IMPORTOTHERCAD);
            otherCadImport.AddItem(CommandIdentify.IMPORTOTHERCADSCHEMATIC);
            otherCadImport.AddItem(CommandIdentify.IMPORTOTHERCADLAYOUT);
            otherCadImport.AddItem(CommandIdentify.IMPORTOTHERCADLIBRARY);
            importItem.AddItem(CommandIdentify.None);
            importItem.AddItem(CommandIdentify.EXTENDMENU_FILEIMPORTITEM);
            importItem.AddItem(CommandIdentify.None);
            // Two nested lists close out the import menu. The variable named text holds
            // TEXTDATAPASTE, not a text command.
            MenuBase dxTrans = importItem.AddItem(CommandIdentify.UPDXDATAIMPORT);
            dxTrans.AddItem(CommandIdentify.UPDXDATAIMPORTLAYOUT);
            dxTrans.AddItem(CommandIdentify.UPDXDATAIMPORTFOOTPRINT);
            MenuBase text = importItem.AddItem(CommandIdentify.TEXTDATAPASTE);
            text.AddItem(CommandIdentify.DXPARTNOIMPORT);
            text.AddItem(CommandIdentify.GSDATAIMPORT);

            fileGroup.AddItem(CommandIdentify.None);
            fileGroup.AddItem(CommandIdentify.DRAWING_SETTING);
            // PRINT is kept only to hang preview and margin entries under it.
            MenuBase printItem = fileGroup.AddItem(CommandIdentify.PRINT);
            printItem.AddItem(CommandIdentify.PRINTPREVIEW);
            printItem.AddItem(CommandIdentify.PRINTMARGIN);
            fileGroup.AddItem(CommandIdentify.None);

            // Document entries form one nested list. ORDERMATERIAL after it is added to fileGroup,
            // so it is a sibling of DOCUMENTINFO and not a child.
            MenuBase documentItem = fileGroup.AddItem(CommandIdentify.DOCUMENTINFO);
            documentItem.AddItem(CommandIdentify.DOCUMENTPROPERTY);
            documentItem.AddItem(CommandIdentify.DOCUMENTPASSWORD);
            documentItem.AddItem(CommandIdentify.DOCUMENTHISTORY);
            documentItem.AddItem(CommandIdentify.DOCUMENTPROPERTYEXPORT);
            documentItem.AddItem(CommandIdentify.DOCUMENTPROPERTYIMPORT);
            fileGroup.AddItem(CommandIdentify.ORDERMATERIAL);
            fileGroup.AddItem(CommandIdentify.None);

            // Library list with two kept sublists (update and maintenance) and one chained
            // registration entry between them.
            MenuBase libraryItem = fileGroup.AddItem(CommandIdentify.LIBRARYMENU);
            MenuBase libraryUpdate = libraryItem.AddItem(CommandIdentify.LIBRARYUPDATE);
            libraryUpdate.AddItem(CommandIdentify.LIBRARYUPDATEALL);
            libraryUpdate.AddItem(CommandIdentify.LIBRARYUPDATESELECTED);
            libraryUpdate.AddItem(CommandIdentify.LIBRARYUPDATECHECK);
            // The MenuBase returned for LIBRARYREGISTER is not stored. Chaining AddItem on it
            // gives that entry exactly one child, LIBRARYREGISTERALL, and nothing else can be
            // added to it later in this method.
            libraryItem.AddItem(CommandIdentify.LIBRARYREGISTER).AddItem(CommandIdentify.LIBRARYREGISTERALL);
            libraryItem.AddItem(CommandIdentify.None);
            // Maintenance list: restore, export/import and settings, with None entries between the
            // runs.
            MenuBase libraryMaintenance = libraryItem.AddItem(CommandIdentify.LIBRARYMAINTENANCE);
            libraryMaintenance.AddItem(CommandIdentify.BACKUPLIBRARYLOAD);
            libraryMaintenance.AddItem(CommandIdentify.None);
            libraryMaintenance.AddItem(CommandIdentify.LIBRARYEXPORT);
            libraryMaintenance.AddItem(CommandIdentify.LIBRARYIMPORT);
            libraryMaintenance.AddItem(CommandIdentify.None);
            libraryMaintenance.AddItem(CommandIdentify.LIBRARYSETTING);

            fileGroup.AddItem(CommandIdentify.FILEMYPROJECTSELECT);
            // This group mixes CommandIdentify.Separator with the None entries used everywhere
            // else in the file header.
            fileGroup.AddItem(CommandIdentify.Separator);
            fileGroup.AddItem(CommandIdentify.BOOKSHELFOPEN);
            fileGroup.AddItem(CommandIdentify.None);
            fileGroup.AddItem(CommandIdentify.SCRIPTWINDOWOPEN);
            // Final entry of the file header. The next call starts a new header on tempMenu.
            fileGroup.AddItem(CommandIdentify.APPLICATIONEND);


            // Edit header. Apart from the data-paste list, its entries are flat children, grouped
            // by Separator values.
            MenuBase editGroup = tempMenu.AddHeader(System.LM.Menus.Menu_Edit_);

            // UPDO is used as the identifier exists in CommandIdentify; it is followed by REDO,
            // UNDOALL and REDOALL.
            editGroup.AddItem(CommandIdentify.UPDO);
            editGroup.AddItem(CommandIdentify.REDO);
            editGroup.AddItem(CommandIdentify.UNDOALL);
            editGroup.AddItem(CommandIdentify.REDOALL);
            editGroup.AddItem(CommandIdentify.Separator);
            editGroup.AddItem(CommandIdentify.CUT);
            editGroup.AddItem(CommandIdentify.COPY);
            editGroup.AddItem(CommandIdentify.PASTE);
            editGroup.AddItem(CommandIdentify.ADJUSTPASTE);
            editGroup.AddItem(CommandIdentify.DELETE);
            editGroup.AddItem(CommandIdentify.REPEATPASTE);
            editGroup.AddItem(CommandIdentify.Separator);
            editGroup.AddItem(CommandIdentify.SELECTALL);
            editGroup.AddItem(CommandIdentify.SELECTNET);
            editGroup.AddItem(CommandIdentify.SELECTINVERSE);
            editGroup.AddItem(CommandIdentify.SELECTSAMETYPE);
            editGroup.AddItem(CommandIdentify.SELECTCLEAR);
            editGroup.AddItem(CommandIdentify.Separator);
            editGroup.AddItem(CommandIdentify.FIND);
            editGroup.AddItem(CommandIdentify.REPLACE);
            editGroup.AddItem(CommandIdentify.Separator);
            editGroup.AddItem(CommandIdentify.FIND_COMPONENT);
            editGroup.AddItem(CommandIdentify.Separator);
            editGroup.AddItem(CommandIdentify.ATTRIBUTESETTINGS);
            editGroup.AddItem(CommandIdentify.TEXTDESIGNERWINDOWOPEN);
            editGroup.AddItem(CommandIdentify.NEWEDITMENUSETTING);
            editGroup.AddItem(CommandIdentify.ROUTEDGECHECKTOOL);
            editGroup.AddItem(CommandIdentify.PASTESPLITLINE);
            editGroup.AddItem(CommandIdentify.EDITMODE);
            editGroup.AddItem(CommandIdentify.LINKEDITDIALOGSHOW);

            // DATAPASTE is the one nested list in the edit header, holding clipboard, CAD-data and
            // image-file paste.
            MenuBase dataPaste = editGroup.AddItem(CommandIdentify.DATAPASTE);
            dataPaste.AddItem(CommandIdentify.CLIPBOARDDATAPASTE);
            dataPaste.AddItem(CommandIdentify.CADDATAPASTE);
            dataPaste.AddItem(CommandIdentify.PASTEIMAGEFILE);

            // Adding to editGroup again makes BOMDATAPASTE a sibling of DATAPASTE, after its three
            // children.
            editGroup.AddItem(CommandIdentify.BOMDATAPASTE);
            editGroup.AddItem(CommandIdentify.BOMCHECK);
            // Numbered separators (Separator4, Separator3 and so on) appear from here on. Any
            // CommandIdentify value, numbered or not, can be placed in any group.
            editGroup.AddItem(CommandIdentify.Separator4);
            editGroup.AddItem(CommandIdentify.UNUSEDFORCOLLECTION);
            editGroup.AddItem(CommandIdentify.Separator3);
            editGroup.AddItem(CommandIdentify.INCLUDEIN_COLLECTION);
            editGroup.AddItem(CommandIdentify.REMOVEALL_COLLECTION);


            // View header: zoom steps, display toggles, tool windows, and nested macro and glue
            // lists.
            MenuBase viewGroup = tempMenu.AddHeader(System.LM.Menus._VIEW);

            viewGroup.AddItem(CommandIdentify.ZOOMUP);
            viewGroup.AddItem(CommandIdentify.ZOOMDOWN);
            viewGroup.AddItem(CommandIdentify.ZOOMADJUST);
            viewGroup.AddItem(CommandIdentify.Separator8);
            // PROPERTYSETTING is added here and again under the scale header and twice under
            // sizeGroup. Each call adds its own entry, so the same command is reachable from
            // several menus.
            viewGroup.AddItem(CommandIdentify.PROPERTYSETTING);
            viewGroup.AddItem(CommandIdentify.ZOOMFOCUS);
            viewGroup.AddItem(CommandIdentify.ZOOM_TO_PREVIEW);
            viewGroup.AddItem(CommandIdentify.Separator3);
            // Fixed zoom levels are listed from smallest to largest, then sheet and selection
            // fits. The listed order is the only ordering each parent receives.
            viewGroup.AddItem(CommandIdentify.ZOOMTO25);
            viewGroup.AddItem(CommandIdentify.ZOOMTO50);
            viewGroup.AddItem(CommandIdentify.ZOOMTO100);
            viewGroup.AddItem(CommandIdentify.ZOOMTO200);
            viewGroup.AddItem(CommandIdentify.ZOOMTO400);
            viewGroup.AddItem(CommandIdentify.ZOOMTO800);
            viewGroup.AddItem(CommandIdentify.ZOOMTOSHEET);
            viewGroup.AddItem(CommandIdentify.ZOOMTOSELECTION);
            viewGroup.AddItem(CommandIdentify.Separator6);
            viewGroup.AddItem(CommandIdentify.SHOWALL);
            viewGroup.AddItem(CommandIdentify.SHOWCURSOR);
            viewGroup.AddItem(CommandIdentify.SHOWALLNET);
            viewGroup.AddItem(CommandIdentify.SHOWAIRWIRE);
            viewGroup.AddItem(CommandIdentify.SHOWAIRWIRE_ON_FULLSCREEN);
            viewGroup.AddItem(CommandIdentify.LAYERPATTERNVIEW);
            viewGroup.AddItem(CommandIdentify.Separator3);
            viewGroup.AddItem(CommandIdentify.SHOWHORIZENT);
            viewGroup.AddItem(CommandIdentify.SHOWVERTICAL);
            viewGroup.AddItem(CommandIdentify.STANDINGHORIZONTALY);
            viewGroup.AddItem(CommandIdentify.ALLLAYERUNDERLAYVIEW);
            viewGroup.AddItem(CommandIdentify.Separator6);
            viewGroup.AddItem(CommandIdentify.SCALECOMMONDIALOGSHOW);
            viewGroup.AddItem(CommandIdentify.Separator);
            viewGroup.AddItem(CommandIdentify.INFOAREAWINDOW);

            // TOOLWINDOWS collects six window commands in one nested list. The view header then
            // continues with Separator6 as a sibling.
            MenuBase windows = viewGroup.AddItem(CommandIdentify.TOOLWINDOWS);
            windows.AddItem(CommandIdentify.MEASUREWINDOW);
            windows.AddItem(CommandIdentify.RULERWINDOW);
            windows.AddItem(CommandIdentify.USEBANDWINDOW);
            windows.AddItem(CommandIdentify.OBJECTEXLORERWINDOW);
            windows.AddItem(CommandIdentify.LIBRARYWINDOW);
            windows.AddItem(CommandIdentify.ROUTEDGESETTINGWINDOW);
            viewGroup.AddItem(CommandIdentify.Separator6);
            viewGroup.AddItem(CommandIdentify.CHIPTEMPLATESETWINDOW);
            viewGroup.AddItem(CommandIdentify.CHIPTEMPLATESETWINDOWMINI);
            viewGroup.AddItem(CommandIdentify.EXTENDMENU_VIEWITEM);

            // Macro entries: the dialog entry is the parent of play, pause and stop.
            MenuBase macro = viewGroup.AddItem(CommandIdentify.MACRODIALOGSHOW);
            macro.AddItem(CommandIdentify.MACROPLAY);
            macro.AddItem(CommandIdentify.MACROPAUSE);
            macro.AddItem(CommandIdentify.MACROSTOP);

            // Glue-data entries follow the same pattern as the macro list: a dialog parent with
            // show, hide and clear children.
            MenuBase glue = viewGroup.AddItem(CommandIdentify.GLUEDATADIALOGSHOW);
            glue.AddItem(CommandIdentify.GLUEDATASHOW);
            glue.AddItem(CommandIdentify.GLUEDATAHIDE);
            glue.AddItem(CommandIdentify.GLUEDATACLEAR);


            // Schematic header. Only loading-band control is nested; the automatic loading-band
            // commands after it stay at the top level of this header.
            MenuBase schematicGroup = tempMenu.AddHeader(System.LM.Menus.Menu_Schemtic_);

            schematicGroup.AddItem(CommandIdentify.ADDPART);
            schematicGroup.AddItem(CommandIdentify.PARTARRANGE);
            schematicGroup.AddItem(CommandIdentify.Separator);
            schematicGroup.AddItem(CommandIdentify.LINKSHOW);
            schematicGroup.AddItem(CommandIdentify.PARTCAPTIONMOVECHANGE);
            schematicGroup.AddItem(CommandIdentify.CREATENETPAIR);
            schematicGroup.AddItem(CommandIdentify.NETPAIRREMOVE);
            schematicGroup.AddItem(CommandIdentify.Separator2);
            schematicGroup.AddItem(CommandIdentify.ADDBUSLINE);
            schematicGroup.AddItem(CommandIdentify.ADDDIFFPAIR);
            schematicGroup.AddItem(CommandIdentify.CONNECTORPAD);
            schematicGroup.AddItem(CommandIdentify.BUSDPOINTADD);
            schematicGroup.AddItem(CommandIdentify.Separator3);
            schematicGroup.AddItem(CommandIdentify.ALLLINEWRAP);
            schematicGroup.AddItem(CommandIdentify.CONTINUOUSWRAP);
            schematicGroup.AddItem(CommandIdentify.BREAKPOINTADD);
            schematicGroup.AddItem(CommandIdentify.Separator);
            schematicGroup.AddItem(CommandIdentify.LINKCORRECT);
            schematicGroup.AddItem(CommandIdentify.ERRORDATACORRECT);
            schematicGroup.AddItem(CommandIdentify.RESTORENETPAIRS);
            schematicGroup.AddItem(CommandIdentify.BOARDSIDECREATE);

            // Open, close, lock and unlock go under LOADINGBANDCONTROL. The following
            // ON/OFF/CHECK/AUTO entries are added to schematicGroup, so they are siblings of it.
            MenuBase loadBandControl = schematicGroup.AddItem(CommandIdentify.LOADINGBANDCONTROL);
            loadBandControl.AddItem(CommandIdentify.OPENLOADINGBAND);
            loadBandControl.AddItem(CommandIdentify.CLOSELOADINGBAND);
            loadBandControl.AddItem(CommandIdentify.LOCKLOADINGBAND);
            loadBandControl.AddItem(CommandIdentify.UNLOCKLOADINGBAND);

            schematicGroup.AddItem(CommandIdentify.ONAUTOLOADINGBAND);
            schematicGroup.AddItem(CommandIdentify.OFFAUTOLOADINGBAND);
            schematicGroup.AddItem(CommandIdentify.CHECKAUTOLOADINGBAND);
            schematicGroup.AddItem(CommandIdentify.AUTOLOADINGBAND);
            schematicGroup.AddItem(CommandIdentify.Separator);
            schematicGroup.AddItem(CommandIdentify.AREASIMPLIFIEDWINDOWOPEN);
            schematicGroup.AddItem(CommandIdentify.TESTPOINTINSERT);
            schematicGroup.AddItem(CommandIdentify.TESTPOINTDELETE);
            schematicGroup.AddItem(CommandIdentify.SERIALREVERSE);
            schematicGroup.AddItem(CommandIdentify.REDEFPAD);
            schematicGroup.AddItem(CommandIdentify.DISPLAYREVERSE);


            // PCB header. It is flat: four route-resort variants and the differential-pair
            // commands are split only by Separator4 entries.
            MenuBase pcbGroup = tempMenu.AddHeader(System.LM.Menus._PCB);

            pcbGroup.AddItem(CommandIdentify.NETOUTLINE);
            pcbGroup.AddItem(CommandIdentify.TERRACEADD);
            pcbGroup.AddItem(CommandIdentify.TERRACERESTAR);
            pcbGroup.AddItem(CommandIdentify.Separator4);
            pcbGroup.AddItem(CommandIdentify.ROUTERESORTTOPTOP);
            pcbGroup.AddItem(CommandIdentify.ROUTERESORTTOPINNER);
            pcbGroup.AddItem(CommandIdentify.ROUTERESORTINNERTOP);
            pcbGroup.AddItem(CommandIdentify.ROUTERESORTINNERINNER);
            pcbGroup.AddItem(CommandIdentify.Separator4);
            pcbGroup.AddItem(CommandIdentify.VIADESIGNERWINDOWOPEN);
            pcbGroup.AddItem(CommandIdentify.DIFFPAIRSPACING);
            pcbGroup.AddItem(CommandIdentify.LINKDIFFPAIR);
            pcbGroup.AddItem(CommandIdentify.UNLINKDIFFPAIR);
            pcbGroup.AddItem(CommandIdentify.Separator4);
            pcbGroup.AddItem(CommandIdentify.MIGRATION);


            // Layout header. It contains the most parallel nested lists, each created by keeping
            // the returned MenuBase and adding children right after.
            MenuBase layoutGroup = tempMenu.AddHeader(System.LM.Menus._LAYOUT);

            layoutGroup.AddItem(CommandIdentify.GROUPEDIT);
            // Net-group editing gets two children. Calls return to layoutGroup at
            // PLACEMENTPRIORITYSETTING.
            MenuBase netGroup = layoutGroup.AddItem(CommandIdentify.NET_GROUP_EDIT);
            netGroup.AddItem(CommandIdentify._NETGROUPCOMPONENTMOVESETTING);
            netGroup.AddItem(CommandIdentify.NETGROUPCLEAR);
            layoutGroup.AddItem(CommandIdentify.PLACEMENTPRIORITYSETTING);
            layoutGroup.AddItem(CommandIdentify.Separator6);
            layoutGroup.AddItem(CommandIdentify.PLACEMENTGUIDESETTING);
            layoutGroup.AddItem(CommandIdentify.TUNINGPLACEMENT);
            layoutGroup.AddItem(CommandIdentify.MOUNTINGPOINTPOSITION);
            layoutGroup.AddItem(CommandIdentify.Separator6);
            layoutGroup.AddItem(CommandIdentify.FIXPARTSETTING);
            layoutGroup.AddItem(CommandIdentify.PARTPROPERTYCHANGE);
            layoutGroup.AddItem(CommandIdentify.REFDESPERMUTATIONDIALOG);
            layoutGroup.AddItem(CommandIdentify.TOSS_PARTS_SETTING);
            layoutGroup.AddItem(CommandIdentify.MANUALHIGHRELIABILITYPARTSSETTING);

            // Group routing has start, end and immediate children. GROUPROUTECLEAR is added to
            // layoutGroup after a separator, so it is not inside this list.
            MenuBase groupRoutMenu = layoutGroup.AddItem(CommandIdentify.GROUPROUTEAUTO);
            groupRoutMenu.AddItem(CommandIdentify.GROUPROUTESTART);
            groupRoutMenu.AddItem(CommandIdentify.GROUPROUTEEND);
            groupRoutMenu.AddItem(CommandIdentify.GROUPROUTEIMMEDIATELY);
            layoutGroup.AddItem(CommandIdentify.Separator6);
            layoutGroup.AddItem(CommandIdentify.GROUPROUTECLEAR);
            layoutGroup.AddItem(CommandIdentify.UNITPLACEMENT);
            layoutGroup.AddItem(CommandIdentify.ALIGNMENT);
            layoutGroup.AddItem(CommandIdentify.TIMEALIGNMENT);
            layoutGroup.AddItem(CommandIdentify.RELATIVEALIGNMENT);
            layoutGroup.AddItem(CommandIdentify.DEALIGNMENT);
            layoutGroup.AddItem(CommandIdentify.Separator3);

            // Four routing lists follow (package, board, MCMAUTOROUTE and differential pair). Each
            // gets the same start, immediate and clear children in the same order.
            MenuBase autoRout = layoutGroup.AddItem(CommandIdentify.AUTOROUTEPACKAGE);
            autoRout.AddItem(CommandIdentify.AUTOROUTESTART);
            autoRout.AddItem(CommandIdentify.AUTOROUTEIMMEDIATELY);
            autoRout.AddItem(CommandIdentify.AUTOROUTECLEAR);

            MenuBase boardAutoRout = layoutGroup.AddItem(CommandIdentify.BOARD_AUTO_ROUTE_GROUP);
            boardAutoRout.AddItem(CommandIdentify.BOARD_AUTO_ROUTE_START);
            boardAutoRout.AddItem(CommandIdentify.BOARD_AUTO_ROUTE_IMMEDIATELY);
            boardAutoRout.AddItem(CommandIdentify.BOARD_AUTO_ROUTE_CLEAR);

            MenuBase mcmRout = layoutGroup.AddItem(CommandIdentify.MCMAUTOROUTE);
            mcmRout.AddItem(CommandIdentify.MCMAUTOROUTESTART);
            mcmRout.AddItem(CommandIdentify.MCMAUTOROUTEIMMEDIATELY);
            mcmRout.AddItem(CommandIdentify.MCMAUTOROUTECLEAR);

            MenuBase diffPairRout = layoutGroup.AddItem(CommandIdentify.DIFFPAIRROUTE);
            diffPairRout.AddItem(CommandIdentify.DIFFPAIRROUTESTART);
            diffPairRout.AddItem(CommandIdentify.DIFFPAIRROUTEIMMEDIATELY);
            diffPairRout.AddItem(CommandIdentify.DIFFPAIRROUTECLEAR);
            layoutGroup.AddItem(CommandIdentify.Separator3);

            // Pattern-priority list. Its Separator3 is added to priority itself, so it divides
            // entries inside the nested list, not in the layout header.
            MenuBase priority = layoutGroup.AddItem(CommandIdentify.PATTERNPRIORITY);
            priority.AddItem(CommandIdentify.PATTERNINNER);
            priority.AddItem(CommandIdentify.PATTERNOUTER);
            priority.AddItem(CommandIdentify.PATTERNFIRST);
            priority.AddItem(CommandIdentify.PATTERNLAST);
            priority.AddItem(CommandIdentify.PATTERNSIZECHANGE);
            priority.AddItem(CommandIdentify.ARCSIZECHANGE);
            priority.AddItem(CommandIdentify.SEGMENTARC);
            priority.AddItem(CommandIdentify.SMOOTHCHANGE);
            priority.AddItem(CommandIdentify.POINTCHANGE);
            priority.AddItem(CommandIdentify.Separator3);
            priority.AddItem(CommandIdentify.LINECORNERDECENTERING);
            priority.AddItem(CommandIdentify.BANDCORNERDECENTERING);
            // Back on layoutGroup. The line-fixing and EXPARTS entries that follow are top-level
            // children of the layout header.
            layoutGroup.AddItem(CommandIdentify.Separator3);
            layoutGroup.AddItem(CommandIdentify.LINEFIXED);
            layoutGroup.AddItem(CommandIdentify.FIXLINELENGTH);
            layoutGroup.AddItem(CommandIdentify.LINECUTTOWALL);
            layoutGroup.AddItem(CommandIdentify.Separator3);
            layoutGroup.AddItem(CommandIdentify.EXPARTS_EXPANDTORECTPATTERN);
            layoutGroup.AddItem(CommandIdentify.EXPARTS_EXPANDTOCIRCLEPATTERN);
            layoutGroup.AddItem(CommandIdentify.EXPARTS_EDIT_EXTERNSHAPE);
            layoutGroup.AddItem(CommandIdentify.EXPARTSCONICAL);


            // Scale header: four flat entries with no separators, one of them the repeated
            // PROPERTYSETTING.
            MenuBase scale = tempMenu.AddHeader(System.LM.Menus._SCALE);

            scale.AddItem(CommandIdentify.SCALEXSIZE);
            scale.AddItem(CommandIdentify.SCALEYSIZE);
            scale.AddItem(CommandIdentify.PROPERTYSETTING);
            scale.AddItem(CommandIdentify.SCALEHBALANCE);


            // Size header, the largest group. It alternates flat entries, numbered separators and
            // about fifteen nested lists, so every AddItem must go on the right variable to land
            // at the intended level.
            MenuBase sizeGroup = tempMenu.AddHeader(System.LM.Menus._SIZE);
            sizeGroup.AddItem(CommandIdentify.MOVE);
            sizeGroup.AddItem(CommandIdentify.ROTATE);
            sizeGroup.AddItem(CommandIdentify.Separator4);

            // Snap list: six unit choices under SNAPSETTING.
            MenuBase snap = sizeGroup.AddItem(CommandIdentify.SNAPSETTING);
            snap.AddItem(CommandIdentify.SNAPTOPERSONAL);
            snap.AddItem(CommandIdentify.SNAPTOMETER);
            snap.AddItem(CommandIdentify.SNAPTOMIL);
            snap.AddItem(CommandIdentify.SNAPTOYEN);
            snap.AddItem(CommandIdentify.SNAPTOGLOBAL);
            snap.AddItem(CommandIdentify.SNAPTOUM);
            // Same chaining pattern as the library registration entry: MIRROR is not kept and gets
            // exactly one child.
            sizeGroup.AddItem(CommandIdentify.MIRROR).AddItem(CommandIdentify.MIRRORICON);

            // The variable named test holds the TEXT entry, whose two children change or mirror
            // text.
            MenuBase test = sizeGroup.AddItem(CommandIdentify.TEXT);
            test.AddItem(CommandIdentify.CHANGETEXT);
            test.AddItem(CommandIdentify.TEXTMIRROR);

            MenuBase frame = sizeGroup.AddItem(CommandIdentify.BANDFRAMEMOVESETTING);
            frame.AddItem(CommandIdentify.BANDFRAMEDECIDE);
            frame.AddItem(CommandIdentify.BANDFRAMEMIGRATION);
            sizeGroup.AddItem(CommandIdentify.Separator8);
            sizeGroup.AddItem(CommandIdentify.ICONREVERS);
            sizeGroup.AddItem(CommandIdentify.NECKWIDTHCHANGE);
            sizeGroup.AddItem(CommandIdentify.LINEWIDTHCHANGE);
            sizeGroup.AddItem(CommandIdentify.BLOCKWIDTHCHANGE);
            sizeGroup.AddItem(CommandIdentify.Separator8);
            sizeGroup.AddItem(CommandIdentify.PROPERTYSETTING);
            sizeGroup.AddItem(CommandIdentify.TEXTWIDTHCHANGE);

            // In/out width list. Its Separator5 is inside the nested list and divides the two
            // width entries from the balance and standard-width entries.
            MenuBase inout = sizeGroup.AddItem(CommandIdentify.INOUTBANDWIDTHCHANGE);
            inout.AddItem(CommandIdentify.INBANDWIDTHCHANGE);
            inout.AddItem(CommandIdentify.OUTBANDWIDTHCHANGE);
            inout.AddItem(CommandIdentify.Separator5);
            inout.AddItem(CommandIdentify.INOUTBANDBALANCECHANGE);
            inout.AddItem(CommandIdentify.EXTRACTLINEWIDTHSTD);
            inout.AddItem(CommandIdentify.STANDARDWIDTHCHANGE);
            inout.AddItem(CommandIdentify.AREAWIDTHCHANGE);
            inout.AddItem(CommandIdentify.NECKEXTSETTING);

            // Environment settings list. FUNCKEYSETTING added here is added again under the help
            // header.
            MenuBase environment = sizeGroup.AddItem(CommandIdentify.ENVIRONMENTSETTING);
            environment.AddItem(CommandIdentify.COLORCHANGE);
            environment.AddItem(CommandIdentify.MOUSEGESTURESETTING);
            environment.AddItem(CommandIdentify.Separator6);
            environment.AddItem(CommandIdentify.MACROSETTING);
            environment.AddItem(CommandIdentify.PROPERTYPALETTSETTING);
            environment.AddItem(CommandIdentify.USER);
            environment.AddItem(CommandIdentify.FUNCKEYSETTING);
            environment.AddItem(CommandIdentify.POINTDISTRIBUTE);
            sizeGroup.AddItem(CommandIdentify.Separator5);
            sizeGroup.AddItem(CommandIdentify.NONSELECTIONCHANGE);
            sizeGroup.AddItem(CommandIdentify.Separator8);
            sizeGroup.AddItem(CommandIdentify.UNITE);
            sizeGroup.AddItem(CommandIdentify.DIVIDE);
            sizeGroup.AddItem(CommandIdentify.BAKSET);

            // The three lists below (LAYOUT, BAND and POINTS) follow COMPOSITION with unite/divide
            // children and separators inside each list.
            MenuBase comp = sizeGroup.AddItem(CommandIdentify.COMPOSITION);
            comp.AddItem(CommandIdentify.UNITESERIES);
            comp.AddItem(CommandIdentify.DIVIDESERIES);
            sizeGroup.AddItem(CommandIdentify.Separator8);

            MenuBase compLayout = sizeGroup.AddItem(CommandIdentify.LAYOUT);
            compLayout.AddItem(CommandIdentify.PARTSUNITE);
            compLayout.AddItem(CommandIdentify.PARTSDIVIDE);
            compLayout.AddItem(CommandIdentify.Separator7);
            compLayout.AddItem(CommandIdentify.PARTSDIVIDEANDEXTREMITYBAKCHANGE);

            MenuBase compBand = sizeGroup.AddItem(CommandIdentify.BAND);
            compBand.AddItem(CommandIdentify.BANDUNITE);
            compBand.AddItem(CommandIdentify.BANDDIVIDE);
            compBand.AddItem(CommandIdentify.BANDUNITESERIES);
            compBand.AddItem(CommandIdentify.BANDDIVIDESERIES);
            compBand.AddItem(CommandIdentify.Separator8);
            compBand.AddItem(CommandIdentify.BANDSPLIT);
            compBand.AddItem(CommandIdentify.Separator7);
            compBand.AddItem(CommandIdentify.BANDMERGE);

            MenuBase compPoint = sizeGroup.AddItem(CommandIdentify.POINTS);
            compPoint.AddItem(CommandIdentify.POINTSUNITE);
            compPoint.AddItem(CommandIdentify.POINTSDIVIDE);
            compPoint.AddItem(CommandIdentify.POINTSUNITESERIES);
            compPoint.AddItem(CommandIdentify.POINTSDIVIDESERIES);
            compPoint.AddItem(CommandIdentify.Separator7);
            compPoint.AddItem(CommandIdentify.POINTSALIGN);
            compPoint.AddItem(CommandIdentify.Separator7);
            compPoint.AddItem(CommandIdentify.POINTSCLEAR);
            sizeGroup.AddItem(CommandIdentify.Separator8);
            sizeGroup.AddItem(CommandIdentify.CONTINUEROMAJI);
            sizeGroup.AddItem(CommandIdentify.FIXEDSIZECHANGE);
            sizeGroup.AddItem(CommandIdentify.ENDTOCHANGETEXT);
            sizeGroup.AddItem(CommandIdentify.TEXTHARF);
            sizeGroup.AddItem(CommandIdentify.Separator8);
            sizeGroup.AddItem(CommandIdentify.BAKTOMETALFOILADD);
            sizeGroup.AddItem(CommandIdentify.PARALLELFINTSETTING);
            sizeGroup.AddItem(CommandIdentify._FOOTCHANGESTARTWORK);
            sizeGroup.AddItem(CommandIdentify.Separator6);

            // Bond wire, line round and corner cut each get a short set/clear or cancel/check list
            // of their own.
            MenuBase bondwireSetting = sizeGroup.AddItem(CommandIdentify.BONDWIRESETTING);
            bondwireSetting.AddItem(CommandIdentify.BONDWIRECANCEL);
            bondwireSetting.AddItem(CommandIdentify.BONDWIRECHECK);

            MenuBase lineRound = sizeGroup.AddItem(CommandIdentify.LINEROUND);
            lineRound.AddItem(CommandIdentify.LINEROUNDSET);
            lineRound.AddItem(CommandIdentify.LINEROUNDCLEAR);

            MenuBase cornerCut = sizeGroup.AddItem(CommandIdentify.CORNERCUT);
            cornerCut.AddItem(CommandIdentify.CORNERCUTSET);
            cornerCut.AddItem(CommandIdentify.CORNERCUTCLEAR);

            // The variable named renactorGroup holds MCMREACTOR. Its Separator6 divides the
            // selection-based entries from the block-wide ones.
            MenuBase renactorGroup = sizeGroup.AddItem(CommandIdentify.MCMREACTOR);
            renactorGroup.AddItem(CommandIdentify.NONSELECTIONMCMREACTOR);
            renactorGroup.AddItem(CommandIdentify.UNBURIEDMCMREACTOR);
            renactorGroup.AddItem(CommandIdentify.Separator6);
            renactorGroup.AddItem(CommandIdentify.REMOVEALLSELECTEDBLOCKS);
            renactorGroup.AddItem(CommandIdentify.ALLBLOCKDELETE);
            renactorGroup.AddItem(CommandIdentify.ALLBLOCKEMBED);

            MenuBase mcmBlockGroup = sizeGroup.AddItem(CommandIdentify.EMBEDDEDBLOCK);
            mcmBlockGroup.AddItem(CommandIdentify.EMBEDDEDBLOCKSET);
            mcmBlockGroup.AddItem(CommandIdentify.UPPERLAYERCHANGEEMBED);
            sizeGroup.AddItem(CommandIdentify.Separator4);
            sizeGroup.AddItem(CommandIdentify.LINEFIXTRIGOGO);
            sizeGroup.AddItem(CommandIdentify.Separator8);
            sizeGroup.AddItem(CommandIdentify.PROPERTYSETTING);

            // Deepest branch in this header: size header, then DESIGNGUIDE, then GUIDECLEAR, then
            // five clear variants.
            MenuBase designGuide = sizeGroup.AddItem(CommandIdentify.DESIGNGUIDE);
            designGuide.AddItem(CommandIdentify.DESIGNGUIDEDIALOG);
            MenuBase guideClear = designGuide.AddItem(CommandIdentify.GUIDECLEAR);
            guideClear.AddItem(CommandIdentify.GUIDECLEARONLY);
            guideClear.AddItem(CommandIdentify.GUIDECLERALL);
            guideClear.AddItem(CommandIdentify.GUIDECLEARWITHJUMP);
            guideClear.AddItem(CommandIdentify.GUIDECLEARALLWITHJUMP);
            guideClear.AddItem(CommandIdentify.GUIDECLEARSELECTED);

            // START_WORK and GROUP_SETTING are the last two nested lists. MCMENDSTART, Separator7
            // and MCMENDFINISH then close the header as flat entries.
            MenuBase startworkGroup = sizeGroup.AddItem(CommandIdentify.START_WORK);
            startworkGroup.AddItem(CommandIdentify.REPLACE_WITH_GND);
            startworkGroup.AddItem(CommandIdentify.UNDER_LAYER_PRIORITIZE);
            startworkGroup.AddItem(CommandIdentify.OVER_LAYER_PRIORITIZE);
            startworkGroup.AddItem(CommandIdentify.NET_NAME_SETTING);

            MenuBase groupSetting = sizeGroup.AddItem(CommandIdentify.GROUP_SETTING);
            groupSetting.AddItem(CommandIdentify.OR_GROUP_SETTING);
            groupSetting.AddItem(CommandIdentify.AND_GROUP_SETTING);
            groupSetting.AddItem(CommandIdentify.GROUP_SETTING_CLEAR);
            sizeGroup.AddItem(CommandIdentify.MCMENDSTART);
            sizeGroup.AddItem(CommandIdentify.Separator7);
            sizeGroup.AddItem(CommandIdentify.MCMENDFINISH);


            // Analysis header: checks, negative-image entries and report output as a flat list
            // with no separators or sublists.
            MenuBase analisysGroup = tempMenu.AddHeader(System.LM.Menus._ANALYSIS);
            analisysGroup.AddItem(CommandIdentify.STATUS);
            analisysGroup.AddItem(CommandIdentify.CHECK);
            analisysGroup.AddItem(CommandIdentify.CLEARANCECHECKALL);
            analisysGroup.AddItem(CommandIdentify.INCREMENTALCHECK);
            analisysGroup.AddItem(CommandIdentify.INCREMENTALCHECKSTOP);
            analisysGroup.AddItem(CommandIdentify.NEGATIVEREVERSAL);
            analisysGroup.AddItem(CommandIdentify.NEGATIVENETGROUP);
            analisysGroup.AddItem(CommandIdentify.NEGATIVE_BOARD_OUTLINE);
            analisysGroup.AddItem(CommandIdentify.OPENDATABASEITEM);
            analisysGroup.AddItem(CommandIdentify.CHECKRESULT);
            analisysGroup.AddItem(CommandIdentify.MIGRATIONOUTPUT);
            analisysGroup.AddItem(CommandIdentify.CHECKREPORT);
            analisysGroup.AddItem(CommandIdentify._MODEL3DSETTINGCHECK);


            // Import/export header: flat output commands split into runs by None entries, in the
            // same style as the file header.
            MenuBase outputGroup = tempMenu.AddHeader(System.LM.Menus.Menu_ImportExport_);
            outputGroup.AddItem(CommandIdentify.OUTPUTLSIINFO);
            outputGroup.AddItem(CommandIdentify.OUTPUTPLD);
            outputGroup.AddItem(CommandIdentify.None);
            outputGroup.AddItem(CommandIdentify.EXPORTIDFSIMPLE);
            outputGroup.AddItem(CommandIdentify.EXPORTIMXSIMPLE);
            outputGroup.AddItem(CommandIdentify.EXPORTIDFSIMPLEWITHASSEMBLY);
            outputGroup.AddItem(CommandIdentify.EXPORTIDFSIMPLEWITHFP);
            outputGroup.AddItem(CommandIdentify.EXPORTIMXSIMPLEWITHFP);
            outputGroup.AddItem(CommandIdentify.EXPORTIDFSIMPLEWITHMERGE);
            outputGroup.AddItem(CommandIdentify.EXPORTIDFMXDPANELFILE);
            outputGroup.AddItem(CommandIdentify.None);
            outputGroup.AddItem(CommandIdentify._EXPORTMXDFILEONIDF);
            outputGroup.AddItem(CommandIdentify._EXPORTMXDFILEONIMX);
            outputGroup.AddItem(CommandIdentify._EXPORTODBFILEONIDF);
            outputGroup.AddItem(CommandIdentify._EXPORTODBFILEONIMX);
            outputGroup.AddItem(CommandIdentify.None);
            outputGroup.AddItem(CommandIdentify.SPICEEXPORT);
            outputGroup.AddItem(CommandIdentify.OUTPUTHYPERLYNX);
            outputGroup.AddItem(CommandIdentify.OUTPUTMCMHYPERLYNX);
            outputGroup.AddItem(CommandIdentify.None);
            outputGroup.AddItem(CommandIdentify.CREATEDXPARTNO);
            outputGroup.AddItem(CommandIdentify.EXPORTVISIONADFFILE);
            outputGroup.AddItem(CommandIdentify.None);
            outputGroup.AddItem(CommandIdentify._STEPDATAOUT);


            // Parts header: query, swap and property entries, split into three runs by Separator.
            MenuBase parts = tempMenu.AddHeader(System.LM.Menus._PARTS);

            parts.AddItem(CommandIdentify.PARTSQUERY);
            parts.AddItem(CommandIdentify.PARTSNAMECREATION);
            parts.AddItem(CommandIdentify.Separator);
            parts.AddItem(CommandIdentify.PARTSSPECIALSWAP);
            parts.AddItem(CommandIdentify.CONVERTPARTTOGATE);
            parts.AddItem(CommandIdentify.EXTENDMENU_SWAPITEM);
            parts.AddItem(CommandIdentify.Separator);
            parts.AddItem(CommandIdentify.USERPROPERTYDEFINITION);
            parts.AddItem(CommandIdentify.PARTSTAMPTERMINATOR);
            parts.AddItem(CommandIdentify.DIFFERENTIALSETTINGSHOW);
            parts.AddItem(CommandIdentify.RESETDIFFPIN);
            parts.AddItem(CommandIdentify._PARTMODELVIEWSET);
            parts.AddItem(CommandIdentify._SET3DPART);
            parts.AddItem(CommandIdentify.PROPERTYCONTROLSHOW);
            parts.AddItem(CommandIdentify.HOLDGROUPSET);
            parts.AddItem(CommandIdentify.Separator);
            parts.AddItem(CommandIdentify.DESIGNCONFLICTCHECK);


            // Help header, the last added to tempMenu. It holds the nested manual list and the
            // only dynamic entry in the whole tree.
            MenuBase helpGroup = tempMenu.AddHeader(System.LM.Menus._HELP);

            helpGroup.AddItem(CommandIdentify.HELP);
            helpGroup.AddItem(CommandIdentify.COMMONCOMMANDLIST);
            helpGroup.AddItem(CommandIdentify.FUNCKEYSETTING);
            helpGroup.AddItem(CommandIdentify.None);
            // MANUAL groups the manual, tutorial and FAQ open commands.
            MenuBase manual = helpGroup.AddItem(CommandIdentify.MANUAL);
            manual.AddItem(CommandIdentify.MANUALOPEN);
            manual.AddItem(CommandIdentify.TUTORIALOPEN);
            manual.AddItem(CommandIdentify.FAQOPEN);
            helpGroup.AddItem(CommandIdentify.None);
            helpGroup.AddItem(CommandIdentify.FEEDBACK);
            // This entry alone goes through AddDynamicItem instead of AddItem; how it differs from
            // the rest is decided inside MenuBase.
            helpGroup.AddDynamicItem(CommandIdentify.EXTENDMENU_HELPITEM);
            helpGroup.AddItem(CommandIdentify.None);
            helpGroup.AddItem(CommandIdentify.LICENSEINFO);
            helpGroup.AddItem(CommandIdentify.SUPPORTSITE);
            helpGroup.AddItem(CommandIdentify.UPDATECHECK);
            helpGroup.AddItem(CommandIdentify.None);
            helpGroup.AddItem(CommandIdentify.ABOUT);

            // Returns the newly built tree. No field keeps a reference, so the next call builds
            // and returns a separate Menu.
            return tempMenu;

        }

        /// <summary>
        /// Sets the default for objects made with new: the menu starts expanded unless the stored
        /// configuration or a caller sets otherwise.
        /// </summary>
        public TitleMenuConfig()
        {
            this.isMenuExpandField = true;
        }
        
		/// <summary>
		/// No name is given, so the member is serialized under the property name IsMenuExpand.
		/// Renaming the property changes the stored name.
		/// </summary>
		[DataMemberAttribute()]
		public virtual bool IsMenuExpand
		{
			get
			{
				return this.isMenuExpandField;
			}
			// The setter compares before writing, so assigning the current value changes nothing
			// and raises no notification.
			set
			{
				// The old value is read before either event. The equality test then decides
				// whether anything happens.
				bool oldValue = this.isMenuExpandField;
				if ((oldValue.Equals(value) != true))
				{
					// The before-change notification is raised while the field still holds the old
					// value, so handlers reading the property at this point see the previous
					// setting.
					this.OnBeforePropertyChanged("IsMenuExpand", this);
					this.isMenuExpandField = value;
					// Raised only after the assignment, so handlers here read the new value. The
					// two events always come as a pair, in this order.
					this.OnAfterPropertyChanged("IsMenuExpand", this);
				}
			}
		}
    }
}
