/*
 * Runs an IWaitExcFinish operation on a background STA thread while a modal dialog shows its text
 * and progress. BeginExc copies the operation's labels and limits into the controls, then blocks
 * in ShowDialog. Shown starts the thread and the timer. Each tick polls the operation; once the
 * thread has ended and InExc is false, Finish stores the ExcResult in Tag and closes. FormClosing
 * refuses to close before the thread has finished.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace NetShop.OperateUtil
{
    /// <summary>
    /// 等待窗口：在后台线程里执行控制器的操作，显示执行内容和进度，执行完后关闭，
    /// 并把执行结果（ExcResult）放在 Tag 里。
    /// </summary>
    public partial class WaitExcFinishForm : Form
    {
        /// <summary>
        /// 正在执行的控制器
        /// </summary>
        private IWaitExcFinish waitExc;
        /// <summary>
        /// 执行参数
        /// </summary>
        private object excArgs;
        /// <summary>
        /// 后台线程已经执行完
        /// </summary>
        private volatile bool excFinished;
        /// <summary>
        /// 后台线程里抛出的异常（控制器自己没有接住的）
        /// </summary>
        private Exception threadException;

        public WaitExcFinishForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
        }

        /// <summary>
        /// 显示等待窗口并执行 waitExc.BeginExc(args)，执行完、窗口关闭后才返回；
        /// 执行结果在 Tag 里（ExcResult）。
        /// </summary>
        /// <param name="waitExc">实现 IWaitExcFinish 的控制器</param>
        /// <param name="args">传给控制器的参数（一般是 object[]）</param>
        public void BeginExc(object waitExc, object args)
        {
            this.waitExc = waitExc as IWaitExcFinish;
            if (this.waitExc == null)
            {
                throw new ArgumentException("控制器没有实现 IWaitExcFinish", "waitExc");
            }
            this.excArgs = args;
            // State is reset on each call so a reused form does not close early on the previous
            // run's finished flag or report its old result or exception.
            this.excFinished = false;
            this.threadException = null;
            this.Tag = null;

            this.Text = string.IsNullOrEmpty(this.waitExc.ExcName) ? "请稍候" : this.waitExc.ExcName;
            this.lblExcText.Text = this.waitExc.ExcText;
            this.lblCurOpereateInfo.Text = this.waitExc.CurOpereateInfo;
            this.pgbProgress.Minimum = 0;
            // A non-positive MaxProgress or TimerInterval falls back to 100.
            this.pgbProgress.Maximum = this.waitExc.MaxProgress > 0 ? this.waitExc.MaxProgress : 100;
            this.pgbProgress.Value = 0;
            this.tmrProgress.Interval = this.waitExc.TimerInterval > 0 ? this.waitExc.TimerInterval : 100;

            // ShowDialog blocks here; the work itself starts in the Shown handler, once the dialog
            // is visible.
            this.ShowDialog();
        }

        private void WaitExcFinishForm_Shown(object sender, EventArgs e)
        {
            // If Shown fires without BeginExc, there is no operation, so the form closes at once;
            // FormClosing allows this because waitExc is null.
            if (this.waitExc == null)
            {
                this.Close();
                return;
            }
            Thread thread = new Thread(this.ExcInThread);
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            this.tmrProgress.Start();
        }

        /// <summary>
        /// 后台线程：执行控制器的操作
        /// </summary>
        private void ExcInThread()
        {
            try
            {
                this.waitExc.BeginExc(this.excArgs);
            }
            catch (Exception ex)
            {
                // Exceptions that escape the operation are kept for Finish. The volatile
                // excFinished write comes after this one, so the UI thread sees the exception once
                // it sees the flag.
                this.threadException = ex;
            }
            finally
            {
                this.excFinished = true;
            }
        }

        /// <summary>
        /// 更新显示的内容和进度，执行完后交回结果并关闭
        /// </summary>
        private void tmrProgress_Tick(object sender, EventArgs e)
        {
            // Both conditions must hold: the thread has returned and the operation reports it is
            // no longer running.
            if (this.excFinished && !this.waitExc.InExc)
            {
                this.tmrProgress.Stop();
                this.Finish();
                return;
            }

            this.lblCurOpereateInfo.Text = this.waitExc.CurOpereateInfo;
            int max = this.waitExc.MaxProgress > 0 ? this.waitExc.MaxProgress : 100;
            if (this.pgbProgress.Maximum != max)
            {
                // The value is clamped before the maximum shrinks, e.g. value 80 with a new
                // maximum of 50 becomes 50 first.
                this.pgbProgress.Value = Math.Min(this.pgbProgress.Value, max);
                this.pgbProgress.Maximum = max;
            }
            if (this.waitExc.AutoChangeProgerss)
            {
                // 自动前进，到头后从头开始
                this.pgbProgress.Value = this.pgbProgress.Value >= max ? 0 : this.pgbProgress.Value + 1;
            }
            else
            {
                // Manual mode clamps CurProgress into 0..max, e.g. 130 with max 100 shows 100 and
                // -5 shows 0. Auto mode instead steps by one and wraps from max back to 0.
                this.pgbProgress.Value = Math.Max(0, Math.Min(this.waitExc.CurProgress, max));
            }
        }

        /// <summary>
        /// 把执行结果放进 Tag，失败时写日志，然后关闭窗口
        /// </summary>
        private void Finish()
        {
            ExcResult result = this.waitExc.ExcResult;
            if (this.threadException != null)
            {
                // An escaped exception replaces whatever ExcResult the operation holds with a
                // failed result that has no result list.
                result = new ExcResult(false, this.threadException, null);
            }
            // Only failures that carry an exception are logged, headed by ExcName; a null result
            // is still placed in Tag.
            if (result != null && !result.ExcSuc && result.Exception != null)
            {
                this.waitExc.WriteLog(result.Exception, this.waitExc.ExcName);
            }
            this.Tag = result;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void WaitExcFinishForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 执行完之前不能关闭窗口
            if (this.waitExc != null && !this.excFinished)
            {
                e.Cancel = true;
            }
        }
    }
}
