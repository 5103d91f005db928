using Tiger.bas.Manager;

namespace Tiger.app.Service
{
    /// <summary>
    /// Holds a device-less copy of the default topology. The views' reset buttons
    /// (ViewData.Reset -> ViewDataService.GetBackUpViewData) take their default values from it.
    /// </summary>
    public static class ParamResetService
    {
        public static VertexCollection DefaultVertex { get; private set; }

        public static void Init()
        {
            DefaultVertex = new VertexCollection(false);
            DefaultVertex.LoadDefaultTopo();
        }
    }
}
