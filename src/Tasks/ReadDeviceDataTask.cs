/*
 * Composite task that reads basic info, then basic settings, then channels, running these
 * sub-tasks one after another.
 */
namespace Ralmevik.Cps.Tasks
{
    public class ReadDeviceDataTask : UserTaskWithSubTasks
    {
        public ReadDeviceDataTask(UeDevice device) : base(device)
        {
            Build();
        }

        /// <summary>
        /// Called from the base constructor, so an override runs before the derived constructor's
        /// own body.
        /// </summary>
        protected virtual void Build()
        {
            AppendSubTasks(new ReadDeviceBaseInfoTask(Device));
            AppendSubTasks(new ReadDeviceBaseSettingsTask(Device));
            AppendSubTasks(new ReadDeviceChannelsTask(Device));
        }

        public override string DisplayName => "读取设备所有数据";
    }
}
