/*
 * One shared LogController instance writes errors to the log4net logger and reports them, together
 * with progress, to the handlers attached to its events. There are two progress channels of the
 * same shape, the main one and the task one, and callers in this program drive each as begin with
 * a count, steps, optional status texts, then close in a finally. Each raise method invokes only
 * attached handlers, synchronously on the caller's thread, so with no subscriber nothing happens
 * beyond logging.
 */
using System;
using BELNOLIO.Logging.EventLog;
using log4net;

namespace BELNOLIO.Logging
{
    /// <summary>
    /// The program's log (log4net) and the events that report errors and progress to the window.
    /// The task events drive a second progress bar for background work such as downloads.
    /// </summary>
    public class LogController
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof(LogController));

        static readonly LogController instance = new LogController();
        public static LogController Instance => instance;

        public event EventHandler<LogItemEventArgs> OnItem;
        public event EventHandler<ProgressEventBeginEventArgs> OnProgressEventBegin;
        public event EventHandler<ProgressEventStepEventArgs> OnProgressEventStep;
        public event EventHandler<ProgressStatusEvent> OnProgressStatus;
        public event EventHandler<ProgressEventClose> OnProgressEventClose;
        public event EventHandler<ProgressEventBeginEventArgs> OnTaskProgressEventBegin;
        public event EventHandler<ProgressEventStepEventArgs> OnTaskProgressEventStep;
        public event EventHandler<ProgressStatusEvent> OnTaskProgressStatus;
        public event EventHandler<ProgressEventClose> OnTaskProgressEventClose;

        public void ItemError(string msg) => ItemError(msg, null);

        /// <summary>
        /// The error is logged first and then passed to OnItem handlers; ex may be null, as with
        /// the one-argument overload.
        /// </summary>
        public void ItemError(string msg, Exception ex)
        {
            Log.Error(msg, ex);
            OnItem?.Invoke(this, new LogItemEventArgs { Message = msg, Exception = ex });
        }

        public void ProgressBegin(int count) => OnProgressEventBegin?.Invoke(this, new ProgressEventBeginEventArgs { Count = count });
        /// <summary>
        /// incrementBy defaults to 1, so one call advances by one of the items counted in
        /// ProgressBegin.
        /// </summary>
        public void ProgressStep(int incrementBy = 1) => OnProgressEventStep?.Invoke(this, new ProgressEventStepEventArgs { IncrementBy = incrementBy });
        public void ProgressStatus(string message) => OnProgressStatus?.Invoke(this, new ProgressStatusEvent { StatusMessage = message });
        public void ProgressClose() => OnProgressEventClose?.Invoke(this, new ProgressEventClose());
        public void TaskProgressBegin(int count) => OnTaskProgressEventBegin?.Invoke(this, new ProgressEventBeginEventArgs { Count = count });
        public void TaskProgressStep(int incrementBy = 1) => OnTaskProgressEventStep?.Invoke(this, new ProgressEventStepEventArgs { IncrementBy = incrementBy });
        public void TaskProgressStatus(string message) => OnTaskProgressStatus?.Invoke(this, new ProgressStatusEvent { StatusMessage = message });
        public void TaskProgressClose() => OnTaskProgressEventClose?.Invoke(this, new ProgressEventClose());
    }
}
