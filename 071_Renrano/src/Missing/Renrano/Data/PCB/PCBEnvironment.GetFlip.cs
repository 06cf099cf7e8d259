namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        // The view's mirror settings in the form the drawing engines (072) read them.
        public bool GetFlipX() => FlipX;
        public bool GetFlipY() => FlipY;
        public bool GetFlipLayer() => FlipLayer;
    }
}
