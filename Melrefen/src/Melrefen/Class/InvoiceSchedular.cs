/*
 * Registers the InvoiceSync job with Quartz's default scheduler. The first run is two seconds
 * after Start, then every 60 seconds forever. Job and trigger use fixed identities.
 */
using Quartz;
using Quartz.Impl;

namespace Melrefen.Class
{
    public class InvoiceSchedular
    {
        public static void Start()
        {
            IJobDetail job = JobBuilder.Create<InvoiceSync>().WithIdentity("sendoffline").Build();
            ITrigger trigger = TriggerBuilder.Create()
                                            .WithIdentity("triggersendoffline")
                                            .StartAt(DateBuilder.FutureDate(2, IntervalUnit.Second))
                                            .WithSimpleSchedule(x => x.WithIntervalInSeconds(60).RepeatForever()).Build();

            // GetScheduler is async, and its result is awaited here by blocking. The returned
            // tasks of ScheduleJob and Start are not awaited.
            IScheduler scheduler = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            scheduler.ScheduleJob(job, trigger);
            scheduler.Start();
        }
    }
}
