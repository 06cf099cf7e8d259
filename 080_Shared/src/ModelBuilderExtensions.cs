/*
 * Fills a model and its repository with linked entity instances through the OdDAI API: header
 * metadata, a chain of instances built around one name, a group of unit and context instances, and
 * three linked instances. Every entity type and attribute name comes from StringTable.Get by an
 * integer key, so the file holds no literal schema names. Each builder creates an instance,
 * appends it to the model to get an OdDAIObjectId, then sets attributes and links instances by
 * storing those ids. The methods share no state. CreateProductStructure only stores the context
 * ids its caller passes in; it does not create them.
 */
using System;
using System.Linq;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

internal static class ModelBuilderExtensions
{
    /// <summary>
    /// Writes the file description and file name header entities. Every optional argument defaults
    /// to an empty string, so those attributes are still written, but with empty text. Authors are
    /// written only when the array is non-null and non-empty.
    /// </summary>
    public static void SetFileHeader(OdDAI_Repository repository, string[] authors, string name = "", string description = "", string preprocessorVersion = "", string originatingSystem = "", string authorization = "")
    {
        // HEADER SECTION - 파일 메타데이터 부분
        var hs = repository.getHeaderSection();
        // The description goes in as a one-element string array, not a plain string, so a single
        // description becomes a list of length one.
        var oh = hs.getEntityByType(OdDAI_OdHeaderEntityType.kFileDescription);
        var i_oh = StringTable.Get(34027);
        var oo_oh = new OdAnsiStringArray(false);
        oo_oh.Add(description);
        oh.putAttr(i_oh, OdRxValueHelper.rxvalue_create(oo_oh));

        var or = hs.getEntityByType(OdDAI_OdHeaderEntityType.kFileName);

        // The remaining writes all target the file-name header entity `or`.
        var i_s = StringTable.Get(34047);
        var o_s = OdRxValueHelper.rxvalue_create_AsOdString(name);
        or.putAttr(i_s, o_s);

        // The stamp is taken from local time when this runs and formatted by strftime with the
        // format string from the table, so two calls give different values.
        var odtimeStamp = new OdTimeStamp(OdTimeStamp_InitialValue.kInitLocalTime);
        String text = null;
        var stamp_fmt = StringTable.Get(33988);
        // strftime writes its result into text through the ref argument, which is why text starts
        // as null.
        odtimeStamp.strftime(stamp_fmt, ref text);
        var o_time = OdRxValueHelper.rxvalue_create_AsOdString(text);
        or.putAttr(StringTable.Get(34006), o_time);

        // With null or empty authors, this attribute is left as the header section already holds
        // it.
        if (authors != null && authors.Any())
        {
            var arstr = new OdAnsiStringArray(authors.Length, false);
            foreach (var s in authors)
                arstr.Add(s ?? string.Empty);
            var i_as = StringTable.Get(34009);
            var o_as = OdRxValueHelper.rxvalue_create(arstr);
            or.putAttr(i_as, o_as);
        }

        var i3 = StringTable.Get(33824);
        var o3 = OdRxValueHelper.rxvalue_create_AsOdString(preprocessorVersion);
        or.putAttr(i3, o3);

        var i4 = StringTable.Get(33846);
        var i5 = StringTable.Get(33793);
        var o4 = OdRxValueHelper.rxvalue_create_AsOdString(originatingSystem);
        var o5 = OdRxValueHelper.rxvalue_create_AsOdString(authorization);
        or.putAttr(i4, o4);
        or.putAttr(i5, o5);
    }

