using System;
using System.ComponentModel;
using System.Threading;

namespace Tools
{
    /// <summary>
    /// Wraps a BackgroundWorker; subclasses put their work in bw_DoWork and report through Worker.
    /// </summary>
    public class BaseWorker
    {
        /// <summary>
        /// WorkerReportsProgress must stay true, or ReportProgress throws
        /// InvalidOperationException.
        /// </summary>
        private readonly BackgroundWorker bw = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        /// <summary>
        /// Volatile because DoPause polls it while another thread may change it.
        /// </summary>
        private volatile bool bwPaused = false;
        private int currentProgress;
        private string fName;
        private string fCurrentState;
        private bool fCompleted;
        private bool fHidden;


        #region Implementation of WorkerInterface
        protected BackgroundWorker Worker
        {
            get { return bw; }
        }

        public string Name
        {
            get { return fName; }
            private set { fName = value; }
        }

        public string CurrentState
        {
            get { return fCurrentState; }
            set { fCurrentState = value; }
        }

        public bool Completed
        {
            get { return fCompleted; }
            private set { fCompleted = value; }
        }
        #endregion

        public bool Paused
        {
            get { return bwPaused; }
            set
            {
                if (value == bwPaused) return;
                bwPaused = value;
                DoPause();
            }
        }

        public bool Hidden
        {
            get { return fHidden; }
            set { fHidden = value; }
        }

        #region Delegates

        public delegate void EventHandler(RunWorkerCompletedEventArgs result);

        public delegate void EventHandlerCurrentInfoChanged(string info);

        public delegate void EventHandlerProgressChanged(int info);

        public delegate void EventHandlerWorkStarted(string info);
        #endregion

        #region Events

        public event EventHandlerWorkStarted WorkStarted;
        public event EventHandler WorkCompleted;
        public event EventHandlerProgressChanged ProgressChanged;
        public event EventHandlerCurrentInfoChanged CurrentInfoChanged;
        #endregion


        public BaseWorker(string name)
        {
            fName = name;

            bw.WorkerSupportsCancellation = true;
            Worker.DoWork += bw_DoWork;
            Worker.RunWorkerCompleted += bw_RunWorkerCompleted;
            Worker.ProgressChanged += Worker_ProgressChanged;

			NotifyWorkerCreated(this);
        }


        public BaseWorker(string name, bool hidden)
        {
            fHidden = hidden;
            fName = name;

            bw.WorkerSupportsCancellation = true;
            Worker.DoWork += bw_DoWork;
            Worker.RunWorkerCompleted += bw_RunWorkerCompleted;
            Worker.ProgressChanged += Worker_ProgressChanged;

			NotifyWorkerCreated(this);
		}

		private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Cached so GetProgress can be polled without handling the event.
			currentProgress = e.ProgressPercentage;
			if (null != ProgressChanged) ProgressChanged(e.ProgressPercentage);
		}

		public void NotifyWorkCompleted(RunWorkerCompletedEventArgs result)
        {
			currentProgress = 100;

			if (null == WorkCompleted) return;
            WorkCompleted(result);
        }
        
        public void NotifyCurrentInfoChanged(string info)
        {
            if (null == CurrentInfoChanged) return;
            CurrentInfoChanged(info);
        }

        public void NotifyProgressChanged(int progress)
        {
            // Clamped to 0–100, e.g. 130 is reported as 100.
            if (progress < 0) progress = 0;
            if (progress > 100) progress = 100;

            currentProgress = progress;

            if (null == ProgressChanged) return;
            ProgressChanged(progress);
        }

        private void NotifyWorkerCreated(BaseWorker worker)
        {
          
			currentProgress = 0;
			NotifyCurrentInfoChanged($"{DateTime.Now} - Spuštěno");

		}




        //Use the do work handler to start work on separate thread
        protected virtual void bw_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        //RunWorkerCompleted only gets called ONCE after DoWork Completes
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion is handled once per instance, and Completed is never reset, so a second
            // run of the same worker raises no completion events.
            if (Completed) return;
            Completed = true;

			// Raised directly, so handlers see 100 before WorkCompleted; NotifyWorkCompleted then
			// caches 100.
			if (null != ProgressChanged) ProgressChanged(100);

			NotifyCurrentInfoChanged($"{DateTime.Now} Hotovo.");
            NotifyWorkCompleted(e);
        }



        public void Pause()
        {
            Paused = true;
        }

        public void Cancel()
        {
            // CancelAsync only sets CancellationPending, so the work stops only where DoWork
            // checks it. Progress is reset at once, before the work has ended.
            bw.CancelAsync();
			currentProgress = 0;
        }

        private void DoPause()
        {
            // Blocks the calling thread in 100 ms steps until unpaused; a pending cancellation
            // also ends the pause.
            while (bwPaused)
            {
                Thread.Sleep(100);
                if (bw.CancellationPending) bwPaused = false;
            }
        }

		public int GetProgress()
		{
			return currentProgress;
		}
    }

}
