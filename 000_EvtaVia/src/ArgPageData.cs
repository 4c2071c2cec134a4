namespace EvtaVia
{
    /// <summary>
    /// Paging argument of a list query: PageNo starts at 1; PageSize 0 or less reads all rows;
    /// SearchVal is the text typed into the list's search box.
    /// </summary>
    public partial class ArgPageData
    {
        public int PageNo { get; set; } = 1;
        public int PageSize { get; set; }
        public string SearchVal { get; set; }
    }

    /// <summary>
    /// One condition of an advanced search: ConnectorSignStr (and/or), FieldName, CompareSignStr
    /// (=, like ...), DataTypeStr naming the field's type, and SearchValue.
    /// </summary>
    public partial class AdSearchDetail
    {
        public string ConnectorSignStr { get; set; }
        public string FieldName { get; set; }
        public string CompareSignStr { get; set; }
        public string DataTypeStr { get; set; }
        public string SearchValue { get; set; }
    }
}
