using System.IO;
using System.Threading;
using Tools.BackgroundWorkers;
using Xunit;

namespace Tools.Tests
{
    public class PurgeLogWorkerFullTests
    {
        [Fact]
        public void PurgeOfAMissingLogReportsTheError()
        {
            // The handler sets this when the worker finishes, so the test can block until the
            // result is in.
            var done = new ManualResetEventSlim();
            PurgeLogWorkerFullModel result = null;
            var worker = new PurgeLogWorkerFull("purge", true);
            worker.WorkCompleted += e => { result = (PurgeLogWorkerFullModel)e.Result; done.Set(); };

            worker.PurgeLogNow(new PurgeLogWorkerFullModel { FilePath = Path.Combine(Path.GetTempPath(), "missing", "log.img") });

            // The ten second limit makes a completion that never comes fail the test instead of
            // hanging it.
            Assert.True(done.Wait(10000));
            Assert.False(result.Success);
            Assert.False(string.IsNullOrEmpty(result.Message));
        }
    }
}
