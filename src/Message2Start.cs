/*
 * Quartz job that only sets the static FrmMain.Message2Triggered flag and completes at once.
 */
using System.Threading.Tasks;
using Quartz;

namespace BriveNia
{
    public class Message2Start : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            FrmMain.Message2Triggered = true;
            return Task.CompletedTask;
        }
    }
}
