/*
 * Declares three Flags-attributed enums whose members count up by one from their first value; only
 * OdTvGsDevice_Options starts below zero.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvGsDevice_Options {
  /// <summary>
  /// Starting at -1 puts kDoubleBufferEnabled at 0 and each later member one higher.
  /// </summary>
  kBadOption = -1,
  kDoubleBufferEnabled,
  kBlocksCache,
  kEnableMultithread,
  kMaxRegenThreads,
  kEnableSoftwareHLR,
  kDiscardBackFaces,
  kUseTTFCache,
  kUseDynamicSubEntHlt,
  kForcePartialUpdate,
  kClearScreen,
  kRegenCoef,
  kUseLutPalette,
  kUseVisualStyles,
  kUseOverlayBuffers,
  kAlternativeHlt,
  kAlternativeHltColor,
  kUseSceneGraph,
  kUseCompositeMetafiles,
  kGeometryShaderUsage,
  kCreateGLContext,
  kBlendingMode,
  kDelaySceneGraphProc,
  kAntiAliasLevel,
  kAntiAliasLevelExt,
  kAntiAliasHltLevelExt,
  kShadowsRenderMode,
  kVsmShadowsAmount,
  kShadowMapSoftnessOverride,
  kShadowMapSizeOverride,
  kFXAAEnable,
  kAAQuality,
  kAA2dEnable,
  kSSAOEnable,
  kSSAOLoops,
  kSSAORadius,
  kSSAOPower,
  kSSAOBlurRadius,
  kUseGPUSelection,
  kSceneGraphCachesMode,
  kSSAODynamicRadius,
  kD3DSurface,
  kSMAAEnable,
  kTextAAEnable,
  kTextAAClearTypeEnable,
  kTextAANumSamples,
  kTextAATextureSize,
  kTextAAAdditionalThickness,
  kLightSourcesLimit,
  kForceOffscreenSceneGraph,
  kSceneGraphPurgeGrouppedRenders,
  kDegradationLevel,
  kAsyncReadback,
  kRendererDriverInfo,
  kBlockInstancing,
  kLineweightOptimization,
  kLineweightDepthOffset,
  kAALineWidth,
  kMetalShaderLibraryFullFileName,
  kMinimalBlockInstancingRefs,
  kSupportLargeCoordinatesCompensation,
  /// <summary>
  /// Its value is 60, the number of members from kDoubleBufferEnabled onward, and it stays equal to
  /// that count only while new options are inserted above it.
  /// </summary>
  kOptionCount
}

[global::System.Flags]
public enum OdTvGsDevice_RegenMode {
  /// <summary>
  /// kRegenAll is 0, so HasFlag(kRegenAll) returns true for any value of this Flags enum.
  /// </summary>
  kRegenAll,
  kRegenVisible
}

[global::System.Flags]
public enum OdTvGsDevice_TTFDrawMode {
  kConstant,
  kDynamic
}

}
