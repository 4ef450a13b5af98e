namespace Draberix.Solus.Param
{
    public partial class ParamVendas
    {
        /// <summary>Product values are truncated (not rounded) to their decimal places.</summary>
        public bool Truncar_Vlr_Prod { get { return Bool("TRUNCAR_VLR_PROD"); } }
    }
}
