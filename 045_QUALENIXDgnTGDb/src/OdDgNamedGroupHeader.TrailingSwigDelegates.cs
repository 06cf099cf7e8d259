/*
 * Declares, inside the partial class, fourteen delegate types for native callbacks, each returning
 * void, int or uint and taking native pointers as IntPtr along with bool or double values. Each is
 * marked new, so it hides a delegate of the same name that OdDgElement already declares.
 */
using System;

namespace QUALENIX.Dgn.TG_Db {
using QUALENIX.Kernel.TD_RootIntegrated;

public partial class OdDgNamedGroupHeader : OdDgElement {
  /// <summary>
  /// Every native object reaches these signatures as a raw IntPtr, so a handler must wrap each
  /// pointer itself before using it as a managed object.
  /// </summary>
  new public delegate void SwigDelegateOdDgNamedGroupHeader_87(bool bDoIt, IntPtr pSubId, bool highlightAll);
  new public delegate void SwigDelegateOdDgNamedGroupHeader_88(bool bDoIt, IntPtr pSubId);
  new public delegate void SwigDelegateOdDgNamedGroupHeader_89(bool bDoIt);
  new public delegate uint SwigDelegateOdDgNamedGroupHeader_9();
  new public delegate void SwigDelegateOdDgNamedGroupHeader_90();
  new public delegate int SwigDelegateOdDgNamedGroupHeader_91(IntPtr entitySet);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_92(IntPtr pParentElement, IntPtr ids);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_93(IntPtr pParentElement);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_94(IntPtr entitySet, double dDeviation);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_95(IntPtr entitySet);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_96(IntPtr pParentElement, IntPtr ids, double dDeviation);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_97(IntPtr pParentElement, IntPtr ids);
  new public delegate int SwigDelegateOdDgNamedGroupHeader_98(IntPtr pParentElement);
  new public delegate void SwigDelegateOdDgNamedGroupHeader_99(IntPtr pEntFrom, bool doSubents);
}

}
