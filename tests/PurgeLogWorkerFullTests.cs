using System.IO;
using System.Linq;
using System.Threading;
using Tools.BackgroundWorkers;
using Xunit;

namespace Tools.Tests
{
    public class PurgeLogWorkerFullTests
    {
        [Fact]
        public void PurgeLeavesTheLogItsSizeWithNoRecords()
        {
            var log = Path.GetTempFileName();
            File.WriteAllText(log, "$GPRMC,060707.00,V,,,,,,,050126,,,N*7B\r\n$LORRIRIA_REE0A,00*2C\r\n????");
            var done = new ManualResetEventSlim();
            PurgeLogWorkerFullModel result = null;
            var worker = new PurgeLogWorkerFull("purge", true);
            worker.WorkCompleted += e => { result = (PurgeLogWorkerFullModel)e.Result; done.Set(); };

            worker.PurgeLogNow(new PurgeLogWorkerFullModel { FilePath = log });

            Assert.True(done.Wait(10000));
            Assert.True(result.Success);
            var bytes = File.ReadAllBytes(log);
            Assert.Equal(67, bytes.Length);
            Assert.True(bytes.All(b => b == '?'));
            File.Delete(log);
        }

        [Fact]
        public void PurgeOfAMissingLogReportsTheError()
        {
            var done = new ManualResetEventSlim();
            PurgeLogWorkerFullModel result = null;
            var worker = new PurgeLogWorkerFull("purge", true);
            worker.WorkCompleted += e => { result = (PurgeLogWorkerFullModel)e.Result; done.Set(); };

            worker.PurgeLogNow(new PurgeLogWorkerFullModel { FilePath = Path.Combine(Path.GetTempPath(), "missing", "log.img") });

            Assert.True(done.Wait(10000));
            Assert.False(result.Success);
            Assert.False(string.IsNullOrEmpty(result.Message));
        }
    }
}
