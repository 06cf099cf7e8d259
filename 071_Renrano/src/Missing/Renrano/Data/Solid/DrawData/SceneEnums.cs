namespace Renrano.Data.Solid.DrawData
{
    /// <summary>Horizontal arrangement of the lines of a text, or one line only.</summary>
    public enum TextLayout
    {
        Left,
        Center,
        Right,
        SingleLine,
    }

    /// <summary>The point of a laid-out text that is placed at its position.</summary>
    public enum TextOrigin
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        Center,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        FirstBaseLineLeft,
        FirstBaseLineCenter,
        FirstBaseLineRight,
        LastBaseLineLeft,
        LastBaseLineCenter,
        LastBaseLineRight,
    }

    /// <summary>Kind of a light: directional (w = 0), point or spot (w = 1).</summary>
    public enum LightType
    {
        DirectionalLight,
        LightPoint,
        SpotLight,
    }

    /// <summary>Projection of a camera.</summary>
    public enum ProjectionMode
    {
        Perspective,
        Ortho,
    }

    /// <summary>Zoom direction of a camera animation.</summary>
    public enum ZOOMTYPE
    {
        ZOOMIN,
        ZOOMOUT,
    }

    /// <summary>State of a set of pixel format attributes.</summary>
    public enum PFAState
    {
        Undefined,
        Valid,
        Invalid,
        NotSupported,
    }

    /// <summary>WGL_ACCELERATION_ARB values.</summary>
    public enum PFAAccelerationType
    {
        NoAcceleration = 0x2025,
        GenericAcceleration = 0x2026,
        FullAcceleration = 0x2027,
    }

    /// <summary>WGL_SWAP_METHOD_ARB values.</summary>
    public enum PFASwapMethod
    {
        SwapExchange = 0x2028,
        SwapCopy = 0x2029,
        SwapUndefined = 0x202A,
    }

    /// <summary>Format argument of wglUseFontOutlines.</summary>
    public enum OutlineFontFormat
    {
        LINES = 0,
        POLYGONS = 1,
    }

    /// <summary>Depth comparison of a depth texture (GL_TEXTURE_COMPARE_FUNC values).</summary>
    public enum TextureCompairFunc
    {
        Never = 0x0200,
        Less = 0x0201,
        Equal = 0x0202,
        LEqual = 0x0203,
        Greater = 0x0204,
        NotEqual = 0x0205,
        GEqual = 0x0206,
        Always = 0x0207,
    }
}
