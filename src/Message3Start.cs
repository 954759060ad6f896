using Quartz;

namespace BriveNia
{
    public class Message3Start : IJob
    {
        /// <summary>
        /// Quartz runs this on a worker thread. It sets the flag and never clears it.
        /// </summary>
        public void Execute(IJobExecutionContext context)
        {
            FrmMain.Message3Triggered = true;
        }
    }
}
