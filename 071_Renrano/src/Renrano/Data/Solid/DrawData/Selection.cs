/*
 * Picks objects under a screen region using legacy OpenGL selection mode, then ranks the hits by
 * depth. Each Pick call checks for a pending GL error and switches to select mode. It narrows the
 * projection to the pick region, draws each selectable item under a name, then restores both
 * matrix stacks and render mode before parsing the hit buffer. GetNearest and GetFarthest take
 * that parsed list and choose a hit by its zMin or zMax. A current GL context is required, and the
 * matrix pushes and pops must stay paired.
 */
using System;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// Selection処理の静的クラス
	/// </summary>
	public static class Selection
	{
		/// <summary>
		/// 選択バッファのサイズを表すフィールド
		/// (OpenGLにて）
		/// </summary>
		static int selectionBufferLength = 100;
		/// <summary>
		/// Pick reads this on every call, so a new value applies to the next pick and caps how many
		/// uint slots the hit records can fill.
		/// </summary>
		public static int SelectionBufferLength { get => selectionBufferLength; set => selectionBufferLength = value; }

		/// <summary>
		/// Pick
		/// </summary>
		public static System.Collections.Generic.List<SelectionData> Pick<T>(System.Collections.Generic.IList<T> items, IRenderingParams renderingParams, double[] mousePos, double[] region, Camera camera, int[] viewport, bool pickChild, out TransformMatrixes pickedMatrixSet) where T : class
		{
			// Throws on an error left by earlier GL calls, so the check after drawing reports only
			// errors raised during this pick.
			var err = GL.GetError();
			if (err != ErrorCode.NoError)
			{
				throw new Exception(err.ToString());
			}
			var selectBuffer = new uint[SelectionBufferLength];

			GL.SelectBuffer(selectBuffer.Length, selectBuffer);
			GL.RenderMode(RenderingMode.Select);

			GL.InitNames();
			GL.PushName(0);

			pickedMatrixSet = new TransformMatrixes
			{
				Viewport = viewport,
			};

			// 投影行列の取得
			GL.MatrixMode(MatrixMode.Projection);
			GL.PushMatrix();
			GL.LoadIdentity();

			camera.ApplyProjection();
			// The camera projection is stored before the pick matrix is applied, so
			// pickedMatrixSet keeps the full-view projection rather than the narrowed one.
			pickedMatrixSet.Projection = glp.CurrentProjectionMatrixDouble;

			GL.LoadIdentity();

			// The pick matrix has to be loaded first and the projection multiplied after it. This
			// narrows the view to region[0] by region[1] pixels around mousePos.
			Glu.PickMatrix(mousePos[0], mousePos[1], region[0], region[1], viewport);
			GL.MultMatrix(pickedMatrixSet.Projection);

			// modelview行列
			GL.MatrixMode(MatrixMode.Modelview);
			GL.PushMatrix();
			GL.LoadIdentity();

			camera.ApplyView();
			pickedMatrixSet.Modelview = glp.CurrentModelviewMatrixDouble;

			// モデルの数だけ描画する
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i] == null)
					continue;

				//選択可能である場合のみ、Nameを割り当てて描画
				if (!(items[i] is ISelectable selectItem) || !selectItem.Selectable)
					continue;

				// The name is the item's list index, so a hit whose names[0] is 3 maps back to
				// items[3] below.
				GL.LoadName(Convert.ToUInt32(i));
				selectItem.DrawSceneForSelectionMode(renderingParams, Convert.ToUInt32(i));

			}

			// ポップ
			GL.PopName();
			GL.MatrixMode(MatrixMode.Modelview);
			GL.PopMatrix();
			GL.MatrixMode(MatrixMode.Projection);
			GL.PopMatrix();

			// Returning to render mode is what completes the hit records in selectBuffer, so
			// parsing must come after this call.
			GL.RenderMode(RenderingMode.Render);
			err = GL.GetError();
			if (err != ErrorCode.NoError)
			{
				throw new Exception(err.ToString());
			}

			var pickedList = SelectionData.ParseSelectionBuffer(selectBuffer);
			if (pickedList.Count > 0)
			{
				if (pickChild)
				{
					for (int i = 0; i < pickedList.Count; i++)
						pickedList[i].item = ((ISelectable)items[(int)pickedList[i].names[0]]).GettHitObject(pickedList[i]);
				}
				else
				{
					for (int i = 0; i < pickedList.Count; i++)
						pickedList[i].item = (ISelectable)items[(int)pickedList[i].names[0]];
				}
			}

			return pickedList;
		}

		/// <summary>
		/// Pick
		/// </summary>
		public static System.Collections.Generic.List<SelectionData> Pick<T>(System.Collections.Generic.IList<T> items, System.Collections.Generic.List<DrawModelManager> DdtList, IRenderingParams renderingParams, double[] mousePos, double[] region, Camera camera, int[] viewport, bool pickChild, out TransformMatrixes pickedMatrixSet) where T : class
		{
			var err = GL.GetError();
			if (err != ErrorCode.NoError)
			{
				throw new Exception(err.ToString());
			}

			var selectBuffer = new uint[SelectionBufferLength];
			GL.SelectBuffer(selectBuffer.Length, selectBuffer);
			GL.RenderMode(RenderingMode.Select);

			GL.InitNames();
			GL.PushName(0);

			pickedMatrixSet = new TransformMatrixes
			{
				Viewport = viewport,
			};

			// 投影行列の取得
			GL.MatrixMode(MatrixMode.Projection);
			GL.PushMatrix();
			GL.LoadIdentity();
			camera.ApplyProjection();
			pickedMatrixSet.Projection = glp.CurrentProjectionMatrixDouble;

			GL.LoadIdentity();

			Glu.PickMatrix(mousePos[0], mousePos[1], region[0], region[1], viewport);

			GL.MultMatrix(pickedMatrixSet.Projection);

			// modelview行列
			GL.MatrixMode(MatrixMode.Modelview);
			GL.PushMatrix();
			GL.LoadIdentity();

			camera.ApplyView();
			pickedMatrixSet.Modelview = glp.CurrentModelviewMatrixDouble;

			// モデルの数だけ描画する
			for (int i = 0; i < DdtList.Count; i++)
			{
				// This draws entries in ascending DrawOrder from 0 to Count-1. An order with no
				// matching entry, or one outside that range, is never drawn.
				DrawModelManager dmm = DdtList.Find((a) => a.DrawOrder == i);
				if (dmm != null && items[dmm.ModelListIndex] != null)
				{
					// translateで別位置を描画するために必要
					if (items[dmm.ModelListIndex] is ISelectable selectItem)
					{
					}
					else
						continue;

					ISelectable item = (ISelectable)items[dmm.ModelListIndex];
					// Moves the shared model to this entry's position so one model can be drawn in
					// several places. The position stays set after the loop.
					item.Position.PositionLocal = dmm.DrawPosition;

					//選択可能である場合のみ、Nameを割り当てて描画
					if (item.Selectable)
					{
						// Here the name is the DrawOrder, not the item index, and this overload
						// assigns no item to the hits. Callers must map names[0] through DdtList
						// themselves.
						GL.LoadName(Convert.ToUInt32(dmm.DrawOrder));
						item.DrawSceneForSelectionMode(renderingParams, Convert.ToUInt32(dmm.DrawOrder));
					}
				}
			}

			// ポップ
			GL.PopName();
			GL.MatrixMode(MatrixMode.Modelview);
			GL.PopMatrix();
			GL.MatrixMode(MatrixMode.Projection);
			GL.PopMatrix();

			GL.RenderMode(RenderingMode.Render);
			err = GL.GetError();
			if (err != ErrorCode.NoError)
			{
				throw new Exception(err.ToString());
			}

			return SelectionData.ParseSelectionBuffer(selectBuffer);
		}

		/// <summary>
		/// GetNearest
		/// </summary>
		public static SelectionData GetNearest(System.Collections.Generic.List<SelectionData> pickedList)
		{
			if (pickedList == null)
				return null;
			// Strict less-than keeps the first of equal depths. An empty list returns null.
			var zMin = double.MaxValue;
			SelectionData nearestData = null;
			for (int i = 0; i < pickedList.Count; i++)
			{
				if (pickedList[i].zMin < zMin)
				{
					nearestData = pickedList[i];
					zMin = pickedList[i].zMin;
				}
			}
			return nearestData;
		}

		/// <summary>
		/// GetNearest
		/// </summary>
		public static int GetNearest(System.Collections.Generic.List<SelectionData> pickedList, out double depth)
		{
			if (pickedList == null)
			{
				// No hit is reported as index -1 with depth 1.0, the far end of the window depth
				// range.
				depth = 1.0;
				return -1;
			}

			depth = double.MaxValue;
			SelectionData nearestData = null;
			for (int i = 0; i < pickedList.Count; i++)
			{
				if (pickedList[i].zMin < depth)
				{
					nearestData = pickedList[i];
					depth = pickedList[i].zMin;
				}
			}

			if (nearestData == null)
			{
				depth = 1.0;
				return -1;
			}
			else
			{
				// The nearest hit's name is an items index for the first Pick and a DrawOrder for
				// the second.
				return (int)nearestData.names[0];
			}
		}

		/// <summary>
		/// GetFarthest
		/// </summary>
		public static SelectionData GetFarthest(System.Collections.Generic.List<SelectionData> pickedList)
		{
			if (pickedList == null)
				return null;
			var zMax = double.MinValue;
			SelectionData farthestData = null;
			for (int i = 0; i < pickedList.Count; i++)
			{
				if (pickedList[i].zMax > zMax)
				{
					farthestData = pickedList[i];
					zMax = pickedList[i].zMax;
				}
			}
			return farthestData;
		}

		/// <summary>
		/// GetFarthest
		/// </summary>
		public static ISelectable GetFarthest(System.Collections.Generic.List<SelectionData> pickedList, out double depth)
		{
			if (pickedList == null)
			{
				depth = 1.0;
				return null;
			}

			// Mirrors GetNearest using zMax and strict greater-than, but returns the item that
			// Pick assigned instead of a name.
			depth = double.MinValue;
			SelectionData farthestData = null;
			for (int i = 0; i < pickedList.Count; i++)
			{
				if (pickedList[i].zMax > depth)
				{
					farthestData = pickedList[i];
					depth = pickedList[i].zMax;
				}
			}
			if (farthestData == null)
			{
				depth = 1.0;
				return null;
			}
			else
			{
				return farthestData.item;
			}
		}
	}
}
