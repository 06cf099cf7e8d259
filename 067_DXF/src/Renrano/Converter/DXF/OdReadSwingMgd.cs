/*
 * Reads a drawing file through the Teigha libraries and turns its model-space and paper-space
 * entities into schematic (SCH) or PCB primitives, stored per layout name in _schdic or _pcbdic.
 * Read resets the static state, initializes the libraries and registers one properties overrule
 * per entity class if overruling is not yet on. It then walks each layout, calling list() on every
 * entity; the matching overrule turns that call into lines, arcs, circles, polygons or text, or
 * only prints a console note. Block references and dimension blocks push a cumulative offset,
 * scale, rotation, color, weight and layer into static fields, recurse into their contents, and
 * then take those values back off. Every exporter reads that shared state to map coordinates.
 * Because all of this state is static, one Read has to finish before the next one starts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;


using Teigha.TD;
using Teigha.Core;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

namespace Renrano.Converter.DXF
{
	static public partial class OdReadSwingMgd 
	{
		/// <summary>
		/// Chooses which output dictionary and which object family the exporters build. SCH builds
		/// Renrano.Data objects into _schdic and PCB builds Renrano.Data.PCB objects into _pcbdic.
		/// trace overwrites it at the start of every Read.
		/// </summary>
		static public OdDocumentType _doctype = OdDocumentType.SCH;

		/// <summary>
		/// Schematic output, with one DataDictionary per layout keyed by the upper-cased block
		/// record name. Exporters index it with _LayoutName, so the entry for the current layout
		/// must already exist before any of its entities is listed, or the indexer throws.
		/// </summary>
		static public Dictionary<string, Renrano.Data.DataDictionary> _schdic = new Dictionary<string, Renrano.Data.DataDictionary>();
		/// <summary>
		/// PCB counterpart of _schdic with the same keying. listLayoutsInDatabase fills this one
		/// instead whenever _doctype is anything other than SCH.
		/// </summary>
		static public Dictionary<string, Renrano.Data.PCB.DataDictionary> _pcbdic = new Dictionary<string, Renrano.Data.PCB.DataDictionary>();
		/// <summary>
		/// Key of the layout whose entities are being listed right now. It is set just before each
		/// layout walk and read by every exporter when it adds an item.
		/// </summary>
		static public string _LayoutName;

		static public Dictionary<string, OdLayer> _layers	= new Dictionary<string, OdLayer>();
		/// <summary>
		/// Text styles keyed by the string form of a style handle. The text, mtext and attribute
		/// exporters look up the entity's style handle here and produce nothing when no entry
		/// matches. trace clears it before every read.
		/// </summary>
		static public Dictionary<string, OdTextStyle> _textstyles = new Dictionary<string, OdTextStyle>();

		/// <summary>
		/// Stack of ARGB colors for the block references and dimensions currently being expanded.
		/// Each expansion adds one value before it recurses and removes the last one after, so its
		/// count equals the current nesting depth.
		/// </summary>
		static public List<uint> _blockcolor = new List<uint>();
		/// <summary>
		/// Lineweight stack kept in step with _blockcolor; it is pushed and popped at exactly the
		/// same points.
		/// </summary>
		static public List<long> _blockweight = new List<long>();

		/// <summary>
		/// Id given to every PCB line, arc, circle, polygon and text built here. trace does not
		/// reset it.
		/// </summary>
		static int _index = 1;

		/// <summary>
		/// Puts the converter back to its starting state: empty dictionaries and stacks, an
		/// identity block transform (offset 0, scale 1, angle 0), no block layer and not inside a
		/// block. Read calls it first, because everything is static and would otherwise carry over
		/// from the previous file. _index is left as it is.
		/// </summary>
		static private void trace(OdDocumentType type)
		{
			_LayoutName = string.Empty;
			_doctype = type;

			_schdic.Clear();
			_pcbdic.Clear();

			_layers.Clear();
			_textstyles.Clear();
			_blockcolor.Clear();
			_blockweight.Clear();
			_isblock	= false;

			_x_offset 	= 0;
			_y_offset	= 0;
			_x_scale	= 1;
			_y_scale	= 1;

			_angle		= 0;

			_blocklayer = string.Empty;
		}

		/// <summary>
		/// Converts the file at path and leaves the results in _schdic or _pcbdic. It returns false
		/// when the read or the conversion throws an error that the inner catch blocks handle.
		/// </summary>
		public static bool Read(string path, OdDocumentType type)
		{
			trace(type);

			// Stays true unless an inner catch block runs. A null database from readFile still
			// gives true, with empty output.
			bool tr_ret = true;
			// Outer memory transaction. The finally block stops it on every path, including the
			// path where a TypeInitializationException is rethrown.
			MemoryTransaction mt = MemoryManager.GetMemoryManager().StartTransaction();
			try
			{
				ExHostAppServices hostAppSvcs = new ExHostAppServices();
				SystemServices servicesBase = new SystemServices();
				// The database module and the runtime are both initialized with the same services
				// object, and both are uninitialized after the try, just before the result is
				// returned.
				TD_Db.odInitialize((Teigha.Core.OdRxSystemServices)servicesBase);
				Globals.odrxInitialize((Teigha.Core.OdRxSystemServices)servicesBase);
                try
                {
                    // Registration is guarded by the global overruling flag. If overruling is
                    // already switched on, init_ovr is skipped and whatever overrules are
                    // registered at that point stay in use.
                    if (!OdRxOverrule.isOverruling())
                    {
                        OdRxOverrule.setIsOverruling(true);
                        init_ovr();
                    }

                    MemoryTransaction mtr = MemoryManager.GetMemoryManager().StartTransaction();
                    // The file is opened with a share mode that denies no other access. A null
                    // result skips the whole conversion without an error.
                    OdDbDatabase pDb = hostAppSvcs.readFile(path, true, false, FileShareMode.kShareDenyNo, "");

                    if (pDb != null)
                    {
                        // Fields are evaluated before anything is listed, so text read afterwards
                        // reflects the evaluated values.
                        TD_Db.oddbEvaluateFields(pDb, 1);

                        Console.WriteLine("originalFileVersion:" + pDb.originalFileVersion().ToString());

                        // Layers and blocks are listed before the layouts are walked. The
                        // exporters that run during that walk read _textstyles, which must hold
                        // the styles by then.
                        listLayersInDatabase(pDb);
                        // format has an empty body, so this call changes nothing.
                        format(pDb);
                        list_blocksInDatabase(pDb);
                        listLayoutsInDatabase(pDb);
                    }
                    MemoryManager.GetMemoryManager().StopTransaction(mtr);
                }
                catch (Teigha.Core.OdError ex)
                {
                    // Teigha errors are logged and reported as a false result instead of being
                    // rethrown.
                    Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());

                    tr_ret = false;
                }
                catch (Exception ex)
                {
                    // Any other exception is shown through ExceptionTool and also turns the result
                    // to false.
                    Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);

                    tr_ret = false;
                }
			}
			catch (TypeInitializationException ex)
			{
				// A type initialization failure is not reported as a false result. It leaves Read
				// as a QualenixRuntimeException carrying the original text, so the uninitialize
				// calls below are skipped on this path.
				throw new Renrano.Utility.QualenixRuntimeException(ex.ToString());
			}
			finally 
			{
				MemoryManager.GetMemoryManager().StopTransaction(mt);
			}

			// Runs after the outer transaction has been stopped, on every path that returns
			// normally.
			TD_Db.odUninitialize();	
			Helpers.odUninit();

			return tr_ret;
		}

		/// <summary>
		/// Walks model space and then paper space. For each one it creates an empty output
		/// dictionary under the upper-cased record name and passes every entity to list_br.
		/// Dictionary.Add throws on a key that is already present, so the two names must still
		/// differ after upper-casing.
		/// </summary>
		private static void listLayoutsInDatabase(OdDbDatabase pDb)
		{ 
			// for each layout in the database
			MemoryTransaction mtr = MemoryManager.GetMemoryManager().StartTransaction();

			// safeOpenObject is used for the block table and both space records, so failing to
			// open any of them raises a Teigha error that Read's catch turns into false.
			OdDbBlockTable pBlocks = (OdDbBlockTable)pDb.getBlockTableId().safeOpenObject();

			OdDbSymbolTableIterator pBlkTableIt = pBlocks.newIterator();

			OdDbBlockTableRecord pBlkTableRec = (OdDbBlockTableRecord)pBlocks.getModelSpaceId().safeOpenObject();
			if(pBlkTableRec != null)
			{
				// Set before any list_br call, so every exporter triggered from this loop adds to
				// this layout's entry.
				_LayoutName = pBlkTableRec.getName().ToUpper();

				if(_doctype == OdDocumentType.SCH)
					_schdic.Add(_LayoutName, new Renrano.Data.DataDictionary());
				else
					_pcbdic.Add(_LayoutName, new Renrano.Data.PCB.DataDictionary());

				OdDbObjectIterator pObjIt = pBlkTableRec.newIterator();
				while(!pObjIt.done())
				{
					// Each top-level entity starts from the identity transform. Block and
					// dimension expansion restore offset, scale, angle and layer when they finish,
					// but they leave _isblock set to true. This reset is what marks the next
					// top-level entity as being outside any block again.
					_isblock	= false;

					_x_offset	= 0;
					_y_offset	= 0;
					_x_scale	= 1;
					_y_scale	= 1;

					_angle		= 0;

					_blocklayer	= string.Empty;
					
					// list_br opens the entity and calls list(); the registered overrule receives
					// that call and does the conversion.
					list_br(pObjIt.objectId());
					pObjIt.step();
				}
			}

			// And the paperspace block table record
			OdDbBlockTableRecord pPapBlkRec = (OdDbBlockTableRecord)pBlocks.getPaperSpaceId().safeOpenObject();
			if (pPapBlkRec != null)
			{
				// Paper space gets its own dictionary entry, so its items never mix with
				// model-space items.
				_LayoutName = pPapBlkRec.getName().ToUpper();

				if(_doctype == OdDocumentType.SCH)
					_schdic.Add(_LayoutName, new Renrano.Data.DataDictionary());
				else
					_pcbdic.Add(_LayoutName, new Renrano.Data.PCB.DataDictionary());

				OdDbObjectIterator pObjIt = pPapBlkRec.newIterator();
				// Same per-entity reset as the model-space loop, for the same reason, written as a
				// for loop.
				for (; !pObjIt.done(); pObjIt.step())
				{
					_isblock = false;

					_x_offset	= 0;
					_y_offset	= 0;
					_x_scale	= 1;
					_y_scale	= 1;

					_angle		= 0;

					_blocklayer	= string.Empty;

					list_br(pObjIt.objectId());
				}
			}

			MemoryManager.GetMemoryManager().StopTransaction(mtr);
		}

		/// <summary>
		/// Registers entity_i for OdDbEntity and a dedicated overrule instance for each listed
		/// class. The returned results are stored in r2 and r but never examined, so a failed
		/// registration goes unnoticed. Proxy entities and proxy objects share proxy_i.
		/// </summary>
		private static void init_ovr()
		{
			OdResult r2;
			r2 = OdRxOverrule.addOverrule(OdDbEntity.desc(), entity_i); /* All Child Class */

			#region "List"
			OdResult r;

			r = OdRxOverrule.addOverrule(OdDb2LineAngularDimension.desc(), dim2_i);
			r = OdRxOverrule.addOverrule(OdDb2dPolyline.desc(), pl2d_i);
			r = OdRxOverrule.addOverrule(OdDb3PointAngularDimension.desc(), dim3_i);
			r = OdRxOverrule.addOverrule(OdDb3dPolyline.desc(), pl3d_i);
			r = OdRxOverrule.addOverrule(OdDb3dSolid.desc(), s3d_i);
			r = OdRxOverrule.addOverrule(OdDbAlignedDimension.desc(), adim_i);
			r = OdRxOverrule.addOverrule(OdDbArc.desc(), arc_i);
			r = OdRxOverrule.addOverrule(OdDbArcAlignedText.desc(), attext_i);
			r = OdRxOverrule.addOverrule(OdDbArcDimension.desc(), dimar_i);
			r = OdRxOverrule.addOverrule(OdDbBlockReference.desc(), beref_i);
			r = OdRxOverrule.addOverrule(OdDbBody.desc(), body_i);
			r = OdRxOverrule.addOverrule(OdDbCircle.desc(), circ_i);
			r = OdRxOverrule.addOverrule(OdDbDiametricDimension.desc(), dimd_i);
			r = OdRxOverrule.addOverrule(OdDbEllipse.desc(), elli_i);
			r = OdRxOverrule.addOverrule(OdDbFace.desc(), face_i);
			r = OdRxOverrule.addOverrule(OdDbFcf.desc(), fcf_i);
			r = OdRxOverrule.addOverrule(OdDbHatch.desc(), hatch_i);
			r = OdRxOverrule.addOverrule(OdDbLeader.desc(), leader_i);
			r = OdRxOverrule.addOverrule(OdDbLine.desc(), line_i);
			r = OdRxOverrule.addOverrule(OdDbMInsertBlock.desc(), minsert_i);
			r = OdRxOverrule.addOverrule(OdDbMText.desc(), mtext_i);
			r = OdRxOverrule.addOverrule(OdDbMline.desc(), mline_i);
			r = OdRxOverrule.addOverrule(OdDbOle2Frame.desc(), ole_i);
			r = OdRxOverrule.addOverrule(OdDbOrdinateDimension.desc(), odim_i);
			r = OdRxOverrule.addOverrule(OdDbPoint.desc(), point_i);
			r = OdRxOverrule.addOverrule(OdDbPolyFaceMesh.desc(), pface_i);
			r = OdRxOverrule.addOverrule(OdDbPolygonMesh.desc(), pmesh_i);
			r = OdRxOverrule.addOverrule(OdDbPolyline.desc(), pline_i);
			r = OdRxOverrule.addOverrule(OdDbProxyEntity.desc(), proxy_i);
			r = OdRxOverrule.addOverrule(OdDbProxyObject.desc(), proxy_i);
			r = OdRxOverrule.addOverrule(OdDbRadialDimension.desc(), dimrad_i);
			r = OdRxOverrule.addOverrule(OdDbRasterImage.desc(), rimage_i);
			r = OdRxOverrule.addOverrule(OdDbRay.desc(), ray_i);
			r = OdRxOverrule.addOverrule(OdDbRegion.desc(), regi_i);
			r = OdRxOverrule.addOverrule(OdDbRotatedDimension.desc(), dimrot_i);
			r = OdRxOverrule.addOverrule(OdDbShape.desc(), shape_i);
			r = OdRxOverrule.addOverrule(OdDbSolid.desc(), sol_i);
			r = OdRxOverrule.addOverrule(OdDbSpline.desc(), spline_i);
			r = OdRxOverrule.addOverrule(OdDbTable.desc(), table_i);
			r = OdRxOverrule.addOverrule(OdDbText.desc(), text_i);
			r = OdRxOverrule.addOverrule(OdDbTrace.desc(), trace_i);

			r = OdRxOverrule.addOverrule(OdDbViewport.desc(), viewport_i);
			r = OdRxOverrule.addOverrule(OdDbWipeout.desc(), wipeout_i);
			r = OdRxOverrule.addOverrule(OdDbXline.desc(), xline_i);
			#endregion
		}

		private static void format(OdDbDatabase pDb)
		{
		}

		/// <summary>
		/// Gives a readable name for an object id, testing in this order: the null and erased
		/// cases, a symbol table record name, a multiline style name, a plot style placeholder
		/// name, a material name, and otherwise the class description of the object. Null and
		/// erased ids return fixed markers without opening the object.
		/// </summary>
		private static string getClassName(OdDbObjectId objId)
		{
			if (objId.isNull())
			{
				return "<Null>";
			}

			if (objId.isErased())
			{
				return "<Erased>";
			}

			OdDbObject pObj = objId.safeOpenObject();

			OdDbSymbolTableRecord pRecord = pObj as OdDbSymbolTableRecord;
			if (pRecord != null)
			{
				return (pRecord).getName();
			}

			OdDbMlineStyle pStyle = pObj as OdDbMlineStyle;
			if(pStyle != null)
			{
				return pStyle.name();
			}

			if (pObj is OdDbPlaceHolder)
			{
				// A placeholder has no name of its own. Its name is its key in the database's plot
				// style name dictionary, looked up by the object's id.
				return ((OdDbDictionary)objId.database().getPlotStyleNameDictionaryId().safeOpenObject()).nameAt(objId);
			}

			OdDbMaterial pMaterial = pObj as OdDbMaterial;
			if (pMaterial != null)
			{
				return pMaterial.name();
			}

			return pObj.isA().ToString();
		}

		/// <summary>
		/// Expands the block a dimension draws with, in the same way a block reference is expanded.
		/// It pushes the block position, scale, rotation, color, weight and layer, lists every
		/// entity in the block, and then undoes each change. For example, from the top level with a
		/// block position of (5,3) and scale 2, the contents see offset (5,3) and scale 2, and
		/// afterwards the offset is (0,0) and the scale is 1 again.
		/// </summary>
		private static void list_dim(OdDbDimension pEnt)
		{
			MemoryTransaction _MemoryPool = MemoryManager.GetMemoryManager().StartTransaction();
			// cast yields null when the id does not open as a block table record, and that case
			// returns before any shared state is touched.
			OdDbBlockTableRecord pBlockRef = OdDbBlockTableRecord.cast(pEnt.dimBlockId().openObject());	

			if (pBlockRef == null)
			{
				// The pool is stopped on this early return as well, so every StartTransaction in
				// this method is paired with a stop.
				MemoryManager.GetMemoryManager().StopTransaction(_MemoryPool);
				return;
			}

			// Marks everything listed from here on as inside a block. It is not cleared on exit;
			// the layout loops clear it for the next top-level entity.
			_isblock	= true;

			// Position and scale accumulate onto the enclosing values. The same amounts are taken
			// back off after the loop, so the state after return matches the state before.
			_x_offset	+= pEnt.dimBlockPosition().x;
			_y_offset	+= pEnt.dimBlockPosition().y;
			_x_scale	*= pEnt.dimBlockScale().sx;
			_y_scale 	*= pEnt.dimBlockScale().sy;

			// The rotation is converted from radians. Any result below 1000000000, including every
			// negative rotation, is treated as no rotation, and exporters only rotate when _angle
			// is above 0.
			long angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, (double)pEnt.dimBlockRotation());
			if(angle < 1000000000)		angle = 0;

			_angle	+= angle;

			// The dimension's own color and lineweight, each resolved against its layer, are
			// pushed for the contents.
			_blockcolor.Add(OdUtility.OdCmColor2Argb(pEnt.color(), pEnt.layer()));
			_blockweight.Add(OdUtility.LineWeight2Long(pEnt.lineWeight(), pEnt.layer()));

			// The enclosing layer is saved so it can be restored after this expansion, keeping
			// nested expansions correct.
			string tmplayer = _blocklayer;
			_blocklayer = pEnt.layer();

			OdDbObjectIterator pObjIt = pBlockRef.newIterator();
			for (; !pObjIt.done(); pObjIt.step())
				list_br(pObjIt.objectId());

			// Reverses the push in the same amounts. The stacks drop their last element, which is
			// the one added above.
			_x_offset 	-= pEnt.dimBlockPosition().x;
			_y_offset	-= pEnt.dimBlockPosition().y;
			_x_scale	/= pEnt.dimBlockScale().sx;
			_y_scale 	/= pEnt.dimBlockScale().sy;
			_angle		-= angle;
			_blockcolor.RemoveAt(_blockcolor.Count-1);
			_blockweight.RemoveAt(_blockweight.Count-1);

			_blocklayer = tmplayer;
			
			MemoryManager.GetMemoryManager().StopTransaction(_MemoryPool);
		}

		/// <summary>
		/// Single dispatch point for top-level entities and block contents alike. It opens the id,
		/// and any object that is not an entity casts to null and is skipped. Each call uses its
		/// own memory transaction, stopped on both exits.
		/// </summary>
		static void list_br(OdDbObjectId objId)
		{
			MemoryTransaction pool = MemoryManager.GetMemoryManager().StartTransaction();
			OdDbEntity pEnt = OdDbEntity.cast(objId.openObject());

			if (pEnt == null)
			{
				MemoryManager.GetMemoryManager().StopTransaction(pool);
				return;
			}

			// With overruling on, this list() call reaches the overrule registered for the
			// entity's class instead of the default listing.
			pEnt.list();

			MemoryManager.GetMemoryManager().StopTransaction(pool);
		}

		/// <summary>
		/// Current accumulated block offset converted with ConvMm. Exporters use it as the pivot
		/// when they rotate block contents by _angle, so the rotation happens about the insertion
		/// point built up so far.
		/// </summary>
		static PointLClass ToPointL()
		{
			return new PointLClass(OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, _x_offset),
				OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, _y_offset));
		}

		/// <summary>
		/// True while the contents of a block reference or a dimension block are being listed.
		/// Exporters then apply the scales and offsets to coordinates and scale weights and radii
		/// by _x_scale.
		/// </summary>
		public static bool _isblock;
		/// <summary>
		/// Layer of the innermost block reference or dimension being expanded. It is empty at the
		/// top level and saved and restored around each expansion.
		/// </summary>
		public static string _blocklayer;

		/// <summary>
		/// Accumulated translation of the enclosing blocks, in drawing units. Point conversions add
		/// it after applying the scale.
		/// </summary>
		static double _x_offset;
		static double _y_offset;
		/// <summary>
		/// Product of the scale factors of all enclosing blocks. Many exporters print a warning
		/// when the two differ and then use _x_scale alone for radii and weights.
		/// </summary>
		static double _x_scale;
		static double _y_scale;
		/// <summary>
		/// Sum of the enclosing rotations, in the units UnitConv returns for ConvRadian2Degree.
		/// </summary>
		static long _angle;

		#region "List Class"

		/// <summary>
		/// One overrule instance per class, created when the class is initialized and passed to
		/// addOverrule in init_ovr. dim2_i is declared as the base overrule type but holds a
		/// LineAngularDimensionExporter.
		/// </summary>
		static OdDbPropertiesOverrule dim2_i = new LineAngularDimensionExporter();
		static Polyline2dExporter pl2d_i = new Polyline2dExporter();
		static AngularDimension3PointExporter dim3_i = new AngularDimension3PointExporter();
		static Polyline3dExporter pl3d_i = new Polyline3dExporter();
		static Solid3dLogger s3d_i = new Solid3dLogger();
		static AlignedDimensionExporter adim_i = new AlignedDimensionExporter();
		static ArcAlignedTextLogger attext_i = new ArcAlignedTextLogger();
		static ArcDimensionExporter dimar_i = new ArcDimensionExporter();
		static ArcExporter arc_i = new ArcExporter();
		static BlockReferenceExporter beref_i = new BlockReferenceExporter();
		static BodyLogger body_i = new BodyLogger();
		static CircleExporter circ_i = new CircleExporter();
		static DiametricDimensionExporter dimd_i = new DiametricDimensionExporter();
		static RadialDimensionExporter dimrad_i = new RadialDimensionExporter();
		static EllipseExporter elli_i = new EllipseExporter();
		static EntityInfoLogger entity_i = new EntityInfoLogger();
		static FaceLogger face_i = new FaceLogger();
		static FcfLogger fcf_i = new FcfLogger();
		static HatchExporter hatch_i = new HatchExporter();
		static LeaderExporter leader_i = new LeaderExporter();
		static LineExporter line_i = new LineExporter();
		static MInsertBlockLogger minsert_i = new MInsertBlockLogger();
		static MTextExporter mtext_i = new MTextExporter();
		static MlineLogger mline_i = new MlineLogger();
		static Ole2FrameLogger ole_i = new Ole2FrameLogger();
		static OrdinateDimensionExporter odim_i = new OrdinateDimensionExporter();
		static PointExporter point_i = new PointExporter();
		static PolyFaceMeshLogger pface_i = new PolyFaceMeshLogger();
		static PolygonMeshLogger pmesh_i = new PolygonMeshLogger();
		static PolylineExporter pline_i = new PolylineExporter();
		static ProxyEntityLogger proxy_i = new ProxyEntityLogger();
		static RasterImageLogger rimage_i = new RasterImageLogger();
		static RayLogger ray_i = new RayLogger();
		static RegionLogger regi_i = new RegionLogger();
		static RotatedDimensionExporter dimrot_i = new RotatedDimensionExporter();
		static ShapeLogger shape_i = new ShapeLogger();
		static SolidExporter sol_i = new SolidExporter();
		static SplineExporter spline_i = new SplineExporter();
		static TableLogger table_i = new TableLogger();
		static TextExporter text_i = new TextExporter();
		static TraceLogger trace_i = new TraceLogger();
		static ViewportLogger viewport_i = new ViewportLogger();
		static WipeoutLogger wipeout_i = new WipeoutLogger();
		static XlineExporter xline_i = new XlineExporter();
		#endregion

		/// <summary>
		/// Base of every overrule here. Because isApplicable always returns true, an overrule
		/// applies to every object of the class it is registered for, with no further filtering.
		/// </summary>
		class AlwaysApplicableOverrule : 
					 Teigha.TD.OdDbPropertiesOverrule
		{
		   public override bool isApplicable(Teigha.Core.OdRxObject pOverruledSubject)
		   {
		       return true;
		   }
		}

		class LineAngularDimensionExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pSubject)
			{
				OdDb2LineAngularDimension pDim = (OdDb2LineAngularDimension)pSubject;
				// Invisible dimensions produce nothing. Visible ones are converted through the
				// entities inside their dimension block.
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}
	
		/// <summary>
		/// Converts an old-style 2D polyline segment by segment. A segment becomes a line, or an
		/// arc when its starting vertex has a bulge. A closed polyline also gets a final segment
		/// from the last vertex back to the first.
		/// </summary>
		class Polyline2dExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDb2dPolyline pLine = (OdDb2dPolyline) pEnt;
				if (pLine != null && pLine.visibility() == Visibility.kVisible)
				{
					OdDbObjectIterator pObjIter = pLine.vertexIterator();

					List<OdDb2dVertex> verts = new List<OdDb2dVertex>();

					int nVert = 0;
					for (; !pObjIter.done(); pObjIter.step())
					{
						// Items that are not 2D vertices are skipped, and only the vertices
						// collected here count toward the two-vertex minimum.
						OdDb2dVertex pVert = pObjIter.entity() as OdDb2dVertex;

						if(pVert != null) 
							verts.Add(pVert);

						nVert++;
					}

					// With one collected vertex or none there is no segment, so nothing is
					// emitted.
					if(verts.Count < 2)
						return;

					int count = verts.Count;

					// Linetype, color, id and layer name are fixed for the whole entity; the
					// weight is worked out again for each segment below.
					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight	= OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
					uint color = OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());
					int id = _index;
					string strLayer = OdUtility.GetHappyLayerName(pLine);

					for(int i = 1;i < count;i++)
					{
						// Segment i runs from vertex i-1 to vertex i. Its width and bulge are read
						// from vertex i-1, the vertex where the segment starts.
						double startW	= verts[i - 1].startWidth();
						double endW		= verts[i - 1].endWidth();

						// A positive start width replaces the lineweight for this segment. The end
						// width is converted but not used for the weight. A zero or negative width
						// falls back to the lineweight of the entity or its layer.
						if (startW > 0)
						{
							long width = OdUtility.LineWidth2Long(startW);
							long width2 = OdUtility.LineWidth2Long(endW);

							weight = width ;
						}
						else
						{
							weight = OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
						}

						// The weight is rebuilt from scratch for each segment, so scaling it by
						// _x_scale here happens once per segment and does not compound. Unequal
						// scales only print a warning.
						if(_isblock)
						{
							if(_x_scale != _y_scale)
							{
								Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
							}

							weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
						}

						double bulge = verts[i - 1].bulge();
						// A nonzero bulge makes this segment an arc. Its endpoints are mapped into
						// block coordinates by hand, still in drawing units, because BulgeConvert
						// works on plain doubles.
						if(bulge != 0)
						{
							OdGePoint3d point1 = verts[i - 1].position();
							OdGePoint3d point2 = verts[i].position();

							if(_isblock)
							{
								// Scale first, then offset, the same order the straight-segment
								// conversion is given.
								point1.x *= _x_scale;
								point1.y *= _y_scale;
								point2.x *= _x_scale;
								point2.y *= _y_scale;
								
								point1.x += _x_offset;
								point1.y += _y_offset;
								point2.x += _x_offset;
								point2.y += _y_offset;
							}

							double radius, centx, centy, angstart, angend;
							// BulgeConvert takes both x values and then both y values, and returns
							// the radius, the center and the start and end angles. The angles go
							// through ConvDegree rather than the radian conversion used for entity
							// angles.
							OdUtility.BulgeConvert(bulge, point1.x, point2.x, point1.y, point2.y,
								out radius, out centx, out centy, out angstart, out angend);

							long angstart2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, angstart);
							long angend2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, angend);

							PointLClass center = OdUtility.ToPointL(centx, centy);

							long radius2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, radius);

							// SCH arcs are always built with cw false. On the PCB side,
							// AngleArcToPointArc overwrites cw through its ref argument.
							bool cw = false;

							if(_doctype == OdDocumentType.SCH)
							{
								Renrano.Data.Arc arc = new Renrano.Data.Arc(CircleType.Arc, linetype, FilledType.Null, color, color, weight, angstart2, angend2, center.X, center.Y, radius2, cw);

								// Block rotation is applied to the finished item about ToPointL(),
								// and only when _angle is above 0.
								if(_isblock && _angle > 0)
									arc.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(arc);
							}
							else if(_doctype == OdDocumentType.PCB)
							{
								// AngleArcToPointArc turns the center, radius and start and end
								// angles into the start, end, radius and center values the PCB arc
								// takes, and it also writes cw.
								long start = 0;
								long end = 0;
								long radius_r = 0;
								long center_x_r = 0;
								long center_y_r = 0;
								ArcMath.AngleArcToPointArc(center.X, center.Y, radius2, angstart2, angend2, false, ref start, ref end, ref radius_r, ref center_x_r, ref center_y_r, ref cw);

								var arc = new Renrano.Data.PCB.Arc(center.X, center.Y, radius2, start, end, radius_r, center_x_r, linetype, weight, cw, id, strLayer);

								if(_isblock && _angle > 0)
									arc.Rotate(ToPointL(), _angle, false);

								_pcbdic[_LayoutName].Add(arc);
							}
						}
						else
						{
							// Straight segments pass both endpoints through the same conversion.
							// Inside a block they use the overload that takes the scales and
							// offsets; outside a block they use the plain one.
							PointLClass pt1, pt2;

							if(_isblock)
							{
								pt1 = OdUtility.OdGePoint3d2PointL(verts[i - 1].position(), _x_scale, _y_scale, _x_offset, _y_offset);
								pt2 = OdUtility.OdGePoint3d2PointL(verts[i].position(), _x_scale, _y_scale, _x_offset, _y_offset);
							}
							else
							{
								pt1 = OdUtility.OdGePoint3d2PointL(verts[i - 1].position());
								pt2 = OdUtility.OdGePoint3d2PointL(verts[i].position());
							}

							if(_doctype == OdDocumentType.SCH)
							{
								Renrano.Data.Line line = new Renrano.Data.Line(linetype, color, weight, pt1.X, pt1.Y, pt2.X, pt2.Y);

								if(_isblock && _angle > 0)
									line.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(line);
							}
							else if(_doctype == OdDocumentType.PCB)
							{
								var line = new Renrano.Data.PCB.Line(pt1.X, pt1.Y, pt2.X, pt2.Y, linetype, weight, id, strLayer);

								if(_isblock && _angle > 0)
									line.Rotate(ToPointL(), _angle, false);

								_pcbdic[_LayoutName].Add(line);
							}
						}
					}

					// The closing segment repeats the segment logic with the last vertex as start
					// and the first vertex as end, so its width and bulge come from the last
					// vertex. A closed square A,B,C,D therefore yields A→B, B→C, C→D and then D→A.
					if(pLine.isClosed())
					{
						double startW_ = verts[count - 1].startWidth();
						double endW_	= verts[count - 1].endWidth();

						if (startW_ > 0)
						{
							long width = OdUtility.LineWidth2Long(startW_);
							long width2 = OdUtility.LineWidth2Long(endW_);

							weight = width ;
						}
						else
						{
							weight = OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
						}

						if(_isblock)
						{
							if(_x_scale != _y_scale)
							{
								Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
							}

							weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
						}

						double bulge = verts[count - 1].bulge();
						if(bulge != 0)
						{
							OdGePoint3d point1 = verts[count - 1].position();
							OdGePoint3d point2 = verts[0].position();

							if(_isblock)
							{
								point1.x *= _x_scale;
								point1.y *= _y_scale;
								point2.x *= _x_scale;
								point2.y *= _y_scale;
								
								point1.x += _x_offset;
								point1.y += _y_offset;
								point2.x += _x_offset;
								point2.y += _y_offset;
							}

							double radius, centx, centy, angstart, angend;
							OdUtility.BulgeConvert(bulge, point1.x, point2.x, point1.y, point2.y,
								out radius, out centx, out centy, out angstart, out angend);

							long angstart2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, angstart);
							long angend2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, angend);

							PointLClass center = OdUtility.ToPointL(centx, centy);

							long radius2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, radius);

							bool cw = false;

							if(_doctype == OdDocumentType.SCH)
							{
								Renrano.Data.Arc arc2 = new Renrano.Data.Arc(CircleType.Arc, linetype, FilledType.Null, color, color, weight, angstart2, angend2, center.X, center.Y, radius2, cw);

								if(_isblock && _angle > 0)
									arc2.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(arc2);
							}
							else if(_doctype == OdDocumentType.PCB)
							{
								long start = 0;
								long end = 0;
								long radius_r = 0;
								long center_x_r = 0;
								long center_y_r = 0;
								ArcMath.AngleArcToPointArc(center.X, center.Y, radius2, angstart2, angend2, false, ref start, ref end, ref radius_r, ref center_x_r, ref center_y_r, ref cw);

								var arc = new Renrano.Data.PCB.Arc(center.X, center.Y, radius2, start, end, radius_r, center_x_r, linetype, weight, cw, id, strLayer);

								if(_isblock && _angle > 0)
									arc.Rotate(ToPointL(), _angle, false);

								_pcbdic[_LayoutName].Add(arc);
							}
						}
						else
						{
							PointLClass pt1, pt2;

							if(_isblock)
							{
								pt1 = OdUtility.OdGePoint3d2PointL(verts[count - 1].position(), _x_scale, _y_scale, _x_offset, _y_offset);
								pt2 = OdUtility.OdGePoint3d2PointL(verts[0].position(), _x_scale, _y_scale, _x_offset, _y_offset);
							}
							else
							{
								pt1 = OdUtility.OdGePoint3d2PointL(verts[count - 1].position());
								pt2 = OdUtility.OdGePoint3d2PointL(verts[0].position());
							}

							if(_doctype == OdDocumentType.SCH)
							{
								Renrano.Data.Line line3 = new Renrano.Data.Line(linetype, color, weight, pt1.X, pt1.Y, pt2.X, pt2.Y);

								if(_isblock && _angle > 0)
									line3.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(line3);
							}
							else if(_doctype == OdDocumentType.PCB)
							{
								var line3 = new Renrano.Data.PCB.Line(pt1.X, pt1.Y, pt2.X, pt2.Y, linetype, weight, id, strLayer);

								if(_isblock && _angle > 0)
									line3.Rotate(ToPointL(), _angle, false);

								_pcbdic[_LayoutName].Add(line3);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Converts a 3D polyline into straight lines only, one for each consecutive pair of
		/// vertices, plus a closing line when the polyline is closed. Only the X and Y of the
		/// converted points reach the output.
		/// </summary>
		class Polyline3dExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDb3dPolyline pLine = (OdDb3dPolyline) pEnt;

				if(pLine != null && pLine.visibility()== Visibility.kVisible)
				{
					OdDbObjectIterator pObjIter = pLine.vertexIterator();

					List<OdDb3dPolylineVertex> verts = new List<OdDb3dPolylineVertex>();

					int nVert = 0;
					for (; !pObjIter.done(); pObjIter.step())
					{
						OdDb3dPolylineVertex pVert = pObjIter.entity() as OdDb3dPolylineVertex;

						if(pVert != null) 
							verts.Add(pVert);

						nVert++;
					}

					// Fewer than two collected vertices gives no line at all.
					if(verts.Count < 2)
						return;

					int count = verts.Count;

					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight	= OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
					uint color = OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());
					int id = _index;
					string strLayer = OdUtility.GetHappyLayerName(pLine);
		
					for(int i = 1;i < count;i++)
					{
						PointLClass pt1, pt2;
						// Inside a block the weight is recomputed from the lineweight for each
						// segment. Outside a block the weight worked out before the loop is used
						// unchanged.
						if(_isblock)
						{
							pt1 = OdUtility.OdGePoint3d2PointL(verts[i - 1].position(), _x_scale, _y_scale, _x_offset, _y_offset);
							pt2 = OdUtility.OdGePoint3d2PointL(verts[i].position(), _x_scale, _y_scale, _x_offset, _y_offset);


							if(_x_scale != _y_scale)
							{
								Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
							}
							// This runs once per segment and scales the entity or layer weight, so
							// inside a block the weight is scaled only once.
							weight = (long)OdUtility.GetConvertBlockScale(OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer()), _x_scale);
						}
						else
						{
							pt1 = OdUtility.OdGePoint3d2PointL(verts[i - 1].position());
							pt2 = OdUtility.OdGePoint3d2PointL(verts[i].position());
						}

						if(_doctype == OdDocumentType.SCH)
						{
							Renrano.Data.Line line = new Renrano.Data.Line(linetype, color, weight, pt1.X, pt1.Y, pt2.X, pt2.Y);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle);

							_schdic[_LayoutName].Add(line);
						}
						else if(_doctype == OdDocumentType.PCB)
						{
							var line = new Renrano.Data.PCB.Line(pt1.X, pt1.Y, pt2.X, pt2.Y, linetype, weight, id, strLayer);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle, false);

							_pcbdic[_LayoutName].Add(line);
						}
					}

					// The closing line runs from the last collected vertex to the first one, with
					// the same block handling as the other segments.
					if(pLine.isClosed())
					{
						PointLClass ptA, ptB;

						if(_isblock)
						{
							ptA = OdUtility.OdGePoint3d2PointL(verts[count - 1].position(), _x_scale, _y_scale, _x_offset, _y_offset);
							ptB = OdUtility.OdGePoint3d2PointL(verts[0].position(), _x_scale, _y_scale, _x_offset, _y_offset);


							if(_x_scale != _y_scale)
							{
								Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
							}
							weight = (long)OdUtility.GetConvertBlockScale(OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer()), _x_scale);
						}
						else
						{
							ptA = OdUtility.OdGePoint3d2PointL(verts[count - 1].position());
							ptB = OdUtility.OdGePoint3d2PointL(verts[0].position());
						}

						if(_doctype == OdDocumentType.SCH)
						{
							Renrano.Data.Line lineA = new Renrano.Data.Line(linetype, color, weight, ptA.X, ptA.Y, ptB.X, ptB.Y);

							if(_isblock && _angle > 0)
								lineA.Rotate(ToPointL(), _angle);

							_schdic[_LayoutName].Add(lineA);
						}
						else if(_doctype == OdDocumentType.PCB)
						{
							var lineA = new Renrano.Data.PCB.Line(ptA.X, ptA.Y, ptB.X, ptB.Y, linetype, weight, id, strLayer);

							if(_isblock && _angle > 0)
								lineA.Rotate(ToPointL(), _angle, false);

							_pcbdic[_LayoutName].Add(lineA);
						}
					}
				}
			}
		}

		/// <summary>
		/// 3D solids are not converted; only the class name and handle are printed.
		/// </summary>
		class Solid3dLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDb3dSolid s = (OdDb3dSolid)pEnt;

				Console.WriteLine("{0}: Solid ({1})", s.isA().name(), s.getDbHandle().ToString());
			}
		}

		class AngularDimension3PointExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDb3PointAngularDimension pDim = (OdDb3PointAngularDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		class AlignedDimensionExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbAlignedDimension pDim = (OdDbAlignedDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		/// <summary>
		/// Converts an arc into a single SCH or PCB arc. Start and end angles are converted from
		/// radians with ConvRadian2Degree.
		/// </summary>
		class ArcExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbArc pArc = (OdDbArc)pEnt;

				if(pArc != null && pArc.visibility() == Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pArc.linetype(), pArc.layer());
					long weight		= OdUtility.LineWeight2Long(pArc.lineWeight(), pArc.layer());
					uint color		= OdUtility.OdCmColor2Argb(pArc.color(), pArc.layer());

					long angle1 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pArc.startAngle());
					long angle2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pArc.endAngle());

					bool cw	= false;

					PointLClass pt;
					long radius;

					if(_isblock)
					{
						pt = OdUtility.OdGePoint3d2PointL(pArc.center(), _x_scale, _y_scale, _x_offset, _y_offset);
						
						// The radius follows _x_scale alone, and unequal scales only produce the
						// console warning. For example, radius 2 under scale 3 becomes 6 before
						// the ConvMm conversion.
						double dRad = OdUtility.GetConvertBlockScale(pArc.radius(), _x_scale);
						radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, dRad);

						if(_x_scale != _y_scale)
						{
							Console.WriteLine("Warning : Arc ID {0} has not same width", pArc.isA().name());
						}
						weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
					}
					else
					{
						pt = OdUtility.OdGePoint3d2PointL(pArc.center());
						radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, pArc.radius());
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var arc = new Renrano.Data.Arc(CircleType.Arc, linetype, FilledType.Null, color, color, weight, angle1, angle2, pt.X, pt.Y, radius, cw);
	
						if(_isblock && _angle > 0)
							arc.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(arc);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pArc);

						long start = 0;
						long end = 0;
						long radius_r = 0;
						long center_x_r = 0;
						long center_y_r = 0;
						// The center and radius given here are already block-transformed; the
						// rotation is applied afterwards to the finished arc.
						ArcMath.AngleArcToPointArc(pt.X, pt.Y, radius, angle1, angle2, false, ref start, ref end, ref radius_r, ref center_x_r, ref center_y_r, ref cw);

						var arc = new Renrano.Data.PCB.Arc(pt.X, pt.Y, radius, start, end, radius_r, center_x_r, linetype, weight, cw, id, strLayer);
	
						if(_isblock && _angle > 0)
							arc.Rotate(ToPointL(), _angle, false);

						_pcbdic[_LayoutName].Add(arc);
					}
				}
			}
		}

		/// <summary>
		/// Arc-aligned text is not converted; only the class name and handle are printed.
		/// </summary>
		class ArcAlignedTextLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbArcAlignedText pText = (OdDbArcAlignedText)pEnt;

				Console.WriteLine("{0}: ArcAlignedText ({1})", pText.isA().name(), pText.getDbHandle().ToString());
			}
		}
		
		class ArcDimensionExporter : AlwaysApplicableOverrule
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbArcDimension pDim = (OdDbArcDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		/// <summary>
		/// Converts a block reference. Its attributes are listed first; then the referenced block's
		/// entities are expanded under the reference's transform, and the state is restored
		/// afterwards. A reference nested in the block reaches this method again through list_br,
		/// one level deeper.
		/// </summary>
		class BlockReferenceExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbBlockReference pEntity = (OdDbBlockReference)pEnt;

				OdDbObjectIterator pObjIt = pEntity.attributeIterator();

				// Attributes are converted before this reference's transform is pushed, so only
				// the enclosing blocks' state is applied to them. The index i is passed along with
				// each attribute.
				for (int i = 0;!pObjIt.done(); pObjIt.step(),i++)
				{
					OdDbAttribute attr = pObjIt.entity() as OdDbAttribute;

					if (attr != null)
						list_attrib(attr,i);
				}

				// If the block record cannot be opened, the method returns here, after the
				// attributes have already been produced.
				OdDbBlockTableRecord pBlockRef = (OdDbBlockTableRecord)pEntity.blockTableRecord().openObject();
				if (pBlockRef == null)
					return;

				// Set without being cleared at the end; the layout loops reset it before the next
				// top-level entity.
				_isblock = true;

				OdGePoint3d pt1 = pBlockRef.origin();
				OdGePoint3d pt2 = pEntity.position();

				// The block's base point, scaled like the contents, is subtracted so the block origin
				// lands on the insertion point. For example, origin (1,1) inserted at (10,5) with
				// scale 1 gives a shift of (9,4).
				OdGeScale3d scale = pEntity.scaleFactors();
				_x_offset 	+= pt2.x - pt1.x * scale.sx;
				_y_offset	+= pt2.y - pt1.y * scale.sy;
				_x_scale	*= scale.sx;
				_y_scale	*= scale.sy;

				// Same threshold as in list_dim: converted rotations below 1000000000, including
				// all negative ones, count as no rotation.
				long angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pEntity.rotation());
				if(angle < 1000000000)		angle = 0;

				_angle	+= angle;

				// Color and weight of the reference itself, resolved against its layer, pushed for
				// the contents.
				_blockcolor.Add(OdUtility.OdCmColor2Argb(pEntity.color(), pEntity.layer()));
				_blockweight.Add(OdUtility.LineWeight2Long(pEntity.lineWeight(), pEntity.layer()));

				string tmplayer = _blocklayer;
				_blocklayer = pEntity.layer();

				// The attribute iterator variable is reused to walk the block's own entities.
				pObjIt = pBlockRef.newIterator();
				for (; !pObjIt.done(); pObjIt.step())
					list_br(pObjIt.objectId());
				
				// The shift is recomputed from the same pt1, pt2 and scale, so the offsets return
				// exactly to their earlier values. With origin (1,1), insertion (10,5) and scale
				// 1, 9 and 4 are taken back off.
				_x_offset 	-= pt2.x - pt1.x * scale.sx;
				_y_offset	-= pt2.y - pt1.y * scale.sy;
				_x_scale	/= scale.sx;
				_y_scale 	/= scale.sy;
				_angle		-= angle;
				_blockcolor.RemoveAt(_blockcolor.Count-1);
				_blockweight.RemoveAt(_blockweight.Count-1);

				_blocklayer = tmplayer;
			}

			/// <summary>
			/// Turns one visible attribute into text at its position, using the same style lookup,
			/// vertical handling and alignment mapping as the text exporters.
			/// </summary>
			static void list_attrib(OdDbAttribute pAttrRef, int index)
			{
				if (pAttrRef.visibility() == Visibility.kVisible)
				{
					string strStyle = pAttrRef.textStyle().getHandle().ToString();

					// An attribute whose style handle is not in _textstyles is dropped without any
					// output.
					if(_textstyles.ContainsKey(strStyle) == false)
						return;

					OdTextStyle style = _textstyles[strStyle];

					// Vertical styles use the rotateTTF font name and add 270000000000 to the
					// angle; all other styles use defaultTTF with the plain rotation.
					string strStyleName = style.Vertical ? "rotateTTF" : "defaultTTF";

					bool bBackslash	= false;
					bool bOblique	= false;

					long angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pAttrRef.rotation());

					if(style.Vertical)
					{
						angle += 270000000000L;
					}

					string str_content = string.Empty;

					// The output text is the attribute's value string.
					string str_value = pAttrRef.textString();

					// SCH text size comes from Height2Fontsize. PCB text takes its height and
					// width from TextHeight2Long and TextWidth2Long with the attribute's width
					// factor.
					long height = OdUtility.Height2Fontsize(pAttrRef.height());

					uint color = OdUtility.OdCmColor2Argb(pAttrRef.color(), pAttrRef.layer());

					bool bold	= false;
					bool italic	= false;

					Align align = OdUtility.Mode2Alignment(pAttrRef.horizontalMode(), pAttrRef.verticalMode());

					PointLClass pt;

					if(_isblock)
					{
						pt = OdUtility.OdGePoint3d2PointL(pAttrRef.position(), _x_scale, _y_scale, _x_offset, _y_offset);
					}
					else
					{
						pt = OdUtility.OdGePoint3d2PointL(pAttrRef.position());
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var t = new Renrano.Data.Text(str_value, strStyleName, height, color, bBackslash, bOblique, bold, italic, pt.X, pt.Y,
							angle, align);

						if(_isblock && _angle > 0)
							t.Rotate(ToPointL(), _angle);
						
						_schdic[_LayoutName].Add(t);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pAttrRef);

						long weight = OdUtility.LineWeight2Long(pAttrRef.lineWeight(), pAttrRef.layer());

						//보정 
						long txheight = OdUtility.TextHeight2Long(pAttrRef.height());
						long txwidth  = OdUtility.TextWidth2Long(pAttrRef.height(), pAttrRef.widthFactor());

						// Attribute PCB text always gets the Outline type and the fixed 100000000L
						// argument, with the backslash and oblique flags false.
						var t = new Renrano.Data.PCB.Text(str_value, strStyleName, (long)pt.X, (long)pt.Y, txheight, txwidth, angle, weight, bBackslash, bOblique, false, false, TextType.Outline, 100000000L, align, id, strLayer);
						// Only the block rotation is added here; the attribute's own rotation is
						// already part of angle.
						if(_isblock)
						{
							if(_angle > 0)
								t.Rotate(ToPointL(), _angle, false);
						}

						_pcbdic[_LayoutName].Add(t);
					}
				}
			}
		}

		/// <summary>
		/// Bodies are not converted; only the class name and handle are printed.
		/// </summary>
		class BodyLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbBody b = (OdDbBody)pEnt;
				Console.WriteLine("{0}: Body ({1})", b.isA().name(), b.getDbHandle().ToString());
			}
		}

		/// <summary>
		/// Converts a circle into one SCH or PCB circle. SCH circles are left unfilled.
		/// </summary>
		class CircleExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbCircle pCirc = (OdDbCircle )pEnt;

				if(pCirc != null && pCirc.visibility() == Visibility.kVisible)
				{

					LineType linetype = OdUtility.String2Linetype(pCirc.linetype(), pCirc.layer());
					long weight		= OdUtility.LineWeight2Long(pCirc.lineWeight(), pCirc.layer());
					uint color		= OdUtility.OdCmColor2Argb(pCirc.color(), pCirc.layer());

					PointLClass pt;
					long radius;

					if(_isblock)
					{
						pt = OdUtility.OdGePoint3d2PointL(pCirc.center(), _x_scale, _y_scale, _x_offset, _y_offset);
						
						// As with arcs, the radius is scaled by _x_scale only, and unequal scales
						// just print a warning.
						double dRad = OdUtility.GetConvertBlockScale(pCirc.radius(), _x_scale);
						radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, dRad);

						if(_x_scale != _y_scale)
						{
							Console.WriteLine("Warning : Circle ID {0} has not same width", pCirc.isA().name());
						}
						weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
					}
					else
					{
						pt = OdUtility.OdGePoint3d2PointL(pCirc.center());
						radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, pCirc.radius());
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var circ = new Renrano.Data.Circle(linetype, FilledType.Null, color, color, weight, pt.X, pt.Y, radius);
	
						if(_isblock && _angle > 0)
							circ.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(circ);

					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pCirc);

						var circ = new Renrano.Data.PCB.Circle(pt.X, pt.Y, radius, linetype, weight, id, strLayer);
	
						if(_isblock && _angle > 0)
							circ.Rotate(ToPointL(), _angle, false);

						_pcbdic[_LayoutName].Add(circ);
					}
				}
			}
		}

		class DiametricDimensionExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbDiametricDimension pDim = (OdDbDiametricDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		/// <summary>
		/// Approximates the ellipse with straight chords at parameter steps of 0.1 from the start
		/// parameter. The last chord is cut off at the end parameter. For example, start 0 and end
		/// 0.25 give [0,0.1], [0.1,0.2] and [0.2,0.25].
		/// </summary>
		class EllipseExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbEllipse pEllipse = (OdDbEllipse)pEnt;

				if(pEllipse != null && pEllipse.visibility() == Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pEllipse.linetype(), pEllipse.layer());
					long weight		= OdUtility.LineWeight2Long(pEllipse.lineWeight(), pEllipse.layer());
					uint color		= OdUtility.OdCmColor2Argb(pEllipse.color(), pEllipse.layer());

					double start, end;
					// The start and end parameters set the range sampled below.
					pEllipse.getStartParam(out start);
					pEllipse.getEndParam(out end);

					PointLClass point1;
					PointLClass point2;

					// With a full ellipse, from 0 to about 6.283, the loop emits 62 chords of 0.1
					// and then a last chord of about 0.083, 63 lines in all.
					double i, i1;
					i1 = 0.1;
					i = start + i1;

					// The do-while form always emits at least one chord, even when the range is
					// under 0.1. Start 0 and end 0.05 give the single chord [0, 0.05].
					do 
					{
						bool end_do = false;

						OdGePoint3d pt = new OdGePoint3d(), pt1 = new OdGePoint3d();
						// Once the step passes end, the chord is cut off at end, and end_do stops
						// the loop after that chord has been stored.
						if (i > end)
						{
							pEllipse.getPointAtParam(i-i1, pt);
							pEllipse.getPointAtParam(end, pt1);
							end_do = true;
						}
						else
						{
							pEllipse.getPointAtParam(i-i1, pt);
							pEllipse.getPointAtParam(i, pt1);
						}

						// i moves on before the conversion; both chord endpoints have already been
						// sampled into pt and pt1.
						i += i1;

						if(_isblock)
						{
							point1 = OdUtility.OdGePoint3d2PointL(pt, _x_scale, _y_scale, _x_offset, _y_offset);
							point2 = OdUtility.OdGePoint3d2PointL(pt1, _x_scale, _y_scale, _x_offset, _y_offset);
						}
						else
						{
							point1 = OdUtility.OdGePoint3d2PointL(pt);
							point2 = OdUtility.OdGePoint3d2PointL(pt1);
						}

						if(_doctype == OdDocumentType.SCH)
						{
							var line = new Renrano.Data.Line(linetype, color, weight, point1.X, point1.Y, point2.X, point2.Y);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle);

							_schdic[_LayoutName].Add(line);
						}
						else if(_doctype == OdDocumentType.PCB)
						{
							int id = _index;
							string strLayer = OdUtility.GetHappyLayerName(pEllipse);

							var line = new Renrano.Data.PCB.Line(point1.X, point1.Y, point2.X, point2.Y, linetype, weight, id, strLayer);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle, false);

							_pcbdic[_LayoutName].Add(line);
						}

						if(end_do)	break;

					} while (true);
				}
			}
		}

		/// <summary>
		/// Prints the class name and handle of any entity. init_ovr registers it for OdDbEntity,
		/// and ProxyEntityLogger builds on it.
		/// </summary>
		class EntityInfoLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				Console.WriteLine("{0}: :entity ({1})", pEnt.isA().name(), pEnt.getDbHandle().ToString());
			}
		}
	
		class FcfLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbFcf pEntity = (OdDbFcf)pEnt;

				Console.WriteLine("{0}: Fcf ({1})", pEntity.isA().name(), pEntity.getDbHandle().ToString());
			}
		}

		class FaceLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbFace pEntity = (OdDbFace)pEnt;

				Console.WriteLine("{0}: face ({1})", pEntity.isA().name(), pEntity.getDbHandle().ToString());
			}
		}
	
		/// <summary>
		/// Hatches for which isHatch() is true are converted loop by loop. All others only get a
		/// console summary.
		/// </summary>
		class HatchExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbHatch pHatch = (OdDbHatch)pEnt;

				if(pHatch != null && pHatch.visibility() == Visibility.kVisible)
				{
					bool isHatch = pHatch.isHatch();

					if(isHatch)
					{
						for(int i = 0;i < pHatch.numLoops();i++)
						{
							// The loop type is a bit set. Any loop with the polyline bit goes to
							// list_poly, which works from vertices and bulges; every other loop
							// goes to list_edges, which works from curve edges.
							if((pHatch.loopTypeAt(i) & (int)OdDbHatch.HatchLoopType.kPolyline) != 0)
							{
								list_poly(i,pHatch);
							}
							else
							{
								list_edges(i,pHatch);
							}
						}
						// Returns so that the console summary below is printed only for hatches
						// where isHatch() is false.
						return;
					}

					Console.WriteLine("{0}: Solid ({1})", pHatch.isA().name(), pHatch.getDbHandle().ToString());

					Console.WriteLine("   HatchStyle : {0}", pHatch.hatchStyle().ToString());
					Console.WriteLine("   HatchObj Type : {0}", pHatch.hatchObjectType());

					Console.WriteLine("   isHatch : {0}", pHatch.isHatch());

					Console.WriteLine("   isGradient : {0}", !pHatch.isGradient());
				}
			}

			/// <summary>
			/// Converts one polyline loop of a hatch. For SCH it builds a filled polygon, but only
			/// when the loop has no bulges; for PCB it builds a path polygon of line and arc
			/// vertices.
			/// </summary>
			static void list_poly(int nLoop, OdDbHatch pHatch)
			{
				OdGePoint2dArray vertices = new OdGePoint2dArray(false);
				OdGeDoubleArray bulges = new OdGeDoubleArray(false);
				pHatch.getLoopAt(nLoop, vertices, bulges);

				// True whenever getLoopAt returned any bulge values at all; the PCB branch then
				// checks each vertex's own bulge.
				bool hasBulges = bulges.Count > 0;

				if(_doctype == OdDocumentType.SCH)
				{
					// The SCH polygon has no arc form here, so a loop with bulges is reported
					// through three resource strings and dropped.
					if(hasBulges)
					{
						Console.WriteLine(ResourceStrings.LookupString(25821), pHatch.isA().name(), pHatch.getDbHandle().ToString());
						Console.WriteLine(ResourceStrings.LookupString(25811));
						Console.WriteLine(ResourceStrings.LookupString(25841), hasBulges);
						return;
					}

					// SCH hatch polygons use weight 0, a solid linetype and fill, with the hatch
					// color for both outline and fill.
					long weight = 0;
					uint color = OdUtility.OdCmColor2Argb(pHatch.color(), pHatch.layer());
					LineType linetype = LineType.Solid;
					FilledType filled = FilledType.Fill;

					var poly = new Renrano.Data.Polygon(linetype, filled, color, color, weight);

					for(int i = 0;i < vertices.Count;i++)
					{
						PointLClass pt;

						if(_isblock)
						{
							pt = OdUtility.OdGePoint2d2PointL(vertices[i], _x_scale, _y_scale, _x_offset, _y_offset);
						}
						else
						{
							pt = OdUtility.OdGePoint2d2PointL(vertices[i]);
						}

						poly.PointX.Add(pt.X);
						poly.PointY.Add(pt.Y);
					}

					if(_isblock && _angle > 0)
						poly.Rotate(ToPointL(), _angle);

					_schdic[_LayoutName].Add(poly);
				}
				else if(_doctype == OdDocumentType.PCB)
				{
					int id = _index;
					string strLayer = OdUtility.GetHappyLayerName(pHatch);

					var poly = new Renrano.Data.PCB.Polygon(id, strLayer);

					for(int i = 0;i < vertices.Count;i++)
					{
						if(hasBulges)
						{
							// A zero bulge adds a plain line vertex. A nonzero bulge adds a single
							// arc vertex that also covers this vertex's position.
							if(bulges[i] == 0)
							{
								PointLClass pt;

								if(_isblock)
								{
									pt = OdUtility.OdGePoint2d2PointL(vertices[i], _x_scale, _y_scale, _x_offset, _y_offset);
								}
								else
								{
									pt = OdUtility.OdGePoint2d2PointL(vertices[i]);
								}

								poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pt.X, pt.Y));
							}
							else
							{
								PointLClass start, end;

								if(_isblock)
								{
									start = OdUtility.OdGePoint2d2PointL(vertices[i], _x_scale, _y_scale, _x_offset, _y_offset);
									// The arc's end point is the vertex at the index
									// Int_.GetLoopInc(i, vertices.Count) returns.
									end = OdUtility.OdGePoint2d2PointL(vertices[Int_.GetLoopInc(i, vertices.Count)], _x_scale, _y_scale, _x_offset, _y_offset);
								}
								else
								{
									start = OdUtility.OdGePoint2d2PointL(vertices[i]);
									end = OdUtility.OdGePoint2d2PointL(vertices[Int_.GetLoopInc(i, vertices.Count)]);
								}

								// The endpoints have already been converted, block transform
								// included, and are taken back through Du2Mm. BulgeConvert
								// therefore works on transformed points, and its center and radius
								// are then converted forward again.
								double x1 = Renrano.Utility.Converter.UnitConverterD.Du2Mm((double)start.X);
								double y1 = Renrano.Utility.Converter.UnitConverterD.Du2Mm((double)start.Y);
								double x2 = Renrano.Utility.Converter.UnitConverterD.Du2Mm((double)end.X);
								double y2 = Renrano.Utility.Converter.UnitConverterD.Du2Mm((double)end.Y);

								double radius, centx, centy, angstart, angend;
								OdUtility.BulgeConvert(bulges[i], x1, x2, y1, y2, out radius, out centx, out centy, out angstart, out angend);

								PointLClass center = OdUtility.ToPointL(centx, centy);
								long radius2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, radius);
								// A negative bulge means a clockwise arc, following the usual
								// bulge sign convention.
								bool cw = bulges[i] < 0;

								poly.SharedPathVertexes.Add(new Renrano.Data.PCB.ArcPathVertex(center.X, center.Y, radius2, start.X, start.Y, end.X, end.Y, cw));
							}
						}
						else
						{
							PointLClass pt;

							if(_isblock)
							{
								pt = OdUtility.OdGePoint2d2PointL(vertices[i], _x_scale, _y_scale, _x_offset, _y_offset);
							}
							else
							{
								pt = OdUtility.OdGePoint2d2PointL(vertices[i]);
							}

							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pt.X, pt.Y));
						}
					}

					if(_isblock && _angle > 0)
						poly.Rotate(ToPointL(), _angle, false);

					_pcbdic[_LayoutName].Add(poly);
				}
			}

			/// <summary>
			/// Converts an edge loop. SCH handles only a circular arc edge, which it turns into a
			/// filled circle before leaving. PCB builds a path polygon from line and circular arc
			/// edges and drops the loop on elliptical or spline edges.
			/// </summary>
			static void list_edges(int nLoop, OdDbHatch pHatch)
			{
				if(_doctype == OdDocumentType.SCH)
				{
					EdgeArray edges = new EdgeArray(false);
					pHatch.getLoopAt(nLoop, edges);

					LineType linetype = OdUtility.String2Linetype(pHatch.linetype(), pHatch.layer());
					long weight = OdUtility.LineWeight2Long(pHatch.lineWeight(), pHatch.layer());
					uint color = OdUtility.OdCmColor2Argb(pHatch.color(), pHatch.layer());

					for(int i = 0;i < edges.Count;i++)
					{
						OdGeCurve2d pCurve = edges[i];

						switch(pCurve.type())
						{
						case OdGe.EntityId.kCircArc2d:
							{
								// Wraps the same native curve as a circular arc; the false flag
								// means this wrapper will not free it.
								OdGeCircArc2d pArc = new OdGeCircArc2d(OdGeCurve2d.getCPtr(pCurve).Handle, false);

								PointLClass center;
								long radius;

								if(_isblock)
								{
									center = OdUtility.OdGePoint2d2PointL(pArc.center(), _x_scale, _y_scale, _x_offset, _y_offset);

									double dRad = OdUtility.GetConvertBlockScale(pArc.radius(), _x_scale);
									radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, dRad);

									if(_x_scale != _y_scale)
									{
										Console.WriteLine("Warning : Arc ID {0} has not same width", pHatch.isA().name());
									}
								}
								else
								{
									center = OdUtility.OdGePoint2d2PointL(pArc.center());
									radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, pArc.radius());
								}

								// The arc edge becomes a full filled circle; its start and end
								// angles are not used.
								var circ = new Renrano.Data.Circle(linetype, FilledType.Fill, color, color, weight, center.X, center.Y, radius);

								if(_isblock && _angle > 0)
									circ.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(circ);
								// Returns after the first arc edge, so the remaining edges of this
								// loop are not looked at.
								return;
							}
						// An elliptical arc, line or spline edge also ends the SCH loop after a
						// console note.
						case OdGe.EntityId.kEllipArc2d:
						case OdGe.EntityId.kLineSeg2d:
						case OdGe.EntityId.kNurbCurve2d:
							Console.WriteLine("Unknow Hatch Curve : {0} ({1})", pHatch.isA().name(), pHatch.getDbHandle().ToString());
							Console.WriteLine(" - Idx={0}, Type={1}", i, pCurve.type());
							return;
						}
					}
				}
				else if(_doctype == OdDocumentType.PCB)
				{
					EdgeArray edges = new EdgeArray(false);
					pHatch.getLoopAt(nLoop, edges);

					int id = _index;
					string strLayer = OdUtility.GetHappyLayerName(pHatch);

					var poly = new Renrano.Data.PCB.Polygon(id, strLayer);

					for(int i = 0;i < edges.Count;i++)
					{
						OdGeCurve2d pCurve = edges[i];

						switch(pCurve.type())
						{
						// Each line edge adds only its start point, at the lower parameter bound;
						// its end point is not added.
						case OdGe.EntityId.kLineSeg2d:
							{
								OdGeInterval interval = new OdGeInterval();
								pCurve.getInterval(interval);

								double lower, upper;
								interval.getBounds(out lower, out upper);

								PointLClass pt;

								if(_isblock)
								{
									pt = OdUtility.OdGePoint2d2PointL(pCurve.evalPoint(lower), _x_scale, _y_scale, _x_offset, _y_offset);
								}
								else
								{
									pt = OdUtility.OdGePoint2d2PointL(pCurve.evalPoint(lower));
								}

								poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pt.X, pt.Y));
								break;
							}
						case OdGe.EntityId.kCircArc2d:
							{
								OdGeCircArc2d pArc = new OdGeCircArc2d(OdGeCurve2d.getCPtr(pCurve).Handle, false);

								PointLClass center, start, end;
								long radius;

								// Here the direction comes from the arc itself, while in list_poly
								// it comes from the sign of the bulge.
								bool cw = pArc.isClockWise();

								if(_isblock)
								{
									center	= OdUtility.OdGePoint2d2PointL(pArc.center(), _x_scale, _y_scale, _x_offset, _y_offset);
									start	= OdUtility.OdGePoint2d2PointL(pArc.startPoint(), _x_scale, _y_scale, _x_offset, _y_offset);
									end		= OdUtility.OdGePoint2d2PointL(pArc.endPoint(), _x_scale, _y_scale, _x_offset, _y_offset);

									double dRad = OdUtility.GetConvertBlockScale(pArc.radius(), _x_scale);
									radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, dRad);

									if(_x_scale != _y_scale)
									{
										Console.WriteLine("Warning : Arc ID {0} has not same width", pHatch.isA().name());
									}
								}
								else
								{
									center	= OdUtility.OdGePoint2d2PointL(pArc.center());
									start	= OdUtility.OdGePoint2d2PointL(pArc.startPoint());
									end		= OdUtility.OdGePoint2d2PointL(pArc.endPoint());

									radius = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, pArc.radius());
								}

								poly.SharedPathVertexes.Add(new Renrano.Data.PCB.ArcPathVertex(center.X, center.Y, radius, start.X, start.Y, end.X, end.Y, cw));
								break;
							}
						// An elliptical or spline edge returns before the polygon is added, so the
						// whole PCB loop, including edges already collected, produces nothing.
						case OdGe.EntityId.kEllipArc2d:
							Console.WriteLine("Unknow Hatch Curve : {0} ({1})", pHatch.isA().name(), pHatch.getDbHandle().ToString());
							Console.WriteLine(" - Idx={0}, Type={1}", i, pCurve.type());
							return;
						case OdGe.EntityId.kNurbCurve2d:
							Console.WriteLine("Unknow Hatch Curve : {0} ({1})", pHatch.isA().name(), pHatch.getDbHandle().ToString());
							Console.WriteLine(" - Idx={0}, Type={1}", i, pCurve.type());
							return;
						}
					}

					// The rotation is applied once to the finished polygon rather than to each
					// vertex.
					if(_isblock && _angle > 0)
						poly.Rotate(ToPointL(), _angle, false);

					_pcbdic[_LayoutName].Add(poly);
				}
			}
		}

		/// <summary>
		/// Converts a leader's vertex path into straight lines between consecutive vertices. Fewer
		/// than two vertices give no lines.
		/// </summary>
		class LeaderExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbLeader pLeader = (OdDbLeader)pEnt;

				if(pLeader != null && pLeader.visibility() == Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pLeader.linetype(), pLeader.layer());
					long weight		= OdUtility.LineWeight2Long(pLeader.lineWeight(), pLeader.layer());
					uint color		= OdUtility.OdCmColor2Argb(pLeader.color(), pLeader.layer());

					for(int i = 1; i < pLeader.numVertices();i++)
					{
						PointLClass point1;
						PointLClass point2;
						if(_isblock)
						{
							point1 = OdUtility.OdGePoint3d2PointL(pLeader.vertexAt(i - 1), _x_scale, _y_scale, _x_offset, _y_offset);
							point2 = OdUtility.OdGePoint3d2PointL(pLeader.vertexAt(i), _x_scale, _y_scale, _x_offset, _y_offset);


							if(_x_scale != _y_scale)
							{
								Console.WriteLine("Warning : Line ID {0} has not same width", pLeader.isA().name());
							}
							// Inside a block the weight is rebuilt from the lineweight and scaled
							// once for each segment.
							weight = (long)OdUtility.GetConvertBlockScale(OdUtility.LineWeight2Long(pLeader.lineWeight(), pLeader.layer()), _x_scale);
						}
						else
						{
							point1 = OdUtility.OdGePoint3d2PointL(pLeader.vertexAt(i - 1));
							point2 = OdUtility.OdGePoint3d2PointL(pLeader.vertexAt(i));
						}

						if(_doctype == OdDocumentType.SCH)
						{
							var line = new Renrano.Data.Line(linetype, color, weight, point1.X, point1.Y, point2.X, point2.Y);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle);

							_schdic[_LayoutName].Add(line);
						}
						else if(_doctype == OdDocumentType.PCB)
						{
							int id = _index;
							string strLayer = OdUtility.GetHappyLayerName(pLeader);
							var line = new Renrano.Data.PCB.Line(point1.X, point1.Y, point2.X, point2.Y, linetype, weight, id, strLayer);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle, false);

							_pcbdic[_LayoutName].Add(line);
						}
					}
				}
			}
		}

		/// <summary>
		/// Converts a line into one SCH or PCB line. Inside a block, both endpoints go through the
		/// block transform and the weight is scaled by _x_scale.
		/// </summary>
		class LineExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbLine pLine = (OdDbLine)pEnt;

				if(pLine != null && pLine.visibility() == Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight		= OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
					uint color		= OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());

					PointLClass pt1;
					PointLClass pt2;

					if(_isblock)
					{
						pt1 = OdUtility.OdGePoint3d2PointL(pLine.startPoint(), _x_scale, _y_scale, _x_offset, _y_offset);
						pt2 = OdUtility.OdGePoint3d2PointL(pLine.endPoint(), _x_scale, _y_scale, _x_offset, _y_offset);


						if(_x_scale != _y_scale)
						{
							Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
						}
						weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
					}
					else
					{
						pt1 = OdUtility.OdGePoint3d2PointL(pLine.startPoint());
						pt2 = OdUtility.OdGePoint3d2PointL(pLine.endPoint());
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var line = new Renrano.Data.Line(linetype, color, weight, pt1.X, pt1.Y, pt2.X, pt2.Y);

						if(_isblock && _angle > 0)
							line.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(line);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pLine);

						var line = new Renrano.Data.PCB.Line(pt1.X, pt1.Y, pt2.X, pt2.Y, linetype, weight, id, strLayer);

						if(_isblock && _angle > 0)
							line.Rotate(ToPointL(), _angle, false);

						_pcbdic[_LayoutName].Add(line);
					}
				}
			}
		}

		/// <summary>
		/// MInsert blocks are not expanded; only the class name and handle are printed.
		/// </summary>
		class MInsertBlockLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbMInsertBlock minsert = (OdDbMInsertBlock)pEnt;

				Console.WriteLine("{0}: MInsert ({1})", minsert.isA().name(), minsert.getDbHandle().ToString());
			}
		}
	
		class MlineLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbMline mline = (OdDbMline)pEnt;

				Console.WriteLine("{0}: Mline ({1})", mline.isA().name(), mline.getDbHandle().ToString());
			}
		}
	
		/// <summary>
		/// Converts multiline text in the same way as TextExporter, but without the oblique and
		/// mirror handling, and it anchors the text at location().
		/// </summary>
		class MTextExporter : AlwaysApplicableOverrule
		{
			public override void list(OdDbEntity pEnt)
			{
				OdDbMText pText = (OdDbMText)pEnt;

				if(pText != null && pText.visibility() == Visibility.kVisible)
				{
					string strStyle = pText.textStyle().getHandle().ToString();

					if(_textstyles.ContainsKey(strStyle) == false)
						return;

					OdTextStyle style = _textstyles[strStyle];

					string strStyleName = style.Vertical ? "rotateTTF" : "defaultTTF";

					bool bBackslash	= false;
					bool bOblique	= false;

					long angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pText.rotation());
					
					if(style.Vertical)
					{
						angle += 270000000000L;
					}

					// The contents pass through ReplaceSpecialchar before they are stored.
					string str_content = OdUtility.ReplaceSpecialchar(pText.contents());

					long height = OdUtility.Height2Fontsize(pText.textHeight());

					uint color = OdUtility.OdCmColor2Argb(pText.color(), pText.layer());

					bool bold	= false;
					bool italic	= false;

					Align align = OdUtility.Mode2Alignment(pText.horizontalMode(), pText.verticalMode());

					PointLClass pt;
					
					if(_isblock)
					{
						pt = OdUtility.OdGePoint3d2PointL(pText.location(), _x_scale, _y_scale, _x_offset, _y_offset);
					}
					else
					{
						pt = OdUtility.OdGePoint3d2PointL(pText.location());
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var t = new Renrano.Data.Text(str_content, strStyleName, height, color, bBackslash, bOblique, bold, italic, pt.X, pt.Y,
							angle, align);
					
						if(_isblock && _angle > 0)
							t.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(t);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pText);
						long weight = OdUtility.LineWeight2Long(pText.lineWeight(), pText.layer());

						//보정 
						long txheight = OdUtility.TextHeight2Long(pText.textHeight());
						// The MText width() is used for the PCB text width, where the other text
						// exporters pass a width factor.
						long txwidth  = OdUtility.TextWidth2Long(pText.textHeight(), pText.width());

						var t = new Renrano.Data.PCB.Text(str_content, strStyleName, (long)pt.X, (long)pt.Y, txheight, txwidth, angle, weight, bBackslash, bOblique, false, false, TextType.Outline, 100000000L, align, id, strLayer);
						if(_isblock)
						{
							if(_angle > 0)
								t.Rotate(ToPointL(), _angle, false);
						}

						_pcbdic[_LayoutName].Add(t);
					}
				}
			}
		}
	
		class OrdinateDimensionExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbOrdinateDimension pDim = (OdDbOrdinateDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		class PolyFaceMeshLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbPolyFaceMesh pFace = (OdDbPolyFaceMesh)pEnt;
				Console.WriteLine("{0}: PolyFaceMesh ({1})", pFace.isA().name(), pFace.getDbHandle().ToString());
			}
		}

		class Ole2FrameLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbOle2Frame pOle = (OdDbOle2Frame)pEnt;
				Console.WriteLine("{0}: Ole ({1})", pOle.isA().name(), pOle.getDbHandle().ToString());
			}
		}
	
		/// <summary>
		/// A point becomes a circle at the point's position, with its size taken from the point's
		/// lineweight. Outside a block it is the weight itself; inside a block the weight goes
		/// through Du2Mm, is scaled by _x_scale, and comes back through ConvMm.
		/// </summary>
		class PointExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbPoint pPoint = (OdDbPoint )pEnt;

				if(pPoint != null && pPoint.visibility() == Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pPoint.linetype(), pPoint.layer());
					long weight		= OdUtility.LineWeight2Long(pPoint.lineWeight(), pPoint.layer());
					uint color		= OdUtility.OdCmColor2Argb(pPoint.color(), pPoint.layer());

					PointLClass pt;
					long dia;

					if(_isblock)
					{
						pt = OdUtility.OdGePoint3d2PointL(pPoint.position(), _x_scale, _y_scale, _x_offset, _y_offset);
						
						double dRad = OdUtility.GetConvertBlockScale(Renrano.Utility.Converter.UnitConverterD.Du2Mm((double)weight), _x_scale);
						dia = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, dRad);
					}
					else
					{
						pt = OdUtility.OdGePoint3d2PointL(pPoint.position());
						dia = weight;
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var circ = new Renrano.Data.Circle(linetype, FilledType.Null, color, color, weight, pt.X, pt.Y, dia);
	
						if(_isblock && _angle > 0)
							circ.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(circ);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pPoint);

						var circ = new Renrano.Data.PCB.Circle(pt.X, pt.Y, dia, linetype, weight, id, strLayer);
	
						if(_isblock && _angle > 0)
							circ.Rotate(ToPointL(), _angle, false);

						_pcbdic[_LayoutName].Add(circ);
					}
				}
			}
		}

		class PolygonMeshLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbPolygonMesh pMesh = (OdDbPolygonMesh)pEnt;
				Console.WriteLine("{0}: PolygonMesh ({1})", pMesh.isA().name(), pMesh.getDbHandle().ToString());
			}
		}

		/// <summary>
		/// Converts a lightweight polyline. Each vertex index gives at most one segment: a line for
		/// kLine, an arc for kArc, and nothing for any other segment type.
		/// </summary>
		class PolylineExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbPolyline pLine = (OdDbPolyline)pEnt;

				if(pLine != null && pLine.visibility() == Visibility.kVisible)
				{
					string strlayer = pLine.layer();

					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight		= OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
					uint color		= OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());

					int id = _index;
					string strID = OdUtility.GetHappyLayerName(pLine);

					uint verts = 0;

					for(;verts < (long)pLine.numVerts(); verts++)
					{
						double startW, endW;
						// As with 2D polylines, a positive start width replaces the lineweight for
						// this segment, and the end width does not affect the weight.
						pLine.getWidthsAt(verts, out startW, out endW);

						if (startW > 0)
						{
							long width = OdUtility.LineWidth2Long(startW);
							long width2 = OdUtility.LineWidth2Long(endW);

							weight = width ;
						}
						else
						{
							weight = OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
						}

						if(pLine.segType(verts) == OdDbPolyline.SegType.kLine)
						{
							OdGeLineSeg2d seg = new OdGeLineSeg2d();
							pLine.getLineSegAt(verts, seg);

							PointLClass pt1;
							PointLClass pt2;

							if(_isblock)
							{
								if(_x_scale != _y_scale)
								{
									Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
								}

								// Block mapping here acts on the Ge segment: scaleBy applies
								// _x_scale to both axes, and the offsets are added by the
								// conversion overload that takes them, so _y_scale plays no part.
								seg.scaleBy(_x_scale);

								pt1 = OdUtility.OdGePoint2d2PointL(seg.startPoint(), _x_offset, _y_offset);
								pt2 = OdUtility.OdGePoint2d2PointL(seg.endPoint(), _x_offset, _y_offset);

								weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
							}
							else
							{
								pt1 = OdUtility.OdGePoint2d2PointL(seg.startPoint());
								pt2 = OdUtility.OdGePoint2d2PointL(seg.endPoint());
							}

							if(_doctype == OdDocumentType.SCH)
							{
								var line = new Renrano.Data.Line(linetype, color, weight, pt1.X, pt1.Y, pt2.X, pt2.Y);

								if(_isblock && _angle > 0)
									line.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(line);
							}
							else if(_doctype == OdDocumentType.PCB)
							{
								var line = new Renrano.Data.PCB.Line(pt1.X, pt1.Y, pt2.X, pt2.Y, linetype, weight, id, strID);

								if(_isblock && _angle > 0)
									line.Rotate(ToPointL(), _angle, false);

								_pcbdic[_LayoutName].Add(line);
							}
						}
						else if(pLine.segType(verts) == OdDbPolyline.SegType.kArc)
						{
							OdGeCircArc2d arc = new OdGeCircArc2d();
							pLine.getArcSegAt(verts, arc);

							OdGePoint2d start;
							OdGePoint2d end;

							if(_isblock)
							{
								if(_x_scale != _y_scale)
								{
									Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
								}

								// The arc is scaled uniformly by _x_scale, and the offsets are
								// then added to its endpoints in drawing units.
								arc.scaleBy(_x_scale);

								start = arc.startPoint();
								end = arc.endPoint();

								start.x += _x_offset;
								start.y += _y_offset;

								end.x += _x_offset;
								end.y += _y_offset;

								weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
							}
							else
							{
								start = arc.startPoint();
								end = arc.endPoint();
							}

							double radius, centx, centy, angstart, angend;
							// The bulge is read from the polyline instead of the scaled arc. A
							// uniform scale leaves a bulge unchanged, so it still matches the
							// moved endpoints.
							OdUtility.BulgeConvert(pLine.getBulgeAt(verts), start.x, end.x, start.y, end.y, out radius, out centx, out centy, out angstart, out angend);

							// As in the 2D polyline exporter, the angles from BulgeConvert go
							// through ConvDegree.
							long angstart2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, angstart);
							long angend2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, angend);
							PointLClass center2 = OdUtility.ToPointL(centx, centy);
							long radius2 = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, radius);

							bool cw = false;

							if(_doctype == OdDocumentType.SCH)
							{
								var arc2 = new Renrano.Data.Arc(CircleType.Arc, linetype, FilledType.Null, color, color, weight, angstart2, angend2, center2.X, center2.Y, radius2, cw);

								if(_isblock && _angle > 0)
									arc2.Rotate(ToPointL(), _angle);

								_schdic[_LayoutName].Add(arc2);
							}
							else if(_doctype == OdDocumentType.PCB)
							{
								long start2 = 0;
								long end2 = 0;
								long radius_r = 0;
								long center_x_r = 0;
								long center_y_r = 0;
								ArcMath.AngleArcToPointArc(center2.X, center2.Y, radius2, angstart2, angend2, false, ref start2, ref end2, ref radius_r, ref center_x_r, ref center_y_r, ref cw);

								var arc2 = new Renrano.Data.PCB.Arc(center2.X, center2.Y, radius2, start2, end2, radius_r, center_x_r, linetype, weight, cw, id, strID);

								if(_isblock && _angle > 0)
									arc2.Rotate(ToPointL(), _angle, false);

								_pcbdic[_LayoutName].Add(arc2);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Prints what EntityInfoLogger prints. When a proxy extension is found for the entity, it
		/// also prints the original class name, the application description and the original DXF
		/// name.
		/// </summary>
		class ProxyEntityLogger : EntityInfoLogger 
		{
			public override void list(OdDbEntity pEnt) 
			{
				base.list(pEnt);

				OdDbProxyExt proxy = OdDbProxyExt.cast(pEnt);

				if (proxy != null)
				{
					Console.WriteLine("Original class name : {0}", proxy.originalClassName(pEnt));
					Console.WriteLine("Application description : {0}", proxy.applicationDescription(pEnt));
					Console.WriteLine("Original Dxf name : {0} ", proxy.originalDxfName(pEnt));
				}
			}
		}

		class RadialDimensionExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbRadialDimension pDim = (OdDbRadialDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		class RasterImageLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbRasterImage pRimage = (OdDbRasterImage)pEnt;
				Console.WriteLine("{0}: RasterImage ({1})", pRimage.isA().name(), pRimage.getDbHandle().ToString());
			}
		}
	
		class RayLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbRay pRay = (OdDbRay)pEnt;
				Console.WriteLine("{0}: Ray ({1})", pRay.isA().name(), pRay.getDbHandle().ToString());
			}
		}

		class RegionLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbRegion pRegi = (OdDbRegion)pEnt;
				Console.WriteLine("{0}: Region ({1})", pRegi.isA().name(), pRegi.getDbHandle().ToString());
			}
		}
	
		class RotatedDimensionExporter : AlwaysApplicableOverrule
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbRotatedDimension pDim = (OdDbRotatedDimension)pEnt;
				if (pDim != null && pDim.visibility() == Visibility.kVisible)
				{
					list_dim(pDim);
				}
			}
		}

		class ShapeLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbShape pShape = (OdDbShape)pEnt;
				Console.WriteLine("{0}: Shape ({1})", pShape.isA().name(), pShape.getDbHandle().ToString());
			}
		}

		/// <summary>
		/// Converts a four-corner solid into a filled SCH polygon or a PCB path polygon, with
		/// weight 0 in the SCH case.
		/// </summary>
		class SolidExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbSolid pLine = (OdDbSolid )pEnt;

				if(pLine != null && pLine.visibility()== Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight		= 0;
					uint color		= OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());

					// The four corners are read by index 0 to 3 and each one is block-transformed.
					PointLClass[] pts = new PointLClass[4];
					OdGePoint3d pGeo = new OdGePoint3d();

					for(int i = 0;i < 4;i++)
					{
						pLine.getPointAt(i, pGeo);

						if(_isblock)
						{
							pts[i] = OdUtility.OdGePoint3d2PointL(pGeo, _x_scale, _y_scale, _x_offset, _y_offset);
						}
						else
						{
							pts[i] = OdUtility.OdGePoint3d2PointL(pGeo);
						}
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var poly = new Renrano.Data.Polygon(linetype, FilledType.Fill, color, color, weight);

						// When the third and fourth corners compare equal, the solid is a triangle
						// and only three points are used. Otherwise the diagonal test picks the
						// order: if segments 0-2 and 1-3 cross, 0,1,2,3 already walks the
						// boundary, and if not, 0,1,3,2 does. For example, corners
						// (0,0),(10,0),(0,10),(10,10) have non-crossing diagonals, giving the
						// square (0,0),(10,0),(10,10),(0,10).
						if(pts[2] == pts[3])
						{
							poly.PointX.Add(pts[0].X);
							poly.PointX.Add(pts[1].X);
							poly.PointX.Add(pts[2].X);

							poly.PointY.Add(pts[0].Y);
							poly.PointY.Add(pts[1].Y);
							poly.PointY.Add(pts[2].Y);
						}
						else if(SegmentsIntersect(pts[0].X, pts[0].Y, pts[2].X, pts[2].Y, pts[1].X, pts[1].Y, pts[3].X, pts[3].Y) == true)
						{
							poly.PointX.Add(pts[0].X);
							poly.PointX.Add(pts[1].X);
							poly.PointX.Add(pts[2].X);
							poly.PointX.Add(pts[3].X);

							poly.PointY.Add(pts[0].Y);
							poly.PointY.Add(pts[1].Y);
							poly.PointY.Add(pts[2].Y);
							poly.PointY.Add(pts[3].Y);
						}
						else
						{
							poly.PointX.Add(pts[0].X);
							poly.PointX.Add(pts[1].X);
							poly.PointX.Add(pts[3].X);
							poly.PointX.Add(pts[2].X);

							poly.PointY.Add(pts[0].Y);
							poly.PointY.Add(pts[1].Y);
							poly.PointY.Add(pts[3].Y);
							poly.PointY.Add(pts[2].Y);
						}

						if(_isblock && _angle > 0)
							poly.Rotate(ToPointL(), _angle);
						
						_schdic[_LayoutName].Add(poly);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pLine);

						var poly = new Renrano.Data.PCB.Polygon(id, strLayer);
						if(pts[2] == pts[3])
						{
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[0].X, pts[0].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[1].X, pts[1].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[2].X, pts[2].Y));
						}
						else if(SegmentsIntersect(pts[0].X, pts[0].Y, pts[2].X, pts[2].Y, pts[1].X, pts[1].Y, pts[3].X, pts[3].Y) == true)
						{
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[0].X, pts[0].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[1].X, pts[1].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[2].X, pts[2].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[3].X, pts[3].Y));
						}
						else
						{
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[0].X, pts[0].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[1].X, pts[1].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[3].X, pts[3].Y));
							poly.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(pts[2].X, pts[2].Y));
						}

						if(_isblock && _angle > 0)
							poly.Rotate(ToPointL(), _angle, false);
						

						_pcbdic[_LayoutName].Add(poly);
					}
				}
			}

			// checks whether segment A-B intersects segment C-D
			public bool SegmentsIntersect(long ax, long ay, long bx, long by, long cx, long cy, long dx, long dy)
			{
				// First a bounding-box rejection on each axis: if both C and D lie beyond the same
				// end of AB in x or in y, the segments cannot meet. Each branch picks which
				// endpoint of AB is the larger.
				if (ax >= bx)
				{
					if ((ax < cx && ax < dx) || (bx > cx && bx > dx))
						return false;
				}
				else
				{
					if ((bx < cx && bx < dx) || (ax > cx && ax > dx))
						return false;
				}

				if (ay >= by)
				{
					if ((ay < cy && ay < dy) || (by > cy && by > dy))
						return false;
				}
				else
				{
					if ((by < cy && by < dy) || (ay > cy && ay > dy))
						return false;
				}

				double a;
				double b;

				// a and b are the cross products of AB with AC and with AD, computed in double so
				// the products cannot overflow a long. Both have the same sign exactly when C and
				// D are strictly on the same side of line AB.
				a = (double)(ax - bx) * (cy - ay) + (double)(ay - by) * (ax - cx);
				b = (double)(ax - bx) * (dy - ay) + (double)(ay - by) * (ax - dx);

				// Zero products are not rejected, so touching segments or collinear overlapping
				// ones count as intersecting. For A(0,0)-B(2,2) and C(0,2)-D(2,0), a=-4 and b=4,
				// so the test goes on.
				if(a * b > 0)
					return false;

				// The same side test the other way round, with A and B against line CD. For the
				// example above it gives a=4 and b=-4, so the result is true.
				a = (double)(cx - dx) * (ay - cy) + (double)(cy - dy) * (cx - ax);
				b = (double)(cx - dx) * (by - cy) + (double)(cy - dy) * (cx - bx);

				if(a * b > 0)
					return false;

				return true;
			}
		}

		/// <summary>
		/// Approximates a spline with a polyline and emits one straight line for each whole unit of
		/// that curve's parameter range.
		/// </summary>
		class SplineExporter : AlwaysApplicableOverrule 
		{

			/// <summary>
			/// This attribute lets the empty catch also receive corrupted-state exceptions, such as
			/// access violations raised by the native conversion. Any failure leaves end at 0, and
			/// then no lines are emitted.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			public override void list(OdDbEntity pEnt) 
			{
				OdDbSpline pLine = (OdDbSpline)pEnt;

				if(pLine != null && pLine.visibility() == Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight		= OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
					uint color		= OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());

					double end = 0;

					// Starts as a wrapper over a null pointer; toPolyline replaces it through the
					// ref argument.
					OdDbCurve pCurve2 = new OdDbCurve((IntPtr)0, false);

					try
					{
						pLine.toPolyline(ref pCurve2, 10);
						pCurve2.getEndParam(out end);
					}
					catch (Exception)
					{
					}

					// i runs from 1 up to the whole part of end. An end of 4 gives segments [0,1]
					// through [3,4], and any fractional remainder past the last whole parameter is
					// not emitted.
					for(int i = 1;i <= end;i++)
					{
						OdGePoint3d pt = new OdGePoint3d(), pt1 = new OdGePoint3d();
						pCurve2.getPointAtParam(i-1, pt);
						pCurve2.getPointAtParam(i, pt1);

						PointLClass point1;
						PointLClass point2;

						point1 = OdUtility.OdGePoint3d2PointL(pt);
						point2 = OdUtility.OdGePoint3d2PointL(pt1);

						if(_doctype == OdDocumentType.SCH)
						{
							var line = new Renrano.Data.Line(linetype, color, weight, point1.X, point1.Y, point2.X, point2.Y);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle);

							_schdic[_LayoutName].Add(line);
						}
						else if(_doctype == OdDocumentType.PCB)
						{
							int id = _index;
							string strLayer = OdUtility.GetHappyLayerName(pLine);

							var line = new Renrano.Data.PCB.Line(point1.X, point1.Y, point2.X, point2.Y, linetype, weight, id, strLayer);

							if(_isblock && _angle > 0)
								line.Rotate(ToPointL(), _angle, false);

							_pcbdic[_LayoutName].Add(line);
						}
					}
				}
			}
		}

		class TableLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbTable pTable = (OdDbTable)pEnt;
				Console.WriteLine("{0}: Table ({1})", pTable.isA().name(), pTable.getDbHandle().ToString());
			}
		}

		/// <summary>
		/// Converts single-line text, including the oblique and mirrored-in-X flags. It is anchored
		/// at the alignment point, or at the position when the alignment point is the origin.
		/// </summary>
		class TextExporter : AlwaysApplicableOverrule
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbText pText = (OdDbText)pEnt;

				if(pText != null && pText.visibility() == Visibility.kVisible)
				{
					string strStyle = pText.textStyle().getHandle().ToString();

					if(_textstyles.ContainsKey(strStyle) == false)
						return;

					OdTextStyle style = _textstyles[strStyle];

					string strStyleName2 = style.Vertical ? "rotateTTF" : "defaultTTF";

					bool bBackslash	= false;
					// Any nonzero oblique angle only sets the flag; the angle value itself is not
					// passed on.
					bool bOblique	= pText.oblique() != 0 ? true : false;
					// Mirroring in X mirrors the angle through VectorHelper, and the same flag is
					// passed to PCB text in the slot where attributes and mtext pass false.
					bool bWidthFactor = pText.isMirroredInX();

					long angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pText.rotation());
					
					if(style.Vertical)
					{
						angle += 270000000000L;
					}

					if (bWidthFactor)
					{
						angle = VectorHelper.Instance.MirrorToVectorVertical(angle);
					}

					string str_content = OdUtility.ReplaceSpecialchar(pText.textString());

					long height = OdUtility.Height2Fontsize(pText.height());

					uint color = OdUtility.OdCmColor2Argb(pText.color(), pText.layer());

					bool bold	= false;
					bool italic	= false;

					Align align = OdUtility.Mode2Alignment(pText.horizontalMode(), pText.verticalMode());

					OdGePoint3d aliPt = pText.alignmentPoint();
					OdGePoint3d posPt = pText.position();

					// An alignment point exactly at (0,0,0) is replaced by the position, so a text
					// whose alignment point really is the origin is also placed at its position.
					if (aliPt.IsEqual(new OdGePoint3d(0, 0, 0)))
					{
						aliPt = posPt;
					}

					PointLClass pt;
					
					if(_isblock)
					{
						pt = OdUtility.OdGePoint3d2PointL(aliPt, _x_scale, _y_scale, _x_offset, _y_offset);
					}
					else
					{
						pt = OdUtility.OdGePoint3d2PointL(aliPt);
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var t = new Renrano.Data.Text(str_content, strStyleName2, height, color, bBackslash, bOblique, bold, italic, pt.X, pt.Y,
							angle, align);

						if(_isblock && _angle > 0)
							t.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(t);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pText);
						long weight = OdUtility.LineWeight2Long(pText.lineWeight(), pText.layer());

						//보정 
						long txheight = OdUtility.TextHeight2Long(pText.height());
						long txwidth  = OdUtility.TextWidth2Long(pText.height(), pText.widthFactor());

						// As with attributes, the PCB text gets the Outline type and the fixed
						// 100000000L argument.
						var t = new Renrano.Data.PCB.Text(str_content, strStyleName2, (long)pt.X, (long)pt.Y, txheight, txwidth, angle, weight, bWidthFactor, bOblique, false, false, TextType.Outline, 100000000L, align, id, strLayer);
						if(_isblock)
						{
							if(_angle > 0)
								t.Rotate(ToPointL(), _angle, false);
						}

						_pcbdic[_LayoutName].Add(t);
					}
				}
			}
		}

		class TraceLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbTrace pTrace = (OdDbTrace)pEnt;
				Console.WriteLine("{0}: Trace ({1})", pTrace.isA().name(), pTrace.getDbHandle().ToString());
			}
		}

		/// <summary>
		/// Viewports are not converted; only the class name and handle are printed.
		/// </summary>
		class ViewportLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbViewport pVie = (OdDbViewport)pEnt;
				Console.WriteLine("{0}: Viewport ({1})", pEnt.isA().name(), pEnt.getDbHandle().ToString());
			}
		}

		class WipeoutLogger : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbWipeout pWip = (OdDbWipeout)pEnt;
				Console.WriteLine("{0}: Wipeout ({1})", pWip.isA().name(), pWip.getDbHandle().ToString());
			}
		}

		/// <summary>
		/// Emits one line between the start and end points the library reports for the construction
		/// line, with the same block handling as LineExporter.
		/// </summary>
		class XlineExporter : AlwaysApplicableOverrule 
		{
			public override void list(OdDbEntity pEnt) 
			{
				OdDbXline pLine = (OdDbXline)pEnt;

				if(pLine != null && pLine.visibility()== Visibility.kVisible)
				{
					LineType linetype = OdUtility.String2Linetype(pLine.linetype(), pLine.layer());
					long weight		= OdUtility.LineWeight2Long(pLine.lineWeight(), pLine.layer());
					uint color		= OdUtility.OdCmColor2Argb(pLine.color(), pLine.layer());

					OdGePoint3d pt = new OdGePoint3d();
					OdGePoint3d pt1 = new OdGePoint3d();

					// Both points are written into the OdGePoint3d objects created just above.
					pLine.getStartPoint(pt);
					pLine.getEndPoint(pt1);

					PointLClass start;
					PointLClass end;

					if(_isblock)
					{
						start = OdUtility.OdGePoint3d2PointL(pt, _x_scale, _y_scale, _x_offset, _y_offset);
						end = OdUtility.OdGePoint3d2PointL(pt1, _x_scale, _y_scale, _x_offset, _y_offset);


						if(_x_scale != _y_scale)
						{
							Console.WriteLine("Warning : Line ID {0} has not same width", pLine.isA().name());
						}
						weight = (long)OdUtility.GetConvertBlockScale(weight, _x_scale);
					}
					else
					{
						start = OdUtility.OdGePoint3d2PointL(pt);
						end = OdUtility.OdGePoint3d2PointL(pt1);
					}

					if(_doctype == OdDocumentType.SCH)
					{
						var line = new Renrano.Data.Line(linetype, color, weight, start.X, start.Y, end.X, end.Y);

						if(_isblock && _angle > 0)
							line.Rotate(ToPointL(), _angle);

						_schdic[_LayoutName].Add(line);
					}
					else if(_doctype == OdDocumentType.PCB)
					{
						int id = _index;
						string strLayer = OdUtility.GetHappyLayerName(pLine);

						var line = new Renrano.Data.PCB.Line(start.X, start.Y, end.X, end.Y, linetype, weight, id, strLayer);

						if(_isblock && _angle > 0)
							line.Rotate(ToPointL(), _angle, false);

						_pcbdic[_LayoutName].Add(line);
					}
				}
			}
		}
	}
}
