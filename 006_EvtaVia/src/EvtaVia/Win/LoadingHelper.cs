/*
 * Runs a worker action on a background task while a modal FrmLoading dialog is shown on the
 * owner's UI thread. After the work it closes the dialog and runs an optional callback on the
 * owner. One task marshals onto the UI thread and blocks there in ShowDialog; a second task runs
 * the worker, waits until the dialog's Shown event has fired and then calls Close. All state lives
 * in static properties, so starting a new session replaces Owner, the dialog, the progress count
 * and the callback of any earlier one. LoadingProgressAdd advances the dialog's progress bar while
 * the work runs.
 */
using EvtaVia.Extend;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 扩展Control 可让任意控件使用LoadingShow方法
    /// </summary>
    public static class LoadingHelper
    {
        /// <summary>
        /// 拥有人
        /// </summary>
        private static Control Owner { get; set; }

        private static FrmLoading LoadingForm { get; set; }

        /// <summary>
        /// 当前进度
        /// </summary>
        private static int CurrProgress { get; set; } = 0;
        /// <summary>
        /// 当工作任务完成时
        /// </summary>
        private static Action OnWorkerAfter { get; set; }

        /// <summary>
        /// 显示等待Frm
        /// </summary>
        /// <param name="WorkerAction">处理过程</param>
        /// <param name="WorkerAfter">结束时调用</param>
        /// <param name="maxProgress">进度数值</param>
        public static Task LoadingShow(this Control owner, Action WorkerAction, Action WorkerAfter = null,int maxProgress = 0)
        {
           return LoadingShow(owner, null, WorkerAction, WorkerAfter, maxProgress);
        }
        /// <summary>
        /// 显示等待Frm
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="loadingtext">正在加载提示框 内容</param>
        /// <param name="WorkerAction"></param>
        /// <param name="WorkerAfter"></param>
        /// <param name="maxProgress"></param>
        public static Task LoadingShow(this Control owner,string loadingtext, Action WorkerAction, Action WorkerAfter = null, int maxProgress = 0)
        {
            if (WorkerAction == null)
            {
                MessageBox.Show("执行操作为空");
                // In this case the method returns null rather than a Task, so callers that await
                // the result must check for null.
                return null;
            }
            Owner = owner;
            OnWorkerAfter = WorkerAfter;
            CurrProgress = 0;
            // The gate stops Close from running before the dialog is up. Otherwise a fast worker
            // could call Close first, and the dialog opened afterwards would stay on screen.
            var shown = new System.Threading.ManualResetEventSlim(false);
            Task.Factory.StartNew(() => {
                Owner.InvokeTask(() =>
                {
                    LoadingForm = new FrmLoading();
                    LoadingForm.ProgressMaxVal = maxProgress;
                    LoadingForm.Shown += (s, e) => shown.Set();
                    if(loadingtext.IsNotEmpty())
                    {
                        LoadingForm.SetLoadingText(loadingtext);
                    }
                    // ShowDialog blocks inside this UI-thread delegate until Close closes the
                    // dialog.
                    LoadingForm.ShowDialog(); // 窗体中Show不会继续那下面执行 扩充FrmBase 中Show 方法
                });
            });



            var taskRun = Task.Factory.StartNew(() => {
                try
                {
                    WorkerAction();
                }
                catch (Exception ex)
                {
                    LogHelper.LogObj.Error("Loading 过程发生异常", ex);
                    // The exception is reported and swallowed, so the returned task still
                    // completes normally and the after-work callback still runs.
                    MessageBox.Show("处理过程发生异常，" + ex.Message);
                }
                shown.Wait();
                Close();
            });
            return taskRun;
        }
        /// <summary>
        /// 添加进度
        /// </summary>
        /// <param name="owner"></param>
        public static void LoadingProgressAdd(this Form owner)
        {
            // Uses the static Owner from the current session; the owner argument is not used. With
            // maxProgress 10, each call advances the bar by one step, from 1 to 10.
            Owner.InvokeTask(()=> { 
                CurrProgress++;
                if(LoadingForm!=null && !LoadingForm.IsDisposed)
                {
                    // Increments made before the dialog is shown are counted but not drawn until a
                    // later call.
                    if(LoadingForm.IsShow)
                    {
                        LoadingForm?.ProgressSet(CurrProgress);
                    }
                }

            });
        }
        
        /// <summary>
        /// 关闭loading窗口
        /// </summary>
        public static void Close()
        {
            if(LoadingForm!=null && !LoadingForm.IsDisposed)
            {
                // Closing is marshalled onto the dialog's own thread, which ends the blocking
                // ShowDialog.
                LoadingForm.InvokeTask(LoadingForm.Close);
            }
            if(OnWorkerAfter!= null)
            {
                // OnWorkerAfter is not cleared, so calling Close a second time runs the callback
                // again.
                Owner?.InvokeTask(OnWorkerAfter);
            }
        }
    }
}
