/*
 * Quartz job that only sets the static FrmMain.Message3Triggered flag and completes at once.
 */
using System.Threading.Tasks;
using Quartz;

namespace BriveNia
{
    public class Message3Start : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            FrmMain.Message3Triggered = true;
            return Task.CompletedTask;
        }
    }
}
