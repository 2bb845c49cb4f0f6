/*
 * Registers four recurring background jobs with Quartz: OfflineSync, PersonSync, SettingSync and
 * GoodSync. Each block builds a job detail and a simple trigger under fixed identity names. Each
 * job first fires two seconds after Start runs and then repeats forever at its own interval of 30,
 * 60, 60 or 6 seconds. Every block follows the same order: compute the start time, build the job,
 * build the trigger, get a scheduler from a new StdSchedulerFactory, schedule the job, and start
 * the scheduler.
 */
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Matchers;
using Quartz.Spi;

namespace Melrefen.Class
{
    public class OfflineSchedular
    {
        public static void Start()
        {
            // FutureDate gives a moment two seconds from now, so the first run comes just after
            // Start rather than at once.
            var date = DateBuilder.FutureDate(2, IntervalUnit.Second);

            IJobDetail x = JobBuilder.Create<OfflineSync>()
                .WithIdentity("joboffline")
                .Build();

            ITrigger xx = TriggerBuilder.Create()
                .WithIdentity("triggeroffline")
                .StartAt(date)
                .WithSimpleSchedule(t => t.WithIntervalInSeconds(30).RepeatForever())
                .Build();
            // GetScheduler returns a task here, and blocking on it keeps Start synchronous.
            var scheduler = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            scheduler.ScheduleJob(x, xx);
            // Scheduled jobs do not fire until the scheduler is started.
            scheduler.Start();


            var dateperson = DateBuilder.FutureDate(2, IntervalUnit.Second);

            IJobDetail xperson = JobBuilder.Create<PersonSync>()
                .WithIdentity("jobpersonoffline")
                .Build();

            ITrigger xtriggerperson = TriggerBuilder.Create()
                .WithIdentity("triggerpersonoffline")
                .StartAt(dateperson)
                .WithSimpleSchedule(t => t.WithIntervalInSeconds(60).RepeatForever())
                .Build();
            var schedulerperson = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            schedulerperson.ScheduleJob(xperson, xtriggerperson);
            schedulerperson.Start();


            var outdate = DateBuilder.FutureDate(2, IntervalUnit.Second);

            IJobDetail xsetting = JobBuilder.Create<SettingSync>()
                .WithIdentity("jobsettingoffline")
                .Build();

            ITrigger xtriggersetting = TriggerBuilder.Create()
                .WithIdentity("triggersettingoffline")
                .StartAt(outdate)
                .WithSimpleSchedule(t => t.WithIntervalInSeconds(60).RepeatForever())
                .Build();
            var schedulersetting = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            schedulersetting.ScheduleJob(xsetting, xtriggersetting);
            schedulersetting.Start();


            var getgooddate = DateBuilder.FutureDate(2, IntervalUnit.Second);

            IJobDetail getgood = JobBuilder.Create<GoodSync>()
                .WithIdentity("getgood")
                .Build();

            ITrigger getgoodtrigger = TriggerBuilder.Create()
                .WithIdentity("triggergetgood")
                .StartAt(getgooddate)
                .WithSimpleSchedule(t => t.WithIntervalInSeconds(6).RepeatForever())
                .Build();

            var schedulegood = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            schedulegood.ScheduleJob(getgood, getgoodtrigger);
            schedulegood.Start();
        }
    }
}