    /// <summary>
    /// Builds a chain of instances around `name` and returns the id of the instance whose name
    /// attributes are set to `name` (ap). The three context ids are stored as given, and each id in
    /// items is added to the last instance's aggregate. With no items, that aggregate is created
    /// empty.
    /// </summary>
    public static OdDAIObjectId CreateProductStructure(OdDAI_Model m, string name, OdDAIObjectId representationContext, OdDAIObjectId applicationContext, OdDAIObjectId definitionContext, params OdDAIObjectId[] items)
    {
        var i = StringTable.Get(33815);
        var pc = m.createEntityInstance(i);
        // The returned id of pc is not kept. This instance is reached only through the links it
        // holds, which are set to pd and av further down.
        m.appendEntityInstance(pc);

        var i_pd = StringTable.Get(33911);
        var pd = m.createEntityInstance(i_pd);
        var id_pd = m.appendEntityInstance(pd);
        // Both attributes of pd receive the same table string (33877).
        var i1 = StringTable.Get(33864);
        var o1 = StringTable.Get(33877);
        pd.putAttr(i1, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o1));
        var i2 = StringTable.Get(33874);
        var o2 = StringTable.Get(33877);
        pd.putAttr(i2, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o2));
        pc.putAttr(StringTable.Get(34214), OdRxValueHelper.rxvalue_create(id_pd));

        var i_ap = StringTable.Get(34217);
        var ap = m.createEntityInstance(i_ap);
        var id_ap = m.appendEntityInstance(ap);
        // name fills two attributes of ap (keys 34225 and 33864).
        ap.putAttr(StringTable.Get(34225), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        ap.putAttr(StringTable.Get(33864), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        ap.putAttr(StringTable.Get(33874), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34236)));

        var i_asi = StringTable.Get(34183);
        var asi = m.createEntityInstance(i_asi);
        var id_asi = m.appendEntityInstance(asi);
        // This instance's name is `name` with a fixed table suffix appended, which sets it apart
        // from ap.
        asi.putAttr(StringTable.Get(34225), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name + StringTable.Get(34194)));
        asi.putAttr(StringTable.Get(33874), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(33877)));
        asi.putAttr(StringTable.Get(34206), OdRxValueHelper.rxvalue_create(definitionContext));
        // Key 34214 was used on pc for pd, and here it links pd to asi, giving the chain pc → pd →
        // asi.
        pd.putAttr(StringTable.Get(34214), OdRxValueHelper.rxvalue_create(id_asi));

        var i_ac = StringTable.Get(34281);
        var ac = m.createEntityInstance(i_ac);
        var id_ac = m.appendEntityInstance(ac);
        // ac is given an empty string for this attribute, and its context attribute holds the
        // caller's applicationContext id.
        ac.putAttr(StringTable.Get(33864), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        ac.putAttr(StringTable.Get(34297), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34249)));
        ac.putAttr(StringTable.Get(34206), OdRxValueHelper.rxvalue_create(applicationContext));

        // On ap, key 34206 holds a set rather than a single id, so it is read back, emptied with
        // createEmpty and then given ac's id. The same key holds a single id on asi and ac.
        var t = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(ap.getAttr(StringTable.Get(34206)));
        t.createEmpty();
        t.Add(OdRxValueHelper.rxvalue_create(id_ac));

        var i_define = StringTable.Get(34268);
        var define = m.createEntityInstance(i_define);
        var id_define = m.appendEntityInstance(define);
        define.putAttr(StringTable.Get(34225), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        define.putAttr(StringTable.Get(33874), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(33877)));
        // define points back to ap, and asi points to define at the end of this block, closing the
        // path asi → define → ap.
        define.putAttr(StringTable.Get(34063), OdRxValueHelper.rxvalue_create(id_ap));
        define.putAttr(StringTable.Get(34066), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34150)));
        asi.putAttr(StringTable.Get(34152), OdRxValueHelper.rxvalue_create(id_define));

        var i_av = StringTable.Get(34162);
        var av = m.createEntityInstance(i_av);
        var id_av = m.appendEntityInstance(av);
        av.putAttr(StringTable.Get(33864), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        av.putAttr(StringTable.Get(34141), OdRxValueHelper.rxvalue_create(representationContext));

        // pc's second link goes to av, which carries the caller's representationContext.
        pc.putAttr(StringTable.Get(34478), OdRxValueHelper.rxvalue_create(id_av));

        // createEmpty runs before the loop, so the aggregate holds only the ids passed in this
        // call.
        var pdp = OdRxValueHelper.rxvalue_cast<OdDAI_AggrUnordered>(av.getAttr(StringTable.Get(34490)));
        pdp.createEmpty();
        foreach (var p in items)
        {
            pdp.Add(OdRxValueHelper.rxvalue_create(p));
        }

        return id_ap;
    }

    /// <summary>
    /// Creates the unit and context instances and returns four ids in the order (pc, ep, dp, lmu).
    /// The po instance is also created, but its id is not returned. Several instances are complex
    /// entities combined from schema entities found by name in s.
    /// </summary>
    public static (OdDAIObjectId, OdDAIObjectId, OdDAIObjectId, OdDAIObjectId) CreateRepresentationContexts(OdDAI_Schema s, OdDAI_Model m)
    {
        var i_lmu = StringTable.Get(34432);
        var lmu_ = m.createEntityInstance(i_lmu);
        var lmu = m.appendEntityInstance(lmu_);
        lmu_.putAttr(StringTable.Get(34552), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));

        var i_cp = StringTable.Get(34501);
        var pc = m.createEntityInstance(i_cp);
        var id_pc = m.appendEntityInstance(pc);
        pc.putAttr(StringTable.Get(34552), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        pc.putAttr(StringTable.Get(34520), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34345)));

        var i_po = StringTable.Get(34352);
        var po = m.createEntityInstance(i_po);
        m.appendEntityInstance(po);
        po.putAttr(StringTable.Get(34320), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34335)));
        po.putAttr(StringTable.Get(34422), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34392)));
        // This attribute takes the integer 1994 rather than a string.
        po.putAttr(StringTable.Get(34730), OdRxValueHelper.rxvalue_create(1994));

        // The four schema entities are placed at list indexes 0 to 3, and getComplexEntity
        // combines them into one entity type, which ep is created from.
        var e1 = s.find(StringTable.Get(34700));
        var e2 = s.find(StringTable.Get(34797));
        var e3 = s.find(StringTable.Get(34761));
        var e4 = s.find(StringTable.Get(34606));
        var ls = new OdDAI_List_OdDAI_Entity__p();
        ls.createEmpty();
        ls.addByIndex(0, e1);
        ls.addByIndex(1, e2);
        ls.addByIndex(2, e3);
        ls.addByIndex(3, e4);
        var ea = s.getComplexEntity(ls);
        var ep = m.createEntityInstance(ea);
        var id_ep = m.appendEntityInstance(ep);
        // ep receives the integer 3 and two fixed strings, and lmu_ is then linked to ep.
        ep.putAttr(StringTable.Get(34565), OdRxValueHelper.rxvalue_create(3));
        ep.putAttr(StringTable.Get(34584), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34667)));
        ep.putAttr(StringTable.Get(34672), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(34629)));
        lmu_.putAttr(StringTable.Get(34639), OdRxValueHelper.rxvalue_create(id_ep));

        // dp is shared: both pc and po store its id.
        var i_dp = StringTable.Get(34648);
        var dp = m.createEntityInstance(i_dp);
        var id_dp = m.appendEntityInstance(dp);
        dp.putAttr(StringTable.Get(39092), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        pc.putAttr(StringTable.Get(39096), OdRxValueHelper.rxvalue_create(id_dp));
        po.putAttr(StringTable.Get(39092), OdRxValueHelper.rxvalue_create(id_dp));

        var i_ui = StringTable.Get(39051);
        var ui = m.createEntityInstance(i_ui);
        var id_ui = m.appendEntityInstance(ui);
        ui.putAttr(StringTable.Get(34552), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        ui.putAttr(StringTable.Get(39145), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        // The double 1e-3 is written only when underlyingTypeName with the table key returns true.
        // Otherwise this select attribute is left as it is.
        var o_10 = OdRxValueHelper.rxvalue_cast<OdDAI_Select>(ui.getAttr(StringTable.Get(39165)));
        if (o_10.underlyingTypeName(StringTable.Get(39117)))
            o_10.setDouble(1e-3);

        // ep's set under key 39132 ends up holding exactly one id, that of ui.
        var ui_ut = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(ep.getAttr(StringTable.Get(39132)));
        ui_ut.createEmpty();
        ui_ut.Add(OdRxValueHelper.rxvalue_create(id_ui));

        // i_e1 and i_e3 are reused below. The three complex types differ only in their middle
        // entity: i_e2, e5 or e6.
        var i_e1 = s.find(StringTable.Get(38944));
        var i_e2 = s.find(StringTable.Get(38955));
        var i_e3 = s.find(StringTable.Get(38975));
        var l3 = new OdDAI_List_OdDAI_Entity__p();
        l3.createEmpty();
        l3.addByIndex(0, i_e1);
        l3.addByIndex(1, i_e2);
        l3.addByIndex(2, i_e3);
        var c3 = s.getComplexEntity(l3);
        var ptm = m.createEntityInstance(c3);
        var id_ptm = m.appendEntityInstance(ptm);
        // ptm is given two fixed strings, and ui then points to ptm.
        ptm.putAttr(StringTable.Get(34552), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(38919)));
        ptm.putAttr(StringTable.Get(38925), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(38932)));
        ui.putAttr(StringTable.Get(38930), OdRxValueHelper.rxvalue_create(id_ptm));

        var e5 = s.find(StringTable.Get(39009));
        var e6 = s.find(StringTable.Get(39026));
        var l4 = new OdDAI_List_OdDAI_Entity__p();
        l4.createEmpty();
        l4.addByIndex(0, i_e1);
        l4.addByIndex(1, e5);
        l4.addByIndex(2, i_e3);
        var c4 = s.getComplexEntity(l4);
        var laun = m.createEntityInstance(c4);
        var id_laun = m.appendEntityInstance(laun);
        laun.putAttr(StringTable.Get(34552), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(38979)));

        var l5 = new OdDAI_List_OdDAI_Entity__p();
        l5.createEmpty();
        l5.addByIndex(0, i_e1);
        l5.addByIndex(1, e6);
        l5.addByIndex(2, i_e3);
        var c5 = s.getComplexEntity(l5);
        var lanc = m.createEntityInstance(c5);
        var id_lanc = m.appendEntityInstance(lanc);
        lanc.putAttr(StringTable.Get(34552), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.Get(38986)));

        // ep's set under key 39004 receives the three complex instances in the order ptm, laun,
        // lanc.
        var paiarr = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfSelect>(ep.getAttr(StringTable.Get(39004)));
        paiarr.createEmpty();
        paiarr.Add(OdRxValueHelper.rxvalue_create(id_ptm));
        paiarr.Add(OdRxValueHelper.rxvalue_create(id_laun));
        paiarr.Add(OdRxValueHelper.rxvalue_create(id_lanc));

        return (id_pc, id_ep, id_dp, lmu);
    }

    /// <summary>
    /// An extension on the model that creates three instances and makes the first one point to the
    /// other two. It returns only the id of the last instance (ba_e). The first instance's id is
    /// discarded.
    /// </summary>
    public static OdDAIObjectId CreateDocumentEntities(this OdDAI_Model m)
    {
        var i_e = StringTable.Get(39002);
        var s_e = m.createEntityInstance(i_e);
        m.appendEntityInstance(s_e);
        var i28 = StringTable.Get(39352);
        var o28 = StringTable.Get(39301);
        var i_map = StringTable.Get(39298);
        var o_map = StringTable.Get(39301);
        // Both attributes of s_e receive the same table string (key 39301).
        s_e.putAttr(i28, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o28));
        s_e.putAttr(i_map, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o_map));

        var i_le = StringTable.Get(39318);
        var lec_e = m.createEntityInstance(i_le);
        var id_lec_e = m.appendEntityInstance(lec_e);

        var i29 = StringTable.Get(39352);
        var o29 = StringTable.Get(39399);
        lec_e.putAttr(i29, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o29));

        var i30 = StringTable.Get(39298);
        var o30 = StringTable.Get(39301);

        // s_e is linked to lec_e before lec_e's second attribute is set. The stored id is
        // unaffected by later attribute writes on lec_e.
        s_e.putAttr(StringTable.Get(39404), OdRxValueHelper.rxvalue_create(id_lec_e));
        lec_e.putAttr(i30, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o30));

        var i_ba = StringTable.Get(39413);
        var ba_e = m.createEntityInstance(i_ba);
        var id_ba_e = m.appendEntityInstance(ba_e);
        var i32 = StringTable.Get(39352);
        var o32 = StringTable.Get(39382);

        // ba_e uses the same two attribute keys as s_e and lec_e (39352 and 39298), but with its
        // own pair of table strings.
        ba_e.putAttr(i32, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o32));
        var i33 = StringTable.Get(39298);
        var o33 = StringTable.Get(39389);
        ba_e.putAttr(i33, OdRxValueHelper.rxvalue_create_AsOdAnsiString(o33));

        // s_e's second link goes to ba_e, and that id is also the return value.
        s_e.putAttr(StringTable.Get(39391), OdRxValueHelper.rxvalue_create(id_ba_e));
        return id_ba_e;
    }
}
