using System;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// ジョイスティックイベントのデータを提供します。
	/// </summary>
	public class JoysticEventArgs : EventArgs
	{
		#region internal data
		JoysticState state;
		#endregion

		#region properties
		/// <summary>
		/// 現在のジョイスティックの状態を返します。
		/// </summary>
		public JoysticState State { get { return this.state; } }
		#endregion

		#region ctor
		/// <summary>
		/// <see cref="JoysticEventArgs"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="state">
		/// ジョイスティックの状態を示す <see cref="JoysticState"/> クラスのインスタンス。
		/// </param>
		public JoysticEventArgs(JoysticState state)
		{
			// The given state is stored without copying; changes made through it show up here.
			this.state = state;
		}
		
		/// <summary>
		/// <see cref="JoysticEventArgs"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="info">
		/// ジョイスティックの座標情報を含む <see cref="JoyInfo"/> 構造体。
		/// </param>
		/// <param name="caps">
		/// ジョイスティックの分解能を含む <see cref="JoyCaps"/> 構造体。
		/// </param>
		public JoysticEventArgs(uint joysticID, ref JoyInfoEx info, ref JoyCaps caps)
		{
			// Axis scaling assumes caps has already been reduced to half-ranges by
			// Joystic.GetCaps.
			state = new JoysticState(joysticID, ref info, ref caps);
		}

		/// <summary>
		/// <see cref="JoysticEventArgs"/> クラスの新しいインスタンスを初期化します。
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
		public JoysticEventArgs(uint joysticID, ref JoyInfoEx info, ref JoyCaps caps, JoysticButton changedButton)
		{
			state = new JoysticState(joysticID, ref info, ref caps, changedButton);
		}

		/// <summary>
		/// <see cref="JoysticEventArgs"/> クラスの新しいインスタンスを初期化します。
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
		/// 状態が変化したボタンを示すJoysticButton型の値。
		/// </param>
		/// <param name="pov">
		/// ジョイスティックのPOVの座標。
		/// </param>
		public JoysticEventArgs(uint joysticID, float x, float y, float z, float r, float u, float v, JoysticButton buttons, int numPressedButtons, JoysticButton changedButton, float pov)
		{
			state = new JoysticState(joysticID, x, y, z, r, u, v, buttons, numPressedButtons, changedButton, pov);
		}

		/// <summary>
		/// <see cref="JoysticEventArgs"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		public JoysticEventArgs()
		{
			// Gives an all-zero state so State is never null.
			state = new JoysticState();
		}
		#endregion
	}
}
