namespace Renrano.Data.Gerber.RS274X
{
	/// <summary>
	/// Interpolation mode for drawing; CLOCKWISE and UNCLOCKWISE select the arc direction.
	/// </summary>
	public enum LINE_INTERPOLATION { UNKNOWN, STRAIGHT, CLOCKWISE, UNCLOCKWISE };
	/// <summary>
	/// Whether arcs are limited to one quadrant or may span a full circle.
	/// </summary>
	public enum ARC_INTERPOLATION { UNKNOWN, _360_DISABLE, _360_ENABLE };

	/// <summary>
	/// Primitive kinds that can appear in an aperture macro; UNKNOWN marks one not recognised.
	/// </summary>
	public enum APERTURE_MACRO_TYPE
	{
		UNKNOWN,

		CIRCLE,

		LINE_VECTOR,

		LINE_CENTER,

		LINE_LOWER_LEFT,

		OUTLINE,

		POLYGON,

		MOIRE,

		THERMAL,
	};

	/// <summary>
	/// Whether coordinates are absolute or relative to the previous point.
	/// </summary>
	public enum COORD_MODE { UNKOWN, ABSOLUTE, INCREMENTAL };

	public enum IMAGE_JUSTIFY { LEFT, CENTER };

	/// <summary>
	/// Standard aperture shapes; MACRO means the shape comes from an aperture macro definition.
	/// </summary>
	public enum APERTURE_TYPE
	{
		CIRCLE,

		RECTANGLE,

		OVAL,

		POLYGON,

		MACRO,
	};

	/// <summary>
	/// Kind of object produced by a parsed statement.
	/// </summary>
	public enum OBJECT_TYPE { NONE, START, LINE, ARC, FLASH, SETTING, END };

	/// <summary>
	/// Pen state for the current draw command: UP moves without drawing, DOWN draws, FLASH stamps
	/// the aperture.
	/// </summary>
	public enum PEN_STATUS { UNKNOWN, UP, FLASH, DOWN };

	// 비트 마스크로 사용
	public enum ERROR
	{
		/// <summary>
		/// Values are powers of two so that several errors can be combined with bitwise OR, for
		/// example 4 | 8 = 12.
		/// </summary>
		NONE = 0,       // 에러가 발생하지 않았다.
		NONE_EOB = 1,   // EOB가 없다
		EMPTY_LINE = 2,

		/// <summary>
		/// 잘못된 명령이 발견됨
		/// </summary>
		INVALID_COMD = 4,

		/// <summary>
		/// 잘못된 변수값이 발견됨
		/// </summary>
		INVALID_PRAM = 8,

		/// <summary>
		/// 숫자 또는 유효하지 않은 숫자발견 
		/// </summary>
		INVALID_DIGITS = 16,
	};
}
