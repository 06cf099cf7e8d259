// Stand-in for the WPF printing assembly ReachFramework (Mono does not ship it): the page orientation kind that the
// data layer's print settings store and the media size kind the dialogs name, so that those classes load under Mono.
// Nothing here prints.
namespace System.Printing
{
    public enum PageOrientation { Unknown = 0, Landscape = 1, Portrait = 2, ReverseLandscape = 3, ReversePortrait = 4 }
    public enum PageMediaSizeName { }
}
