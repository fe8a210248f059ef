/*
 * Acts as the single application-wide coordinator, with a private constructor and a static
 * Instance, that moves configuration data between the device, disk and a CpsFile. Device reads
 * close the current file, build a pipeline and run a task. When that task finishes successfully,
 * the received bytes become a new CpsFile, FileLoaded is raised and the pipeline is torn down. Two
 * transports are kept apart: a serial pipeline opened at Settings.baudRate for the fast read/write
 * methods, and a host port pipeline opened at 921600 whose running task is remembered so
 * cancellation can react to it. Writes require a loaded CpsFile, and ModuleService must be
 * assigned before any read or load because CloseCurrentFile calls Clear on it unconditionally.
 */
using Ralmevik.Cps.Core.PipeLine;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Comm;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;

using Ralmevik.Cps.Host;
using Ralmevik.Cps.Host.Tasks;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// 应用程序
    /// </summary>
    public class App
    {
        public static readonly App Instance = new App();

        /// <summary>
        /// Raised after CurrentFile has been rebuilt by LoadFile, LoadMemory or a successful device
        /// read; for device reads it fires inside the task's Finished handler, before the pipeline
        /// is closed.
        /// </summary>
        public event EventHandler FileLoaded;

        public void ThrowFileLoaded()
        {
            FileLoaded?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler DataReaded;

        private void ThrowDataReaded()
        {
            DataReaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Serial pipeline used by the fast read/write methods and by WriteToDevice; it is null
        /// whenever no serial connection is open, which WriteToDevice checks.
        /// </summary>
        private SerialportPipeLine _pipeLine;

        public IModuleService ModuleService { get; set; }
        public string CurrentPortName { get; private set; }
        public CpsFile CurrentFile { get; private set; }

        /// <summary>
        /// Host port pipeline, plus the task last started on it; the task is kept so
        /// CancelHostPortCurrentProcess can tell whether a read has to be cancelled on the device
        /// before the port is closed.
        /// </summary>
        private HostPortPipeLine _hostPortpipeLine;
        private Host.PipeLine.PipeLineTask _hostPortPipeLineTask;

        private App()
        {

        }

        #region 读写

        /// <summary>
        /// 初始化内存数据
        /// </summary>
        /// <param name="portName"></param>
        /// <returns></returns>
        public PipeLineTask ReadRadioFast(string portName, string pwd)
        {
            // Closing first clears ModuleService, so the modules registered by the new CpsFile do
            // not mix with those of the previous file.
            this.CloseCurrentFile();
            // With reset true the static SerialportPipeLine.ClearPipeLine runs on every read, even
            // when the existing pipeline is reused for the same port and baud rate.
            this.TryBuildPipeLine(portName, Settings.baudRate, true);
            var task = new PipeLineCpsDataReadTask(pwd);
            // On failure this handler does nothing, so the serial pipeline stays open; on success
            // the file is built and announced before CancelCurrentProcess closes the port.
            task.Finished += (s, e) =>
            {
                if (e.Succes)
                {
                    this.CurrentFile = new CpsFile(this);
                    var byteArray = task.DataReadedToArray();

                    this.CurrentFile.BuildByData(new DataLayout(byteArray));
                    this.ThrowFileLoaded();
                    this.CancelCurrentProcess();
                }
            };
            task.Execute(new PipeLineContext(_pipeLine));
            // Returned so the caller can follow progress or subscribe to Finished as well.
            return task;
        }

        /// <summary>
        /// 写入参数一块数据
        /// </summary>
        /// <param name="portName"></param>
        public PipeLineCpsDataWriteTask WriteRadioFast(string portName, string pwd, byte[] data)
        {
            // Unlike ReadRadioFast, no Finished handler is attached, so the serial pipeline
            // remains open after the write until CancelCurrentProcess or another build closes it.
            if (this.CurrentFile == null)
            {
                throw new ApplicationException("Profile not loaded");
            }
            this.TryBuildPipeLine(portName, Settings.baudRate, true);
            var task = new PipeLineCpsDataWriteTask(pwd, 1, data);
            task.Execute(new PipeLineContext(_pipeLine));



            return task;
        }


        /// <summary>
        /// 读取Host参数
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public PipeLineReadHostDataTask ReadHostRadio(string portName, string pwd)
        {
            // The host pipeline is always rebuilt, and the task is stored in _hostPortPipeLineTask
            // so that a later cancel can check its EnterReadFreq flag and send a read-cancel
            // command when it is set.
            this.CloseCurrentFile();

            this.TryBuildHostPortPipeLine(portName, 921600, true);
            var task = new PipeLineReadHostDataTask();
            _hostPortPipeLineTask = task;
            task.Finished += (s, e) =>
            {
                if (e.Succes)
                {
                    // A CustomErrorConfigException while building the file is turned into an abort
                    // flag on the event arguments instead of propagating out of the handler; other
                    // exceptions are not caught here.
                    try
                    {
                        this.CurrentFile = new CpsFile(this);
                        var byteArray = task.DataReaded.ToArray();

                        this.CurrentFile.BuildByData(new DataLayout(byteArray));
                        this.ThrowFileLoaded();
                    }
                    catch (CustomErrorConfigException)
                    {
                        e.IsAbort = true;
                    }
                }
                // Runs on success and failure alike, so the host port is released whatever the
                // outcome.
                this.CancelHostPortCurrentProcess();
            };
            task.Execute(new Host.PipeLine.PipeLineContext(_hostPortpipeLine));


            return task;
        }

        /// <summary>
        /// Auctus工装
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public PipeLineRalmevikReadHostDataTask ReadRalmevikHostRadio(string portName, string pwd)
        {
            // Same flow as ReadHostRadio with a different task type; CancelHostPortCurrentProcess
            // recognises this type and sends its own cancel command with address 0 and the flag
            // set to true.
            this.CloseCurrentFile();

            this.TryBuildHostPortPipeLine(portName, 921600, true);
            var task = new PipeLineRalmevikReadHostDataTask();
            _hostPortPipeLineTask = task;
            task.Finished += (s, e) =>
            {
                if (e.Succes)
                {
                    try
                    {
                        this.CurrentFile = new CpsFile(this);
                        var byteArray = task.DataReaded.ToArray();

                        this.CurrentFile.BuildByData(new DataLayout(byteArray));
                        this.ThrowFileLoaded();
                    }
                    catch (CustomErrorConfigException)
                    {
                        e.IsAbort = true;
                    }
                }
                this.CancelHostPortCurrentProcess();
            };
            task.Execute(new Host.PipeLine.PipeLineContext(_hostPortpipeLine));


            return task;
        }


        /// <summary>
        /// 写入Host
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public PipeLineWriteHostDataTask WriteHostRadio(string portName, string pwd, byte[] data)
        {
            // The Finished handler attached below closes the host pipeline whatever the result of
            // the write.
            if (this.CurrentFile == null)
            {
                throw new ApplicationException("Profile not loaded");
            }

            this.TryBuildHostPortPipeLine(portName, 921600, true);
            var task = new PipeLineWriteHostDataTask(data, false);
            _hostPortPipeLineTask = task;

            task.Execute(new Host.PipeLine.PipeLineContext(_hostPortpipeLine));

            task.Finished += (s, e) =>
            {
                this.CancelHostPortCurrentProcess();
            };

            return task;
        }

        /// <summary>
        /// 写入Auctus工装
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="pwd"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public PipeLineRalmevikWriteHostDataTask WriteRalmevikHostRadio(string portName, string pwd, byte[] data)
        {
            // Same pattern as WriteHostRadio, using the Ralmevik write task.
            if (this.CurrentFile == null)
            {
                throw new ApplicationException("Profile not loaded");
            }

            this.TryBuildHostPortPipeLine(portName, 921600, true);
            var task = new PipeLineRalmevikWriteHostDataTask(data);
            _hostPortPipeLineTask = task;

            task.Execute(new Host.PipeLine.PipeLineContext(_hostPortpipeLine));

            task.Finished += (s, e) =>
            {
                this.CancelHostPortCurrentProcess();
            };

            return task;
        }

        /// <summary>
        /// Runs a task prepared by the caller on the already open serial pipeline without
        /// rebuilding it; after a successful ReadRadioFast that pipeline has been closed, so a
        /// connection must be built again, for example with TryBuildPipeLine, before calling this.
        /// </summary>
        public void WriteToDevice(PipeLineTask task)
        {
            if (this.CurrentFile == null)
            {
                throw new ApplicationException("未加载有效的配置文件。");
            }

            if (_pipeLine == null)
            {
                throw new ApplicationException("还未建立有效的串口连接。");
            }

            task.Execute(new PipeLineContext(_pipeLine));
        }

        #endregion

        /// <summary>
        /// Keeps the existing pipeline when both the port name and the baud rate match. The name is
        /// compared case-insensitively, so "COM3" matches "com3". Otherwise it closes the old
        /// pipeline and opens a new one. CurrentPortName changes only when a new pipeline is
        /// opened.
        /// </summary>
        public void TryBuildPipeLine(string portName, int baudRate, bool reset)
        {
            if (reset)
            {
                SerialportPipeLine.ClearPipeLine();
            }

            if (_pipeLine != null && _pipeLine.PortName.Equals(portName, StringComparison.OrdinalIgnoreCase) && _pipeLine.BoadRate == baudRate)
            {
                return;
            }

            if (_pipeLine != null)
            {
                // The old port is closed before the new one is opened, so a rate change on the
                // same port name never has two pipelines on it at once.
                _pipeLine.Close();
                _pipeLine = null;
            }

            CurrentPortName = portName;
            _pipeLine = new SerialportPipeLine(portName, baudRate);
            _pipeLine.Start();
        }

        /// <summary>
        /// There is no reuse check here: any existing host pipeline is stopped, closed and
        /// forgotten together with its task, then a new one is started; CurrentPortName is shared
        /// with the serial builder.
        /// </summary>
        public void TryBuildHostPortPipeLine(string portName, int baudRate, bool reset)
        {
            if (_hostPortpipeLine != null)
            {
                _hostPortpipeLine.Stop();
                _hostPortpipeLine.Close();
                _hostPortpipeLine = null;
                _hostPortPipeLineTask = null;
            }

            CurrentPortName = portName;
            _hostPortpipeLine = new HostPortPipeLine(portName, baudRate);
            _hostPortpipeLine.Start();
        }

        /// <summary>
        /// Rebuilds on CurrentPortName, which either builder may have set last, and returns the
        /// resulting serial pipeline; e.g. after a read at Settings.baudRate, passing another rate
        /// closes and reopens the same port at that rate.
        /// </summary>
        public SerialportPipeLine ResetPipeLineBoadrate(int baudRate, bool reset)
        {
            this.TryBuildPipeLine(this.CurrentPortName, baudRate, reset);
            return _pipeLine;
        }

        public bool IsBusy { get; private set; }

        /// <summary>
        /// 正常内存模式工作结束
        /// </summary>
        public void CancelCurrentProcess()
        {
            // Returns at once when no serial pipeline is open, so repeated calls do nothing
            // further.
            if (_pipeLine == null)
            {
                return;
            }

            _pipeLine.Stop();
            _pipeLine.Close();
            _pipeLine = null;
            this.IsBusy = false;
        }

        /// <summary>
        /// Host端口工作结束
        /// </summary>
        public void CancelHostPortCurrentProcess()
        {

            // Stops the recorded task first. If it is a host read task whose EnterReadFreq flag is
            // set, a cancel command is sent on the same pipeline, and closing waits for that
            // command's Finished handler because the pipeline must still be open to carry it.
            // Otherwise the pipeline is closed at once. Nothing happens when either field is null,
            // and any exception during this teardown is caught and discarded.
            try
            {
                if (_hostPortpipeLine == null)
                {
                    return;
                }

                if (_hostPortPipeLineTask == null)
                {
                    return;
                }

                _hostPortPipeLineTask.Stop();

                var t = _hostPortPipeLineTask as PipeLineReadHostDataTask;
                if (t != null)
                {
                    if (t.EnterReadFreq)
                    {
                        // Regular host reads pass the command address the read task used; the
                        // Ralmevik branch below passes 0 with the flag set to true.
                        var task = new PipeLineCancelReadHostDataTask(t.CpsCommandAddress, false);
                        task.Finished += (s, e) =>
                        {
                            _hostPortpipeLine.Stop();
                            _hostPortpipeLine.Close();
                            _hostPortPipeLineTask = null;
                            _hostPortpipeLine = null;
                            this.IsBusy = false;
                        };
                        task.Execute(new Host.PipeLine.PipeLineContext(_hostPortpipeLine));

                        return;
                    }
                }
                else
                {
                    var t2 = _hostPortPipeLineTask as PipeLineRalmevikReadHostDataTask;
                    if (t2 != null)
                    {
                        if (t2.EnterReadFreq)
                        {
                            var task = new PipeLineCancelReadHostDataTask(0, true);
                            task.Finished += (s, e) =>
                            {
                                _hostPortpipeLine.Stop();
                                _hostPortpipeLine.Close();
                                _hostPortPipeLineTask = null;
                                _hostPortpipeLine = null;
                                this.IsBusy = false;
                            };
                            task.Execute(new Host.PipeLine.PipeLineContext(_hostPortpipeLine));

                            return;
                        }
                    }
                }

                // Reached for write tasks and for read tasks that never set EnterReadFreq.
                _hostPortpipeLine.Stop();
                _hostPortpipeLine.Close();
                _hostPortPipeLineTask = null;
                _hostPortpipeLine = null;
                this.IsBusy = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 加载文件
        /// </summary>
        /// <param name="filePath"></param>
        public void LoadFile(string filePath)
        {
            // The current file is closed before the existence check, so a missing path leaves no
            // file loaded and then throws FileNotFoundException.
            this.CloseCurrentFile();

            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException();
            }

            using (var fs = File.Open(filePath, FileMode.Open, FileAccess.Read))
            {
                // The whole file goes into one buffer sized by the stream length.
                var bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                try
                {
                    DataLayout d = new DataLayout();
                    d.R(bytes);
                    this.CurrentFile = new CpsFile(this, filePath, d);
                    this.ThrowFileLoaded();
                }
                catch (FormatException ex)
                {
                    // Reset before rethrowing so no partly built file stays current after a
                    // FormatException.
                    this.CurrentFile = null;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gives the same result as a device read, but from bytes already in memory; no pipeline is
        /// involved.
        /// </summary>
        public void LoadMemory(byte[] data)
        {
            this.CloseCurrentFile();

            this.CurrentFile = new CpsFile(this);

            this.CurrentFile.BuildByData(new DataLayout(data));
            this.ThrowFileLoaded();
        }

        /// <summary>
        /// 创建新的文件
        /// </summary>
        /// <param name="fileName">没有后缀</param>
        public static string CreateFile(string fileName)
        {
            // Builds the path BaseDirectory\Data\<fileName><Settings.FileExt>; File.Create
            // truncates an existing file of that name and throws if the Data folder does not
            // exist, and the empty using block only creates and releases the handle.
            var path = System.IO.Path.Combine(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), fileName + Settings.FileExt);
            using (var fs = File.Create(path))
            {

            }
            return path;
        }

        /// <summary>
        /// Works with no file loaded; ModuleService is cleared either way.
        /// </summary>
        public void CloseCurrentFile()
        {
            if (this.CurrentFile != null)
            {
                this.CurrentFile.Dispose();
                this.CurrentFile = null;
            }

            this.ModuleService.Clear();
        }

        /// <summary>
        /// Closes the file first, then the serial pipeline.
        /// </summary>
        public void Dispose()
        {
            this.CloseCurrentFile();

            if (_pipeLine != null)
            {
                _pipeLine.Close();
                _pipeLine = null;
            }
        }
    }
}
