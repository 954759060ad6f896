using Quartz;

namespace BriveNia
{
    public class Message4Start : IJob
    {
        /// <summary>
        /// Quartz runs this on a worker thread. It sets the flag and never clears it.
        /// </summary>
        public void Execute(IJobExecutionContext context)
        {
            FrmMain.Message4Triggered = true;
        }
    }
}
