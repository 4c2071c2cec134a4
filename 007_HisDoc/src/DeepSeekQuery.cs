using System;
using System.Windows.Forms;
using His.Com;
using His.Com.Win.Ai;

namespace His.Com.DeepSeek
{
    /// <summary>
    /// 医生站向 AI 提问的提示词类型
    /// </summary>
    public enum EmPromptWordType
    {
        医生站_患者西医用药 = 1,
        医生站_西药医嘱药品说明 = 2,
        医生站_西医开医嘱 = 3,
        医生站_患者草药用药 = 4
    }
}

namespace His.Com.Win.DeepSeek
{
    /// <summary>
    /// 医生站的 AI 提问：打开 AI 助手（FrmAiChat），问题（或提示词类型与患者参数）放在剪贴板上供粘贴提问。
    /// </summary>
    public static class FrmDeepSeekQuery
    {
        public class ArgQuery
        {
            public His.Com.DeepSeek.EmPromptWordType PromptType { get; set; }
            public ArgArr Args { get; set; }
        }

        public static void ShowQuery(Action<ArgQuery> setArg, string question)
        {
            var arg = new ArgQuery();
            setArg?.Invoke(arg);
            ShowQuery($"{arg.PromptType}（{string.Join(",", arg.Args?.ValueList ?? new System.Collections.Generic.List<string>())}）{question}");
        }

        public static void ShowQuery(string question)
        {
            Clipboard.SetText(question.Trim());
            new FrmAiChat().Show();
        }
    }
}
