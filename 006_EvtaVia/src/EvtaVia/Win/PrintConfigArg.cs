namespace EvtaVia.Win
{
    /// <summary>打印配置参数</summary>
    public class PrintConfigArg: PrintReportArg
    {
        
        /// <summary>是否预览打印</summary>
        public bool IsPreview { get; set; }

        /// <summary>显示打印对话框</summary>
        public bool ShowPrintDialog { get; set; }

        /// <summary>打印机名称</summary>
        public string PrinterName { get; set; }

        /// <summary> 模板文件</summary>
        public string TemplateFile { get; set; }
    }
}
