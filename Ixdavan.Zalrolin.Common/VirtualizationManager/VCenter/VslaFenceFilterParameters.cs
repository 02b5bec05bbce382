namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class VslaFenceFilterParameters
    {
        public int FilterIndex { get; set; }

        public string Name { get; set; }

        public string Param0 { get; set; }

        public string Param1 { get; set; }
    }
}
