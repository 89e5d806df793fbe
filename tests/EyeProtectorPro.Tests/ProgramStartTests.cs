using System;
using System.Threading;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void WorkTimeCountsUpWhenTheTrackerRuns()
        {
            WorkTimeTracker.Instance.Start();
            TimeSpan before = WorkTimeTracker.Instance.CurrentWorkTime;
            Thread.Sleep(2500);
            Assert.True(WorkTimeTracker.Instance.CurrentWorkTime > before);
        }
    }
}
