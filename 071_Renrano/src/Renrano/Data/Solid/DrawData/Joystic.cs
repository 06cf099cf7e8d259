/*
 * Wraps one joystick on the Windows multimedia joystick interface and turns its raw readings into
 * per-poll states with button edge detection. GetDevices or GetDevice probes an identifier, builds
 * an instance and reads its capabilities through GetCaps. GetCaps then replaces each axis maximum
 * in caps with half the axis range, and JoysticState.SetValues relies on that to scale positions
 * to about -1..1. Each GetState call moves the current state into lastState before reading the new
 * one, so the pressed and released buttons always compare two consecutive successful polls. Most
 * methods store their result code in lastError instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// ジョイスティックの状態を提供します。
	/// </summary>
	public class Joystic : IDisposable
	{
		#region member data
		/// <summary>
		/// After a successful GetCaps, the max fields hold half-ranges, not raw maxima.
		/// </summary>
		JoyCaps caps;
		JoysticButton downedButtons;
		JoysticButton uppedButtons;
		win32.MmError lastError;
		bool captured;

		[System.Runtime.InteropServices.DllImport("winmm.dll")]
		private static extern int joySetThreshold(uint uJoyID, uint uThreshold);
		#endregion

		#region static interface
		#region data
		/// <summary>
		/// Read once, when the type is first used, so devices added later are not counted.
		/// </summary>
		static int numSupportedDevices = win32.JoyGetNumDevs();
		
		/// <summary>
		/// ジョイスティックをサポートする認識可能なジョイスティックの数を得ます。
		/// </summary>
		public static int NumSupportedDevices
		{
			get { return numSupportedDevices; }
		}
		#endregion

		#region method
		/// <summary>
		/// 認識しているジョイスティックのリストにあるすべてのジョイスティックの要素配列を返します。
		/// </summary>
		public static Joystic[] GetDevices()
		{
			int n = NumSupportedDevices;
			if (n == 0) { return new Joystic[0]; }

			List<Joystic> joys = new List<Joystic>();
			JoyInfo info = new JoyInfo();
			for (int i = 0; i < n; i++)
			{
				// Only identifiers that answer a position query are included, so the array can be
				// shorter than NumSupportedDevices.
				if (win32.JoyGetPos((uint)i, ref info) == win32.MmError.NoError)
				{
					Joystic joy = new Joystic((uint)i);
					joy.GetCaps();
					joys.Add(joy);
				}
			}

			return joys.ToArray();
		}

		/// <summary>
		/// 認識しているジョイスティックのリストにある指定された識別子に一致するジョイスティックを返します。
		/// </summary>
		/// <param name="joysticId">
		/// ジョイスティックの識別子。
		/// </param>
		/// <param name="error">
		/// エラー情報。
		/// </param>
		public static Joystic GetDevice(uint joysticID, out win32.MmError error)
		{
            JoyInfo info = new JoyInfo();
			error = win32.JoyGetPos(joysticID, ref info);
			if (error != win32.MmError.NoError) { return null; }

			Joystic joy = new Joystic(joysticID);
			joy.GetCaps();
			return joy;
		}
		#endregion
		#endregion

		#region properties
		#region device info
		uint id = win32.JOYSTICKID1;
		/// <summary>
		/// Reused by every GetState call, with flags asking the driver for all fields.
		/// </summary>
		JoyInfoEx info = new JoyInfoEx(JoyInfoFlag.ReturnAll);

		Joystic(uint joysticID)
		{
			id = joysticID;
		}

		/// <summary>
		/// ジョイスティックの識別子を得ます。
		/// </summary>
		public uint ID
		{
			get { return id; }
		}
		#endregion

		#region joystick info
		/// <summary>
		/// ジョイスティックの製造元IDを得ます。
		/// </summary>
		public ushort ManufactureID
		{
			get { return caps.manufacturerID; }
		}

		/// <summary>
		/// ジョイスティックの製品IDを得ます。
		/// </summary>
		public ushort ProductID
		{
			get { return caps.productID; }
		}

		/// <summary>
		/// ジョイスティックの名前を得ます。
		/// </summary>
		public string ProductName
		{
			get { return caps.productName; }
		}

		/// <summary>
		/// ジョイスティックドライバのハードウェア固有のレジストリのパスを得ます。
		/// </summary>
		public string RegKey
		{
			get { return caps.regKey; }
		}

		/// <summary>
		/// ジョイスティックドライバのデバイス記述データベースファイルの名前を得ます。
		/// </summary>
		/// <remarks>
		/// これは、ハードウエアに依存したパス情報を含まない単純なファイル名。
		/// </remarks>
		public string OemVxd
		{
			get { return caps.oemVxD; }
		}

		/// <summary>
		/// ジョイスティック上のボタンの現在の本数を得ます。
		/// </summary>
		public int NumButtons
		{
			get { return caps.numButtons; }
		}

		/// <summary>
		/// ジョイスティック上のサポートされるボタンの最大数を得ます。
		/// </summary>
		public int NumSupportedButtons
		{
			get { return caps.maxButtons; }
		}

		/// <summary>
		/// ジョイスティック上の現在の座標の数を得ます。
		/// </summary>
		public int NumAxes
		{
			get { return caps.numAxes; }
		}

		/// <summary>
		/// ジョイスティック上でサポートされる座標の最大数を得ます。
		/// </summary>
		public int NumSupportedAxes
		{
			get { return caps.maxAxes; }
		}

		/// <summary>
		/// ジョイスティックの最小ポーリング時間を得ます。
		/// </summary>
		public int PollingPeriodMin
		{
			get { return caps.periodMin; }
		}

		/// <summary>
		/// ジョイスティックの最大ポーリング時間を得ます。
		/// </summary>
		public int PollingPeriodMax
		{
			get { return caps.periodMax; }
		}

		/// <summary>
		/// ジョイスティックドライバの情報を示す <see cref="JoyCapsFlag"/> 型の値を得ます。
		/// </summary>
		public JoyCapsFlag Caps
		{
			get { return caps.caps; }
		}

		/// <summary>
		/// ジョイスティックの分解能を取得します。
		/// </summary>
		public void GetCaps()
		{
			// On failure caps keeps its earlier contents and the half-range conversion is skipped.
			lastError = win32.JoyGetDevCaps(id, ref caps, JoyCaps.Size);
			if (lastError != win32.MmError.NoError) { return; }
			// Example: xMin 0 and xMax 1000 give 500, so SetValues maps a raw 750 to (750 - 0 -
			// 500) / 500 = 0.5.
			caps.xMax = (caps.xMax - caps.xMin) / 2;
			caps.yMax = (caps.yMax - caps.yMin) / 2;
			caps.zMax = (caps.zMax - caps.zMin) / 2;
			caps.rMax = (caps.rMax - caps.rMin) / 2;
			caps.uMax = (caps.uMax - caps.uMin) / 2;
			caps.vMax = (caps.vMax - caps.vMin) / 2;
		}
		#endregion

		#region state
		JoysticState state = new JoysticState();

		/// <summary>
		/// <see cref="JoysticState"/> クラスのインスタンスを得ます。
		/// </summary>
		public JoysticState State
		{
			// Returns a copy so callers cannot change the stored state between polls.
			get { return (JoysticState)state.Clone(); }
		}
		JoysticState lastState = new JoysticState();

		/// <summary>
		/// <see cref="GetState"/> メソッドを使用して一つ前に呼び出された時の <see cref="JoysticState"/> クラスのインスタンスを得ます。
		/// </summary>
		public JoysticState LastState
		{
			get { return (JoysticState)lastState.Clone(); }
		}

		/// <summary>
		/// 最後に <see cref="GetState"/> メソッドが呼ばれたときに状態が "開始" に変化したボタンを含む列挙型の値を得ます。
		/// </summary>
		public JoysticButton DownedButtons
		{
			get { return downedButtons; }
		}

		/// <summary>
		/// 最後に <see cref="GetState"/> メソッドが呼ばれたときに状態が "解除" に変化したボタンを含む列挙型の値を得ます。
		/// </summary>
		public JoysticButton UppedButtons
		{
			get { return uppedButtons; }
		}
		#endregion

		#region other
		/// <summary>
		/// ジョイスティックの最後に発生した操作エラーの種類を得ます。
		/// </summary>
		public win32.MmError LastError
		{
			get
			{
				// Reading clears the error, so a second read returns NoError.
				win32.MmError e = lastError;
				lastError = win32.MmError.NoError;
				return e;
			}
		}

		/// <summary>
		/// 指定したジョイスティックがキャプチャされているかどうかの値を得ます。
		/// </summary>
		public bool Captured
		{
			get { return captured; }
		}
		#endregion
		#endregion

		#region methods
		#region control
		/// <summary>
		/// ジョイスティックの座標およびボタンの情報を取得します。
		/// </summary>
		public void GetState()
		{
			lastError = win32.JoyGetPosEx(id, ref info);
			// On failure both states and the button sets keep their previous values.
			if (lastError != win32.MmError.NoError) { return; }
			lastState.SetValues(state);
			state.SetValues(id, ref info, ref caps);
			// XOR keeps the bits that differ between the two polls. Example: previous 0b011 and
			// current 0b110 give changed 0b101, downed 0b100 and upped 0b001.
			JoysticButton changedButtons = lastState.Buttons ^ state.Buttons;
			JoysticButton buttons = state.Buttons;

			state.ChangedButton = changedButtons;
			downedButtons = buttons & changedButtons;
			uppedButtons = lastState.Buttons & changedButtons;
		}

		/// <summary>
		/// ジョイスティックのデッドゾーンのしきい値を取得します。
		/// </summary>
		/// <param name="threshold">
		/// しきい値。
		/// </param>
		public void SetThreshold(ref float threshold)
		{
			// A negative fraction is used as its absolute value.
			if (threshold < 0)
			{
				float inv = threshold * -1;
				threshold = inv;
			}
			// The fraction is scaled by the X half-range from GetCaps, so GetCaps must have
			// succeeded first. Example: half-range 500 and 0.1 give 50.
			uint t = (uint)((float)caps.xMax * threshold);
			lastError = (win32.MmError)joySetThreshold(id, t);
			if (lastError != win32.MmError.NoError) { return; }
			// The driver's stored value is read back and turned into a fraction again, so the
			// caller sees the threshold actually in effect.
			lastError = win32.JoyGetThreshold(id, ref t);
			threshold = (float)t / caps.xMax;
		}

		/// <summary>
		/// ジョイスティックのデッドゾーンのしきい値を取得します。
		/// </summary>
		/// <returns>
		/// しきい値。
		/// </returns>
		public float GetThreshold()
		{
			uint t = 0;
			lastError = win32.JoyGetThreshold(id, ref t);
			// Uses the same X half-range scale as SetThreshold.
			return (float)t / caps.xMax;
		}

		/// <summary>
		/// 指定したジョイスティックをキャプチャします。
		/// </summary>
		/// <param name="hWnd">
		/// ウィンドウプロシージャにメッセージを送信するウィンドウのハンドル。
		/// </param>
		/// <param name="period">
		/// メッセージ送信の頻度。
		/// </param>
		/// <returns>
		/// ジョイスティックのキャプチャに成功したか。
		/// </returns>
		public bool Capture(IntPtr hWnd, int period)
		{
			lastError = win32.JoySetCapture(hWnd, id, 16, true);
			if (lastError != win32.MmError.NoError) { return false; }
			captured = true;
			return true;
		}

		/// <summary>
		/// ジョイスティックのキャプチャを解除します。
		/// </summary>
		public void ReleaseCapture()
		{
			// A joystick that was never captured makes no driver call.
			if (!captured) { return; }
			lastError = win32.JoyReleaseCapture(id);
			if (lastError != win32.MmError.NoError) { return; }
			// The flag stays set if the release fails, so a later call can try again.
			captured = false;
		}
		#endregion

		#region disposal
		/// <summary>
		/// Explicit implementation, so it is reached only through an IDisposable reference, for
		/// example by a using block.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.ReleaseCapture();
		}
		#endregion
		#endregion
	}
}
