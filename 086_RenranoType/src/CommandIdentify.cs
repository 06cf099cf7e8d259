/*
 * Declares one public enumeration, CommandIdentify, which gives 1,818 command names a fixed
 * integer each, from 0 through 1817. Only the first member has an explicit value. Every later
 * member is therefore the previous one plus one, so a member's number depends only on its position
 * in the list. Many names occur two or three times in different letter case, such as REDO, ReDo
 * and Redo. C# treats each spelling as a separate member with its own number. Any code that
 * stores, compares or casts these numbers depends on the declaration order below staying as it is.
 */
namespace Renrano.Type
{
    /// <summary>
    /// No base type is declared, so the underlying type is int, and there is no Flags attribute.
    /// The values run consecutively rather than as powers of two, so combining members with the |
    /// operator lands on some unrelated member. For example, MAIN_DEBUG (16) | __BLANK__ALLDRAW (1)
    /// gives 17, which is DEBUG_NETMAP. Casting an int outside 0..1817 to this type compiles and
    /// runs, but the result is an unnamed value: Enum.IsDefined returns false for it and ToString
    /// returns its digits.
    /// </summary>
    public enum CommandIdentify
    {
        /// <summary>
        /// Zero is also what default(CommandIdentify), a fresh array element or an unassigned field
        /// of this type holds. A command that was never set therefore reads as __BLANK__, not as
        /// None, which has the value 830.
        /// </summary>
        __BLANK__ = 0,                                        //空白のメニュー等では効かないというのを示したい
        /// <summary>
        /// From here on each member counts up by one, so the __BLANK__ run fills 0 through 15.
        /// __BLANK__ALLDRAW is 1 and __BLANK__PROJECT_FORCE is 15.
        /// </summary>
        __BLANK__ALLDRAW,
        __BLANK__ALLDRAWSCH,
        __BLANK__ALLDRAWPCB,
        __BLANK__SCH,
        __BLANK__SCH_INPROJECT,
        __BLANK__PCB,
        __BLANK__PCB_SHEET,
        __BLANK__DEVICE,
        __BLANK__PANEL,
        __BLANK__PROJECT,
        __BLANK__SCH_PCB,
        __BLANK__PROJECT_CCM2,
        __BLANK__PROJECT_CBM2,
        __BLANK__PROJECT_CPM,
        __BLANK__PROJECT_FORCE,
        /// <summary>
        /// MAIN_DEBUG is 16 because the sixteen __BLANK__ members ahead of it take 0..15. Adding or
        /// removing any member above would move this value and every later one by the same amount.
        /// </summary>
        MAIN_DEBUG,                             //Debug
        DEBUG_NETMAP,
        MAIN_OTHER_HEADER,                       //その他
        /// <summary>
        /// MAIN_CREATE_HEADER is 19, and the members after it run up to MAIN_CREATE_DATASYMBOL at
        /// 30. MAIN_CREATE_SCHEMATIC, MAIN_CREATE_PCB and MAIN_CREATE_PANEL are declared much
        /// further down, at 754..756. A range test such as 19 &lt;= value &lt;= 30 therefore does
        /// not reach them.
        /// </summary>
        MAIN_CREATE_HEADER,                           //新規作成
        MAIN_CREATE_PROJECT,                                 //プロジェクト
        MAIN_CREATE_LIBRARY_HEADER,                                   //ライブラリ
        MAIN_CREATE_FRAME,                                                 //フレーム
        MAIN_CREATE_PIN,                                                   //ピン
        MAIN_CREATE_POWERPIN,                                              //パワーピン
        MAIN_CREATE_PORTPIN,                                               //ポートピン
        MAIN_CREATE_SYMBOL,                                                //シンボル
        MAIN_CREATE_LIRARY,                                                //ライブラリ
        MAIN_CREATE_DEVICEBLOCK,                                     //機能ブロック
        MAIN_CREATE_FOOTPRINT,                                       //実装部品
        MAIN_CREATE_DATASYMBOL,                                      //データシンボル
        /// <summary>
        /// MAIN_READ_HEADER is 31. The members after it through MAIN_READ_STEP follow directly, so
        /// MAIN_READ_STEP is 49.
        /// </summary>
        MAIN_READ_HEADER,                             //読み込み
        MAIN_READ_LIBRARY_HEADER,                                   //読込ライブラリ
        MAIN_READ_BACKUP_DIRECTORY,                                       //バックアップからデータ群呼び出し
        MAIN_READ_FRAMEFILE,                                              //フレーム
        MAIN_READ_PINFILE,                                                //ピン
        MAIN_READ_POWERPINFILE,                                           //パワーピン
        MAIN_READ_PORTPINFILE,                                            //ポートピン
        MAIN_READ_SYMBOLFILE,                                             //シンボル
        MAIN_READ_LIBRARYFILE,                                            //ライブラリ
        MAIN_READ_DEVICEBLOCKFILE,                                   //機能ブロック
        MAIN_READ_PROJECTFILE,                                       //プロジェクト
        MAIN_READ_V9PROJECTFILE,                                     //V9プロジェクト
        MAIN_READ_GERBERFILE,                                        //Gerber
        MAIN_READ_FOOTPRINTFILE,                                     //実装部品
        MAIN_READ_DATASYMBOL,                                        //データシンボル
        MAIN_READ_SOLIDVIEWER,                                            //SolidViewer
        MAIN_READ_3D_FILE,                                                //3Dファイル
        MAIN_READ_IDF,                                        //IDF
        MAIN_READ_STEP,                                       //STEP
        /// <summary>
        /// MAIN_IMPORT_HEADER is 50, and MAIN_IMPORT_CR5000BD, six members later, is 58.
        /// </summary>
        MAIN_IMPORT_HEADER,                           //取り込み
        MAIN_IMPORT_CONVERT_HEADER,                                   //互換DB変換
        MAIN_IMPORT_CONVERTSCH_HEADER,                                       //回路図
        MAIN_IMPORT_OLD_SAMURAI,                                                  //Old Samurai
        MAIN_IMPORT_EDIF_CR5000,                                                  //EDIF or CR5000
        MAIN_IMPORT_EDIF_ORCAD,                                                   //Orcad
        MAIN_IMPORT_PROTEL,                                                       //Protel
        MAIN_IMPORT_CONVERTPCB_HEADER,                                       //PCB
        MAIN_IMPORT_CR5000BD,                                                //CR5000
        MAIN_CONVERT_CSIEDA_HEADER,                                    //RenranoからCSI/EDAへの変換
        MAIN_CONVERT_CSIEDA_DESIGN,
        MAIN_CONVERT_CSIEDA_LIBRARY,
        MAIN_CONVERT_CSIEDA_OTHERS,
        MAIN_CONVERT_CSIEDA_LAYERMAPPING,
        /// <summary>
        /// IMPORT_GERBER is 64. It is a different member from IMPORTGERBER (1390) and from
        /// ImportGerber (1029). IMPORTGERBER and ImportGerber differ only in case, so a
        /// case-insensitive name lookup can return either of those two but never IMPORT_GERBER,
        /// whose underscore keeps it apart.
        /// </summary>
        IMPORT_GERBER,                                        //Gerber
        MAIN_IMPORT_DXF,
        MAIN_EXPORT_DXF,
        MAIN_IMPORT_OBJECTS,
        MAIN_EXPORT_OBJECTS,
        MAIN_IMPORT_SHARE,                                    //共有オブジェクト
        MAIN_IMPORT_ASCIILIBRARY_HEADER,                      //ACSIIライブラリ
        MAIN_IMPORT_UL,                                       //UL
        MAIN_IMPORT_SAMACSYS,                                 //samacsys
        MAIN_IMPORT_QLIB,                                           //QLIB
        IMPORT_RTE,                                           //RTEファイル
        MAIN_EXPORT_HEADER,
        MAIN_EXPORT_SOLID,
        MAIN_EXTACT_OBJECTS,
        MAIN_COPY_BETWEEN_QDBS,
        CAPTURE_HEADER,                                       //キャプチャ
        CAPTURE_SCREEN,
        CAPTURE_AREA,
        /// <summary>
        /// MAIN_SHUTDOWN is 82. It is unrelated in value to APPLICATIONEND (1430), which is
        /// declared in the later block.
        /// </summary>
        MAIN_SHUTDOWN,                                        //終了
        /// <summary>
        /// SAVE is 83, while Save, spelled with lowercase letters and declared much later, is 1216.
        /// Both names parse exactly under a case-sensitive lookup, but a case-insensitive one can
        /// yield either of them.
        /// </summary>
        SAVE,                                                      //保存
        SAVE_SCH,                                                  //回路図で「保存」
        SAVE_IPC_TO_FOOT,                                     //IPCファインダで「形状更新」
        OPEN_FOOT_BY_IPC,                                     //IPCファインダで「開く」
        /// <summary>
        /// SAVEAS is 87, and SaveAs is 1782. They are two members whose names differ only in case.
        /// </summary>
        SAVEAS,                                                    //名前を付けて保存
        CLONESHEET,                                                //回路図ページ「複製」
        SAVEPROJECT,                                               //プロジェクト全保存
        /// <summary>
        /// PRINT is 90 and Print is 1030. Likewise PRINTPREVIEW (1406) and PrintPreview (1031) are
        /// separate members with far-apart values.
        /// </summary>
        PRINT,                                                     //印刷
        PRINTBATCH_HEADER,                                         //一括印刷
        PRINTBATCH,                                                     //印刷実行
        PRINTBATCH_SETTING,                                             //印刷詳細設定
        PRINTBATCHV2_HEADER,                                       //印刷ツールV2
        PRINTBATCHV2,                                                   //印刷実行
        PRINTBATCHV2_SETTING,                                           //印刷詳細設定
        SHOW_METAINFO,
        MAIN_PROJECT_FINDER,
        MAIN_CREATE_PUBLIC_PROJECT,
        /// <summary>
        /// REDO is 100. ReDo (1039) and Redo (1296) are two more members spelled with the same
        /// letters, so three values answer to this name once case is ignored. REDO_RIGHTCLICK is
        /// 501, so it is not adjacent to REDO.
        /// </summary>
        REDO,                                                 //Redo
        /// <summary>
        /// UNDO is 101 and Undo is 1295. UndoEx (1038) and UNDOALL (1432) differ by more than case,
        /// so even a lookup that ignores case keeps them distinct.
        /// </summary>
        UNDO,                                                 //Undo
        /// <summary>
        /// SELECT is 102 and Select is 1041. Comparing a value against one of them never matches
        /// the other.
        /// </summary>
        SELECT,                                               //選択
        SELECT_ALLOBJECT,                                     //画面上の配置物選択
        /// <summary>
        /// COPY is 104, while Copy is 790; the same name with different case gives a different
        /// number.
        /// </summary>
        COPY,                                                 //コピー
        /// <summary>
        /// CUT is 105 and Cut is 1297. PASTE on the next member is 106, and Paste is 1298.
        /// </summary>
        CUT,                                                  //切り取り
        PASTE,                                                //貼り付け
        /// <summary>
        /// DELETEOBJECT is 107. It differs from Delete (788) and from DELETE (1435), and those two
        /// differ from each other only in case.
        /// </summary>
        DELETEOBJECT,                                         //配置物削除
        SEARCH,                                               //検索
        /// <summary>
        /// REPLACE is 109 and Replace is 1023. As with the other case pairs, code that converts
        /// names to values must match the exact spelling to get the intended one.
        /// </summary>
        REPLACE,                                              //置換
        INPUT_POINT,                                          //座標入力
        /// <summary>
        /// ALIGN_SELECTEDOBJECTS_HEADER is 111. The eight members after it take 112 through 119,
        /// ending with ALIGN_SELECTEDOBJECTS_Y.
        /// </summary>
        ALIGN_SELECTEDOBJECTS_HEADER,                                 //配置物整列
        ALIGN_SELECTEDOBJECTS_LEFT,                                        //左揃え
        ALIGN_SELECTEDOBJECTS_MIDDLE,                                      //中揃え
        ALIGN_SELECTEDOBJECTS_RIGHT,                                       //右揃え
        ALIGN_SELECTEDOBJECTS_TOP,                                         //上揃え
        ALIGN_SELECTEDOBJECTS_CENTER,                                      //中央揃え
        ALIGN_SELECTEDOBJECTS_BOTTOM,                                      //下揃え
        ALIGN_SELECTEDOBJECTS_X,                                           //座標X揃え
        ALIGN_SELECTEDOBJECTS_Y,                                           //座標Y揃え
        ALIGN_FOOTPRINTS,                                     //部品配置
        ALIGN_ROUTES,                                         //配線整列
        CHANGE_LIBRARYSCALE,                                           //ライブラリ縮尺
        EDIT_COPPER_HEADER,                                   //コパー領域編集
        CREATE_CREARANCE,                                          //ギャップ作成
        POURTO_COPPER,                                             //ポリゴンを塗りつぶし
        TRIMMING,                                                  //トリミング
        TRIMMING_RIGHTCLICK,                                       //トリミング
        BATCH_TRIMMING,                                            //一括トリミング
        SUBTRACT,                                                  //差分作成
        SUBTRACT_RIGHTCLICK,                                       //差分作成
        OFFSETSHAPE,                                          //サイズ調整
        ANNOTATE_PINNUMBER,                                   //ピンNo自動採番
        CHANGE_PINNUMBER,                                     //ピンNo個別編集
        PINLIST,                                              //ピン一覧
        /// <summary>
        /// MOVE is 135 and Move is 789. MOVE_RELATIVE on the next member is 136, and its
        /// right-click counterpart MOVE_RELATIVE_RIGHTCLICK is 503.
        /// </summary>
        MOVE,                                                 //移動
        MOVE_RELATIVE,                                        //移動
        MOVE_ROTATE,                                          //回転
        MOVE_LAYER,                                           //レイヤ移動
        MOVE_ROUTE,                                           //配線ごと移動
        EDIT_NETNAME,                                         //ネットネーム入力
        DELETE_NETNAME,                                       //ネットネーム削除
        DELETE_NETNAME_RIGHTCLICK,                            //ネットネーム削除
        DELETE_ALLNETNAME,                                    //ネットネーム全削除
        ASSIGN_FOOTPRINT,                                     //回路記号への配置物割り当て
        RESIZE_SCHEMATIC,                                     //回路図サイズ変更
        /// <summary>
        /// INSPECTOR_HEADER is 146, and REVISION_INSPECTOR, six members later, is 152.
        /// </summary>
        INSPECTOR_HEADER,                                     //インスペクタ
        NET_INSPECTOR,                                             //ネットインスペクタ
        NET_COUNT_INSPECTOR,                                       //ネットカウントインスペクタ
        NODE_INSPECTOR,                                            //ノードインスペクタ
        LIBRARY_INSPECTOR,                                         //ライブラリ
        OBJECT_INSPECTOR,                                          //オブジェクト
        REVISION_INSPECTOR,                                        //リビジョンインスペクタ
        /// <summary>
        /// SWITCH_VIEW_HEADER is 153. SWITCH_VISIBLESELECTHANDLE, which closes this run of SWITCH_
        /// members, is 181.
        /// </summary>
        SWITCH_VIEW_HEADER,                                    //表示切替
        SWITCH_CURRENTLAYERVISIBLE,                                   //表示中の層のみ表示
        SWITCH_ALLLAYERVISIBLE,                                       //すべての層を表示
        SWITCH_DRAWDYNAMICCOPPEROUTLINE,
        SWITCH_DRAWONLYCOPPEROUTLINE,                                 //コパーの輪郭だけを描画する
        SWITCH_DRAWALLOBJECTSOUTLINE,                                 //全オブジェクトの輪郭のみ描画する
        SWITCH_ALLOWTRANSPARENCY,                                     //透過を許可する
        SWITCH_DRAWPINNUMBER,                                         //ピン番号を表示する
        SWITCH_DRAWPADNETNAME,                                        //ランドにネット名を表示する
        SWITCH_DRAWVIANETNAME,                                        //ビアにネット名を表示する
        SWITCH_DRAWROUTENETNAME,                                      //配線にネット名を表示する
        SWITCH_DRAWPINAYER,                                           //ピン番号の層を表示する
        SWITCH_DRAWREFERENCE,                                         //回路図の配置物に割当てられたボード番号を表示する
        SWITCH_DRAW_ASSEMBLY_HEIGHT,                                  //高さ情報を表示する
        SWITCH_DRAW_HEIGHT_LIMIT,                                     //高さ制限を表示する
        SWITCH_ISALLOWDRAGOBJECTAPPROACHORIGIN,
        SWITCH_ISAPPLAYINGNETCOLORTOPADVIA,                           //ランドとビアにネット色を適用する
        SWITCH_ISAPPLAYINGNETCOLORTOROUTECOPPER,                              //配線とコパーにネット色を適用する
        SWITCH_DOBOLDDIRECTEDNET,                                             //制約済みネットを太線で表示する
        SWITCH_VISIBLENOMOUNTMARK,                                            //非実装マークを表示する
        SWITCH_VISIBLEVARIATIONMARK,                                          //加工マークを表示する
        SWITCH_VISIBLEBALLOONONDIRECTEDCOMPONENT,                             //バルーンが指定した配置物を表示する
        SWITCH_VISIBLEREFERENCE,                                              //ボード番号を表示する
        SWITCH_VISIBLEREFERENCETOFOOTPRINTLINK,                               //回路図で実装部品との関係を表示する
        SWITCH_VISIBLEFOOTPRINTLOCKMARK,                                      //実装部品固定マークを表示する
        SWITCH_ISRATVISIBLE,                                                  //RATSを表示する
        SWITCH_ISCLOCKWISE,
        SWITCH_VISIBLELABEL,                                                  //ラベルを表示する
        SWITCH_VISIBLESELECTHANDLE,                                           //選択したオブジェクトをハンドルで表示する
        NETCOLORRATSLIST,                                     //ネット色つけ等
        SET_NETCOLOR,                                              //ネット色つけ
        DELETE_NETCOLOR,                                           //ネット色解除
        SHOW_RATS_HEADER,                                     //RATS表示
        SHOW_RATS,                                                 //RATS表示
        SHOW_RATSCOMPONENT,                                        //特定回路記号 RATS表示
        SHOW_RATSALL,
        HIDE_RATS_HEADER,                                     //RATS非表示
        HIDE_RATS,                                                 //RATS非表示
        HIDE_RATSCOMPONENT,                                        //特定回路記号 RATS非表示
        HIDE_RATSALL,
        SWITCH_VISIBLESPICEATTRIBUTES,                        //SPICE属性表示切替
        SHOW_SPICEATTRIBUTES,                                      //SPICE属性表示
        HIDE_SPICEATTRIBUTES,                                      //SPICE属性非表示
        CANVASSETTING,                                           //グリッド/スナップ設定
        /// <summary>
        /// LINE is 197 and Line is 896. RECTANGLE (198) and Rectangle (899) form the same kind of
        /// pair, as do CIRCLE (199) and Circle (898).
        /// </summary>
        LINE,                                                 //直線
        RECTANGLE,                                            //矩形
        CIRCLE,                                               //円
        CIRCLE3,                                              //3点指定円
        /// <summary>
        /// ARC is 201 and Arc is 897. ARC3 on the next member is 202 and is unrelated to Arc3Point
        /// (1055).
        /// </summary>
        ARC,                                                  //円弧
        ARC3,                                                 //3点指定円弧
        POLYGON_HEADER,                                       //ポリゴン
        /// <summary>
        /// POLYGON is 204, one past POLYGON_HEADER at 203. Polygon, in mixed case, is 900.
        /// </summary>
        POLYGON,                                                 //ポリゴン
        TRIANGLE_POLYGON,
        ISOSCELES_TRIANGLE_POLYGON,                              //二等辺三角形ポリゴン
        EQUILATERAL_TRIANGLE_POLYGON,                            //正三角形ポリゴン
        /// <summary>
        /// TEXT is 208 and Text is 884. The names are equal when case is ignored, but the values
        /// are not.
        /// </summary>
        TEXT,                                                 //テキスト
        ATTRIBUTETEXT,                                        //属性テキスト
        ATTRIBUTETEXT_PCB,                                         //属性テキスト（PCB）
        ATTRIBUTETEXT_FOOTPRINT,                                        //属性テキスト（実装部品）
        /// <summary>
        /// IMAGE is 212 and Image is 903. PCB_IMAGE on the next member is 213.
        /// </summary>
        IMAGE,                                                //画像
        PCB_IMAGE,                                            //PCB画像
        CHECK_BOX,                                            //チェックボックス
        RADIO_BUTTON,                                         //ラジオボタン
        SET_ORIGINMODE,                                       //原点設定
        SET_NCPIN,                                            //NCMODE
        SIGNALWIRE,                                           //シグナル配線
        AUTO_SIGNALWIRE,                                           //シグナル配線（自動）
        PARALLEL_SIGNALWIRE,                                       //シグナル配線（平行線）
        /// <summary>
        /// BUS is 221 and Bus is 894. BusWire (895) has a different spelling and so is never
        /// confused with either.
        /// </summary>
        BUS,                                                  //バス
        JUNCTION,                                             //ジャンクション
        LABEL,                                                //ラベル
        PIN,                                                  //ピン
        POWERPIN,                                             //パワーピン
        POWERPIN_RIGHTCLICK,                                  //パワーピン
        PORTPIN,                                              //ポートピン
        LIBRARY,                                              //ライブラリ
        /// <summary>
        /// SYMBOL is 229 and Symbol is 893.
        /// </summary>
        SYMBOL,                                                    //回路記号
        CONNECTIONPOINT,
        DEVICEBLOCK,                                          //機能ブロック
        MOVE_PCBLIBRARY,
        CLEAR_PLACEDMARK,                                         //回路記号配置マーク解除
        MEMO_HEADER,                                          //メモ
        NOTE,                                                      //付箋
        ARROW,                                                     //矢印
        FREELINE,                                                  //フリーライン
        MEMO_SETTING,                                              //メモ設定
        FOOTPRINT,                                            //実装部品
        IPCFOOTPRINT,                                               //IPCフットプリント
        NET,                                                  //ネット
        PADSTACK,                                             //ランド配置図
        VIASTACK,                                             //3Dビア (ダイレクトパス)
        SPLITSTACKVIA,                                        //スタックビア分割
        PCBLIBRARY,                                           //パッケージ
        PANEL,                                                //パネル
        ROUTE_HEADER,                                         //配線
        ROUTE,                                                     //配線
        ROUTEMULTIPLE,                                             //多線間配線
        DIFFERENTIALPAIRROUTE,                                          //差動対配線
        TUNING_NETLENGTHS_HEADER,                                  //ネット長調整
        TUNING_NETLENGTHS,                                              //ネット長調整
        TUNING_DIFFERENTIALPAIRNETLENGTHS,                              //差動対長調整
        MATCHING_NETLENGTHS,                                            //ネット長マッチング
        /// <summary>
        /// MEASURE is 255 and Measure is 1302. DELETEMEASURE on the next member is 256.
        /// </summary>
        MEASURE,                                              //距離計算
        DELETEMEASURE,                                        //距離計算削除
        DELETE_ROUTE,                                         //配線削除
        COPY_OBJECT_REPEATEDLY,                               //配置物の繰り返しコピー
        MOUNTNPOINT,                                          //追加取付け点
        ADD3DBODY,                                            //3Dボディ
        COPPER_HEADER,                                        //コパー
        /// <summary>
        /// COPPER is 262 and Copper is 887. COPPER_HEADER, the member just before, is 261.
        /// </summary>
        COPPER,                                                    //コパー
        RECTANGLE_COPPER,                                          //矩形
        CIRCLE_COPPER,                                             //円
        CUTOUT_HEADER,                                        //切り欠き
        /// <summary>
        /// CUTOUT is 266 and Cutout is 912.
        /// </summary>
        CUTOUT,                                                    //切り欠き
        RECTANGLE_CUTOUT,                                          //矩形
        CIRCLE_CUTOUT,                                             //円
        PCBPOLYGON,                                           //PCBポリゴン
        RECTANGLE_PCBPOLYGON,                                      //矩形
        CIRCLE_PCBPOLYGON,                                         //円
        ASSEMBLYAREA_HEADER,                                  //挿入領域
        ASSEMBLYAREA,                                              //挿入領域
        RECTANGLE_ASSEMBLYAREA,                                    //矩形
        CIRCLE_ASSEMBLYAREA,                                       //円
        RESTRICTEDAREA_HEADER,                                //禁止領域
        POLYGON_RESTRICTEDAREA,                                    //ポリゴン
        RECTANGLE_RESTRICTEDAREA,                                  //矩形
        CIRCLE_RESTRICTEDAREA,                                     //円
        CREATE_RESTRICTEDAREA_AUTOMATICALLY,                       //禁止領域自動作成
        HEIGHTLIMITAREA_HEADER,                               //高さ制限領域
        POLYGON_HEIGHTLIMITAREA,                                   //ポリゴン
        RECTANGLE_HEIGHTLIMITAREA,                                 //矩形
        CIRCLE_HEIGHTLIMITAREA,                                    //円
        DESIGNRULEAREA_HEADER,                                //デザインルール領域
        DESIGNRULEAREA,                                            //デザインルール領域
        RECTANGLE_DESIGNRULEAREA,                                  //矩形
        CIRCLE_DESIGNRULEAREA,                                     //円
        DIMENSION_HEADER,                                     //寸法線
        CORNER_DIMENSION,                                          //コーナー寸法線
        LENGTH_DIMENSION,                                          //リニア寸法
        CIRCLE_DIMENSION,                                          //円寸法線
        PAD_DIMENSION,                                             //ピン寸法線
        DISTANCE_DIMENSION,                                        //距離寸法線
        ANGLE_DIMENSION,                                           //角度寸法線
        FREE_DIMENSION,                                            //任意寸法線
        ARROWTEXT,                                                 //矢印付きテキスト
        RECTANGLE_DIMENSION,                                       //矩形
        BORDER_HEADER,                                        //枠線
        BORDERLINE,                                                //枠線
        BORDER_SPLIT,                                              //枠線分割
        SWAP_HEADER,                                          //スワップ配線
        /// <summary>
        /// PINSWAP is 303, and PinSwap is 939, a case-only variant. PINSWAP_RIGHTCLICK is 519.
        /// </summary>
        PINSWAP,                                                   //ピンスワップ
        GROUPSWAP,                                                 //グループスワップ
        COMPONENTSWAP,                                             //コンポーネントスワップ
        CREATE_DIMENSION_AUTOMATICALLY,                       //寸法線自動作成
        CREATE_BOARD_DIMENSION_AUTOMATICALLY,                 //外形寸法線自動作成
        CREATE_TESTLAND_AUTOMATICALLY,                        //テストランド自動作成
        CREATE_COILPATTERN,                                   //コイルパターン作成
        SILKCUT,                                              //シルクカット
        UPDATE_PANEL,                                         //パネル更新
        UNFOLDPCBSINPANEL,                                    //パネル内PCB展開
        EDITABLE_BOM_HEADER,                                            //編集可能BOM出力
        EDITABLE_BOM,                                                   //編集可能BOM出力
        EDITABLE_BOM_SETTING,                                           //編集可能BOM出力詳細設定
        BOM_HEADER,                                           //BOM出力
        BOM,                                                       //BOM出力
        BOM_SETTING,                                               //BOM出力詳細設定
        ONLINE_BOM_HEADER,                                    //オンラインBOM出力
        ONLINE_BOM,                                                //ONLINE_BOM出力
        ONLINE_BOM_EXPORT_HEADER,                                  //エクスポート処理
        CHIPONE_BOM,                                               //ONLINE_BOM出力
        DIGIKEY_BOM,                                               //ONLINE_BOM出力
        RS_BOM,                                                    //ONLINE_BOM出力
        MOUSER_BOM,                                                //ONLINE_BOM出力
        CORESTAFF_BOM,                                             //ONLINE_BOM出力
        CBM_BOM,                                                   //ONLINE_BOM出力
        CSIFORMAT_BOM,                                             //ONLINE_BOM出力
        EXCELFORMAT_BOM_HEADER,                                    //excel版BOM出力
        EXCELFORMAT_BOM,                                           //excel版BOM出力
        EXCELFORMAT_DIFF_REPORT,
        VARIATION_HEADER,                                          //加工マーク設定
        VARIATION_SETTING,                                         //加工マーク設定
        REGISTERSYMBOL,                                       //一括回路記号登録
        REGISTERSYMBOL_RIGHTCLICK,                                  //一括回路記号登録
        IMPORT_NETLIST_HEADER,                                    //ネットリスト入力
        IMPORT_NETLIST_TELESIS,                                       //テレシス
        IMPORT_NETLIST_PADS,                                          //PADS
        IMPORT_NETLIST_NETCHANGER,                                        //ネットチェンジャー
        EXPORT_NETLIST_HEADER,                                //ネットリスト出力
        EXPORT_NETLIST_CR5000,                                    //CR5000
        EXPORT_NETLIST_TELESIS,                                       //テレシス
        EXPORT_NETLIST_PADS,                                          //PADS
        EXPORT_NETLIST_EAGLE,                                         //EAGLE
        EXPORT_NETLIST_NETCHANGER,                                        //ネットチェンジャー
        SETTING_NETLIST,                                           //ネットリスト作成設定
        EXPORT_REVERSE_NETLIST_HEADER,                                //逆アノテート用ネットリスト作成
        EXPORT_REVERSE_NETLIST_CR5000,                                    //CR5000
        EXPORT_REVERSE_NETLIST_TELESIS,                               //テレシス
        EXPORT_REVERSE_NETLIST_PADS,                                  //PADS
        EXPORT_REVERSE_NETLIST_EAGLE,                                 //EAGLE
        EXPORT_REVERSE_NETLIST_NETCHANGER,                            //ネットチェンジャー
        SETTING_REVERSE_NETLIST,                                   //ネットリスト作成設定
        TRANSFERTOPCB,                                        //PCBへの転送
        TRANSFERPCBDIRECTION,                                 //PCBへの転送:方向設定
        ANNOTATE_REFERENCE,                                     //ボード番号自動採番
        ANNOTATE_REFERENCE_RIGHTCLICK,                          //ボード番号自動採番
        PORTADDRESS_HEADER,                                    //ポートアドレス
        SHOW_PORTADDRESS,
        JUMP_PORTADDRESS,
        UPDATE_PORTADDRESS,
        CLEAR_PORTADDRESS,
        DEVICE_HEADER,                                                  //機能ブロック
        RELOAD_DEVICEBLOCK,                                             //機能ブロック定義再読込
        UPDATE_DEVICEPORT,                                              //デバイスポート追加更新
        SELECTEDOBJECTS_DEVICE_HEADER,                                  //機能ブロック
        SELECTEDOBJECTS_RELOAD_DEVICEBLOCK,                             //機能ブロック定義再読込
        SELECTEDOBJECTS_UPDATE_DEVICEPORT,                              //デバイスポート追加更新
        PCBIMAGE_HEADER,                                      //PCB画像
        REFRESH_PCBIMAGE,                                          //PCB画像更新
        SELECTEDOBJECTS_PCBIMAGE_HEADER,                              //PCB画像
        SELECTEDOBJECTS_REFRESH_PCBIMAGE,                          //PCB画像更新
        SELECTEDOBJECTS_EDIT_PCBIMAGE_SNAPPCB,
        CONNECTION_INFO_MANAGEMENT,                                //接続情報管理
        /// <summary>
        /// ERCDRC_HEADER is 375, and its members run through ERCDRC_FRC_SETTING at 381.
        /// </summary>
        ERCDRC_HEADER,                                        //SOLDAFEN/DRCチェック
        ERCDRC_SOLDAFEN,                                                //SOLDAFEN
        ERCDRC_DRC,                                                //DRC
        ERCDRC_FRC,                                                //FRC
        ERCDRC_ERCDRC,                                             //SOLDAFEN/DRC
        ERCDRC_SETTING,                                            //SOLDAFEN/DRC設定
        ERCDRC_FRC_SETTING,                                        //FRC設定
        SCH_RULECHECK_HEADER,
        SCH_RULECHECK,
        SCH_RULECHECK_SETTING,
        DRCMRC_HEADER,                                        //DRC/MRCチェック
        DRCMRC_DRC,                                                //DRC
        DRCMRC_MRC,                                                //MRC
        DRCMRC_FRC,                                                //FRC
        DRCMRC_DRCMRC,                                             //DRC/MRC
        DRCMRC_SETTING,                                            //DRCMRC設定
        DRCMRC_FRC_SETTING,                                        //FRC設定
        NETCLASS_SETTING,                                     //ネットクラス/制約設定
        NETPAIR_SETTING,
        PCB_RULECHECK_HEADER,
        PCB_RULECHECK,
        PCB_RULECHECK_SETTING,
        RELOAD_LIBRARY,                                       //ライブラリ再読込
        RELOAD_LIBRARY_RIGHTCLICK,                                 //ライブラリ再読込
        UPDATE_CONDITIONAL_ATTRIBUTE,                              //属性条件付更新
        EDIT_FRAME_HEADER,                                    //フレーム編集
        UPDATE_FRAME,                                              //フレーム更新
        READ_FRAME,                                                //フレーム読込
        EXPORT_FRAME,                                              //フレーム書き出し
        EDIT_FRAMEATTRIBUTES,                                      //属性編集
        GERBER_HEADER,                                        //ガバー
        EXPORT_GERBER,                                             //ガバー
        SETTING_GERBER,                                            //ガバー設定
        IPC2581B_HEADER,                                      //IPC2581B
        EXPORT_IPC2581B,                                           //IPC2581B
        SETTING_IPC2581B,                                          //IPC2581B設定
        ODB_HEADER,                                           //ODB++
        EXPORT_ODB,                                                //ODB++
        SETTING_ODB,                                               //ODB++設定
        NCDRILL_HEADER,                                       //NCドリル
        EXPORT_NCDRILL,                                            //NCドリル
        SETTING_NCDRILL,                                           //NCドリル設定
        CREATE_NCDRILLCHART,                                       //NCドリルチャート作成
        EXPORT_NCDRILLCHART,                                       //NCドリルチャート出力
        SETTING_NCDRILLCHART,                                      //NCドリルチャート出力設定
        PARTCOORDINATE_HEADER,                                //部品座標
        EXPORT_PARTCOORDINATE,                                     //部品座標
        SETTING_PARTCOORDINATE,                                    //部品座標設定
        IDF_HEADER,                                               //IDF
        EXPORT_IDF,                                                //IDF
        IMPORT_IDF,                                               //IDF
        IMPORT_STEP,                                               //STEP
        SETTING_IDF,                                               //IDF設定
        EXPORT_DSN,
        EXPORT_PLACEINFO,
        IMPORT_PLACEINFO,
        EXPORT_POLLEX,                                        //ポーレックス形式
        IMPORT_POLLEX,                                        //ポーレックス形式
        RENDERING_PCB_DOCUMENT,                               //レンダリング
        EXPORT_STEP,                                          //STEP
        MAIN_DIFF_IMAGE_SCH_TO_SCH,                           //回路図間の図面比較
        MAIN_DIFF_IMAGE_PCB_HEADER,                           //PCB間の図面比較
        MAIN_DIFF_IMAGE_PCB_TO_PCB,                           //PCB間の図面比較
        MAIN_DIFF_IMAGE_PCB_TO_GERBER,                             //PCBとGerber間の図面比較
        MAIN_DIFF_IMAGE_PCB_TO_NC_DRILL,                           //PCBとNC DRILL間の図面比較
        MAIN_DIFF_IMAGE_GERBER_TO_GERBER,                          //Gerber間の図面比較
        DEMITASNX_RUN,                                        //DemitasNX
        EXPORT_AURORA,                                        //オーロラ対応書き出し
        EXPORT_OBBLIGATO,                                     //オブリガート対応書き出し
        NORTHERNLIGHTS,                                       //ノーザンライツ
        COMPAREOLDANDNEW,
        COMPARE,                                              //schPCBコンペア
        COMPARE_FILE,                                         //schPCBコンペア ファイル指定
        LINKELEFAB,                                           //Elefab
        LINKELEFAB_CREATEQUOTE,                               //Elefab新規見積り作成
        LINKELEFAB_QUOTES,                                        //Elefab見積履歴
        LINKELEFAB_ORDERS,                                        //Elefab発注履歴
        LINKELEFAB_SETTING,                                        //Elefab設定
        LINKPBANCOM,
        LINKPBANCOM_CREATEQUOTE,
        LINKPBANCOM_QUOTES,
        LINKPBANCOM_ORDERS,
        LINK_LTSPICE,                                         //LTspice
        /// <summary>
        /// REFRESH is 458 and Refresh is 1033. REFRESH_3D and REFRESH_PCB follow at 459 and 460.
        /// </summary>
        REFRESH,                                              //再表示
        REFRESH_3D,                                           //再表示
        REFRESH_PCB,                                          //再表示
        FIT,                                                  //全体表示
        /// <summary>
        /// ZOOMIN is 462 and ZoomIn is 1816, so the two case variants sit at opposite ends of the
        /// list. GERBER_ZOOMIN (622), VIEW_ZOOMIN (632) and ViewZoomIn (1286) are further distinct
        /// values.
        /// </summary>
        ZOOMIN,                                               //ズームイン
        /// <summary>
        /// ZOOMOUT is 463 and ZoomOut is 1817, the last and largest value in the enumeration.
        /// </summary>
        ZOOMOUT,                                              //ズームアウト
        SHOW_STARTPAGE,                                       //スタートページ表示
        SHOW_PROJECTPAGE,                                     //プロジェクトページ表示
        OPEN_UL,                                              //UL値取得ページ表示
        FITPARTS,                                             //部品位置から全体表示
        FITPARTSALL,                                          //部品位置から強制的に全体表示
        UPDATE_CCM2_STATUS,                                        //CCM2：状態更新
        UPDATE_CCM2_ALERTS,                                             //CCM2：通知更新
        CCM2_ALERTSLIST,                                                //通知リスト
        OPEN_CCM2_LMF,                                                  //最終確認画面で開く
        OPEN_CCM2_APPROVAL,                                             //提出確認画面で開く
        OPEN_CCM2_EXPLORER,                                             //エクスプローラで開く
        LINK_CCM2_LIBRARY,                                              //CCM2：ライブラリ連携
        LINK_CCM2_LIBRARY_RIGHT_CLICK,                                  //CCM2：ライブラリ連携
        REPLACE_CCM2_ALTERNATIVE_LIBRARY_RIGHT_CLICK,                   //CCM2：代替品置き換え
        SHOW_CCM2_COMMENT_LIST_RIGHT_CLICK,                        //CCM2：コメント表示
        CPM_MANAGEPROJECT,
        UPLOAD_CBM2_BOM,
        SHOW_FORCE_ONLINEMANUAL,                                       //FORCE：オンラインマニュアル表示   
        SETTING_SYSTEM,                                       //システム設定
        SETTING,
        CHECK_SYSTEMUPDATE,                                   //システム更新有無チェック
        CUSTOMIZE_MENU,                                       //メニューユーザ化
        VERSIONINFO,                                          //バージョン情報
        SYSTEMINFO,                                           //システム情報
        SHOW_LICENSEHEADER,                                   //免許証
        SHOW_LICENCEMANAGER,                                       //免許証
        SHOW_LICENSEUPDATE,                                       //免許証
        SHOW_LICENSESWITCH,                                       //免許証
        SHOW_AUTHORITY,                                       //権限表示
        SHOW_ONLINEMANUAL,                                    //オンラインマニュアル表示
        WORKSPACE_HEADER,                                     //ワークスペース
        WORKSPACE_SAVE,                                           //ワークスペース
        WORKSPACE_DELETE,                                          //ワークスペース
        WORKSPACE_DEFAULT,                                         //ワークスペース
        WORKSPACE_DEFAULT_POS_SIZE,
        WORKSPACE_USER,                                            //ユーザワークスペース
        SETTING_ALTERNATE,                                    //代替PCBライブラリ登録設定
        /// <summary>
        /// REDO_RIGHTCLICK is 501 and UNDO_RIGHTCLICK is 502. Their values have no arithmetic link
        /// to REDO (100) or UNDO (101), so the plain command cannot be derived from a right-click
        /// one by offset.
        /// </summary>
        REDO_RIGHTCLICK,                                      //Redo
        UNDO_RIGHTCLICK,                                      //Undo
        MOVE_RELATIVE_RIGHTCLICK,                             //移動
        MOVE_ROTATE_RIGHTCLICK,                               //回転
        MOVE_LAYER_RIGHTCLICK,                                //レイヤ移動
        /// <summary>
        /// CANCEL is 506 and Cancel is 787. CancelSelect (843) differs by more than case.
        /// </summary>
        CANCEL,                                               //操作イベントキャンセル
        PUSHBACK,                                             //操作イベント戻る
        NEXT,                                                 //操作イベント次へ
        PREV_CANDIDATE, //配置物候補一覧前候補選択                                           //配置物候補一覧前候補選択
        NEXT_CANDIDATE, //配置物候補一覧次候補選択                                           //配置物候補一覧次候補選択
        RETYPE,                                               //操作イベント戻して再入力
        SELECTEDOBJECTS_EDIT,                                 //配置物編集
        START_ROUTEMULTIPLE,                                       //多線間配線開始
        SWITCH_LINEBROKENTYPE,                                     //直線の方向'配線線種切替
        SWITCH_LINETYPE,                                           //直線/曲線切替'配線線種切替
        SWAP_LINEBROKENTYPE,                                       //直線の方向'入れ替え
        SWITCH_ROUTINGSTARTPOINT,                                  //配線始点URに合わせる'配線始点反転
        SELECTEDOBJECTS_MOVE_ROTATE_MIRROR_HEADER,                 //配置物移動/回転/反転
        PINSWAP_RIGHTCLICK,                                        //ピンスワップ
        GROUPSWAP_RIGHTCLICK,                                      //グループスワップ
        NET_RIGHTCLICK,                                       //接続情報
        EDITNETNAME_RIGHTCLICK,                               //ネットネームを入力
        ROTATE_CREATINGOBJECTS_HEADER,                               //配置物回転
        /// <summary>
        /// ROTATE_CREATINGOBJECTS is 524. ROTATE_CREATINGOBJECTS_45 and ROTATE_CREATINGOBJECTS_1
        /// follow as 525 and 526; the digits in those names are not their values.
        /// </summary>
        ROTATE_CREATINGOBJECTS,                                   //90度回転
        ROTATE_CREATINGOBJECTS_45,                                //45度回転
        ROTATE_CREATINGOBJECTS_1,                                 //1度回転
        ROTATE_CREATINGOBJECTS_CLOCKWISE,                         //90度右回転
        ROTATE_CREATINGOBJECTS_INDIVIDUALLY,                      //個別に回転
        ROTATE_CREATINGOBJECTS_INDIVIDUALLY_90,
        ROTATE_CREATINGOBJECTS_INPUT_INDIVIDUALLY,                //個別に回転
        ROTATE_CREATINGOBJECTS_INPUT,                             //角度指定回転
        ROTATE_CREATINGOBJECTS_CLOCKWISE_INDIVIDUALLY,            //90度右回転
        ROTATE_CREATINGOBJECTS_AUTOFITOFF,                        //回転'オートフィットOff 90度回転
        ROTATE_CREATINGOBJECTS_AUTOFITOFF_INDIVIDUALLY,           //回転'オートフィットOff 個別に回転
        ROTATE_CREATINGOBJECTS_CLOCKWISE_AUTOFITOFF,              //90度右回転'オートフィットOff 90度右回転
        ROTATE_CREATINGOBJECTS_CLOCKWISE_AUTOFITOFF_INDIVIDUALLY, //個別に回転'オートフィットOff 90度右回転
        CLEAR_CREATINGOBJECTS_ANGLE,                              //角度リセット'配置物回転
        MIRROR_CREATINGOBJECTS,                                   //左右反転
        MIRROR_CREATINGOBJECTS_VERTICAL,                          //上下反転
        MIRROR_CREATINGOBJECTS_AUTOFITOFF,                        //左右反転'オートフットOff
        MIRROR_CREATINGOBJECTS_VERTICAL_AUTOFITOFF,               //上下反転'オートフォットOff
        SWITCH_CREATINGLIBRARY_SYMBOLGROUP,                       //ライブラリ切替''回路記号グループ配置
        SWITCH_CREATINGLIBRARY_GATE,                              //ゲート切替''回路記号グループ配置
        SWITCH_SYMBOL_ALTERNATE,                                  //オルタネート切替
        ADD_UNPLACED_GATE,                                        //ゲート追加新規作成
        MOVE_SELECTEDOBJECT_RIGHTCLICK,
        SELECT_ALLOBJECT_RIGHTCLICK,
        COPY_RIGHTCLICK,
        CUT_RIGHTCLICK,
        PASTE_RIGHTCLICK,
        DELETEOBJECT_RIGHTCLICK,
        FILTER,                                               //フィルタ
        SWITCH_ENABLE_OBJECTSNAP,                             //オブジェクトスナップ
        BATCH_EDIT_CHECK_BOXES,                               //一括設定(チェックボックス)
        BATCH_EDIT_RADIO_BUTTONS,                             //一括設定(ラジオボタン)
        SELECT_CYCLE,
        SELECT_INVERSECYCLE,
        CREATINGOBJECTS_DIMENSION_HEADER,                     //配置物設定:寸法
        SWITCH_CREATINGOBJECTS_LENGTHDIMENSIONTYPE,               //寸法線タイプ
        SWITCH_CREATINGOBJECTS_DIMENSIONTEXTALIGNTYPE,            //文字列方向
        SWITCH_CREATINGOBJECTS_DIMENSIONTEXTANGLETYPE,            //文字角度
        SWITCH_CREATINGOBJECTS_DIMENSIONARROWTYPE,            //矢印方向
        SWITCH_CREATINGOBJECTS_DIMENSIONARROWALIGNTYPE,           //矢印固定/自動
        SWITCH_CREATINGOBJECTS_COPPERTYPE,                        //配置物設定(コパー):コパータイプ変更
        SWITCH_SELECTEDOBJECTS_COPPERTYPE,                        //選択済みコパー:コパータイプ変更
        SWITCH_ISINTERPOLATINGROUTE,                          //配線スルー防止
        SWITCH_ALLOWROUTELOOP,                                //配線ループ許可
        SWITCH_VIASTACK,                                      //ビア積み配線
        CREATE_JUMPER,                                        //ジャンパ線
        SWITCH_JUMPER,
        MOVE_CURRENTLAYER_TOPAIR,                             //現在の層とペアを一括移動
        SET_ORIGINTOCENTEROFSELECTEDOBJECTS,                  //原点を選択配置物の中央に設定
        SET_ORIGINTOCENTEROFSELECTEDOBJECTS_RIGHTCLICK,       //原点を選択配置物の中央に設定
        SWITCH_ROUTEMULTIPLEREFERENCELINE,                    //参照線の再作成'多線間配線の参照線
        SWITCH_ROUTEMULTIPLEONSNAP,                           //オブジェクトにスナップ'多線間配線
        SWITCH_ROUTEMULTIPLESTARTPADROUTING,                  //ランドから配線開始'多線間配線
        SWITCH_STARTDRAWINGROUTEALONGPADANGLE,                    //ランド角度に沿って配線開始'多線間配線
        CHANGE_LINETHICKNESS,                                     //線の太さ変更
        CHANGE_ROUTEMULTIPLEPITCH,                                //配線ピッチ変更(多線間配線)
        CHANGE_SIGNALPARALLELPITCH,                               //配線ピッチ変更(シグナル平衡線)
        CHANGE_DIFFERENTIALPAIRGAP,                               //ギャップ変更(差動対配線)
        CHANGE_GRID,                                      //グリッド
        CHANGE_SNAP,                                      //スナップ
        CHANGE_LAYER,                                     //層変更
        HIDE_CONNECTIONLINE,                                      //接続線非表示
        SWITCH_CORNERSHAPETYPE,                                   //角型選択
        CHANGE_ARCCORNERRADIUS,                                   //円弧型コーナー半径変更
        INCREASE_ARCCORNERRADIUS,                                 //円弧型コーナー半径拡張
        DECREASE_ARCCORNERRADIUS,                                 //円弧型コーナー半径縮小
        SWITCH_LINECAPTYPE,                                       //線端形状切替
        FIX_CREATINGROUTES,                                       //配置済み配線の固定'配線の固定
        FIX_CREATINGROUTESWITHVIASTACK,                           //3Dビアとともに配置済み配線の固定'配線の固定
        ADDVIASTACKONDIFFERENTIALROUTES,                          //3Dビアの追加'差動対配線作成時
        CHANGEDIFFERENTIALPAIR_VIAPATTERN,                        //ビアの配置方法を変更　'差動対配線作成時
        CHANGEDIFFERENTIALPAIR_VIAPATTERN_HORIZONTAL,             //横　'差動対配線作成時
        CHANGEDIFFERENTIALPAIR_VIAPATTERN_VERTICAL,               //縦　'差動対配線作成時
        CHANGEDIFFERENTIALPAIR_VIAPATTERN_DIAGONALUP,                      //斜め　'差動対配線作成時
        CHANGEDIFFERENTIALPAIR_VIAPATTERN_DIAGONALDOWN,                      //斜め　'差動対配線作成時
        CHANGEDIFFERENTIALPAIR_VIAGAP,                            //ビアの間隔を変更　'差動対配線作成時
        CHANGEDIFFERENTIALPAIRAXIS,                               //差動対の軸を変更　'差動対配線作成時
        SHOW_STROKECIRCLE,                                    //書き込みサークル表示
        /// <summary>
        /// CROSS_PROBE is 602 and CrossProbe is 1021. The underscore makes these different names
        /// even when case is ignored.
        /// </summary>
        CROSS_PROBE,                                          //クロスプローブ設定
        CHOOSE_NET,                                           //ネットを選択
        SWITCHOFFSETSHAPEISCLOCKWISE,
        /// <summary>
        /// MOVE_MOUSE_TOP is 605. It is unrelated in value to MoveMouseUp (834) and
        /// MoveMouseUpShort (829).
        /// </summary>
        MOVE_MOUSE_TOP,                                           //マウス移動Top
        MOVE_MOUSE_BOTTOM,                                        //マウス移動Bottom
        MOVE_MOUSE_LEFT,                                          //マウス移動Left
        MOVE_MOUSE_RIGHT,                                         //マウス移動Right
        ALLWINDOW_TOGGLEHIDE,                                     //全てのウィンドウの表示/非表示
        SELECT_DIRECT_NEXT_DOCUMENT,                              //表示順関係なしで次の記事を選択する
        SELECT_DIRECT_PREVIOUS_DOCUMENT,                          //表示順関係なしで前の記事を選択する
        SELECT_NEXT_DOCUMENT,                                     //次の記事を選択する
        SELECT_PREVIOUS_DOCUMENT,                                 //前の記事を選択する
        A,
        R,
        CHANGE_LAYERTYPE,                                         //層変更(配線,コパー)
        SETORIGIN,                                                //原点配置
        /// <summary>
        /// DOUBLECLICK is 618, while LeftDoubleClick is 1339.
        /// </summary>
        DOUBLECLICK,
        MOVEOBJECT,
        MOVECOMPONENT,
        GERBER_FIT,                                        //全体表示
        GERBER_ZOOMIN,                                     //ズームイン
        GERBER_ZOOMOUT,                                    //ズームアウト
        /// <summary>
        /// VIEW_FIT is 624 and ViewFit is 1288. GERBER_FIT, declared a few members earlier, is 621.
        /// </summary>
        VIEW_FIT,                                                  //全体表示
        VIEW_QUARTER,
        VIEW_FRONT,                                                //正面視点
        VIEW_REAR,                                                 //背面視点
        VIEW_RIGHT,                                                //右側視点
        VIEW_LEFT,                                                 //左側視点
        VIEW_TOP,                                                  //上面視点
        VIEW_BOTTOM,                                               //下面視点
        VIEW_ZOOMIN,                                               //ズームイン
        VIEW_ZOOMOUT,                                              //ズームアウト
        VIEW_WIREFRAME,                                            //ワイヤーフレーム
        VIEW_SHADED,                                               //陰影付き
        VIEW_SHADED_WITH_EDGES,                                    //陰影付き＋エッジ
        VIEW_X_RAY,                                                //透過表示
        VIEW_REGEN,                                                //更新
        VIEW_PARTS,                                                //PCB上の配置物を表示
        VIEW_EXPORTFILE,
        VIEW_IMPORTFILE,
        VIEW_AXIS,
        VIEW_ANTI_ALIASED,
        VIEW_PERSPECTIVE,
        VIEW_SSAO,
        ADD_PCB_3D_BODY,
        SELECTEDOBJECTS_COPY,
        SELECTEDOBJECTS_CUT,
        SELECTEDOBJECTS_DELETE,
        SELECTEDOBJECTS_MOVE,
        SELECTEDOBJECTS_MOVE_WITHOUT_CONNECTION,
        SELECTEDOBJECTS_ROTATE_HEADER,
        /// <summary>
        /// SELECTEDOBJECTS_ROTATE is 653, and SELECTEDOBJECTS_ROTATE_HEADER before it is 652.
        /// </summary>
        SELECTEDOBJECTS_ROTATE,
        SELECTEDOBJECTS_ROTATE_45,
        SELECTEDOBJECTS_ROTATE_1,
        SELECTEDOBJECTS_ROTATE_INDIVIDUALLY_90,
        SELECTEDOBJECTS_ROTATE_INDIVIDUALLY,
        SELECTEDOBJECTS_ROTATE_INPUT_INDIVIDUALLY,
        SELECTEDOBJECTS_ROTATE_CLOCKWISE,
        SELECTEDOBJECTS_ROTATE_CLOCKWISE_INDIVIDUALLY,
        SELECTEDOBJECTS_ROTATE_INPUT,
        SELECTEDOBJECTS_ROTATE_AUTOFITOFF,
        SELECTEDOBJECTS_ROTATE_AUTOFITOFF_INDIVIDUALLY,
        SELECTEDOBJECTS_ROTATE_CLOCKWISE_AUTOFITOFF,
        SELECTEDOBJECTS_ROTATE_CLOCKWISE_AUTOFITOFF_INDIVIDUALLY,
        SELECTEDOBJECTS_MIRROR,
        SELECTEDOBJECTS_MIRROR_VERTICAL,
        SELECTEDOBJECTS_MIRROR_AUTOFITOFF,
        SELECTEDOBJECTS_MIRROR_VERTICAL_AUTOFITOFF,
        SELECTEDOBJECTS_MIRROR_INDIVIDUALLY,
        SELECTEDOBJECTS_MIRROR_VERTICAL_INDIVIDUALLY,
        SELECTEDOBJECTS_SELECT_HEADER,
        SELECTEDOBJECTS_SELECT_SAMEATTRIBUTE,
        SELECTEDOBJECTS_SELECT_SAMELIBRARY,
        SELECTEDOBJECTS_SELECT_SAMEPIN,
        SELECTEDOBJECTS_SELECT_NETOBJECT_ALLSAME,
        SELECTEDOBJECTS_SELECT_SAME_RADIUS_CIRCLE,
        SELECTEDOBJECTS_SELECT_SAME_RADIUS_CIRCLE_POLYGON,
        SELECTEDOBJECTS_SELECT_NETOBJECT_CONNECTED,
        SELECTEDOBJECTS_SPLIT,
        SELECTEDOBJECTS_SPLIT_RIGHTCLICK,
        CORRECT_LINE_CONNECT,
        SELECTESEGMENT_CHANGETOCOPPER,
        SELECTEDROUTES_CHANGETOCOPPER_RIGHTCLICK,
        SELECTEDROUTES_CHANGETOPOLYGON,
        SELECTEDROUTES_CHANGETOPOLYGON_RIGHTCLICK,
        SELECTEDOBJECTS_RELOAD_FOOTPRINT,
        SELECTEDOBJECTS_REPLACE_FOOTPRINT_To_LIBRARY,                     //ライブラリ置き換え
        SELECTEDOBJECTS_REPLACE_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_FOOTPRINT_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_FOOTPRINT_TO_LIBRARY_RIGHTCLICK,              //実装部品を回路図のライブラリに置き換え
        SELECTEDOBJECTS_REPLACE_PANEL_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_HEADER,
        SELECTEDOBJECTS_REPLACE_PIN,
        SELECTEDOBJECTS_REPLACE_PIN_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_PORT,
        SELECTEDOBJECTS_REPLACE_PORT_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_POWERPIN,
        SELECTEDOBJECTS_REPLACE_POWERPIN_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_SYMBOL,
        SELECTEDOBJECTS_REPLACE_SYMBOL_RIGHTCLICK,
        SELECTEDOBJECTS_CREATE_DIMENSION_AUTOMATICALLY,
        SELECTEDOBJECTS_CREATE_DIMENSION_AUTOMATICALLY_RIGHTCLICK,              //寸法線自動作成
        SELECTEDOBJECTS_DRAWINGORDER_UPPER,
        SELECTEDOBJECTS_DRAWINGORDER_LOWER,
        SELECTEDOBJECTS_EXTACT_INSTANCEOBJECTS2MASTEROBJECTS,
        SELECTEDOBJECTS_EXTACT_PCB_INSTANCEOBJECTS2MASTEROBJECTS,
        SELECTEDOBJECTS_EXTACT_INSTANCEOBJECTS2MASTEROBJECTS_RIGHTCLICK,
        SELECTEDOBJECTS_EXTACT_PCB_INSTANCEOBJECTS2MASTEROBJECTS_RIGHTCLICK,
        CALCCLEARANCE,
        SELECTEDOBJECTS_CALCCLEARANCE,
        SELECTEDOBJECTS_DELETEINNERCOPPER,
        SELECTEDOBJECTS_EDITCOPPEROUTLINE,
        SELECTEDOBJECTS_SPLITCOPPER,
        SELECTEDOBJECTS_MERGECOPPER,
        SELECTEDOBJECTS_MERGECOPPERWITHPADSTACK,
        SELECTEDOBJECTS_CALCCLEARANCE_RIGHTCLICK,
        SELECTEDOBJECTS_DELETEINNERCOPPER_RIGHTCLICK,
        SELECTEDOBJECTS_EDITCOPPEROUTLINE_RIGHTCLICK,
        SELECTEDOBJECTS_SPLITCOPPER_RIGHTCLICK,
        SELECTEDOBJECTS_MERGECOPPER_RIGHTCLICK,
        SWITCH_SELECTEDOBJECTS_COPPERTYPE_RIGHTCLICK,
        SELECTEDOBJECTS_MERGECOPPERWITHPADSTACK_RIGHTCLICK,
        SELECTEDOBJECTS_CHOOSE_NET,
        CUSTOMIZEPAD,
        SELECTEDOBJECTS_CUTPAD,
        SELECTEDOBJECTS_CUTPAD_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_JUMPER,
        SELECTEDOBJECTS_REPLACE_JUMPER_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_TESTLAND,
        SELECTEDOBJECTS_REPLACE_TESTLAND_RIGHTCLICK,
        SELECTEDOBJECTS_REPLACE_VIA,
        SELECTEDOBJECTS_REPLACE_VIA_RIGHTCLICK,
        MOVINGOBJECTS_SPLIT_STACKVIA,
        MOVINGOBJECTS_SPLIT_STACKVIA_RIGHTCLICK,
        SELECTEDOBJECTS_PLACE_VIA_RIGHTCLICK,
        SELECTEDOBJECTS_PLACE_MOUNTPOINT_RIGHTCLICK,
        REPLACE_POLYGON_HEADER,
        SELECTEDOBJECTS_REPLACE_DYNAMIC_TO_STATICCOPPER,
        SELECTEDOBJECTS_REPLACE_SHAPETOPOLYGON,
        SELECTEDOBJECTS_REPLACE_SHAPETODYNAMICCOPPER,
        SELECTEDOBJECTS_REPLACE_SHAPETOCOPPER,
        SELECTEDOBJECTS_REPLACE_SHAPETOCUTOUT,
        SELECTEDOBJECTS_REPLACE_SHAPETOROUTERESTRICTEDAREA,
        SELECTEDOBJECTS_REPLACE_SHAPETOCOMPONENTRESTRICTEDAREA,
        SELECTEDOBJECTS_REPLACE_SHAPETODRILLRESTRICTEDAREA,
        SELECTEDOBJECTS_REPLACE_SHAPETOHEIGHTLIMITAREA,
        SELECTEDOBJECTS_REPLACE_SHAPETODESIGNRULEAREA,
        SELECTEDOBJECTS_REPLACE_SHAPETOFOOTPRINTAREA,
        SELECTEDOBJECTS_REPLACE_SHAPETOROUTE,
        SELECTEDOBJECTS_REPLACE_POLYGONTOSHAPE,
        SELECTEDOBJECTS_REPLACE_DIMENSIONTOFREEDIMENSION,
        /// <summary>
        /// __OBSOLETE__ is 753 and is an ordinary member like the others. Every member declared
        /// after it counts on from 754.
        /// </summary>
        __OBSOLETE__,
        /// <summary>
        /// MAIN_CREATE_SCHEMATIC is 754, MAIN_CREATE_PCB 755 and MAIN_CREATE_PANEL 756. These sit
        /// far from MAIN_CREATE_PROJECT (20), so membership in a group cannot be tested by value
        /// range.
        /// </summary>
        MAIN_CREATE_SCHEMATIC, //回路図
        MAIN_CREATE_PCB, //PCB
        MAIN_CREATE_PANEL, //パネル
        MAIN_CREATE_OTHER_HEADER, //その他
        MAIN_READ_OTHER_HEADER, //その他
        /// <summary>
        /// MAIN_ADD_SCHEMATIC is 759, and the two MAIN_ADD_ members after it are 760 and 761.
        /// </summary>
        MAIN_ADD_SCHEMATIC, //回路図                                           //回路図
        MAIN_ADD_PCB, //PCB                                              //PCB
        MAIN_ADD_PANEL, //パネル                                             //パネル
        MAIN_CLOSE, //閉じる
        MAIN_CLOSEALL, //すべて閉じる
        /// <summary>
        /// SAVEALL is 764 and SAVEASPROJECT is 765. Neither sits near SAVE (83) or SAVEPROJECT
        /// (89).
        /// </summary>
        SAVEALL, //すべて保存
        SAVEASPROJECT, //プロジェクトを名前を付けて保存
        NCDRILLCHART_HEADER,                                         //NCドリルチャート
        SHOW_RELEASENOTE,  //リリースノート表示
        POLLEX_HEADER,                                         //POLLEX
        POLLEX_DFM_RUN,                                        //POLLEX-DFM
        POLLEX_DFE_RUN,                                        // POLLEX-DFE
        SWITCH_ISVISIBLE_DRCERRORMARK,                         //DRCエラーマークを表示
        SWITCH_ISVISIBLE_MRCERRORMARK,                         //MRCエラーマークを表示
        SWITCH_ISVISIBLE_FRCERRORMARK,                         //FRCエラーマークを表示
        UPDATE_UCR_STATUS,                                     //ユーザエリア：状態更新
        UPDATE_CCM_STATUS,                                     //CCM：状態更新
        SWITCH_DRAWNETNAME,                                    //ネットネームを表示する
        /// <summary>
        /// VIEW_LAYERCOLOR is 777, which makes SETCURRENTUNIT, declared next, 778.
        /// </summary>
        VIEW_LAYERCOLOR,
        /// <summary>
        /// The commands below are the names that the menu configurations and the command attributes use.
        /// They follow VIEW_LAYERCOLOR so that every number above stays as it was.
        /// </summary>
        SETCURRENTUNIT,
        /// <summary>
        /// SETCURRENTUNITCONSIDERATION is 779. From here to the end of the list, values keep
        /// counting up by one.
        /// </summary>
        SETCURRENTUNITCONSIDERATION,
        Group,
        AppendBlock,
        HorizontalPlacement,
        AppendBlockText,
        DistanceFromSymbol,
        DistanceFromBlock,
        DistanceFromBlockList,
        /// <summary>
        /// Cancel is 787, and Delete, Move and Copy follow as 788, 789 and 790. Each has an
        /// all-uppercase twin earlier or later in the list with a different value.
        /// </summary>
        Cancel,
        Delete,
        Move,
        Copy,
        Rotation,
        Mirroring,
        Translation,
        Length,
        HeightFromBase,
        AlignmentCenter,
        InfoSort,
        CopyToTop,
        ShowPinName,
        PMD,
        InsertVariable,
        ReverseVertical,
        Ungroup,
        ReverseHorizontal,
        LayoutCenter,
        LayersAlignment,
        TogglePredict,
        ToggleAdsorption,
        AppendHole,
        AppendText,
        RotationDimension,
        JunctionDimension,
        ToggleHiddenOutline,
        ExhibitFontSetting,
        AlignmentReferencePin,
        PinNameDisplaySetting,
        InspectionDisplaySettings,
        AppendStroke,
        AppendDeviceBlock,
        AppendPad,
        MoveSymbol,
        UngroupingSymbol,
        RotateSymbol,
        GroupingSymbol,
        LogicalOr,
        LogicalExclusiveOr,
        /// <summary>
        /// Enter is 827 and RightClick is 828. LeftClick, declared much later, is 1309.
        /// </summary>
        Enter,
        RightClick,
        MoveMouseUpShort,
        /// <summary>
        /// None is 830, not zero. A check for an unset command that compares against None never
        /// matches the default value 0, which is __BLANK__.
        /// </summary>
        None,
        MoveMouseDownShort,
        MoveMouseLeftShort,
        /// <summary>
        /// MoveMouseRightShort is 833. MoveMouseRight is declared far below at 1307, while
        /// MoveMouseUp, MoveMouseDown and MoveMouseLeft are 834..836.
        /// </summary>
        MoveMouseRightShort,
        MoveMouseUp,
        MoveMouseDown,
        MoveMouseLeft,
        HistoryBack,
        ControlKeyOnlyDown,
        ShiftKeyOnlyDown,
        ControlKeyOnlyUp,
        ShiftKeyOnlyUp,
        AltKeyOnlyUp,
        CancelSelect,
        ShowSelectedObject,
        HideSelectedObject,
        ShowNetObject,
        HideNetObject,
        HelperInNet,
        /// <summary>
        /// Separator is 849. The numbered members named Separator2 through Separator8 are 1514,
        /// 1459, 1457, 1637, 1477, 1661 and 1465, so their suffixes do not follow value order. For
        /// example, Separator4 (1457) comes before Separator3 (1459).
        /// </summary>
        Separator,
        ShowComponentName,
        ShowComponentValue,
        LevelSetting,
        ColorSetting,
        UnitConvert,
        HistoryView,
        LayerSetting,
        AllLayerEditable,
        AllLayerUnEditable,
        AllLayerVisible,
        AllLayerUnvisible,
        SignalLayerVisible,
        SignalLayerUnvisible,
        TopLayerVisible,
        TopLayerUnvisible,
        ConductivityLayerSetting,
        LayerCompare,
        ViewSetting,
        DisplayObjects,
        ShowAllObjects,
        ShowRatsnest,
        HideRatsnest,
        ShowPadNumber,
        HidePadNumber,
        /// <summary>
        /// ShowNetName is 874 and HideNetName 875. SWITCH_DRAWNETNAME (776) differs by more than
        /// case.
        /// </summary>
        ShowNetName,
        HideNetName,
        ShowViaNet,
        HideViaNet,
        ShowDrillHole,
        DrawObjects,
        WireDraw,
        Pad,
        Via,
        Vertex,
        /// <summary>
        /// Text is 884. The members from Line (896) through Image (903) run in declaration order.
        /// </summary>
        Text,
        Rasterize,
        Dimension,
        Copper,
        Shield,
        ComponentArea,
        Module,
        ComponentDraw,
        ModulePins,
        /// <summary>
        /// Symbol is 893 and Bus 894, while SYMBOL and BUS earlier in the list are 229 and 221.
        /// </summary>
        Symbol,
        Bus,
        BusWire,
        Line,
        Arc,
        Circle,
        Rectangle,
        Polygon,
        Ellipse,
        Spline,
        Image,
        Hole,
        Keepout,
        RouteKeepout,
        ViaKeepout,
        PlaceKeepout,
        CopperKeepout,
        HeightKeepout,
        BoardOutline,
        Cutout,
        Slot,
        Fiducial,
        TestPoint,
        MountingHole,
        Jumper,
        Teardrop,
        Thermal,
        Stitching,
        Guard,
        Marker,
        Origin,
        ToolObjects,
        ComponentPlace,
        SearchAndJump,
        NodePosition,
        Scale,
        CdsFootprintStandardSearch,
        PadStackCreator,
        FootprintWizard,
        SymbolWizard,
        FillArea,
        BusWireEdit,
        BusFill,
        BusNetGroup,
        /// <summary>
        /// DiffPairRoute is 937, and DIFFPAIRROUTE in the later block is 1588. The two names are
        /// equal when case is ignored.
        /// </summary>
        DiffPairRoute,
        LengthAdjust,
        PinSwap,
        GateSwap,
        NetPresence,
        NetTie,
        NetTieMarker,
        NetClass,
        NetColor,
        ClearanceCorrect,
        PolygonAllPurge,
        AutoConnectionMaker,
        TurnCornerModification,
        AllAreaUpdate,
        WireGroup,
        AddEditor,
        ChangeResolution,
        DFSymbolChange,
        HierarchyFix,
        HierarchizedElementList,
        HierarchyExpand,
        HierarchyCollapse,
        HierarchyUpdate,
        ReferenceRenumber,
        ReferenceRestore,
        AlignObjects,
        AlignLeft,
        AlignRight,
        AlignTop,
        AlignBottom,
        DistributeHorizontal,
        DistributeVertical,
        BringToFront,
        SendToBack,
        Lock,
        Unlock,
        /// <summary>
        /// Mirror is 973 and Rotate is 974. MIRROR (1622) and ROTATE (1614), declared in uppercase
        /// much later, are separate members.
        /// </summary>
        Mirror,
        Rotate,
        Flip,
        MoveOrigin,
        ResetOrigin,
        SetGrid,
        SnapToGrid,
        MeasureDistance,
        MeasureArea,
        ObjectProperty,
        CopyProperty,
        PasteProperty,
        ExportSelection,
        ImportSelection,
        HDIDesignTools,
        HDIPadTypeChange,
        HDIParamater,
        HDILayerHideShow,
        HDILayerSetting,
        HDIErrorDataTracing,
        HDIErrorCheckSetting,
        HDIErrorValueSetting,
        HDIErrorLayerSetting,
        HDIErrorCheckExecute,
        HDISolidErrorCheckResultList,
        HDIStackupCreatorSetting,
        HDIStackupCreatorExecute,
        DesignRuleCheck,
        DesignRuleSetting,
        HDIErrorClear,
        HDIStackupView,
        SimulationSetting,
        SimulationExecute,
        ProbeVoltage,
        ProbeCurrent,
        ProbeClear,
        WaveformView,
        SimulationModel,
        SimulationModelAssign,
        SimulationModelEdit,
        ComponentReplace,
        ComponentUpdate,
        ComponentLibraryOpen,
        ComponentPropertyEdit,
        PartsListExport,
        PartsListImport,
        ThreeDView,
        ThreeDExport,
        /// <summary>
        /// CrossProbe is 1021, Find 1022 and Replace 1023. FIND, spelled in uppercase, is 1442.
        /// </summary>
        CrossProbe,
        Find,
        Replace,
        Export,
        ExportDxf,
        ExportGerber,
        Import,
        /// <summary>
        /// ImportDxf is 1028 and ImportGerber 1029. IMPORTDXF (1389) and IMPORTGERBER (1390) are
        /// their uppercase counterparts with other values.
        /// </summary>
        ImportDxf,
        ImportGerber,
        /// <summary>
        /// Print is 1030 and PrintPreview 1031, so they sit next to each other here but far from
        /// PRINT (90) and PRINTPREVIEW (1406).
        /// </summary>
        Print,
        PrintPreview,
        Screenshot,
        Refresh,
        Zoom,
        FitView,
        Preference,
        FileSave,
        UndoEx,
        /// <summary>
        /// ReDo is 1039. It is the middle value of the three case variants of this name, between
        /// REDO at 100 and Redo at 1296.
        /// </summary>
        ReDo,
        CloseWindow,
        Select,
        /// <summary>
        /// SelectAll is 1042 and SELECTALL is 1437, while SELECT_ALLOBJECT (103) is distinct by its
        /// underscore.
        /// </summary>
        SelectAll,
        /// <summary>
        /// SelectSeparator_ is 1043. The trailing underscore is part of the identifier, so a name
        /// lookup must include it.
        /// </summary>
        SelectSeparator_,
        PolySelect,
        ShapeSearch,
        PinSelect,
        RefuseHileSelected,
        HMirror,
        VMirror,
        Resize,
        Draw,
        LineDraw,
        PolyLineDraw,
        Arc2Point,
        Arc3Point,
        Rectangle45,
        RectangleFree,
        FixedAreaPolygon,
        Others,
        RoundPin,
        RoundSquarePin,
        CustomDraw,
        PasteFromPatterns,
        RegistrateToPatterns,
        Metal_FanCopper,
        Metal_UnfilledRC,
        Metal_AutoJudge,
        Metal_AutoJudge_Net,
        Metal_AutoJudge_Component,
        Metal_AutoJudge_DGnd,
        PumpingMetalSelect,
        VerticalExtraction,
        MetalAssign,
        MasterNetAssign,
        ShapePumping,
        VerticalPumping,
        MetalFavorites,
        MetalPattern,
        MetalVia,
        ViaPlace,
        ViaStackPlace,
        ViaStackEdit,
        ViaSelect,
        ViaAssign,
        ViaNetAssign,
        Manhattan,
        CrossTypeMetalConnect,
        LShapeTypeMetalConnect,
        StitchingMetalConnect,
        ViaFavorites,
        ViaArrayEx,
        ViaArray,
        ViaArrayMCM,
        ViaMenu,
        RoundVia,
        RectVia,
        PhysicalInformationView,
        PhysicalRestrictChange,
        PhysicalRestrict,
        SelectSymbol,
        EditSymbol,
        Picture,
        Photo,
        PhotoAssign,
        PhotoRelease,
        MasterSet,
        NewBlankMasterSet,
        NewMultiLayerMasterSet,
        NewMasterSet,
        AndPLacementFromNL,
        ArrayPlacement,
        /// <summary>
        /// Layout is 1112 and LAYOUT is 1658, another pair that differs only in case.
        /// </summary>
        Layout,
        MassProduction,
        MassProductionReservation,
        PossibleInstanceList,
        BlendChange,
        OverlapChange,
        MasterInstanceShow,
        GuardRingPlacement,
        GuardRingAdjust,
        GuardRingCompress,
        GuardRingDelete,
        GuardRingReshape,
        GuardRingMerge,
        LocalOrigin,
        ChildMasterMultiPackOriginDelete,
        OriginMove,
        OriginReset,
        MarkingSelect,
        FourPointAlignmentSelect,
        TwoPointAlignmentSelect,
        AlignmentMarkDelete,
        UnitSet,
        BumpArray,
        BumpEdit,
        NodePlacement,
        NodeNetCreate,
        NodeDelete,
        ABAssign,
        PinUsageList,
        WireBond,
        PinCreate,
        PinViewMode,
        NetList,
        PinBoxAdjust,
        PinChange,
        PinExchange,
        LibraryPinAssign,
        NetHighlight,
        NetColorSetting,
        SetInvalidArea3D,
        InvalidAreaMetalType,
        EnableMetalDisable,
        MetalOrViaType,
        EnableCapacitancePri,
        DoubleMetalViaConstraints_constraints1,
        AntennaJudgeParameter_constraints1,
        RelativeVoltageSetting_constraints1,
        DoubleMetalViaDeviceUsageConstraints_constraints1,
        PropertyCopy,
        PropertyTemplate,
        PropertyTemplateSave,
        PropertyTemplateLoad,
        PropertyTemplateDelete,
        DesignCheck,
        DesignCheckResult,
        DesignCheckClear,
        ReportPin,
        ReportNet,
        ReportComponent,
        ChildMasterMultiPackAssign,
        ChildMasterMultiPackAssign_Single,
        ChildMasterMultiPackAssign_Array,
        ChildMasterMultiPackAssign_All,
        ChildMasterMultiPackChange,
        ChildMasterMultiPackChange_Single,
        ChildMasterMultiPackChange_Array,
        ChildMasterMultiPackChange_All,
        ChildMasterMultiPackSelect,
        ChildMasterMultiPackSelect_Single,
        ChildMasterMultiPackSelect_Array,
        ChildMasterMultiPackSelect_All,
        ChildMasterMultiPackRelease,
        ChildMasterMultiPackRelease_Single,
        ChildMasterMultiPackRelease_Array,
        ChildMasterMultiPackRelease_All,
        SerifCreate,
        SerifCreateAndResetRoutePort,
        SerifDelete,
        SerifSplit,
        SerifRegularization,
        ScriptList,
        ScriptDefault,
        ScriptStart,
        ScriptRestart,
        ScriptRecord,
        ScriptSetup,
        ScriptRecordStetup,
        BatchProcess,
        ScriptTurnOff,
        ScriptRecordControl,
        ExpandTask,
        ScriptToScriptTask,
        LayerOperation,
        LayerAnd,
        LayerOr,
        LayerXor,
        LayerNot,
        LayerGrow,
        LayerShrink,
        LayerMerge,
        LayerSplit,
        LayerCopy,
        View3D,
        DynamicRoundVia,
        /// <summary>
        /// Save is 1216, far from SAVE at 83.
        /// </summary>
        Save,
        OpenHistory,
        OpenDiaglog,
        ExportSetting,
        ExportHistory,
        ExportCSV,
        ExportGds,
        ExportOasis,
        ImportSetting,
        ImportHistory,
        ImportCSV,
        ImportGds,
        ImportOasis,
        FilePath,
        DeviceGenerator,
        TorusGen,
        InductorGen,
        InductorGenSquare,
        InductorGenOctagon,
        InductorGenCircle,
        InductorGenSymmetric,
        InductorGenDifferential,
        UnitMm,
        UnitInch,
        UnitUserDefined,
        Platform,
        Device,
        Metal,
        Blockage,
        SymbolDefinition,
        Workspace,
        AcceleratorUse,
        ConvertDB2File,
        ConvertFile2DB,
        OARead,
        Convert3D,
        Convert3DStep,
        Convert3DStl,
        Convert3DVrml,
        LibraryManager,
        MetalLibrary,
        ComponentLibrary,
        AnalysisRun,
        AnalysisSetting,
        AnalysisResult,
        AnalysisReport,
        VerifyRun,
        VerifySetting,
        VerifyResult,
        VerifyRuleLoad,
        VerifyRuleSave,
        VerifyRuleEdit,
        VerifyErrorList,
        VerifyReport,
        LayerSet,
        MetalHide,
        MetalShape,
        MetalColor,
        MetalTransparency,
        AmmenityColor,
        ShieldRegionDisplay,
        ShieldRegionColor,
        RulerDisplay,
        PointDisplayData,
        PointDisplayWindow,
        GridDisplay,
        ScaleSetVia,
        ScaleSetPin,
        ScaleSetOthers,
        ViewMagnification,
        ViewZoomIn,
        ViewZoomOut,
        /// <summary>
        /// ViewFit is 1288. ViewZoomIn and ViewZoomOut, two members earlier, are 1286 and 1287.
        /// </summary>
        ViewFit,
        ViewPan,
        ViewRefresh,
        QuickSearch,
        MasterSetClose,
        CrossProbeSetting,
        DesignInformation,
        /// <summary>
        /// Undo is 1295, Redo 1296, Cut 1297 and Paste 1298. Each has an uppercase twin in the
        /// first hundred values.
        /// </summary>
        Undo,
        Redo,
        Cut,
        Paste,
        Duplicate,
        GroupCreate,
        GroupRelease,
        Measure,
        PointOperation,
        OptionProperty,
        OptionArchive,
        OptionTools,
        /// <summary>
        /// MoveMouseRight is 1307. It is the only member of the MoveMouse four without a neighbour
        /// in the 834..836 run.
        /// </summary>
        MoveMouseRight,
        CtrlF,
        /// <summary>
        /// LeftClick is 1309. PanUp through PanLeft follow as 1310..1313.
        /// </summary>
        LeftClick,
        PanUp,
        PanRight,
        PanDown,
        PanLeft,
        ScrollUp,
        /// <summary>
        /// ZoomUp is 1315 and ZoomDown is 1316. ZOOMUP (1462) and ZOOMDOWN (1463) match them by
        /// name once case is ignored.
        /// </summary>
        ZoomUp,
        ZoomDown,
        Cross,
        CopyCursorPosition,
        ShiftEnter,
        ToDisplayAll,
        DepthChange,
        DepthGroup,
        DepthContour,
        DepthRectangle,
        DepthCircle,
        DepthPolygon,
        RelationalOperation,
        DepthDelete,
        DepthModify,
        BooleanJudgment,
        DepthEdit,
        DepthCancel,
        DepthLayoutCenter,
        DepthReverseVertical,
        DepthCopy,
        DepthReverseHorizontal,
        AlignCenter,
        AlignLeftTop,
        /// <summary>
        /// LeftDoubleClick is 1339, while DOUBLECLICK is 618.
        /// </summary>
        LeftDoubleClick,
        MovePadDown,
        FILENEW,
        FILENEWFROMTEMPLATE,
        PRODUCTNEW,
        FILEIMPORT_4CPROJECT,
        FILEIMPORT,
        FILEDBIMPORT,
        CATUPDATE,
        CATUPDATEALL,
        BACKUPLIBRARY,
        COLORTABLELOAD,
        EXTENDMENU_FILEITEM,
        FILEOPENPROJECT,
        FILEOPENPROJECTRESTORE,
        FILEOPENPROJECTRESTOREDB,
        FILERECENTLYUSED,
        FILEOPENPROJECTWITHPASSWORD,
        FILEOPENPROJECTWITHOUTDOCUMENTPROPERTY,
        FILEOPENPROJECTFROMDB,
        SELECTDB,
        OPENPROJECTFROMFOLDER,
        OPENPROJECTFROMFOLDERREAD,
        DBOPEN,
        FOLDEROPEN,
        EXTENDMENU_FILEOPENITEM,
        /// <summary>
        /// _FILE_CLOUD is 1365. A leading underscore is a legal start for a C# identifier and
        /// changes nothing about numbering.
        /// </summary>
        _FILE_CLOUD,
        _FILE_CLOUD_IN,
        _FILE_CLOUD_OUT,
        FILECLOSE,
        SAVEASSINGLEASNEW,
        SAVEASSINGLEASCOPY,
        SAVEWITHFILENAME,
        SAVEASTEMPLATE,
        FILEEXPORT,
        FILEEXPORTASSINGLE,
        FILEEXPORTASMULTIPLE,
        FILEEXPORTASMULTIPLEANDOVER,
        FILEEXPORTASMULTIPLEBYSHEET,
        FILEEXPORTASMULTIPLEBYBLOCK,
        FILEEXPORTFROMVIEWIMAGE,
        FILEEXPORTSTANDARDNETLIST,
        FILEEXPORTPADSSOURCELIB,
        EXPORTANDREOPEN,
        _FILE_CLOUD_EXPORT,
        _FILE_CLOUD_EXPORTSELECTED,
        EXTENDMENU_FILEEXPORTITEM,
        FILEEXPORTLIBRARY,
        FILEIMPORTDATA,
        FILEIMPORTLIBRARY,
        IMPORTDXF,
        IMPORTGERBER,
        IMPORTNETLIST,
        IMPORTBOM,
        IMPORTPARTLIST,
        IMPORTOTHERCAD,
        IMPORTOTHERCADSCHEMATIC,
        IMPORTOTHERCADLAYOUT,
        IMPORTOTHERCADLIBRARY,
        EXTENDMENU_FILEIMPORTITEM,
        UPDXDATAIMPORT,
        UPDXDATAIMPORTLAYOUT,
        UPDXDATAIMPORTFOOTPRINT,
        TEXTDATAPASTE,
        DXPARTNOIMPORT,
        GSDATAIMPORT,
        DRAWING_SETTING,
        PRINTPREVIEW,
        PRINTMARGIN,
        DOCUMENTINFO,
        DOCUMENTPROPERTY,
        DOCUMENTPASSWORD,
        DOCUMENTHISTORY,
        DOCUMENTPROPERTYEXPORT,
        DOCUMENTPROPERTYIMPORT,
        ORDERMATERIAL,
        LIBRARYMENU,
        LIBRARYUPDATE,
        LIBRARYUPDATEALL,
        LIBRARYUPDATESELECTED,
        LIBRARYUPDATECHECK,
        LIBRARYREGISTER,
        LIBRARYREGISTERALL,
        LIBRARYMAINTENANCE,
        BACKUPLIBRARYLOAD,
        LIBRARYEXPORT,
        LIBRARYIMPORT,
        LIBRARYSETTING,
        FILEMYPROJECTSELECT,
        BOOKSHELFOPEN,
        SCRIPTWINDOWOPEN,
        APPLICATIONEND,
        UPDO,
        UNDOALL,
        REDOALL,
        ADJUSTPASTE,
        /// <summary>
        /// DELETE is 1435. Delete is 788, and DELETEOBJECT is 107.
        /// </summary>
        DELETE,
        REPEATPASTE,
        /// <summary>
        /// SELECTALL is 1437 and SelectAll is 1042.
        /// </summary>
        SELECTALL,
        SELECTNET,
        SELECTINVERSE,
        SELECTSAMETYPE,
        SELECTCLEAR,
        /// <summary>
        /// FIND is 1442 and Find is 1022, and FIND_COMPONENT on the next member is 1443.
        /// </summary>
        FIND,
        FIND_COMPONENT,
        ATTRIBUTESETTINGS,
        TEXTDESIGNERWINDOWOPEN,
        NEWEDITMENUSETTING,
        ROUTEDGECHECKTOOL,
        PASTESPLITLINE,
        EDITMODE,
        LINKEDITDIALOGSHOW,
        DATAPASTE,
        CLIPBOARDDATAPASTE,
        CADDATAPASTE,
        PASTEIMAGEFILE,
        BOMDATAPASTE,
        BOMCHECK,
        /// <summary>
        /// Separator4 is 1457 and Separator3, two members later, is 1459. Code that assumes the
        /// suffix orders the values gets the wrong answer.
        /// </summary>
        Separator4,
        UNUSEDFORCOLLECTION,
        Separator3,
        INCLUDEIN_COLLECTION,
        REMOVEALL_COLLECTION,
        ZOOMUP,
        ZOOMDOWN,
        ZOOMADJUST,
        Separator8,
        PROPERTYSETTING,
        ZOOMFOCUS,
        ZOOM_TO_PREVIEW,
        /// <summary>
        /// ZOOMTO25 through ZOOMTO800 are 1469..1474. The numbers inside the names are unrelated to
        /// the enum values.
        /// </summary>
        ZOOMTO25,
        ZOOMTO50,
        ZOOMTO100,
        ZOOMTO200,
        ZOOMTO400,
        ZOOMTO800,
        ZOOMTOSHEET,
        ZOOMTOSELECTION,
        Separator6,
        SHOWALL,
        SHOWCURSOR,
        SHOWALLNET,
        SHOWAIRWIRE,
        SHOWAIRWIRE_ON_FULLSCREEN,
        LAYERPATTERNVIEW,
        SHOWHORIZENT,
        SHOWVERTICAL,
        STANDINGHORIZONTALY,
        ALLLAYERUNDERLAYVIEW,
        SCALECOMMONDIALOGSHOW,
        INFOAREAWINDOW,
        TOOLWINDOWS,
        MEASUREWINDOW,
        RULERWINDOW,
        USEBANDWINDOW,
        OBJECTEXLORERWINDOW,
        LIBRARYWINDOW,
        ROUTEDGESETTINGWINDOW,
        CHIPTEMPLATESETWINDOW,
        CHIPTEMPLATESETWINDOWMINI,
        EXTENDMENU_VIEWITEM,
        MACRODIALOGSHOW,
        MACROPLAY,
        MACROPAUSE,
        MACROSTOP,
        GLUEDATADIALOGSHOW,
        GLUEDATASHOW,
        GLUEDATAHIDE,
        GLUEDATACLEAR,
        ADDPART,
        PARTARRANGE,
        LINKSHOW,
        PARTCAPTIONMOVECHANGE,
        CREATENETPAIR,
        NETPAIRREMOVE,
        Separator2,
        ADDBUSLINE,
        ADDDIFFPAIR,
        CONNECTORPAD,
        BUSDPOINTADD,
        ALLLINEWRAP,
        CONTINUOUSWRAP,
        BREAKPOINTADD,
        LINKCORRECT,
        ERRORDATACORRECT,
        RESTORENETPAIRS,
        BOARDSIDECREATE,
        LOADINGBANDCONTROL,
        OPENLOADINGBAND,
        CLOSELOADINGBAND,
        LOCKLOADINGBAND,
        UNLOCKLOADINGBAND,
        ONAUTOLOADINGBAND,
        OFFAUTOLOADINGBAND,
        CHECKAUTOLOADINGBAND,
        AUTOLOADINGBAND,
        AREASIMPLIFIEDWINDOWOPEN,
        TESTPOINTINSERT,
        TESTPOINTDELETE,
        SERIALREVERSE,
        REDEFPAD,
        DISPLAYREVERSE,
        NETOUTLINE,
        TERRACEADD,
        TERRACERESTAR,
        ROUTERESORTTOPTOP,
        ROUTERESORTTOPINNER,
        ROUTERESORTINNERTOP,
        ROUTERESORTINNERINNER,
        VIADESIGNERWINDOWOPEN,
        DIFFPAIRSPACING,
        LINKDIFFPAIR,
        UNLINKDIFFPAIR,
        MIGRATION,
        GROUPEDIT,
        NET_GROUP_EDIT,
        _NETGROUPCOMPONENTMOVESETTING,
        NETGROUPCLEAR,
        PLACEMENTPRIORITYSETTING,
        PLACEMENTGUIDESETTING,
        TUNINGPLACEMENT,
        MOUNTINGPOINTPOSITION,
        FIXPARTSETTING,
        PARTPROPERTYCHANGE,
        REFDESPERMUTATIONDIALOG,
        TOSS_PARTS_SETTING,
        MANUALHIGHRELIABILITYPARTSSETTING,
        GROUPROUTEAUTO,
        GROUPROUTESTART,
        GROUPROUTEEND,
        GROUPROUTEIMMEDIATELY,
        GROUPROUTECLEAR,
        UNITPLACEMENT,
        ALIGNMENT,
        TIMEALIGNMENT,
        RELATIVEALIGNMENT,
        DEALIGNMENT,
        AUTOROUTEPACKAGE,
        AUTOROUTESTART,
        AUTOROUTEIMMEDIATELY,
        AUTOROUTECLEAR,
        BOARD_AUTO_ROUTE_GROUP,
        BOARD_AUTO_ROUTE_START,
        BOARD_AUTO_ROUTE_IMMEDIATELY,
        BOARD_AUTO_ROUTE_CLEAR,
        MCMAUTOROUTE,
        MCMAUTOROUTESTART,
        MCMAUTOROUTEIMMEDIATELY,
        MCMAUTOROUTECLEAR,
        /// <summary>
        /// DIFFPAIRROUTE is 1588. The three members after it are 1589..1591.
        /// </summary>
        DIFFPAIRROUTE,
        DIFFPAIRROUTESTART,
        DIFFPAIRROUTEIMMEDIATELY,
        DIFFPAIRROUTECLEAR,
        PATTERNPRIORITY,
        PATTERNINNER,
        PATTERNOUTER,
        PATTERNFIRST,
        PATTERNLAST,
        PATTERNSIZECHANGE,
        ARCSIZECHANGE,
        SEGMENTARC,
        SMOOTHCHANGE,
        POINTCHANGE,
        LINECORNERDECENTERING,
        BANDCORNERDECENTERING,
        LINEFIXED,
        FIXLINELENGTH,
        LINECUTTOWALL,
        EXPARTS_EXPANDTORECTPATTERN,
        EXPARTS_EXPANDTOCIRCLEPATTERN,
        EXPARTS_EDIT_EXTERNSHAPE,
        EXPARTSCONICAL,
        SCALEXSIZE,
        SCALEYSIZE,
        SCALEHBALANCE,
        /// <summary>
        /// ROTATE is 1614. Rotate is 974, and SELECTEDOBJECTS_ROTATE is 653.
        /// </summary>
        ROTATE,
        SNAPSETTING,
        SNAPTOPERSONAL,
        SNAPTOMETER,
        SNAPTOMIL,
        SNAPTOYEN,
        SNAPTOGLOBAL,
        SNAPTOUM,
        /// <summary>
        /// MIRROR is 1622 and MIRRORICON 1623. Mirror, in mixed case, is 973.
        /// </summary>
        MIRROR,
        MIRRORICON,
        CHANGETEXT,
        TEXTMIRROR,
        BANDFRAMEMOVESETTING,
        BANDFRAMEDECIDE,
        BANDFRAMEMIGRATION,
        ICONREVERS,
        NECKWIDTHCHANGE,
        LINEWIDTHCHANGE,
        BLOCKWIDTHCHANGE,
        TEXTWIDTHCHANGE,
        INOUTBANDWIDTHCHANGE,
        INBANDWIDTHCHANGE,
        OUTBANDWIDTHCHANGE,
        Separator5,
        INOUTBANDBALANCECHANGE,
        EXTRACTLINEWIDTHSTD,
        STANDARDWIDTHCHANGE,
        AREAWIDTHCHANGE,
        NECKEXTSETTING,
        ENVIRONMENTSETTING,
        COLORCHANGE,
        MOUSEGESTURESETTING,
        MACROSETTING,
        PROPERTYPALETTSETTING,
        USER,
        FUNCKEYSETTING,
        POINTDISTRIBUTE,
        NONSELECTIONCHANGE,
        UNITE,
        DIVIDE,
        BAKSET,
        COMPOSITION,
        UNITESERIES,
        DIVIDESERIES,
        LAYOUT,
        PARTSUNITE,
        PARTSDIVIDE,
        Separator7,
        PARTSDIVIDEANDEXTREMITYBAKCHANGE,
        BAND,
        BANDUNITE,
        BANDDIVIDE,
        BANDUNITESERIES,
        BANDDIVIDESERIES,
        BANDSPLIT,
        BANDMERGE,
        POINTS,
        POINTSUNITE,
        POINTSDIVIDE,
        POINTSUNITESERIES,
        POINTSDIVIDESERIES,
        POINTSALIGN,
        POINTSCLEAR,
        CONTINUEROMAJI,
        FIXEDSIZECHANGE,
        ENDTOCHANGETEXT,
        TEXTHARF,
        BAKTOMETALFOILADD,
        PARALLELFINTSETTING,
        _FOOTCHANGESTARTWORK,
        BONDWIRESETTING,
        BONDWIRECANCEL,
        BONDWIRECHECK,
        LINEROUND,
        LINEROUNDSET,
        LINEROUNDCLEAR,
        CORNERCUT,
        CORNERCUTSET,
        CORNERCUTCLEAR,
        MCMREACTOR,
        NONSELECTIONMCMREACTOR,
        UNBURIEDMCMREACTOR,
        REMOVEALLSELECTEDBLOCKS,
        ALLBLOCKDELETE,
        ALLBLOCKEMBED,
        EMBEDDEDBLOCK,
        EMBEDDEDBLOCKSET,
        UPPERLAYERCHANGEEMBED,
        LINEFIXTRIGOGO,
        DESIGNGUIDE,
        DESIGNGUIDEDIALOG,
        GUIDECLEAR,
        GUIDECLEARONLY,
        GUIDECLERALL,
        GUIDECLEARWITHJUMP,
        GUIDECLEARALLWITHJUMP,
        GUIDECLEARSELECTED,
        START_WORK,
        REPLACE_WITH_GND,
        UNDER_LAYER_PRIORITIZE,
        OVER_LAYER_PRIORITIZE,
        NET_NAME_SETTING,
        GROUP_SETTING,
        OR_GROUP_SETTING,
        AND_GROUP_SETTING,
        GROUP_SETTING_CLEAR,
        MCMENDSTART,
        MCMENDFINISH,
        STATUS,
        CHECK,
        CLEARANCECHECKALL,
        INCREMENTALCHECK,
        INCREMENTALCHECKSTOP,
        NEGATIVEREVERSAL,
        NEGATIVENETGROUP,
        NEGATIVE_BOARD_OUTLINE,
        OPENDATABASEITEM,
        CHECKRESULT,
        MIGRATIONOUTPUT,
        CHECKREPORT,
        _MODEL3DSETTINGCHECK,
        OUTPUTLSIINFO,
        OUTPUTPLD,
        EXPORTIDFSIMPLE,
        EXPORTIMXSIMPLE,
        EXPORTIDFSIMPLEWITHASSEMBLY,
        EXPORTIDFSIMPLEWITHFP,
        EXPORTIMXSIMPLEWITHFP,
        EXPORTIDFSIMPLEWITHMERGE,
        EXPORTIDFMXDPANELFILE,
        _EXPORTMXDFILEONIDF,
        _EXPORTMXDFILEONIMX,
        _EXPORTODBFILEONIDF,
        _EXPORTODBFILEONIMX,
        SPICEEXPORT,
        OUTPUTHYPERLYNX,
        OUTPUTMCMHYPERLYNX,
        CREATEDXPARTNO,
        EXPORTVISIONADFFILE,
        _STEPDATAOUT,
        PARTSQUERY,
        PARTSNAMECREATION,
        PARTSSPECIALSWAP,
        CONVERTPARTTOGATE,
        EXTENDMENU_SWAPITEM,
        USERPROPERTYDEFINITION,
        PARTSTAMPTERMINATOR,
        DIFFERENTIALSETTINGSHOW,
        RESETDIFFPIN,
        _PARTMODELVIEWSET,
        _SET3DPART,
        PROPERTYCONTROLSHOW,
        HOLDGROUPSET,
        DESIGNCONFLICTCHECK,
        HELP,
        COMMONCOMMANDLIST,
        MANUAL,
        MANUALOPEN,
        TUTORIALOPEN,
        FAQOPEN,
        FEEDBACK,
        EXTENDMENU_HELPITEM,
        LICENSEINFO,
        SUPPORTSITE,
        UPDATECHECK,
        ABOUT,
        Open,
        New,
        /// <summary>
        /// SaveAs is 1782 and SAVEAS is 87. Open and New, the two members before it, are 1780 and
        /// 1781.
        /// </summary>
        SaveAs,
        PageSetup,
        PreviewPrint,
        Ccm,
        Exec,
        Macro,
        ExecLisp,
        PCBAddNoParaCreateComponentRestrictedArea,
        PCBAddNoParaCreateHeightLimitArea,
        Setting_USER_ROOM,
        Setting_USER_ROOM_C1,
        Setting_USER_ROOM_C2,
        Tool_Download_ExportParts,
        Tool_Download_ExportDocument,
        Tool_ExportForCCM,
        Tool_ImportCCM,
        Tool_CCMSetting,
        Home_Open_Board,
        Output_PcbImage,
        Output_PcbImage_C1,
        Output_PcbImage_C2,
        Output_PcbImage_Top,
        Output_PcbImage_Bottom,
        Output_ExcelBOM,
        Output_ExcelBOM_Catalog,
        Output_ExcelBOM_Outline,
        PrintView_BatchPrint,
        PrintView_BatchPrint_C1,
        PrintView_BatchPrint_C2,
        ProjectRegister,
        Command_WS_Default,
        Command_WS_ProjectExplore,
        Command_WS_ContentExplore,
        Command_WS_Standard,
        /// <summary>
        /// ZoomIn is 1816. ZOOMIN, at 462, is the same name once case is ignored.
        /// </summary>
        ZoomIn,
        /// <summary>
        /// ZoomOut is 1817, the highest value. A member appended after it would take 1818 and leave
        /// every existing number unchanged, whereas inserting one anywhere above shifts all values
        /// from that point down. Enum.GetValues and Enum.GetNames return members in value order,
        /// which here is declaration order, ending at ZoomOut.
        /// </summary>
        ZoomOut,
    }
}
