/*
 * Domain info that adds a string Index and an owning section index to the base domain data.
 */
namespace His.Emr.Items
{
    using HC.View;

    /// <summary>
    /// 存储交互信息的Style
    /// </summary>
    public class ProcInfo : HCDomainInfo
    {
        public string Index { get; set; }

        /// <summary>
        /// 所属节索引
        /// </summary>
        public int SectionIndex { get; set; }

        public ProcInfo()
        {
            Clear();
        }

        public override void Clear()
        {
            Index = "";
            // -1 is the unset section, set both by the constructor and by Clear.
            SectionIndex = -1;
            base.Clear();
        }

        public override void Assign(HCDomainInfo source)
        {
            // Both values are read from the source cast as ProcInfo after the base fields are
            // copied.
            base.Assign(source);
            Index = (source as ProcInfo).Index;
            SectionIndex = (source as ProcInfo).SectionIndex;
        }
    }
}
