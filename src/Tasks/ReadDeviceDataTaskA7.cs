/*
 * Full device-read variant whose build step adds exactly the base's three sub-tasks.
 */
namespace Ralmevik.Cps.Tasks
{
    public class ReadDeviceDataTaskA7 : ReadDeviceDataTask
    {
        public ReadDeviceDataTaskA7(UeDevice device) : base(device)
        {
        }

        protected override void Build()
        {
            base.Build();
        }
    }
}
