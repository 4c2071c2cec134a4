namespace EvtaVia
{
    public partial class ArgPageData
    {
        /// <summary>
        /// Lists invalid (stopped) rows too; by default a search gives valid rows only.
        /// </summary>
        public bool HasInvalid { get; set; }
    }
}
