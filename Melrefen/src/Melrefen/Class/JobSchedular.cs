/*
 * Schedules SyncJob on Quartz's default scheduler: the first run is two seconds after Start is
 * called, then every 240 seconds without end.
 */
using Quartz;

namespace Melrefen.Class
{
    public class JobSchedular
    {

        public static void Start()
        {
            var startTime = Quartz.DateBuilder.FutureDate(2, Quartz.IntervalUnit.Second);
            var job = Quartz.JobBuilder.Create<SyncJob>().WithIdentity("job1").Build();
            var trigger = Quartz.TriggerBuilder.Create()
                .WithIdentity("trigger1")
                .StartAt(startTime)
                .WithSimpleSchedule(x => x
                    .WithIntervalInSeconds(240)
                    .RepeatForever())

                .Build();
            // GetScheduler is asynchronous; its result is waited for here, so Start blocks until
            // the scheduler is built.
            Quartz.IScheduler scheduler = new Quartz.Impl.StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            scheduler.ScheduleJob(job, trigger);
            scheduler.Start();
        }

    }

}
