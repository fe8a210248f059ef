/*
 * Reads the device's command and reply addresses before AT traffic starts. Start writes 0x80 to
 * address 3, and on success the handler reads a 32-bit word at AT_SEND_ADDRESS and then at
 * CPS_ADDRESS. The values are stored in static properties here and in HostIo. Because TryExecute
 * raises its event before returning, all of this is done when Start returns.
 */
using Ralmevik.Host.HostSerialPort;

namespace Ralmevik.Cps.AT
{
    class PreProc
    {
        public const uint AT_SEND_ADDRESS = 0x81C00270;
        public const uint CPS_ADDRESS = 0x81C0026C;
        private ReadAddressedDataTask _getCmandAddrTask;
        private ReadAddressedDataTask _getResponseAddrTask;
        private CpsWriteCommandHost _resetHostDebug;
        public bool IsSuccess;

        public static string ComName { get; set; }
        public static uint CpsCommandAddress { get; private set; }
        public static uint CpsSummaryAddress { get; private set; }

        public static uint DebugAddress;

        public PreProc(string comName)
        {
            ComName = comName;
            _resetHostDebug = new CpsWriteCommandHost(ComName,
                3, //复位
                  0x00000080);//芯片状态
            _resetHostDebug.TaskFinished += _getCmandAddrTask_TaskFinished;
        }
        private void _getCmandAddrTask_TaskFinished(object sender, HostTaskEventArgs e)
        {
            if (!e.Success)
                return;
            _getCmandAddrTask = new ReadAddressedDataTask(ComName, AT_SEND_ADDRESS,
           1);
            _getCmandAddrTask.TryExecute(1);
            // Stored whatever the first read gave. A failed read leaves this new task's
            // ResultAddress at 0.
            CpsCommandAddress = _getCmandAddrTask.ResultAddress;
            HostIo._CpsCommandAddress= _getCmandAddrTask.ResultAddress;
            _getResponseAddrTask = new ReadAddressedDataTask(ComName, CPS_ADDRESS,
            1);
            _getResponseAddrTask.TaskFinished += _ConnectCmand_TaskFinished;
            _getResponseAddrTask.TryExecute(1);
        }

        private void _ConnectCmand_TaskFinished(object sender, HostTaskEventArgs e)
        {
            if (!e.Success)
                return;
            // A zero from either read keeps the previous summary address. SerialPortFactory treats
            // a summary address still at 0 as failure.
            if (_getResponseAddrTask.ResultAddress == 0 || _getCmandAddrTask.ResultAddress == 0)
                return;
            CpsSummaryAddress = _getResponseAddrTask.ResultAddress;
            HostIo._CpsSummaryAddress = _getResponseAddrTask.ResultAddress;
        }

        public void Start()
        {
            _resetHostDebug.TryExecute();//主线程，执行
        }
    }
}
