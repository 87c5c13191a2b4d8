using System;
using System.ComponentModel;
using System.IO;

namespace Tools.BackgroundWorkers
{
    /// <summary>
    /// Purges the whole device log on the background worker: every byte becomes '?', which the log
    /// reader takes for unused space, so the log keeps its size and holds no records.
    /// </summary>
    public class PurgeLogWorkerFull : BaseWorker
    {
        private const int BlockSize = 64 * 1024;
        private const byte EmptyByte = (byte)'?';

        public PurgeLogWorkerFull(string name, bool hidden) : base(name, hidden)
        {
        }

        /// <summary>
        /// Starts the purge; the result comes with WorkCompleted as the model.
        /// </summary>
        public void PurgeLogNow(PurgeLogWorkerFullModel model)
        {
            Worker.RunWorkerAsync(model);
        }

        protected override void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            var model = (PurgeLogWorkerFullModel)e.Argument;
            e.Result = model;
            try
            {
                using (var stream = new FileStream(model.FilePath, FileMode.Open, FileAccess.Write))
                {
                    long length = stream.Length;
                    var block = new byte[BlockSize];
                    for (int i = 0; i < block.Length; i++)
                        block[i] = EmptyByte;

                    for (long done = 0; done < length; )
                    {
                        int count = (int)Math.Min(BlockSize, length - done);
                        stream.Write(block, 0, count);
                        done += count;
                        Worker.ReportProgress((int)(done * 100 / length));
                    }
                }
                model.Success = true;
            }
            catch (Exception ex)
            {
                model.Success = false;
                model.Message = ex.Message;
            }
        }
    }
}
