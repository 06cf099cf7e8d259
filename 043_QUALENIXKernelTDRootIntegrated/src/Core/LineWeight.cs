namespace QUALENIX.Kernel.TD_RootIntegrated {
    /// <summary>
    /// Three named values, all negative; default(LineWeight) is zero, which no member names.
    /// </summary>
    public enum LineWeight {
        kLnWtByLayer = -1,
        kLnWtByBlock = -2,
        kLnWtByLwDefault = -3
    }
}
