namespace EvtaVia.Win
{
    using System;
    using EvtaVia.ORM.Entitys;

    public class EditFormArgs
    {
        /// <summary>
        /// 是否只显示
        /// </summary>
        public bool IsEditShow { get; set; }

        /// <summary>
        /// 设置窗体显示的模型数据
        /// </summary>
        public object SetModel { get; set; }

        /// <summary>
        /// 传回去要保存的模型对象
        /// </summary>
        public object SaveModel { get; set; }

        /// <summary>
        /// 将保存执行的 SaveModel.Id = 0
        /// </summary>
        public bool ClearId { get; set; }

        /// <summary>
        /// 当非窗体内保存时指定的委托
        /// </summary>
        public Func<object, ApiResult> SaveHandle { get; set; }

        /// <summary>
        /// 当窗体执行保存之后, 如果SetModel == null, 则调用此事件
        /// </summary>
        public Action<ApiResult> OnAfterSave { get; set; }

        /// <summary>
        /// 克隆模型
        /// </summary>
        public void CloneSetModel()
        {
            // Cloning is opt-in, so by default the edit window works on the same instance that is
            // still bound to the grid.
            if (!IsCloneModel) return;

            // Only EntityViewBase models can be cloned; any other type is kept as the same
            // instance.
            if (SetModel != null && SetModel is EntityViewBase model)
            {
                SetModel = model.Clone();
            }
        }

        /// <summary>
        /// 克隆需要保存的模型
        /// </summary>
        public void CloneSaveModel()
        {
            // Same opt-in rule as CloneSetModel; a SaveModel that is not an EntityViewBase is left
            // shared.
            if (!IsCloneModel) return;

            if (SaveModel != null && SaveModel is EntityViewBase model)
            {
                SaveModel = model.Clone();
            }
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        public void CloneModel()
        {
            // The two are cloned separately, so when SetModel and SaveModel are the same object
            // they become two independent copies.
            CloneSetModel();
            CloneSaveModel();
        }

        /// <summary>
        /// 当使用贮存对象的方式打开窗体时, 是否对需要展示的对象进行克隆
        /// <para>为了避免非预期的自动保存产生的数据更新</para>
        /// <para>默认关闭</para>
        /// </summary>
        public bool IsCloneModel { get; set; } = false;
    }
}
