/*
 * Applies a parsed list of placements to the footprints of the open board and records the outcome
 * for each input line. The constructor matches each entry by reference against the board's
 * footprints. Entries that name no footprint or already match it are reported and dropped. Entries
 * on locked footprints are returned as errors and also dropped. EditPlace then moves, rotates and
 * mirrors the remaining footprints inside nested deferral sections, so net merging, rat lines and
 * route optimization are handled once at the end. GetEditPlaceReports returns every report sorted
 * by input line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class EditPlaceCommand
	{
		/// <summary>
		/// 現在のウィンドウの持つデータを編集します。
		/// </summary>
		/// <param name="window">編集するウィンドウ</param>
		public EditPlaceCommand(IPCBDataCore window, IEnumerable<(int, PlaceInfo)> info, out IEnumerable<PlaceInfoError> errors)
		{
			_winData = window;
			_editReports = new List<EditPlaceReport>();
			// _editReports must exist before this call because CreatePlaceTargets adds to it;
			// CreateTraiter also fills _placeTargets, which EditPlace needs.
			errors = CreateTraiter(CreatePlaceTargets(info));
		}

		public void EditPlace()
		{
			using (_winData.CreateSection_SheetMultiEntryCommand())
			{
				using (UpdateRatsCommand.Instance.CreateSectionLazyUpdateRats())
				{
					using (var client = Utility.CSharp.ProgressNavigator.CreateNavigator())
					{
						// One progress step per remaining target.
						using (var sub = client.CreateSubNavigator(1, _placeTargets.Count()))
						{
							using (_winData.NetMap.CreateSection_LazyOptimizeRouteObject())
							{
								using (DummyNet.Section.CreateSectionLazyNetMerge(_winData))
								{
									// For each target the footprint's state is memorized before
									// any change. It is then moved, rotated and mirrored in that
									// order, each only when the matching flag set by TryCreate is
									// true.
									foreach (var info in _placeTargets)
									{
										//進捗一つ増やす
										using (sub.IncStepCreateSubNavigator())
										{
											//メモリに保存
											info.target.GetFootPrint().BeginMemorizing(_winData, _winData.History);
											//移動した場合位置を更新
											if (info.target.IsMoved())
												MoveFootPrint(info.target.GetFootPrint(), info.target.GetPointX(), info.target.GetPointY());
											//回転した場合回転するよう変更
											if (info.target.IsRotated())
												RotateFootPrint(info.target.GetFootPrint(), info.target.GetAngle());
											//配置を反転面に変更する場合
											if (info.target.IsMirrored())
												MirrorFootPrint(info.target.GetFootPrint());

											// Every target that reaches here is reported as moved,
											// whichever of the three changes applied.
											_editReports.Add(new EditPlaceReport(EditPlaceReport.ReportType.MovedPart, info.lineNum, info.target.GetReference()));

											FixDimensionTargetsCommand.Execute(_winData, info.target.GetFootPrint());
										}
									}
									// Runs once after all targets, still inside the lazy sections,
									// so nets and rat lines are rebuilt against the final
									// positions.
									OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(_winData);

									//全レイヤのレイラインを更新
									UpdateRatsCommand.Instance.UpdateAllRats(_winData);
								}
							}
						}
					}
				}
			}

			// Refreshes once, after all the nested sections above have been closed.
			_winData.CommandManager.Commands.Refresh.Exucecute();
		}

		public List<EditPlaceReport> GetEditPlaceReports()
		{
			// Sorts the shared list in place by line number, so later calls see the sorted order
			// too.
			_editReports.Sort();
			return _editReports;
		}

		#region close

		/// <summary>
		/// Pairs a board footprint with its wanted placement and records which of position, angle
		/// and layer differ.
		/// </summary>
		private class PlaceTarget
		{
			private readonly FootPrint _footPrint;
			private bool _isMoved;
			private bool _isRotated;
			private bool _isMirrored;
			private PlaceInfo _placeInfo;

			public FootPrint GetFootPrint()
			{
				return _footPrint;
			}

			public bool IsMoved()
			{
				return _isMoved;
			}

			private void SetMoved(bool value)
			{
				_isMoved = value;
			}

			public bool IsRotated()
			{
				return _isRotated;
			}

			private void SetRotated(bool value)
			{
				_isRotated = value;
			}

			public bool IsMirrored()
			{
				return _isMirrored;
			}

			private void SetMirrored(bool value)
			{
				_isMirrored = value;
			}

			public PlaceTarget(PlaceInfo placeInfo, FootPrint footPrint, bool isMoved, bool isRotated, bool isMirrored)
			{
				_placeInfo = placeInfo;

				//配置されるべきパーツ
				_footPrint = footPrint;
				SetMoved(isMoved);
				SetRotated(isRotated);
				SetMirrored(isMirrored);
			}

			/// <summary>
			/// 配置情報を用いて配置対象を作る
			/// </summary>
			/// <param name="info">情報</param>
			/// <returns>動かす必要がある配置対象、動かす必要がないならnull</returns>
			public static PlaceTarget TryCreate(PlaceInfo info, FootPrint footPrint)
			{
				// Compares against the footprint's PointX and PointY; example: info (1000, 500)
				// against footprint (1000, 400) sets isMoved, and a layer number that differs from
				// footprint.Layer sets isMirrored.
				bool isMoved = info.GetPointX() != footPrint.PointX || info.GetPointY() != footPrint.PointY;
				bool isRotated = info.GetAngle() != footPrint.Angle;
				bool isMirrored = info.GetLayerNum() != footPrint.Layer;

				//動かす必要がある場合は配置対象を作って返す、そうでないならnullを返す
				if (isMoved || isRotated || isMirrored)
					return new PlaceTarget(info, footPrint, isMoved, isRotated, isMirrored);

				return null;
			}

			public bool IsFootPrintLocked()
			{
				return GetFootPrint().IsLocked;
			}

			public string GetReference()
			{
				return _placeInfo.GetReference();
			}

			public long GetPointX()
			{
				return _placeInfo.GetPointX();
			}

			public long GetPointY()
			{
				return _placeInfo.GetPointY();
			}

			public long GetAngle()
			{
				return _placeInfo.GetAngle();
			}

			public override string ToString()
			{
				return GetReference();
			}
		}

		#endregion close

		private IPCBDataCore _winData { get; set; }

		/// <summary>
		/// Targets left after locked footprints are removed, paired with their 1-based input line;
		/// set only by CreateTraiter.
		/// </summary>
		private (int lineNum, PlaceTarget target)[] _placeTargets;
		private List<EditPlaceReport> _editReports;

		/// <summary>
		/// 配置対象を生成する処理
		/// <para>生成できなかったものはレポートとして残す</para>
		/// </summary>
		/// <param name="p">行番号と配置情報</param>
		/// <returns>動かす必要がある配置対象たち</returns>
		private IEnumerable<(int lineNum, PlaceTarget target)> CreatePlaceTargets(IEnumerable<(int lineNum, PlaceInfo placeInfo)> p)
		{
			List<(int lineNum, PlaceTarget target)> return_datas = new List<(int, PlaceTarget)>();
			// Indexes every board footprint by reference; ToDictionary throws if two footprints
			// share a reference.
			var data = _winData.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).Select(x => x as FootPrint).ToDictionary(x => x.Reference);
			foreach (var placeData in p)
			{
				//配置対象生成
				if (data.ContainsKey(placeData.placeInfo.GetReference()))
				{
					PlaceTarget target = PlaceTarget.TryCreate(placeData.placeInfo, data[placeData.placeInfo.GetReference()]);
					if (target != null)
						return_datas.Add((placeData.lineNum, target));
					else
						_editReports.Add(new EditPlaceReport(EditPlaceReport.ReportType.NonMovingPart, placeData.lineNum, placeData.placeInfo.GetReference()));
				}
				else
				{
					_editReports.Add(new EditPlaceReport(EditPlaceReport.ReportType.UnplacedPart, placeData.lineNum, placeData.placeInfo.GetReference()));
				}
			}
			return return_datas;
		}

		/// <summary>
		/// 配置対象を動かすことができるか判定する処理
		/// </summary>
		/// <param name="p">作成済みの配置対象</param>
		/// <returns>エラー</returns>
		private IEnumerable<PlaceInfoError> CreateTraiter(IEnumerable<(int lineNum, PlaceTarget target)> p)
		{
			List<PlaceInfoError> return_erroes = new List<PlaceInfoError>();
			List<(int lineNum, PlaceTarget target)> return_targets = new List<(int lineNum, PlaceTarget target)>();
			foreach (var targetData in p)
			{
				// Locked footprints get an error and are left out of _placeTargets, with no report
				// added.
				if (targetData.target.IsFootPrintLocked())
				{
					return_erroes.Add(new PlaceInfoError(PlaceInfoError.ErrorType.LockedFootPrint, targetData.lineNum, targetData.target.GetReference()));
					continue;
				}
				return_targets.Add(targetData);
			}
			_placeTargets = return_targets.ToArray();
			return return_erroes;
		}

		/// <summary>
		/// 移動処理
		/// </summary>
		/// <param name="footPrint">対象のフットプリント</param>
		/// <param name="x">移動先X</param>
		/// <param name="y">移動先Y</param>
		private void MoveFootPrint(FootPrint footPrint, long x, long y)
		{
			// Move takes an offset, so the shift is the wanted position minus the current shared
			// point; example: x 1000 with SharedPointX 400 gives a shift of 600.
			footPrint.Move(x - footPrint.SharedPointX, y - footPrint.SharedPointY);
		}

		/// <summary>
		/// 回転処理
		/// </summary>
		/// <param name="footPrint">対象のフットプリント</param>
		/// <param name="angle">回転角度</param>
		private void RotateFootPrint(FootPrint footPrint, long angle)
		{
			footPrint.SetAngle(angle);
		}

		/// <summary>
		/// 反転処理
		/// </summary>
		/// <param name="footPrint">対象のフットプリント</param>
		private void MirrorFootPrint(FootPrint footPrint)
		{
			// Mirrors about the footprint's center, then calls DeleteDimensionWithDeletedTarget
			// for the whole board.
			footPrint.Mirror(footPrint.CenterPoint(), false, false);

			FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(_winData);
		}
	}
}
