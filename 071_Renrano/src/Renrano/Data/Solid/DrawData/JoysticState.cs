using System;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// ジョイスティックの状態を提供します。
	/// </summary>
	public class JoysticState : ICloneable
	{
		#region internal data
		float xPos;
		float yPos;
		float zPos;
		float rPos;
		float uPos;
		float vPos;
		JoysticButton buttons;
		int numPressedButtons;
		JoysticButton changedButton;
		float pov;
		uint id;
		#endregion

		#region properties
		/// <summary>
		/// ジョイスティックのX座標（最大 ±1）を得るか、設定します。
		/// </summary>
		public float XPos
		{
			get { return xPos; }
			set { xPos = value; }
		}

		/// <summary>
		/// ジョイスティックのY座標（最大 ±1）を得るか、設定します。
		/// </summary>
		public float YPos
		{
			get { return yPos; }
			set { yPos = value; }
		}

		/// <summary>
		/// ジョイスティックのZ座標（最大 ±1）を得るか、設定します。
		/// </summary>
		public float ZPos
		{
			get { return zPos; }
			set { zPos = value; }
		}

		/// <summary>
		/// ジョイスティックのR座標（最大 ±1）を得るか、設定します。
		/// </summary>
		public float RPos
		{
			get { return rPos; }
			set { rPos = value; }
		}

		/// <summary>
		/// ジョイスティックのU座標（最大 ±1）を得るか、設定します。
		/// </summary>
		public float UPos
		{
			get { return uPos; }
			set { uPos = value; }
		}

		/// <summary>
		/// ジョイスティックのV座標（最大 ±1）を得るか、設定します。
		/// </summary>
		public float VPos
		{
			get { return vPos; }
			set { vPos = value; }
		}

		/// <summary>
		/// ジョイスティックのボタンの状態を示す <see cref="JoysticButton"/> 型の値を得るか、設定します。
		/// </summary>
		public JoysticButton Buttons
		{
			get { return buttons; }
			set { buttons = value; }
		}

		/// <summary>
		/// ジョイスティック上の全ボタンのうち押されているボタンの数を得るか、設定します。
		/// </summary>
		public int NumPressedButtons
		{
			get { return numPressedButtons; }
			set { numPressedButtons = value; }
		}

		/// <summary>
		/// <see cref="Joystic.State"/> プロパティを使用して前回の呼び出しの時から状態が変化したボタンを示す <see cref="JoysticButton"/> 型の値を得るか、設定します。
		/// </summary>
		public JoysticButton ChangedButton
		{
			get { return changedButton; }
			set { changedButton = value; }
		}

		/// <summary>
		/// ジョイスティックのPOV（point of view）の位置を表す値を得るか、設定します。
		/// </summary>
		/// <remarks>
		/// POV上にスティックが無いか、POVが無い場合 -1 が代入されます。
		/// </remarks>
		public float POV
		{
			get { return pov; }
			set { pov = value; }
		}

		/// <summary>
		/// ジョイスティックの識別子を得るか、設定します。
		/// </summary>
		public uint ID
		{
			get { return id; }
			set { id = value; }
		}
		#endregion

		#region ctor
		/// <summary>
		/// <see cref="JoysticState"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="info">
		/// ジョイスティックの座標情報を含む <see cref="JoyInfo"/> 構造体。
		/// </param>
		/// <param name="caps">
		/// ジョイスティックの分解能を含む <see cref="JoyCaps"/> 構造体。
		/// </param>
		public JoysticState(uint joysticID, ref JoyInfoEx info, ref JoyCaps caps)
		{
			SetValues(joysticID, ref info, ref caps);
		}

		/// <summary>
		/// <see cref="JoysticState"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="info">
		/// ジョイスティックの座標情報を含む <see cref="JoyInfo"/> 構造体。
		/// </param>
		/// <param name="caps">
		/// ジョイスティックの分解能を含む <see cref="JoyCaps"/> 構造体。
		/// </param>
		/// <param name="changedButton">
		/// 状態が変化したボタンを示す <see cref="JoysticButton"/> 型の値。
		/// </param>
		public JoysticState(uint joysticID, ref JoyInfoEx info, ref JoyCaps caps, JoysticButton changedButton)
		{
			SetValues(joysticID, ref info, ref caps, changedButton);
		}

		/// <summary>
		/// <see cref="JoysticState"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">
		/// ジョイスティックのX座標。
		/// </param>
		/// <param name="y">
		/// ジョイスティックのY座標。
		/// </param>
		/// <param name="z">
		/// ジョイスティックのZ座標。
		/// </param>
		/// <param name="r">
		/// ジョイスティックのR座標。
		/// </param>
		/// <param name="u">
		/// ジョイスティックのU座標。
		/// </param>
		/// <param name="v">
		/// ジョイスティックのV座標。
		/// </param>
		/// <param name="buttons">
		/// ジョイスティックのボタンの状態を示す <see cref="JoysticButton"/> 型の値。
		/// </param>
		/// <param name="numPressedButtons">
		/// 押されているボタンの本数。
		/// </param>
		/// <param name="changedButton">
		/// 状態が変化したボタンを示す<see cref="JoysticButton"/> 型の値。
		/// </param>
		/// <param name="pov">
		/// ジョイスティックのPOVの座標。
		/// </param>
		public JoysticState(uint joysticID, float x, float y, float z, float r, float u, float v, JoysticButton buttons, int numPressedButtons, JoysticButton changedButton, float pov)
		{
			this.id = joysticID;
			this.xPos = x;
			this.yPos = y;
			this.zPos = z;
			this.rPos = r;
			this.uPos = u;
			this.vPos = v;
			this.buttons = buttons;
			this.numPressedButtons = numPressedButtons;
			this.changedButton = changedButton;
			this.pov = pov;
		}

		/// <summary>
		/// <see cref="JoysticState"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		public JoysticState()
		{
		}
		#endregion

		/// <summary>
		/// 座標情報を更新します。
		/// </summary>
		/// <param name="info">
		/// ジョイスティックの座標情報を含む <see cref="JoyInfo"/> 構造体。
		/// </param>
		/// <param name="caps">
		/// ジョイスティックの分解能を含む <see cref="JoyCaps"/> 構造体。
		/// </param>
		public void SetValues(uint joysticID, ref JoyInfoEx info, ref JoyCaps caps)
		{
			this.id = joysticID;
			// A zero half-range from GetCaps leaves the previous axis value unchanged instead of
			// dividing by zero.
			if (caps.xMax != 0)
				xPos = (float)(info.xPos - caps.xMin - caps.xMax) / (float)caps.xMax;
			if (caps.yMax != 0)
				yPos = (float)(info.yPos - caps.yMin - caps.yMax) / (float)caps.yMax;
			if (caps.zMax != 0)
				zPos = (float)(info.zPos - caps.zMin - caps.zMax) / (float)caps.zMax;
			if (caps.rMax != 0)
				rPos = (float)(info.rPos - caps.rMin - caps.rMax) / (float)caps.rMax;
			if (caps.uMax != 0)
				uPos = (float)(info.uPos - caps.uMin - caps.uMax) / (float)caps.uMax;
			if (caps.vMax != 0)
				vPos = (float)(info.vPos - caps.vMin - caps.vMax) / (float)caps.vMax;
			// Buttons, the pressed count and POV are copied without scaling.
			buttons = info.buttons;
			numPressedButtons = info.buttonNumber;
			pov = info.pov;
		}

		/// <summary>
		/// 座標情報を更新します。
		/// </summary>
		/// <param name="info">
		/// ジョイスティックの座標情報を含む <see cref="JoyInfo"/> 構造体。
		/// </param>
		/// <param name="caps">
		/// ジョイスティックの分解能を含む <see cref="JoyCaps"/> 構造体。
		/// </param>
		/// <param name="changedButton">
		/// 状態が変化したボタンを示す <see cref="JoysticButton"/> 型の値。
		/// </param>
		public void SetValues(uint joysticID, ref JoyInfoEx info, ref JoyCaps caps, JoysticButton changedButton)
		{
			// Uses the base overload, then records which buttons changed.
			SetValues(joysticID, ref info, ref caps);
			this.changedButton = changedButton;
		}

		/// <summary>
		/// 座標情報を更新します。
		/// </summary>
		/// <param name="state">
		/// <see cref="JoysticState"/> クラスのインスタンス。
		/// </param>
		public void SetValues(JoysticState state)
		{
			this.id = state.id;
			this.xPos = state.xPos;
			this.yPos = state.yPos;
			this.zPos = state.zPos;
			this.rPos = state.rPos;
			this.uPos = state.uPos;
			this.vPos = state.vPos;
			this.buttons = state.buttons;
			this.numPressedButtons = state.numPressedButtons;
			this.pov = state.pov;
		}

		/// <summary>
		/// オブジェクトの浅いコピーを作成します。
		/// </summary>
		/// <returns>
		/// オブジェクトの浅いコピー。
		/// </returns>
		public object Clone()
		{
			// All fields are value types, so the copy does not share state with this instance.
			return this.MemberwiseClone();
		}
	}
}
