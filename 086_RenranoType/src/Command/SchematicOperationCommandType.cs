namespace Renrano.Type.Command
{
    /// <summary>
    /// 回路図操作コマンド種別定義クラス
    /// </summary>
    public class SchematicOperationCommandType
    {
        ///<summary>コマンドA</summary>
        public const string A = "A";
        ///<summary>コマンドADDALTERNATETOEDITINGLIBRARY</summary>
        public const string ADDALTERNATETOEDITINGLIBRARY = "ADDALTERNATETOEDITINGLIBRARY";
        ///<summary>コマンドADDARC</summary>
        public const string ADDARC = "ADDARC";
        ///<summary>コマンドADDARCTOGROUP</summary>
        public const string ADDARCTOGROUP = "ADDARCTOGROUP";
        ///<summary>コマンドADDARCTOGROUPWITHID</summary>
        public const string ADDARCTOGROUPWITHID = "ADDARCTOGROUPWITHID";
        ///<summary>コマンドADDARCWITHID</summary>
        public const string ADDARCWITHID = "ADDARCWITHID";
        ///<summary>コマンドADDARROW</summary>
        public const string ADDARROW = "ADDARROW";
        ///<summary>コマンドADDARROWWITHID</summary>
        public const string ADDARROWWITHID = "ADDARROWWITHID";
        ///<summary>コマンドADDASSIGNEDFOOTPRINT</summary>
        public const string ADDASSIGNEDFOOTPRINT = "ADDASSIGNEDFOOTPRINT";
        ///<summary>コマンドADDATTRIBUTETEXT</summary>
        public const string ADDATTRIBUTETEXT = "ADDATTRIBUTETEXT";
        ///<summary>コマンドADDATTRIBUTETEXTTOGROUP</summary>
        public const string ADDATTRIBUTETEXTTOGROUP = "ADDATTRIBUTETEXTTOGROUP";
        ///<summary>コマンドADDATTRIBUTETEXTTOGROUPWITHID</summary>
        public const string ADDATTRIBUTETEXTTOGROUPWITHID = "ADDATTRIBUTETEXTTOGROUPWITHID";
        ///<summary>コマンドADDATTRIBUTETEXTWITHID</summary>
        public const string ADDATTRIBUTETEXTWITHID = "ADDATTRIBUTETEXTWITHID";
        ///<summary>コマンドADDBUS</summary>
        public const string ADDBUS = "ADDBUS";
        ///<summary>コマンドADDBUSWITHID</summary>
        public const string ADDBUSWITHID = "ADDBUSWITHID";
        ///<summary>コマンドADDCHECKBOX</summary>
        public const string ADDCHECKBOX = "ADDCHECKBOX";
        ///<summary>コマンドADDCIRCLE</summary>
        public const string ADDCIRCLE = "ADDCIRCLE";
        ///<summary>コマンドADDCIRCLETOGROUP</summary>
        public const string ADDCIRCLETOGROUP = "ADDCIRCLETOGROUP";
        ///<summary>コマンドADDCIRCLETOGROUPWITHID</summary>
        public const string ADDCIRCLETOGROUPWITHID = "ADDCIRCLETOGROUPWITHID";
        ///<summary>コマンドADDCIRCLEWITHID</summary>
        public const string ADDCIRCLEWITHID = "ADDCIRCLEWITHID";
        ///<summary>コマンドADDCONNECTIONPOINT</summary>
        public const string ADDCONNECTIONPOINT = "ADDCONNECTIONPOINT";
        ///<summary>コマンドADDCONNECTIONPOINTWITHID</summary>
        public const string ADDCONNECTIONPOINTWITHID = "ADDCONNECTIONPOINTWITHID";
        ///<summary>コマンドADDCONNECTORPIN</summary>
        public const string ADDCONNECTORPIN = "ADDCONNECTORPIN";
        ///<summary>コマンドADDCONNECTORPINWITHID</summary>
        public const string ADDCONNECTORPINWITHID = "ADDCONNECTORPINWITHID";
        ///<summary>コマンドADDDEVICEBLOCK</summary>
        public const string ADDDEVICEBLOCK = "ADDDEVICEBLOCK";
        ///<summary>コマンドADDDEVICEBLOCKWITHID</summary>
        public const string ADDDEVICEBLOCKWITHID = "ADDDEVICEBLOCKWITHID";
        ///<summary>コマンドADDDEVICEPORT</summary>
        public const string ADDDEVICEPORT = "ADDDEVICEPORT";
        ///<summary>コマンドADDDEVICEPORTWITHID</summary>
        public const string ADDDEVICEPORTWITHID = "ADDDEVICEPORTWITHID";
        ///<summary>コマンドADDFREELINE</summary>
        public const string ADDFREELINE = "ADDFREELINE";
        ///<summary>コマンドADDFREELINEWITHID</summary>
        public const string ADDFREELINEWITHID = "ADDFREELINEWITHID";
        ///<summary>コマンドADDGATETOEDITINGLIBRARY</summary>
        public const string ADDGATETOEDITINGLIBRARY = "ADDGATETOEDITINGLIBRARY";
        ///<summary>コマンドADDGROUPTOGROUP</summary>
        public const string ADDGROUPTOGROUP = "ADDGROUPTOGROUP";
        ///<summary>コマンドADDIMAGE</summary>
        public const string ADDIMAGE = "ADDIMAGE";
        ///<summary>コマンドADDIMAGEWITHID</summary>
        public const string ADDIMAGEWITHID = "ADDIMAGEWITHID";
        ///<summary>コマンドADDJUNCTION</summary>
        public const string ADDJUNCTION = "ADDJUNCTION";
        ///<summary>コマンドADDJUNCTIONTOGROUP</summary>
        public const string ADDJUNCTIONTOGROUP = "ADDJUNCTIONTOGROUP";
        ///<summary>コマンドADDJUNCTIONTOGROUPWITHID</summary>
        public const string ADDJUNCTIONTOGROUPWITHID = "ADDJUNCTIONTOGROUPWITHID";
        ///<summary>コマンドADDJUNCTIONWITHID</summary>
        public const string ADDJUNCTIONWITHID = "ADDJUNCTIONWITHID";
        ///<summary>コマンドADDLABEL</summary>
        public const string ADDLABEL = "ADDLABEL";
        ///<summary>コマンドADDLABELTOGROUP</summary>
        public const string ADDLABELTOGROUP = "ADDLABELTOGROUP";
        ///<summary>コマンドADDLABELTOGROUPWITHID</summary>
        public const string ADDLABELTOGROUPWITHID = "ADDLABELTOGROUPWITHID";
        ///<summary>コマンドADDLABELWITHID</summary>
        public const string ADDLABELWITHID = "ADDLABELWITHID";
        ///<summary>コマンドADDLIBRARYHASATTRIBUTE</summary>
        public const string ADDLIBRARYHASATTRIBUTE = "ADDLIBRARYHASATTRIBUTE";
        ///<summary>コマンドADDLIBRARYHASGATE</summary>
        public const string ADDLIBRARYHASGATE = "ADDLIBRARYHASGATE";
        ///<summary>コマンドADDLIBRARYHASPIN</summary>
        public const string ADDLIBRARYHASPIN = "ADDLIBRARYHASPIN";
        ///<summary>コマンドADDLIBRARYHASPINASSIGN</summary>
        public const string ADDLIBRARYHASPINASSIGN = "ADDLIBRARYHASPINASSIGN";
        ///<summary>コマンドADDLIBRARYHASSYMBOLGROUP</summary>
        public const string ADDLIBRARYHASSYMBOLGROUP = "ADDLIBRARYHASSYMBOLGROUP";
        ///<summary>コマンドADDLINE</summary>
        public const string ADDLINE = "ADDLINE";
        ///<summary>コマンドADDLINETOGROUP</summary>
        public const string ADDLINETOGROUP = "ADDLINETOGROUP";
        ///<summary>コマンドADDLINETOGROUPWITHID</summary>
        public const string ADDLINETOGROUPWITHID = "ADDLINETOGROUPWITHID";
        ///<summary>コマンドADDLINEWITHID</summary>
        public const string ADDLINEWITHID = "ADDLINEWITHID";
        ///<summary>コマンドADDNOTE</summary>
        public const string ADDNOTE = "ADDNOTE";
        ///<summary>コマンドADDNOTEWITHID</summary>
        public const string ADDNOTEWITHID = "ADDNOTEWITHID";
        ///<summary>コマンドADDPCBIMAGE</summary>
        public const string ADDPCBIMAGE = "ADDPCBIMAGE";
        ///<summary>コマンドADDPIN</summary>
        public const string ADDPIN = "ADDPIN";
        ///<summary>コマンドADDPINPOINT</summary>
        public const string ADDPINPOINT = "ADDPINPOINT";
        ///<summary>コマンドADDPINPOINTTOGROUP</summary>
        public const string ADDPINPOINTTOGROUP = "ADDPINPOINTTOGROUP";
        ///<summary>コマンドADDPINPOINTTOGROUPWITHID</summary>
        public const string ADDPINPOINTTOGROUPWITHID = "ADDPINPOINTTOGROUPWITHID";
        ///<summary>コマンドADDPINPOINTWITHID</summary>
        public const string ADDPINPOINTWITHID = "ADDPINPOINTWITHID";
        ///<summary>コマンドADDPINWITHID</summary>
        public const string ADDPINWITHID = "ADDPINWITHID";
        ///<summary>コマンドADDPOINTTOPOLYGON</summary>
        public const string ADDPOINTTOPOLYGON = "ADDPOINTTOPOLYGON";
        ///<summary>コマンドADDPOLYGON</summary>
        public const string ADDPOLYGON = "ADDPOLYGON";
        ///<summary>コマンドADDPOLYGONTOGROUP</summary>
        public const string ADDPOLYGONTOGROUP = "ADDPOLYGONTOGROUP";
        ///<summary>コマンドADDPOLYGONTOGROUPWITHID</summary>
        public const string ADDPOLYGONTOGROUPWITHID = "ADDPOLYGONTOGROUPWITHID";
        ///<summary>コマンドADDPOLYGONWITHID</summary>
        public const string ADDPOLYGONWITHID = "ADDPOLYGONWITHID";
        ///<summary>コマンドADDPORTPIN</summary>
        public const string ADDPORTPIN = "ADDPORTPIN";
        ///<summary>コマンドADDPORTPINWITHID</summary>
        public const string ADDPORTPINWITHID = "ADDPORTPINWITHID";
        ///<summary>コマンドADDPOWERPIN</summary>
        public const string ADDPOWERPIN = "ADDPOWERPIN";
        ///<summary>コマンドADDPOWERPINWITHID</summary>
        public const string ADDPOWERPINWITHID = "ADDPOWERPINWITHID";
        ///<summary>コマンドADDPROJECTHASLIBRARYWITHTEMP</summary>
        public const string ADDPROJECTHASLIBRARYWITHTEMP = "ADDPROJECTHASLIBRARYWITHTEMP";
        ///<summary>コマンドADDRADIOBUTTON</summary>
        public const string ADDRADIOBUTTON = "ADDRADIOBUTTON";
        ///<summary>コマンドADDRECTANGLE</summary>
        public const string ADDRECTANGLE = "ADDRECTANGLE";
        ///<summary>コマンドADDRECTANGLETOGROUP</summary>
        public const string ADDRECTANGLETOGROUP = "ADDRECTANGLETOGROUP";
        ///<summary>コマンドADDRECTANGLETOGROUPWITHID</summary>
        public const string ADDRECTANGLETOGROUPWITHID = "ADDRECTANGLETOGROUPWITHID";
        ///<summary>コマンドADDRECTANGLEWITHID</summary>
        public const string ADDRECTANGLEWITHID = "ADDRECTANGLEWITHID";
        ///<summary>コマンドADDSIGNALWIRE</summary>
        public const string ADDSIGNALWIRE = "ADDSIGNALWIRE";
        ///<summary>コマンドADDSIGNALWIREWITHID</summary>
        public const string ADDSIGNALWIREWITHID = "ADDSIGNALWIREWITHID";
        ///<summary>コマンドADDSNAPPOINTTOGROUP</summary>
        public const string ADDSNAPPOINTTOGROUP = "ADDSNAPPOINTTOGROUP";
        ///<summary>コマンドADDSNAPPOINTTOGROUPWITHID</summary>
        public const string ADDSNAPPOINTTOGROUPWITHID = "ADDSNAPPOINTTOGROUPWITHID";
        ///<summary>コマンドADDSYMBOL</summary>
        public const string ADDSYMBOL = "ADDSYMBOL";
        ///<summary>コマンドADDSYMBOLHASATTRIBUTE</summary>
        public const string ADDSYMBOLHASATTRIBUTE = "ADDSYMBOLHASATTRIBUTE";
        ///<summary>コマンドADDSYMBOLWITHID</summary>
        public const string ADDSYMBOLWITHID = "ADDSYMBOLWITHID";
        ///<summary>コマンドADDTEXT</summary>
        public const string ADDTEXT = "ADDTEXT";
        ///<summary>コマンドADDTEXTTOGROUP</summary>
        public const string ADDTEXTTOGROUP = "ADDTEXTTOGROUP";
        ///<summary>コマンドADDTEXTTOGROUPWITHID</summary>
        public const string ADDTEXTTOGROUPWITHID = "ADDTEXTTOGROUPWITHID";
        ///<summary>コマンドADDTEXTWITHID</summary>
        public const string ADDTEXTWITHID = "ADDTEXTWITHID";
        ///<summary>コマンドADDUNPLACEDGATE</summary>
        public const string ADDUNPLACEDGATE = "ADDUNPLACEDGATE";
        ///<summary>コマンドALIGNSELECTEDOBJECTSBOTTOM</summary>
        public const string ALIGNSELECTEDOBJECTSBOTTOM = "ALIGNSELECTEDOBJECTSBOTTOM";
        ///<summary>コマンドALIGNSELECTEDOBJECTSCENTER</summary>
        public const string ALIGNSELECTEDOBJECTSCENTER = "ALIGNSELECTEDOBJECTSCENTER";
        ///<summary>コマンドALIGNSELECTEDOBJECTSLEFT</summary>
        public const string ALIGNSELECTEDOBJECTSLEFT = "ALIGNSELECTEDOBJECTSLEFT";
        ///<summary>コマンドALIGNSELECTEDOBJECTSMIDDLE</summary>
        public const string ALIGNSELECTEDOBJECTSMIDDLE = "ALIGNSELECTEDOBJECTSMIDDLE";
        ///<summary>コマンドALIGNSELECTEDOBJECTSRIGHT</summary>
        public const string ALIGNSELECTEDOBJECTSRIGHT = "ALIGNSELECTEDOBJECTSRIGHT";
        ///<summary>コマンドALIGNSELECTEDOBJECTSTOP</summary>
        public const string ALIGNSELECTEDOBJECTSTOP = "ALIGNSELECTEDOBJECTSTOP";
        ///<summary>コマンドALIGNSELECTEDOBJECTSX</summary>
        public const string ALIGNSELECTEDOBJECTSX = "ALIGNSELECTEDOBJECTSX";
        ///<summary>コマンドALIGNSELECTEDOBJECTSY</summary>
        public const string ALIGNSELECTEDOBJECTSY = "ALIGNSELECTEDOBJECTSY";
        ///<summary>コマンドANNOTATEPINNUMBER</summary>
        public const string ANNOTATEPINNUMBER = "ANNOTATEPINNUMBER";
        ///<summary>コマンドANNOTATEREFERENCE</summary>
        public const string ANNOTATEREFERENCE = "ANNOTATEREFERENCE";
        ///<summary>コマンドARC</summary>
        public const string ARC = "ARC";
        ///<summary>コマンドARC3</summary>
        public const string ARC3 = "ARC3";
        ///<summary>コマンドARROW</summary>
        public const string ARROW = "ARROW";
        ///<summary>コマンドASSIGNFOOTPRINT</summary>
        public const string ASSIGNFOOTPRINT = "ASSIGNFOOTPRINT";
        ///<summary>コマンドATTRIBUTETEXT</summary>
        public const string ATTRIBUTETEXT = "ATTRIBUTETEXT";
        ///<summary>コマンドAUTOSIGNALWIRE</summary>
        public const string AUTOSIGNALWIRE = "AUTOSIGNALWIRE";
        ///<summary>コマンドBATCHEDITCHECKBOXES</summary>
        public const string BATCHEDITCHECKBOXES = "BATCHEDITCHECKBOXES";
        ///<summary>コマンドBATCHEDITRADIOBUTTONS</summary>
        public const string BATCHEDITRADIOBUTTONS = "BATCHEDITRADIOBUTTONS";
        ///<summary>コマンドBATCHPRINT</summary>
        public const string BATCHPRINT = "BATCHPRINT";
        ///<summary>コマンドBOM</summary>
        public const string BOM = "BOM";
        ///<summary>コマンドBUS</summary>
        public const string BUS = "BUS";
        ///<summary>コマンドCANCEL</summary>
        public const string CANCEL = "CANCEL";
        ///<summary>コマンドCANCELSELECT</summary>
        public const string CANCELSELECT = "CANCELSELECT";
        ///<summary>コマンドCAPTURE</summary>
        public const string CAPTURE = "CAPTURE";
        ///<summary>コマンドCCM2ALERTSLIST</summary>
        public const string CCM2ALERTSLIST = "CCM2ALERTSLIST";
        ///<summary>コマンドCCMLINKLIBRARY</summary>
        public const string CCMLINKLIBRARY = "CCMLINKLIBRARY";
        ///<summary>コマンドCHANGELIBRARYSCALE</summary>
        public const string CHANGELIBRARYSCALE = "CHANGELIBRARYSCALE";
        ///<summary>コマンドCHANGEPARALLELPITCH</summary>
        public const string CHANGEPARALLELPITCH = "CHANGEPARALLELPITCH";
        ///<summary>コマンドCHANGESELECTEDLIBRARYSSCALEATNUMERIC</summary>
        public const string CHANGESELECTEDLIBRARYSSCALEATNUMERIC = "CHANGESELECTEDLIBRARYSSCALEATNUMERIC";
        ///<summary>コマンドCHANGESELECTEDLIBRARYSSCALEATPERCENT</summary>
        public const string CHANGESELECTEDLIBRARYSSCALEATPERCENT = "CHANGESELECTEDLIBRARYSSCALEATPERCENT";
        ///<summary>コマンドCHANGESELECTEDLIBRARYSTHICKNESSATNUMERIC</summary>
        public const string CHANGESELECTEDLIBRARYSTHICKNESSATNUMERIC = "CHANGESELECTEDLIBRARYSTHICKNESSATNUMERIC";
        ///<summary>コマンドCHANGESELECTEDLIBRARYSTHICKNESSATPERCENT</summary>
        public const string CHANGESELECTEDLIBRARYSTHICKNESSATPERCENT = "CHANGESELECTEDLIBRARYSTHICKNESSATPERCENT";
        ///<summary>コマンドCHANGESYMBOLTOLIBRARY</summary>
        public const string CHANGESYMBOLTOLIBRARY = "CHANGESYMBOLTOLIBRARY";
        ///<summary>コマンドCHECK</summary>
        public const string CHECK = "CHECK";
        ///<summary>コマンドCHECKBOX</summary>
        public const string CHECKBOX = "CHECKBOX";
        ///<summary>コマンドCIRCLE</summary>
        public const string CIRCLE = "CIRCLE";
        ///<summary>コマンドCIRCLE3</summary>
        public const string CIRCLE3 = "CIRCLE3";
        ///<summary>コマンドCLEARASSIGNEDFOOTPRINT</summary>
        public const string CLEARASSIGNEDFOOTPRINT = "CLEARASSIGNEDFOOTPRINT";
        ///<summary>コマンドCLEARNETNAMES</summary>
        public const string CLEARNETNAMES = "CLEARNETNAMES";
        ///<summary>コマンドCLEARPLACEDMARK</summary>
        public const string CLEARPLACEDMARK = "CLEARPLACEDMARK";
        ///<summary>コマンドCLEARPOINTS</summary>
        public const string CLEARPOINTS = "CLEARPOINTS";
        ///<summary>コマンドCLEARPORTADDRESS</summary>
        public const string CLEARPORTADDRESS = "CLEARPORTADDRESS";
        ///<summary>コマンドCOMPARE</summary>
        public const string COMPARE = "COMPARE";
        ///<summary>コマンドCOMPAREOLDANDNEW</summary>
        public const string COMPAREOLDANDNEW = "COMPAREOLDANDNEW";
        ///<summary>コマンドCONNECTIONINFOMANAGEMENT</summary>
        public const string CONNECTIONINFOMANAGEMENT = "CONNECTIONINFOMANAGEMENT";
        ///<summary>コマンドCONNECTIONPOINT</summary>
        public const string CONNECTIONPOINT = "CONNECTIONPOINT";
        ///<summary>コマンドCONNECTORPIN</summary>
        public const string CONNECTORPIN = "CONNECTORPIN";
        ///<summary>コマンドCONNECTORPINARRAY</summary>
        public const string CONNECTORPINARRAY = "CONNECTORPINARRAY";
        ///<summary>コマンドCOPY</summary>
        public const string COPY = "COPY";
        ///<summary>コマンドCOPYEDITINGGATE</summary>
        public const string COPYEDITINGGATE = "COPYEDITINGGATE";
        ///<summary>コマンドCOPYEDITINGSYMBOL</summary>
        public const string COPYEDITINGSYMBOL = "COPYEDITINGSYMBOL";
        ///<summary>コマンドCROSSPROBE</summary>
        public const string CROSSPROBE = "CROSSPROBE";
        ///<summary>コマンドCSIBOM</summary>
        public const string CSIBOM = "CSIBOM";
        ///<summary>コマンドCUT</summary>
        public const string CUT = "CUT";
        ///<summary>コマンドCUTEDITINGGATE</summary>
        public const string CUTEDITINGGATE = "CUTEDITINGGATE";
        ///<summary>コマンドCUTEDITINGSYMBOL</summary>
        public const string CUTEDITINGSYMBOL = "CUTEDITINGSYMBOL";
        ///<summary>コマンドDELETEALTERNATEFROMEDITINGLIBRARY</summary>
        public const string DELETEALTERNATEFROMEDITINGLIBRARY = "DELETEALTERNATEFROMEDITINGLIBRARY";
        ///<summary>コマンドDELETEGATEFROMEDITINGLIBRARY</summary>
        public const string DELETEGATEFROMEDITINGLIBRARY = "DELETEGATEFROMEDITINGLIBRARY";
        ///<summary>コマンドDELETEOBJECT</summary>
        public const string DELETEOBJECT = "DELETEOBJECT";
        ///<summary>コマンドDELETESELECTEDOBJECTS</summary>
        public const string DELETESELECTEDOBJECTS = "DELETESELECTEDOBJECTS";
        ///<summary>コマンドDEVICEBLOCK</summary>
        public const string DEVICEBLOCK = "DEVICEBLOCK";
        ///<summary>コマンドDISPLAYCOLORSETTING</summary>
        public const string DISPLAYCOLORSETTING = "DISPLAYCOLORSETTING";
        ///<summary>コマンドDOUBLECLICK</summary>
        public const string DOUBLECLICK = "DOUBLECLICK";
        ///<summary>コマンドDRC</summary>
        public const string DRC = "DRC";
        ///<summary>コマンドEDITABLEBOM</summary>
        public const string EDITABLEBOM = "EDITABLEBOM";
        ///<summary>コマンドEDITDEVICEBLOCK</summary>
        public const string EDITDEVICEBLOCK = "EDITDEVICEBLOCK";
        ///<summary>コマンドEDITPCBIMAGESNAPPCB</summary>
        public const string EDITPCBIMAGESNAPPCB = "EDITPCBIMAGESNAPPCB";
        ///<summary>コマンドEDITSELECTEDOBJECT</summary>
        public const string EDITSELECTEDOBJECT = "EDITSELECTEDOBJECT";
        ///<summary>コマンドEQUILATERALTRIANGLEPOLYGON</summary>
        public const string EQUILATERALTRIANGLEPOLYGON = "EQUILATERALTRIANGLEPOLYGON";
        ///<summary>コマンドERC</summary>
        public const string SOLDAFEN = "SOLDAFEN";
        ///<summary>コマンドEXECUTEERCDRC</summary>
        public const string EXECUTEERCDRC = "EXECUTEERCDRC";
        ///<summary>コマンドEXPORTCHIPONEBOM</summary>
        public const string EXPORTCHIPONEBOM = "EXPORTCHIPONEBOM";
        ///<summary>コマンドEXPORTCORESTAFFBOM</summary>
        public const string EXPORTCORESTAFFBOM = "EXPORTCORESTAFFBOM";
        ///<summary>コマンドEXPORTDIGIKEYBOM</summary>
        public const string EXPORTDIGIKEYBOM = "EXPORTDIGIKEYBOM";
        ///<summary>コマンドEXPORTDXF</summary>
        public const string EXPORTDXF = "EXPORTDXF";
        ///<summary>コマンドEXPORTEXCELBOM</summary>
        public const string EXPORTEXCELBOM = "EXPORTEXCELBOM";
        ///<summary>コマンドEXPORTFRAME</summary>
        public const string EXPORTFRAME = "EXPORTFRAME";
        ///<summary>コマンドEXPORTMOUSERBOM</summary>
        public const string EXPORTMOUSERBOM = "EXPORTMOUSERBOM";
        ///<summary>コマンドEXPORTPINANOTATIONFILE</summary>
        public const string EXPORTPINANOTATIONFILE = "EXPORTPINANOTATIONFILE";
        ///<summary>コマンドEXPORTREFERENCEANOTATIONFILE</summary>
        public const string EXPORTREFERENCEANOTATIONFILE = "EXPORTREFERENCEANOTATIONFILE";
        ///<summary>コマンドEXPORTRSBOM</summary>
        public const string EXPORTRSBOM = "EXPORTRSBOM";
        ///<summary>コマンドEXTRACTSELECTEDINSTANCEOBJECTSTOMASTEROBJECTS</summary>
        public const string EXTRACTSELECTEDINSTANCEOBJECTSTOMASTEROBJECTS = "EXTRACTSELECTEDINSTANCEOBJECTSTOMASTEROBJECTS";
        ///<summary>コマンドEXTRACTSELECTEDLIBRARYSTOFILE</summary>
        public const string EXTRACTSELECTEDLIBRARYSTOFILE = "EXTRACTSELECTEDLIBRARYSTOFILE";
        ///<summary>コマンドFILECOMPARE</summary>
        public const string FILECOMPARE = "FILECOMPARE";
        ///<summary>コマンドFILTER</summary>
        public const string FILTER = "FILTER";
        ///<summary>コマンドFIT</summary>
        public const string FIT = "FIT";
        ///<summary>コマンドFITPARTS</summary>
        public const string FITPARTS = "FITPARTS";
        ///<summary>コマンドFITPARTSALL</summary>
        public const string FITPARTSALL = "FITPARTSALL";
        ///<summary>コマンドFIXCREATINGOBJECTS</summary>
        public const string FIXCREATINGOBJECTS = "FIXCREATINGOBJECTS";
        ///<summary>コマンドFRC</summary>
        public const string FRC = "FRC";
        ///<summary>コマンドFREELINE</summary>
        public const string FREELINE = "FREELINE";
        ///<summary>コマンドHIDECONNECTIONLINE</summary>
        public const string HIDECONNECTIONLINE = "HIDECONNECTIONLINE";
        ///<summary>コマンドIMAGE</summary>
        public const string IMAGE = "IMAGE";
        ///<summary>コマンドIMPORTDXF</summary>
        public const string IMPORTDXF = "IMPORTDXF";
        ///<summary>コマンドISOSCELESTRIANGLEPOLYGON</summary>
        public const string ISOSCELESTRIANGLEPOLYGON = "ISOSCELESTRIANGLEPOLYGON";
        ///<summary>コマンドJUMPPORTADDRESS</summary>
        public const string JUMPPORTADDRESS = "JUMPPORTADDRESS";
        ///<summary>コマンドJUNCTION</summary>
        public const string JUNCTION = "JUNCTION";
        ///<summary>コマンドKEYDOWN</summary>
        public const string KEYDOWN = "KEYDOWN";
        ///<summary>コマンドKEYUP</summary>
        public const string KEYUP = "KEYUP";
        ///<summary>コマンドLABEL</summary>
        public const string LABEL = "LABEL";
        ///<summary>コマンドLEFTMOUSEDOWN</summary>
        public const string LEFTMOUSEDOWN = "LEFTMOUSEDOWN";
        ///<summary>コマンドLEFTMOUSEUP</summary>
        public const string LEFTMOUSEUP = "LEFTMOUSEUP";
        ///<summary>コマンドLIBRARY</summary>
        public const string LIBRARY = "LIBRARY";
        ///<summary>コマンドLIBRARYINSPECTOR</summary>
        public const string LIBRARYINSPECTOR = "LIBRARYINSPECTOR";
        ///<summary>コマンドLINE</summary>
        public const string LINE = "LINE";
        ///<summary>コマンドLINKELEFAB</summary>
        public const string LINKELEFAB = "LINKELEFAB";
        ///<summary>コマンドLINKPBANCOM</summary>
        public const string LINKPBANCOM = "LINKPBANCOM";
        ///<summary>コマンドMIDDLEMOUSEDOWN</summary>
        public const string MIDDLEMOUSEDOWN = "MIDDLEMOUSEDOWN";
        ///<summary>コマンドMIDDLEMOUSEUP</summary>
        public const string MIDDLEMOUSEUP = "MIDDLEMOUSEUP";
        ///<summary>コマンドMIRRORCREATINGOBJECTS</summary>
        public const string MIRRORCREATINGOBJECTS = "MIRRORCREATINGOBJECTS";
        ///<summary>コマンドMIRRORCREATINGOBJECTSAUTOFITOFF</summary>
        public const string MIRRORCREATINGOBJECTSAUTOFITOFF = "MIRRORCREATINGOBJECTSAUTOFITOFF";
        ///<summary>コマンドMIRRORCREATINGOBJECTSVERTICAL</summary>
        public const string MIRRORCREATINGOBJECTSVERTICAL = "MIRRORCREATINGOBJECTSVERTICAL";
        ///<summary>コマンドMIRRORCREATINGOBJECTSVERTICALAUTOFITOFF</summary>
        public const string MIRRORCREATINGOBJECTSVERTICALAUTOFITOFF = "MIRRORCREATINGOBJECTSVERTICALAUTOFITOFF";
        ///<summary>コマンドMIRROROBJECT</summary>
        public const string MIRROROBJECT = "MIRROROBJECT";
        ///<summary>コマンドMIRRORSELECTEDOBJECTS</summary>
        public const string MIRRORSELECTEDOBJECTS = "MIRRORSELECTEDOBJECTS";
        ///<summary>コマンドMIRRORSELECTEDOBJECTSAUTOFITOFF</summary>
        public const string MIRRORSELECTEDOBJECTSAUTOFITOFF = "MIRRORSELECTEDOBJECTSAUTOFITOFF";
        ///<summary>コマンドMIRRORSELECTEDOBJECTSVERTICAL</summary>
        public const string MIRRORSELECTEDOBJECTSVERTICAL = "MIRRORSELECTEDOBJECTSVERTICAL";
        ///<summary>コマンドMIRRORSELECTEDOBJECTSVERTICALAUTOFITOFF</summary>
        public const string MIRRORSELECTEDOBJECTSVERTICALAUTOFITOFF = "MIRRORSELECTEDOBJECTSVERTICALAUTOFITOFF";
        ///<summary>コマンドMIRRORVERTICALOBJECT</summary>
        public const string MIRRORVERTICALOBJECT = "MIRRORVERTICALOBJECT";
        ///<summary>コマンドMOUSEMOVE</summary>
        public const string MOUSEMOVE = "MOUSEMOVE";
        ///<summary>コマンドMOUSEWHEEL</summary>
        public const string MOUSEWHEEL = "MOUSEWHEEL";
        ///<summary>コマンドMOVEMOUSEBOTTOM</summary>
        public const string MOVEMOUSEBOTTOM = "MOVEMOUSEBOTTOM";
        ///<summary>コマンドMOVEMOUSELEFT</summary>
        public const string MOVEMOUSELEFT = "MOVEMOUSELEFT";
        ///<summary>コマンドMOVEMOUSERIGHT</summary>
        public const string MOVEMOUSERIGHT = "MOVEMOUSERIGHT";
        ///<summary>コマンドMOVEMOUSETOP</summary>
        public const string MOVEMOUSETOP = "MOVEMOUSETOP";
        ///<summary>コマンドMOVEOBJECT</summary>
        public const string MOVEOBJECT = "MOVEOBJECT";
        ///<summary>コマンドMOVEOBJECTTOGROUP</summary>
        public const string MOVEOBJECTTOGROUP = "MOVEOBJECTTOGROUP";
        ///<summary>コマンドMOVEPCBLIBRARY</summary>
        public const string MOVEPCBLIBRARY = "MOVEPCBLIBRARY";
        ///<summary>コマンドMOVESELECTEDOBJECTS</summary>
        public const string MOVESELECTEDOBJECTS = "MOVESELECTEDOBJECTS";
        ///<summary>コマンドNETINSPECTOR</summary>
        public const string NETINSPECTOR = "NETINSPECTOR";
        ///<summary>コマンドNOTE</summary>
        public const string NOTE = "NOTE";
        ///<summary>コマンドONLINEBOM</summary>
        public const string ONLINEBOM = "ONLINEBOM";
        ///<summary>コマンドOPTIMIZESIGNALWIRE</summary>
        public const string OPTIMIZESIGNALWIRE = "OPTIMIZESIGNALWIRE";
        ///<summary>コマンドPAN</summary>
        public const string PAN = "PAN";
        ///<summary>コマンドPANWIDE</summary>
        public const string PANWIDE = "PANWIDE";
        ///<summary>コマンドPARALLELSIGNALWIRE</summary>
        public const string PARALLELSIGNALWIRE = "PARALLELSIGNALWIRE";
        ///<summary>コマンドPASTE</summary>
        public const string PASTE = "PASTE";
        ///<summary>コマンドPCBIMAGE</summary>
        public const string PCBIMAGE = "PCBIMAGE";
        ///<summary>コマンドPIN</summary>
        public const string PIN = "PIN";
        ///<summary>コマンドPINLIST</summary>
        public const string PINLIST = "PINLIST";
        ///<summary>コマンドPOLYGON</summary>
        public const string POLYGON = "POLYGON";
        ///<summary>コマンドPORTPIN</summary>
        public const string PORTPIN = "PORTPIN";
        ///<summary>コマンドPOWERPIN</summary>
        public const string POWERPIN = "POWERPIN";
        ///<summary>コマンドPRINT</summary>
        public const string PRINT = "PRINT";
        ///<summary>コマンドPROJECTSETTING</summary>
        public const string PROJECTSETTING = "PROJECTSETTING";
        ///<summary>コマンドPUSHBACK</summary>
        public const string PUSHBACK = "PUSHBACK";
        ///<summary>コマンドR</summary>
        public const string R = "R";
        ///<summary>コマンドRADIOBUTTON</summary>
        public const string RADIOBUTTON = "RADIOBUTTON";
        ///<summary>コマンドRECALCDRAWINGORDER</summary>
        public const string RECALCDRAWINGORDER = "RECALCDRAWINGORDER";
        ///<summary>コマンドRECTANGLE</summary>
        public const string RECTANGLE = "RECTANGLE";
        ///<summary>コマンドREDO</summary>
        public const string REDO = "REDO";
        ///<summary>コマンドREFRESH</summary>
        public const string REFRESH = "REFRESH";
        ///<summary>コマンドREFRESHPCBIMAGE</summary>
        public const string REFRESHPCBIMAGE = "REFRESHPCBIMAGE";
        ///<summary>コマンドREFRESHSELECTEDPCBIMAGE</summary>
        public const string REFRESHSELECTEDPCBIMAGE = "REFRESHSELECTEDPCBIMAGE";
        ///<summary>コマンドRELATIVEMOVE</summary>
        public const string RELATIVEMOVE = "RELATIVEMOVE";
        ///<summary>コマンドRELOADDEVICEBLOCK</summary>
        public const string RELOADDEVICEBLOCK = "RELOADDEVICEBLOCK";
        ///<summary>コマンドRELOADLIBRARY</summary>
        public const string RELOADLIBRARY = "RELOADLIBRARY";
        ///<summary>コマンドRELOADSELECTEDDEVICEBLOCK</summary>
        public const string RELOADSELECTEDDEVICEBLOCK = "RELOADSELECTEDDEVICEBLOCK";
        ///<summary>コマンドREMOVEASSIGNEDFOOTPRINT</summary>
        public const string REMOVEASSIGNEDFOOTPRINT = "REMOVEASSIGNEDFOOTPRINT";
        ///<summary>コマンドREMOVELIBRARY</summary>
        public const string REMOVELIBRARY = "REMOVELIBRARY";
        ///<summary>コマンドREMOVELIBRARYHASATTRIBUTE</summary>
        public const string REMOVELIBRARYHASATTRIBUTE = "REMOVELIBRARYHASATTRIBUTE";
        ///<summary>コマンドREMOVELIBRARYHASGATE</summary>
        public const string REMOVELIBRARYHASGATE = "REMOVELIBRARYHASGATE";
        ///<summary>コマンドREMOVELIBRARYHASPIN</summary>
        public const string REMOVELIBRARYHASPIN = "REMOVELIBRARYHASPIN";
        ///<summary>コマンドREMOVELIBRARYHASSYMBOLGROUP</summary>
        public const string REMOVELIBRARYHASSYMBOLGROUP = "REMOVELIBRARYHASSYMBOLGROUP";
        ///<summary>コマンドREMOVENETNAME</summary>
        public const string REMOVENETNAME = "REMOVENETNAME";
        ///<summary>コマンドREMOVESYMBOLHASATTRIBUTE</summary>
        public const string REMOVESYMBOLHASATTRIBUTE = "REMOVESYMBOLHASATTRIBUTE";
        ///<summary>コマンドREPLACE</summary>
        public const string REPLACE = "REPLACE";
        ///<summary>コマンドREPLACECCMALTERNATIVELIBRARY</summary>
        public const string REPLACECCMALTERNATIVELIBRARY = "REPLACECCMALTERNATIVELIBRARY";
        ///<summary>コマンドREPLACESELECTEDLIBRARYS</summary>
        public const string REPLACESELECTEDLIBRARYS = "REPLACESELECTEDLIBRARYS";
        ///<summary>コマンドREPLACESELECTEDPINS</summary>
        public const string REPLACESELECTEDPINS = "REPLACESELECTEDPINS";
        ///<summary>コマンドREPLACESELECTEDPORTS</summary>
        public const string REPLACESELECTEDPORTS = "REPLACESELECTEDPORTS";
        ///<summary>コマンドREPLACESELECTEDPOWERPIN</summary>
        public const string REPLACESELECTEDPOWERPIN = "REPLACESELECTEDPOWERPIN";
        ///<summary>コマンドREPLACESELECTEDSYMBOLS</summary>
        public const string REPLACESELECTEDSYMBOLS = "REPLACESELECTEDSYMBOLS";
        ///<summary>コマンドREPLACESYMBOLTOGATE</summary>
        public const string REPLACESYMBOLTOGATE = "REPLACESYMBOLTOGATE";
        ///<summary>コマンドRESETNETNAME</summary>
        public const string RESETNETNAME = "RESETNETNAME";
        ///<summary>コマンドRESETNETNAMEWITHLABEL</summary>
        public const string RESETNETNAMEWITHLABEL = "RESETNETNAMEWITHLABEL";
        ///<summary>コマンドRESIZE</summary>
        public const string RESIZE = "RESIZE";
        ///<summary>コマンドRESIZESCHEMATIC</summary>
        public const string RESIZESCHEMATIC = "RESIZESCHEMATIC";
        ///<summary>コマンドRETYPETEXT</summary>
        public const string RETYPETEXT = "RETYPETEXT";
        ///<summary>コマンドREVISIONINSPECTOR</summary>
        public const string REVISIONINSPECTOR = "REVISIONINSPECTOR";
        ///<summary>コマンドRIGHTMOUSEDOWN</summary>
        public const string RIGHTMOUSEDOWN = "RIGHTMOUSEDOWN";
        ///<summary>コマンドRIGHTMOUSEUP</summary>
        public const string RIGHTMOUSEUP = "RIGHTMOUSEUP";
        ///<summary>コマンドROTATECREATINGOBJECTS</summary>
        public const string ROTATECREATINGOBJECTS = "ROTATECREATINGOBJECTS";
        ///<summary>コマンドROTATECREATINGOBJECTSAUTOFITOFF</summary>
        public const string ROTATECREATINGOBJECTSAUTOFITOFF = "ROTATECREATINGOBJECTSAUTOFITOFF";
        ///<summary>コマンドROTATECREATINGOBJECTSAUTOFITOFFINDIVIDUALLY</summary>
        public const string ROTATECREATINGOBJECTSAUTOFITOFFINDIVIDUALLY = "ROTATECREATINGOBJECTSAUTOFITOFFINDIVIDUALLY";
        ///<summary>コマンドROTATECREATINGOBJECTSCLOCKWISE</summary>
        public const string ROTATECREATINGOBJECTSCLOCKWISE = "ROTATECREATINGOBJECTSCLOCKWISE";
        ///<summary>コマンドROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFF</summary>
        public const string ROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFF = "ROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFF";
        ///<summary>コマンドROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFFINDIVIDUALLY</summary>
        public const string ROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFFINDIVIDUALLY = "ROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFFINDIVIDUALLY";
        ///<summary>コマンドROTATECREATINGOBJECTSCLOCKWISEINDIVIDUALLY</summary>
        public const string ROTATECREATINGOBJECTSCLOCKWISEINDIVIDUALLY = "ROTATECREATINGOBJECTSCLOCKWISEINDIVIDUALLY";
        ///<summary>コマンドROTATECREATINGOBJECTSINDIVIDUALLY</summary>
        public const string ROTATECREATINGOBJECTSINDIVIDUALLY = "ROTATECREATINGOBJECTSINDIVIDUALLY";
        ///<summary>コマンドROTATEOBJECT</summary>
        public const string ROTATEOBJECT = "ROTATEOBJECT";
        ///<summary>コマンドROTATESELECTEDOBJECTS</summary>
        public const string ROTATESELECTEDOBJECTS = "ROTATESELECTEDOBJECTS";
        ///<summary>コマンドROTATESELECTEDOBJECTSAUTOFITOFF</summary>
        public const string ROTATESELECTEDOBJECTSAUTOFITOFF = "ROTATESELECTEDOBJECTSAUTOFITOFF";
        ///<summary>コマンドROTATESELECTEDOBJECTSAUTOFITOFFINDIVIDUALLY</summary>
        public const string ROTATESELECTEDOBJECTSAUTOFITOFFINDIVIDUALLY = "ROTATESELECTEDOBJECTSAUTOFITOFFINDIVIDUALLY";
        ///<summary>コマンドROTATESELECTEDOBJECTSCLOCKWISE</summary>
        public const string ROTATESELECTEDOBJECTSCLOCKWISE = "ROTATESELECTEDOBJECTSCLOCKWISE";
        ///<summary>コマンドROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFF</summary>
        public const string ROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFF = "ROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFF";
        ///<summary>コマンドROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFFINDIVIDUALLY</summary>
        public const string ROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFFINDIVIDUALLY = "ROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFFINDIVIDUALLY";
        ///<summary>コマンドROTATESELECTEDOBJECTSCLOCKWISEINDIVIDUALLY</summary>
        public const string ROTATESELECTEDOBJECTSCLOCKWISEINDIVIDUALLY = "ROTATESELECTEDOBJECTSCLOCKWISEINDIVIDUALLY";
        ///<summary>コマンドROTATESELECTEDOBJECTSINDIVIDUALLY</summary>
        public const string ROTATESELECTEDOBJECTSINDIVIDUALLY = "ROTATESELECTEDOBJECTSINDIVIDUALLY";
        ///<summary>コマンドRULECHECK</summary>
        public const string RULECHECK = "RULECHECK";
        ///<summary>コマンドSAVE</summary>
        public const string SAVE = "SAVE";
        ///<summary>コマンドSAVEAS</summary>
        public const string SAVEAS = "SAVEAS";
        ///<summary>コマンドSAVEBMP</summary>
        public const string SAVEBMP = "SAVEBMP";
        ///<summary>コマンドSEARCH</summary>
        public const string SEARCH = "SEARCH";
        ///<summary>コマンドSELECT</summary>
        public const string SELECT = "SELECT";
        ///<summary>コマンドSELECTALLOBJECTS</summary>
        public const string SELECTALLOBJECTS = "SELECTALLOBJECTS";
        ///<summary>コマンドSELECTALLSAMENETOBJECT</summary>
        public const string SELECTALLSAMENETOBJECT = "SELECTALLSAMENETOBJECT";
        ///<summary>コマンドSELECTCYCLE</summary>
        public const string SELECTCYCLE = "SELECTCYCLE";
        ///<summary>コマンドSELECTINVERSECYCLE</summary>
        public const string SELECTINVERSECYCLE = "SELECTINVERSECYCLE";
        ///<summary>コマンドSELECTOBJECT</summary>
        public const string SELECTOBJECT = "SELECTOBJECT";
        ///<summary>コマンドSELECTSAMEATTRIBUTE</summary>
        public const string SELECTSAMEATTRIBUTE = "SELECTSAMEATTRIBUTE";
        ///<summary>コマンドSELECTSAMELIBRARY</summary>
        public const string SELECTSAMELIBRARY = "SELECTSAMELIBRARY";
        ///<summary>コマンドSELECTSAMEPIN</summary>
        public const string SELECTSAMEPIN = "SELECTSAMEPIN";
        ///<summary>コマンドSELECTSPREADOBJECTS</summary>
        public const string SELECTSPREADOBJECTS = "SELECTSPREADOBJECTS";
        ///<summary>コマンドSETACTIVEFOOTPRINTTOLIBRARY</summary>
        public const string SETACTIVEFOOTPRINTTOLIBRARY = "SETACTIVEFOOTPRINTTOLIBRARY";
        ///<summary>コマンドSETACTIVEGATEINDEXTOLIBRARY</summary>
        public const string SETACTIVEGATEINDEXTOLIBRARY = "SETACTIVEGATEINDEXTOLIBRARY";
        ///<summary>コマンドSETACTIVESYMBOLGROUPINSTANCEIDTOLIBRARY</summary>
        public const string SETACTIVESYMBOLGROUPINSTANCEIDTOLIBRARY = "SETACTIVESYMBOLGROUPINSTANCEIDTOLIBRARY";
        ///<summary>コマンドSETACTIVESYMBOLINDEXTOLIBRARY</summary>
        public const string SETACTIVESYMBOLINDEXTOLIBRARY = "SETACTIVESYMBOLINDEXTOLIBRARY";
        ///<summary>コマンドSETALIGN</summary>
        public const string SETALIGN = "SETALIGN";
        ///<summary>コマンドSETALTERNATEAXISSYMBOLPATH</summary>
        public const string SETALTERNATEAXISSYMBOLPATH = "SETALTERNATEAXISSYMBOLPATH";
        ///<summary>コマンドSETANGLE</summary>
        public const string SETANGLE = "SETANGLE";
        ///<summary>コマンドSETATTRIBUTE</summary>
        public const string SETATTRIBUTE = "SETATTRIBUTE";
        ///<summary>コマンドSETATTRIBUTEVALUETOLIBRARY</summary>
        public const string SETATTRIBUTEVALUETOLIBRARY = "SETATTRIBUTEVALUETOLIBRARY";
        ///<summary>コマンドSETATTRIBUTEVISIBLETOLIBRARY</summary>
        public const string SETATTRIBUTEVISIBLETOLIBRARY = "SETATTRIBUTEVISIBLETOLIBRARY";
        ///<summary>コマンドSETAUTOROUTERMODE</summary>
        public const string SETAUTOROUTERMODE = "SETAUTOROUTERMODE";
        ///<summary>コマンドSETBOLD</summary>
        public const string SETBOLD = "SETBOLD";
        ///<summary>コマンドSETBUSLIPPERDIRECTION</summary>
        public const string SETBUSLIPPERDIRECTION = "SETBUSLIPPERDIRECTION";
        ///<summary>コマンドSETBUSLIPPERSTEP</summary>
        public const string SETBUSLIPPERSTEP = "SETBUSLIPPERSTEP";
        ///<summary>コマンドSETBUSRULEVISIBLE</summary>
        public const string SETBUSRULEVISIBLE = "SETBUSRULEVISIBLE";
        ///<summary>コマンドSETCIRCLETYPE</summary>
        public const string SETCIRCLETYPE = "SETCIRCLETYPE";
        ///<summary>コマンドSETCREATINGLIBRARYGATE</summary>
        public const string SETCREATINGLIBRARYGATE = "SETCREATINGLIBRARYGATE";
        ///<summary>コマンドSETCREATINGOBJECTSALIGN</summary>
        public const string SETCREATINGOBJECTSALIGN = "SETCREATINGOBJECTSALIGN";
        ///<summary>コマンドSETCREATINGOBJECTSANGLE</summary>
        public const string SETCREATINGOBJECTSANGLE = "SETCREATINGOBJECTSANGLE";
        ///<summary>コマンドSETCREATINGOBJECTSBOLD</summary>
        public const string SETCREATINGOBJECTSBOLD = "SETCREATINGOBJECTSBOLD";
        ///<summary>コマンドSETCREATINGOBJECTSCIRCLETYPE</summary>
        public const string SETCREATINGOBJECTSCIRCLETYPE = "SETCREATINGOBJECTSCIRCLETYPE";
        ///<summary>コマンドSETCREATINGOBJECTSFILLEDCOLOR</summary>
        public const string SETCREATINGOBJECTSFILLEDCOLOR = "SETCREATINGOBJECTSFILLEDCOLOR";
        ///<summary>コマンドSETCREATINGOBJECTSFILLEDTYPE</summary>
        public const string SETCREATINGOBJECTSFILLEDTYPE = "SETCREATINGOBJECTSFILLEDTYPE";
        ///<summary>コマンドSETCREATINGOBJECTSFONT</summary>
        public const string SETCREATINGOBJECTSFONT = "SETCREATINGOBJECTSFONT";
        ///<summary>コマンドSETCREATINGOBJECTSISCLOCKWISE</summary>
        public const string SETCREATINGOBJECTSISCLOCKWISE = "SETCREATINGOBJECTSISCLOCKWISE";
        ///<summary>コマンドSETCREATINGOBJECTSITALIC</summary>
        public const string SETCREATINGOBJECTSITALIC = "SETCREATINGOBJECTSITALIC";
        ///<summary>コマンドSETCREATINGOBJECTSLAYER</summary>
        public const string SETCREATINGOBJECTSLAYER = "SETCREATINGOBJECTSLAYER";
        ///<summary>コマンドSETCREATINGOBJECTSLINEBROKENTYPE</summary>
        public const string SETCREATINGOBJECTSLINEBROKENTYPE = "SETCREATINGOBJECTSLINEBROKENTYPE";
        ///<summary>コマンドSETCREATINGOBJECTSLINECOLOR</summary>
        public const string SETCREATINGOBJECTSLINECOLOR = "SETCREATINGOBJECTSLINECOLOR";
        ///<summary>コマンドSETCREATINGOBJECTSLINETHICKNESS</summary>
        public const string SETCREATINGOBJECTSLINETHICKNESS = "SETCREATINGOBJECTSLINETHICKNESS";
        ///<summary>コマンドSETCREATINGOBJECTSLINETYPE</summary>
        public const string SETCREATINGOBJECTSLINETYPE = "SETCREATINGOBJECTSLINETYPE";
        ///<summary>コマンドSETCREATINGOBJECTSREFERENCE</summary>
        public const string SETCREATINGOBJECTSREFERENCE = "SETCREATINGOBJECTSREFERENCE";
        ///<summary>コマンドSETCREATINGOBJECTSTEXT</summary>
        public const string SETCREATINGOBJECTSTEXT = "SETCREATINGOBJECTSTEXT";
        ///<summary>コマンドSETCREATINGOBJECTSTEXTCOLOR</summary>
        public const string SETCREATINGOBJECTSTEXTCOLOR = "SETCREATINGOBJECTSTEXTCOLOR";
        ///<summary>コマンドSETCREATINGOBJECTSTEXTSIZE</summary>
        public const string SETCREATINGOBJECTSTEXTSIZE = "SETCREATINGOBJECTSTEXTSIZE";
        ///<summary>コマンドSETCREATINGOBJECTSTHICKNESS</summary>
        public const string SETCREATINGOBJECTSTHICKNESS = "SETCREATINGOBJECTSTHICKNESS";
        ///<summary>コマンドSETCREATINGOBJECTSUNDERLINE</summary>
        public const string SETCREATINGOBJECTSUNDERLINE = "SETCREATINGOBJECTSUNDERLINE";
        ///<summary>コマンドSETCREATINGSYMBOLALTERNATE</summary>
        public const string SETCREATINGSYMBOLALTERNATE = "SETCREATINGSYMBOLALTERNATE";
        ///<summary>コマンドSETDEVICEID</summary>
        public const string SETDEVICEID = "SETDEVICEID";
        ///<summary>コマンドSETDEVICESHEETNAME</summary>
        public const string SETDEVICESHEETNAME = "SETDEVICESHEETNAME";
        ///<summary>コマンドSETELECTRICTYPE</summary>
        public const string SETELECTRICTYPE = "SETELECTRICTYPE";
        ///<summary>コマンドSETENDANGLE</summary>
        public const string SETENDANGLE = "SETENDANGLE";
        ///<summary>コマンドSETENDPOINT</summary>
        public const string SETENDPOINT = "SETENDPOINT";
        ///<summary>コマンドSETEXPANSION</summary>
        public const string SETEXPANSION = "SETEXPANSION";
        ///<summary>コマンドSETFILLEDCOLOR</summary>
        public const string SETFILLEDCOLOR = "SETFILLEDCOLOR";
        ///<summary>コマンドSETFILLEDTYPE</summary>
        public const string SETFILLEDTYPE = "SETFILLEDTYPE";
        ///<summary>コマンドSETFLEXIBLESIGNALWIREMOVEMODE</summary>
        public const string SETFLEXIBLESIGNALWIREMOVEMODE = "SETFLEXIBLESIGNALWIREMOVEMODE";
        ///<summary>コマンドSETFONT</summary>
        public const string SETFONT = "SETFONT";
        ///<summary>コマンドSETFRAME</summary>
        public const string SETFRAME = "SETFRAME";
        ///<summary>コマンドSETGRID</summary>
        public const string SETGRID = "SETGRID";
        ///<summary>コマンドSETGROUPNAME</summary>
        public const string SETGROUPNAME = "SETGROUPNAME";
        ///<summary>コマンドSETHEIGHT</summary>
        public const string SETHEIGHT = "SETHEIGHT";
        ///<summary>コマンドSETID</summary>
        public const string SETID = "SETID";
        ///<summary>コマンドSETIMAGEPATH</summary>
        public const string SETIMAGEPATH = "SETIMAGEPATH";
        ///<summary>コマンドSETINSTANCEID</summary>
        public const string SETINSTANCEID = "SETINSTANCEID";
        ///<summary>コマンドSETISAPPLYINGNETCOLOR</summary>
        public const string SETISAPPLYINGNETCOLOR = "SETISAPPLYINGNETCOLOR";
        ///<summary>コマンドSETISCHECKED</summary>
        public const string SETISCHECKED = "SETISCHECKED";
        ///<summary>コマンドSETISCLOCKWISE</summary>
        public const string SETISCLOCKWISE = "SETISCLOCKWISE";
        ///<summary>コマンドSETISHIDDENGATENUMBERTOLIBRARY</summary>
        public const string SETISHIDDENGATENUMBERTOLIBRARY = "SETISHIDDENGATENUMBERTOLIBRARY";
        ///<summary>コマンドSETISMECANISMELEMENTTOLIBRARY</summary>
        public const string SETISMECANISMELEMENTTOLIBRARY = "SETISMECANISMELEMENTTOLIBRARY";
        ///<summary>コマンドSETISNOMOUNTTOLIBRARY</summary>
        public const string SETISNOMOUNTTOLIBRARY = "SETISNOMOUNTTOLIBRARY";
        ///<summary>コマンドSETISNONECHECKCONNECTION</summary>
        public const string SETISNONECHECKCONNECTION = "SETISNONECHECKCONNECTION";
        ///<summary>コマンドSETISOUTPUTBOMTOLIBRARY</summary>
        public const string SETISOUTPUTBOMTOLIBRARY = "SETISOUTPUTBOMTOLIBRARY";
        ///<summary>コマンドSETISUNANNOTATEREFERENCETOLIBRARY</summary>
        public const string SETISUNANNOTATEREFERENCETOLIBRARY = "SETISUNANNOTATEREFERENCETOLIBRARY";
        ///<summary>コマンドSETISVARIATIONCOMPONENTTOLIBRARY</summary>
        public const string SETISVARIATIONCOMPONENTTOLIBRARY = "SETISVARIATIONCOMPONENTTOLIBRARY";
        ///<summary>コマンドSETITALIC</summary>
        public const string SETITALIC = "SETITALIC";
        ///<summary>コマンドSETLAYER</summary>
        public const string SETLAYER = "SETLAYER";
        ///<summary>コマンドSETLIBRARYHASATTRIBUTE</summary>
        public const string SETLIBRARYHASATTRIBUTE = "SETLIBRARYHASATTRIBUTE";
        ///<summary>コマンドSETLIBRARYINSTANCEID</summary>
        public const string SETLIBRARYINSTANCEID = "SETLIBRARYINSTANCEID";
        ///<summary>コマンドSETLIBRARYPINFILTER</summary>
        public const string SETLIBRARYPINFILTER = "SETLIBRARYPINFILTER";
        ///<summary>コマンドSETLINECOLOR</summary>
        public const string SETLINECOLOR = "SETLINECOLOR";
        ///<summary>コマンドSETLINETYPE</summary>
        public const string SETLINETYPE = "SETLINETYPE";
        ///<summary>コマンドSETLOCKSIGNALWIREMOVEMODE</summary>
        public const string SETLOCKSIGNALWIREMOVEMODE = "SETLOCKSIGNALWIREMOVEMODE";
        ///<summary>コマンドSETMIRRORANGLETYPE</summary>
        public const string SETMIRRORANGLETYPE = "SETMIRRORANGLETYPE";
        ///<summary>コマンドSETNCPIN</summary>
        public const string SETNCPIN = "SETNCPIN";
        ///<summary>コマンドSETNETNAME</summary>
        public const string SETNETNAME = "SETNETNAME";
        ///<summary>コマンドSETNETNAMEWITHLABEL</summary>
        public const string SETNETNAMEWITHLABEL = "SETNETNAMEWITHLABEL";
        ///<summary>コマンドSETNETPRIORITY</summary>
        public const string SETNETPRIORITY = "SETNETPRIORITY";
        ///<summary>コマンドSETOBJECTFILTER</summary>
        public const string SETOBJECTFILTER = "SETOBJECTFILTER";
        ///<summary>コマンドSETOBJECTFILTERENABLE</summary>
        public const string SETOBJECTFILTERENABLE = "SETOBJECTFILTERENABLE";
        ///<summary>コマンドSETOBJECTORIGIN</summary>
        public const string SETOBJECTORIGIN = "SETOBJECTORIGIN";
        ///<summary>コマンドSETOBJECTSNAPENABLE</summary>
        public const string SETOBJECTSNAPENABLE = "SETOBJECTSNAPENABLE";
        ///<summary>コマンドSETORIGIN</summary>
        public const string SETORIGIN = "SETORIGIN";
        ///<summary>コマンドSETORIGINMODE</summary>
        public const string SETORIGINMODE = "SETORIGINMODE";
        ///<summary>コマンドSETPARALLELPITCH</summary>
        public const string SETPARALLELPITCH = "SETPARALLELPITCH";
        ///<summary>コマンドSETPARENTLIBRARY</summary>
        public const string SETPARENTLIBRARY = "SETPARENTLIBRARY";
        ///<summary>コマンドSETPCBIMAGESCALE</summary>
        public const string SETPCBIMAGESCALE = "SETPCBIMAGESCALE";
        ///<summary>コマンドSETPCBIMAGETYPE</summary>
        public const string SETPCBIMAGETYPE = "SETPCBIMAGETYPE";
        ///<summary>コマンドSETPINATTRIBUTEFILTER</summary>
        public const string SETPINATTRIBUTEFILTER = "SETPINATTRIBUTEFILTER";
        ///<summary>コマンドSETPINNAME</summary>
        public const string SETPINNAME = "SETPINNAME";
        ///<summary>コマンドSETPINNO</summary>
        public const string SETPINNO = "SETPINNO";
        ///<summary>コマンドSETPINPOINTCONNECTED</summary>
        public const string SETPINPOINTCONNECTED = "SETPINPOINTCONNECTED";
        ///<summary>コマンドSETPINSWAPID</summary>
        public const string SETPINSWAPID = "SETPINSWAPID";
        ///<summary>コマンドSETPOINT</summary>
        public const string SETPOINT = "SETPOINT";
        ///<summary>コマンドSETPORTALIGN</summary>
        public const string SETPORTALIGN = "SETPORTALIGN";
        ///<summary>コマンドSETPORTIOTYPE</summary>
        public const string SETPORTIOTYPE = "SETPORTIOTYPE";
        ///<summary>コマンドSETPORTISAUTOFIT</summary>
        public const string SETPORTISAUTOFIT = "SETPORTISAUTOFIT";
        ///<summary>コマンドSETPORTISAUTOFITALIGN</summary>
        public const string SETPORTISAUTOFITALIGN = "SETPORTISAUTOFITALIGN";
        ///<summary>コマンドSETPORTLENGTH</summary>
        public const string SETPORTLENGTH = "SETPORTLENGTH";
        ///<summary>コマンドSETRADIUS</summary>
        public const string SETRADIUS = "SETRADIUS";
        ///<summary>コマンドSETREFERENCE</summary>
        public const string SETREFERENCE = "SETREFERENCE";
        ///<summary>コマンドSETSCALE</summary>
        public const string SETSCALE = "SETSCALE";
        ///<summary>コマンドSETSCREENOFFSET</summary>
        public const string SETSCREENOFFSET = "SETSCREENOFFSET";
        ///<summary>コマンドSETSELECTEDOBJECTSALIGN</summary>
        public const string SETSELECTEDOBJECTSALIGN = "SETSELECTEDOBJECTSALIGN";
        ///<summary>コマンドSETSELECTEDOBJECTSANGLE</summary>
        public const string SETSELECTEDOBJECTSANGLE = "SETSELECTEDOBJECTSANGLE";
        ///<summary>コマンドSETSELECTEDOBJECTSATTRIBUTE</summary>
        public const string SETSELECTEDOBJECTSATTRIBUTE = "SETSELECTEDOBJECTSATTRIBUTE";
        ///<summary>コマンドSETSELECTEDOBJECTSATTRIBUTETOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSATTRIBUTETOLIBRARY = "SETSELECTEDOBJECTSATTRIBUTETOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSATTRIBUTEVISIBLETOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSATTRIBUTEVISIBLETOLIBRARY = "SETSELECTEDOBJECTSATTRIBUTEVISIBLETOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSBOLD</summary>
        public const string SETSELECTEDOBJECTSBOLD = "SETSELECTEDOBJECTSBOLD";
        ///<summary>コマンドSETSELECTEDOBJECTSBUSRULEVISIBLE</summary>
        public const string SETSELECTEDOBJECTSBUSRULEVISIBLE = "SETSELECTEDOBJECTSBUSRULEVISIBLE";
        ///<summary>コマンドSETSELECTEDOBJECTSCIRCLETYPE</summary>
        public const string SETSELECTEDOBJECTSCIRCLETYPE = "SETSELECTEDOBJECTSCIRCLETYPE";
        ///<summary>コマンドSETSELECTEDOBJECTSDRAWINGORDER</summary>
        public const string SETSELECTEDOBJECTSDRAWINGORDER = "SETSELECTEDOBJECTSDRAWINGORDER";
        ///<summary>コマンドSETSELECTEDOBJECTSELECTRICTYPE</summary>
        public const string SETSELECTEDOBJECTSELECTRICTYPE = "SETSELECTEDOBJECTSELECTRICTYPE";
        ///<summary>コマンドSETSELECTEDOBJECTSENABLE</summary>
        public const string SETSELECTEDOBJECTSENABLE = "SETSELECTEDOBJECTSENABLE";
        ///<summary>コマンドSETSELECTEDOBJECTSENDANGLE</summary>
        public const string SETSELECTEDOBJECTSENDANGLE = "SETSELECTEDOBJECTSENDANGLE";
        ///<summary>コマンドSETSELECTEDOBJECTSENDPOINT</summary>
        public const string SETSELECTEDOBJECTSENDPOINT = "SETSELECTEDOBJECTSENDPOINT";
        ///<summary>コマンドSETSELECTEDOBJECTSFILLEDCOLOR</summary>
        public const string SETSELECTEDOBJECTSFILLEDCOLOR = "SETSELECTEDOBJECTSFILLEDCOLOR";
        ///<summary>コマンドSETSELECTEDOBJECTSFILLEDTYPE</summary>
        public const string SETSELECTEDOBJECTSFILLEDTYPE = "SETSELECTEDOBJECTSFILLEDTYPE";
        ///<summary>コマンドSETSELECTEDOBJECTSFONT</summary>
        public const string SETSELECTEDOBJECTSFONT = "SETSELECTEDOBJECTSFONT";
        ///<summary>コマンドSETSELECTEDOBJECTSGROUPNAME</summary>
        public const string SETSELECTEDOBJECTSGROUPNAME = "SETSELECTEDOBJECTSGROUPNAME";
        ///<summary>コマンドSETSELECTEDOBJECTSHEIGHT</summary>
        public const string SETSELECTEDOBJECTSHEIGHT = "SETSELECTEDOBJECTSHEIGHT";
        ///<summary>コマンドSETSELECTEDOBJECTSIMAGEPATH</summary>
        public const string SETSELECTEDOBJECTSIMAGEPATH = "SETSELECTEDOBJECTSIMAGEPATH";
        ///<summary>コマンドSETSELECTEDOBJECTSISCHECKED</summary>
        public const string SETSELECTEDOBJECTSISCHECKED = "SETSELECTEDOBJECTSISCHECKED";
        ///<summary>コマンドSETSELECTEDOBJECTSISCLOCKWISE</summary>
        public const string SETSELECTEDOBJECTSISCLOCKWISE = "SETSELECTEDOBJECTSISCLOCKWISE";
        ///<summary>コマンドSETSELECTEDOBJECTSISHIDDENGATENUMBERTOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSISHIDDENGATENUMBERTOLIBRARY = "SETSELECTEDOBJECTSISHIDDENGATENUMBERTOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSISMECANISMELEMENTTOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSISMECANISMELEMENTTOLIBRARY = "SETSELECTEDOBJECTSISMECANISMELEMENTTOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSISNOMOUNTTOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSISNOMOUNTTOLIBRARY = "SETSELECTEDOBJECTSISNOMOUNTTOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSISNONECHECKCONNECTION</summary>
        public const string SETSELECTEDOBJECTSISNONECHECKCONNECTION = "SETSELECTEDOBJECTSISNONECHECKCONNECTION";
        ///<summary>コマンドSETSELECTEDOBJECTSISOUTPUTBOMTOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSISOUTPUTBOMTOLIBRARY = "SETSELECTEDOBJECTSISOUTPUTBOMTOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSISUNANNOTATEREFERENCETOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSISUNANNOTATEREFERENCETOLIBRARY = "SETSELECTEDOBJECTSISUNANNOTATEREFERENCETOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSISVARIATIONCOMPONENTTOLIBRARY</summary>
        public const string SETSELECTEDOBJECTSISVARIATIONCOMPONENTTOLIBRARY = "SETSELECTEDOBJECTSISVARIATIONCOMPONENTTOLIBRARY";
        ///<summary>コマンドSETSELECTEDOBJECTSITALIC</summary>
        public const string SETSELECTEDOBJECTSITALIC = "SETSELECTEDOBJECTSITALIC";
        ///<summary>コマンドSETSELECTEDOBJECTSLAYER</summary>
        public const string SETSELECTEDOBJECTSLAYER = "SETSELECTEDOBJECTSLAYER";
        ///<summary>コマンドSETSELECTEDOBJECTSLINECOLOR</summary>
        public const string SETSELECTEDOBJECTSLINECOLOR = "SETSELECTEDOBJECTSLINECOLOR";
        ///<summary>コマンドSETSELECTEDOBJECTSLINETYPE</summary>
        public const string SETSELECTEDOBJECTSLINETYPE = "SETSELECTEDOBJECTSLINETYPE";
        ///<summary>コマンドSETSELECTEDOBJECTSPCBIMAGETYPE</summary>
        public const string SETSELECTEDOBJECTSPCBIMAGETYPE = "SETSELECTEDOBJECTSPCBIMAGETYPE";
        ///<summary>コマンドSETSELECTEDOBJECTSPCBLIBRARYNAME</summary>
        public const string SETSELECTEDOBJECTSPCBLIBRARYNAME = "SETSELECTEDOBJECTSPCBLIBRARYNAME";
        ///<summary>コマンドSETSELECTEDOBJECTSPCBSCALE</summary>
        public const string SETSELECTEDOBJECTSPCBSCALE = "SETSELECTEDOBJECTSPCBSCALE";
        ///<summary>コマンドSETSELECTEDOBJECTSPINNAME</summary>
        public const string SETSELECTEDOBJECTSPINNAME = "SETSELECTEDOBJECTSPINNAME";
        ///<summary>コマンドSETSELECTEDOBJECTSPINNAMEVISIBLE</summary>
        public const string SETSELECTEDOBJECTSPINNAMEVISIBLE = "SETSELECTEDOBJECTSPINNAMEVISIBLE";
        ///<summary>コマンドSETSELECTEDOBJECTSPINNO</summary>
        public const string SETSELECTEDOBJECTSPINNO = "SETSELECTEDOBJECTSPINNO";
        ///<summary>コマンドSETSELECTEDOBJECTSPINNOVISIBLE</summary>
        public const string SETSELECTEDOBJECTSPINNOVISIBLE = "SETSELECTEDOBJECTSPINNOVISIBLE";
        ///<summary>コマンドSETSELECTEDOBJECTSPOINT</summary>
        public const string SETSELECTEDOBJECTSPOINT = "SETSELECTEDOBJECTSPOINT";
        ///<summary>コマンドSETSELECTEDOBJECTSPORTALIGN</summary>
        public const string SETSELECTEDOBJECTSPORTALIGN = "SETSELECTEDOBJECTSPORTALIGN";
        ///<summary>コマンドSETSELECTEDOBJECTSPORTIOTYPE</summary>
        public const string SETSELECTEDOBJECTSPORTIOTYPE = "SETSELECTEDOBJECTSPORTIOTYPE";
        ///<summary>コマンドSETSELECTEDOBJECTSPORTISAUTOFIT</summary>
        public const string SETSELECTEDOBJECTSPORTISAUTOFIT = "SETSELECTEDOBJECTSPORTISAUTOFIT";
        ///<summary>コマンドSETSELECTEDOBJECTSPORTISAUTOFITALIGN</summary>
        public const string SETSELECTEDOBJECTSPORTISAUTOFITALIGN = "SETSELECTEDOBJECTSPORTISAUTOFITALIGN";
        ///<summary>コマンドSETSELECTEDOBJECTSPORTLENGTH</summary>
        public const string SETSELECTEDOBJECTSPORTLENGTH = "SETSELECTEDOBJECTSPORTLENGTH";
        ///<summary>コマンドSETSELECTEDOBJECTSRADIUS</summary>
        public const string SETSELECTEDOBJECTSRADIUS = "SETSELECTEDOBJECTSRADIUS";
        ///<summary>コマンドSETSELECTEDOBJECTSREFERENCE</summary>
        public const string SETSELECTEDOBJECTSREFERENCE = "SETSELECTEDOBJECTSREFERENCE";
        ///<summary>コマンドSETSELECTEDOBJECTSSTARTANGLE</summary>
        public const string SETSELECTEDOBJECTSSTARTANGLE = "SETSELECTEDOBJECTSSTARTANGLE";
        ///<summary>コマンドSETSELECTEDOBJECTSSTARTPOINT</summary>
        public const string SETSELECTEDOBJECTSSTARTPOINT = "SETSELECTEDOBJECTSSTARTPOINT";
        ///<summary>コマンドSETSELECTEDOBJECTSTEXT</summary>
        public const string SETSELECTEDOBJECTSTEXT = "SETSELECTEDOBJECTSTEXT";
        ///<summary>コマンドSETSELECTEDOBJECTSTEXTCOLOR</summary>
        public const string SETSELECTEDOBJECTSTEXTCOLOR = "SETSELECTEDOBJECTSTEXTCOLOR";
        ///<summary>コマンドSETSELECTEDOBJECTSTEXTSIZE</summary>
        public const string SETSELECTEDOBJECTSTEXTSIZE = "SETSELECTEDOBJECTSTEXTSIZE";
        ///<summary>コマンドSETSELECTEDOBJECTSTHICKNESS</summary>
        public const string SETSELECTEDOBJECTSTHICKNESS = "SETSELECTEDOBJECTSTHICKNESS";
        ///<summary>コマンドSETSELECTEDOBJECTSTITLE</summary>
        public const string SETSELECTEDOBJECTSTITLE = "SETSELECTEDOBJECTSTITLE";
        ///<summary>コマンドSETSELECTEDOBJECTSUNDERLINE</summary>
        public const string SETSELECTEDOBJECTSUNDERLINE = "SETSELECTEDOBJECTSUNDERLINE";
        ///<summary>コマンドSETSELECTEDOBJECTSUSEBOTTOMFOOTPRINT</summary>
        public const string SETSELECTEDOBJECTSUSEBOTTOMFOOTPRINT = "SETSELECTEDOBJECTSUSEBOTTOMFOOTPRINT";
        ///<summary>コマンドSETSELECTEDOBJECTSVISIBLE</summary>
        public const string SETSELECTEDOBJECTSVISIBLE = "SETSELECTEDOBJECTSVISIBLE";
        ///<summary>コマンドSETSELECTEDOBJECTSWIDTH</summary>
        public const string SETSELECTEDOBJECTSWIDTH = "SETSELECTEDOBJECTSWIDTH";
        ///<summary>コマンドSETSNAP</summary>
        public const string SETSNAP = "SETSNAP";
        ///<summary>コマンドSETSTARTANGLE</summary>
        public const string SETSTARTANGLE = "SETSTARTANGLE";
        ///<summary>コマンドSETSTARTPOINT</summary>
        public const string SETSTARTPOINT = "SETSTARTPOINT";
        ///<summary>コマンドSETSTRIKEOUT</summary>
        public const string SETSTRIKEOUT = "SETSTRIKEOUT";
        ///<summary>コマンドSETSWAPDUPLICATEREFERENCE</summary>
        public const string SETSWAPDUPLICATEREFERENCE = "SETSWAPDUPLICATEREFERENCE";
        ///<summary>コマンドSETSYMBOLHASATTRIBUTE</summary>
        public const string SETSYMBOLHASATTRIBUTE = "SETSYMBOLHASATTRIBUTE";
        ///<summary>コマンドSETSYSTEMCOLORTOALLOBJECTS</summary>
        public const string SETSYSTEMCOLORTOALLOBJECTS = "SETSYSTEMCOLORTOALLOBJECTS";
        ///<summary>コマンドSETTEXT</summary>
        public const string SETTEXT = "SETTEXT";
        ///<summary>コマンドSETTEXTCOLOR</summary>
        public const string SETTEXTCOLOR = "SETTEXTCOLOR";
        ///<summary>コマンドSETTEXTSILENT</summary>
        public const string SETTEXTSILENT = "SETTEXTSILENT";
        ///<summary>コマンドSETTEXTSIZE</summary>
        public const string SETTEXTSIZE = "SETTEXTSIZE";
        ///<summary>コマンドSETTHICKNESS</summary>
        public const string SETTHICKNESS = "SETTHICKNESS";
        ///<summary>コマンドSETTING</summary>
        public const string SETTING = "SETTING";
        ///<summary>コマンドSETTINGALTERNATE</summary>
        public const string SETTINGALTERNATE = "SETTINGALTERNATE";
        ///<summary>コマンドSETTINGBOM</summary>
        public const string SETTINGBOM = "SETTINGBOM";
        ///<summary>コマンドSETTINGDRC</summary>
        public const string SETTINGDRC = "SETTINGDRC";
        ///<summary>コマンドSETTINGERC</summary>
        public const string SETTINGERC = "SETTINGERC";
        ///<summary>コマンドSETTINGFRC</summary>
        public const string SETTINGFRC = "SETTINGFRC";
        ///<summary>コマンドSETTINGRULECHECK</summary>
        public const string SETTINGRULECHECK = "SETTINGRULECHECK";
        ///<summary>コマンドSETTITLE</summary>
        public const string SETTITLE = "SETTITLE";
        ///<summary>コマンドSETUNDERLINE</summary>
        public const string SETUNDERLINE = "SETUNDERLINE";
        ///<summary>コマンドSETUNIT</summary>
        public const string SETUNIT = "SETUNIT";
        ///<summary>コマンドSETUSEBOTTOMFOOTPRINTTOLIBRARY</summary>
        public const string SETUSEBOTTOMFOOTPRINTTOLIBRARY = "SETUSEBOTTOMFOOTPRINTTOLIBRARY";
        ///<summary>コマンドSETVISIBLE</summary>
        public const string SETVISIBLE = "SETVISIBLE";
        ///<summary>コマンドSETVISIBLEGRID</summary>
        public const string SETVISIBLEGRID = "SETVISIBLEGRID";
        ///<summary>コマンドSETVISIBLESNAP</summary>
        public const string SETVISIBLESNAP = "SETVISIBLESNAP";
        ///<summary>コマンドSETWIDTH</summary>
        public const string SETWIDTH = "SETWIDTH";
        ///<summary>コマンドSHOWCCM2COMMENTLIST</summary>
        public const string SHOWCCM2COMMENTLIST = "SHOWCCM2COMMENTLIST";
        ///<summary>コマンドSHOWPORTADDRESS</summary>
        public const string SHOWPORTADDRESS = "SHOWPORTADDRESS";
        ///<summary>コマンドSIGNALWIRE</summary>
        public const string SIGNALWIRE = "SIGNALWIRE";
        ///<summary>コマンドSPLITSELECTEDOBJECTS</summary>
        public const string SPLITSELECTEDOBJECTS = "SPLITSELECTEDOBJECTS";
        ///<summary>コマンドSUMCREATINGOBJECTSANGLE</summary>
        public const string SUMCREATINGOBJECTSANGLE = "SUMCREATINGOBJECTSANGLE";
        ///<summary>コマンドSUMCREATINGOBJECTSTEXTSIZE</summary>
        public const string SUMCREATINGOBJECTSTEXTSIZE = "SUMCREATINGOBJECTSTEXTSIZE";
        ///<summary>コマンドSWAPLINEBROKENTYPE</summary>
        public const string SWAPLINEBROKENTYPE = "SWAPLINEBROKENTYPE";
        ///<summary>コマンドSWITCHALIGN</summary>
        public const string SWITCHALIGN = "SWITCHALIGN";
        ///<summary>コマンドSWITCHCREATINGGROUPSNAPPOINT</summary>
        public const string SWITCHCREATINGGROUPSNAPPOINT = "SWITCHCREATINGGROUPSNAPPOINT";
        ///<summary>コマンドSWITCHCREATINGLIBRARYGATE</summary>
        public const string SWITCHCREATINGLIBRARYGATE = "SWITCHCREATINGLIBRARYGATE";
        ///<summary>コマンドSWITCHCREATINGLIBRARYSYMBOLGROUP</summary>
        public const string SWITCHCREATINGLIBRARYSYMBOLGROUP = "SWITCHCREATINGLIBRARYSYMBOLGROUP";
        ///<summary>コマンドSWITCHCREATINGOBJECTSISCLOCKWISE</summary>
        public const string SWITCHCREATINGOBJECTSISCLOCKWISE = "SWITCHCREATINGOBJECTSISCLOCKWISE";
        ///<summary>コマンドSWITCHDOBOLDDIRECTEDNET</summary>
        public const string SWITCHDOBOLDDIRECTEDNET = "SWITCHDOBOLDDIRECTEDNET";
        ///<summary>コマンドSWITCHITALIC</summary>
        public const string SWITCHITALIC = "SWITCHITALIC";
        ///<summary>コマンドSWITCHLINEBROKENTYPE</summary>
        public const string SWITCHLINEBROKENTYPE = "SWITCHLINEBROKENTYPE";
        ///<summary>コマンドSWITCHLINETYPE</summary>
        public const string SWITCHLINETYPE = "SWITCHLINETYPE";
        ///<summary>コマンドSWITCHOBJECTFILTERENABLE</summary>
        public const string SWITCHOBJECTFILTERENABLE = "SWITCHOBJECTFILTERENABLE";
        ///<summary>コマンドSWITCHOBJECTSNAPENABLE</summary>
        public const string SWITCHOBJECTSNAPENABLE = "SWITCHOBJECTSNAPENABLE";
        ///<summary>コマンドSWITCHSYMBOLALTERNATE</summary>
        public const string SWITCHSYMBOLALTERNATE = "SWITCHSYMBOLALTERNATE";
        ///<summary>コマンドSWITCHVISIBLEBALLOONONDIRECTEDCOMPONENT</summary>
        public const string SWITCHVISIBLEBALLOONONDIRECTEDCOMPONENT = "SWITCHVISIBLEBALLOONONDIRECTEDCOMPONENT";
        ///<summary>コマンドSWITCHVISIBLELABEL</summary>
        public const string SWITCHVISIBLELABEL = "SWITCHVISIBLELABEL";
        ///<summary>コマンドSWITCHVISIBLENOMOUNTMARK</summary>
        public const string SWITCHVISIBLENOMOUNTMARK = "SWITCHVISIBLENOMOUNTMARK";
        ///<summary>コマンドSWITCHVISIBLEPINPOINT</summary>
        public const string SWITCHVISIBLEPINPOINT = "SWITCHVISIBLEPINPOINT";
        ///<summary>コマンドSWITCHVISIBLEVARIATIONMARK</summary>
        public const string SWITCHVISIBLEVARIATIONMARK = "SWITCHVISIBLEVARIATIONMARK";
        ///<summary>コマンドSYMBOL</summary>
        public const string SYMBOL = "SYMBOL";
        ///<summary>コマンドSYSTEMSETTING</summary>
        public const string SYSTEMSETTING = "SYSTEMSETTING";
        ///<summary>コマンドTEXT</summary>
        public const string TEXT = "TEXT";
        ///<summary>コマンドTOUCH</summary>
        public const string TOUCH = "TOUCH";
        ///<summary>コマンドTRANSFARPCBDIRECTION</summary>
        public const string TRANSFARPCBDIRECTION = "TRANSFARPCBDIRECTION";
        ///<summary>コマンドTRIANGLEPOLYGON</summary>
        public const string TRIANGLEPOLYGON = "TRIANGLEPOLYGON";
        ///<summary>コマンドUNDO</summary>
        public const string UNDO = "UNDO";
        ///<summary>コマンドUPDATECCM2ALERTS</summary>
        public const string UPDATECCM2ALERTS = "UPDATECCM2ALERTS";
        ///<summary>コマンドUPDATECCM2STATUS</summary>
        public const string UPDATECCM2STATUS = "UPDATECCM2STATUS";
        ///<summary>コマンドUPDATEDEVICEPORT</summary>
        public const string UPDATEDEVICEPORT = "UPDATEDEVICEPORT";
        ///<summary>コマンドUPDATEDEVICEPORTWITHID</summary>
        public const string UPDATEDEVICEPORTWITHID = "UPDATEDEVICEPORTWITHID";
        ///<summary>コマンドUPDATEPORTADDRESS</summary>
        public const string UPDATEPORTADDRESS = "UPDATEPORTADDRESS";
        ///<summary>コマンドUPDATESELECTEDDEVICEPORT</summary>
        public const string UPDATESELECTEDDEVICEPORT = "UPDATESELECTEDDEVICEPORT";
        ///<summary>コマンドUPLOADCBM2BOM</summary>
        public const string UPLOADCBM2BOM = "UPLOADCBM2BOM";
        ///<summary>コマンドZOOMIN</summary>
        public const string ZOOMIN = "ZOOMIN";
        ///<summary>コマンドZOOMOUT</summary>
        public const string ZOOMOUT = "ZOOMOUT";
        ///<summary>独自コマンドSELECTOBJECTS</summary>
        public const string SELECTOBJECTS = "SELECTOBJECTS";
        ///<summary>独自コマンドDELETEOBJECTS</summary>
        public const string DELETEOBJECTS = "DELETEOBJECTS";
        ///<summary>独自コマンドADDNETNAMES</summary>
        public const string ADDNETNAMES = "ADDNETNAMES";
        ///<summary>独自コマンドSETSPICEATTRIBUTES</summary>
        public const string SETSPICEATTRIBUTES = "SETSPICEATTRIBUTES";
    }
}
