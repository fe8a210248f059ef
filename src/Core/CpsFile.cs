/*
 * Holds one loaded configuration: an optional path, a header, the raw DataLayout and the modules
 * built from it. BuildByData gives the header its defaults and then, for each module-info entry,
 * asks ModuleFactory for modules. Each module is kept, registered with the owning App's
 * ModuleService and bound to Data. Saving writes the bytes produced from Data to FilePath, and
 * Dispose disposes every module and drops the references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Helpers;


namespace Ralmevik.Cps.Core
{
    /// <summary>
    /// 话机配置文件管理
    /// </summary>
    public class CpsFile : ICpsDataSource, IDisposable
    {
        /// <summary>
        /// Used only to reach ModuleService while modules are built.
        /// </summary>
        private readonly App _app;

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 公共数据头部
        /// </summary>
        public CpsFileHead Head { get; private set; }

        /// <summary>
        /// 应用实际数据
        /// </summary>
        public DataLayout Data { get; set; }

        /// <summary>
        /// 功能模块实例列表
        /// </summary>
        public List<IModule> Modules { get; } = new List<IModule>();

        /// <summary>
        /// 两次输入DMR自动登陆
        /// </summary>
        public List<string> DmrPasswordList = new List<string>(10);

        /// <summary>
        /// Leaves Head and Data null; device reads and LoadMemory follow it with BuildByData.
        /// </summary>
        public CpsFile(App app)
        {
            _app = app;
        }

        public CpsFile(App app, string filePath, DataLayout data) : this(app)
        {
            this.FilePath = filePath;


            for (int i = 0; i < this.DmrPasswordList.Count; i++)
            {
                DmrPasswordList[i] = "00000000";

            }


            this.BuildByData(data);
        }

        public void BuildByData(DataLayout data)
        {
            this.Head = new CpsFileHead();

            //因为有的机器可能没有文件系统（HDFS），所以需要初始化一个默认的文件头
            this.Head.BuildDefault();

            this.Data = data;


            this.Head.ModuleInfoList.ForEach(a =>
            {
                // A null or empty result from the factory adds nothing for that entry.
                var list = ModuleFactory.Create(a, this);
                if (list != null && list.Count > 0)
                {
                    for (int l = 0; l < list.Count; l++)
                    {
                        this.Modules.Add(list[l]);
                        // Each module is registered before BindData runs on it.
                        _app.ModuleService.Regist(list[l]);
                        list[l].BindData(this.Data);
                    }
                }
            });
        }

        /// <summary>
        /// 新建并保存文件
        /// </summary>
        public void SaveFileNew()
        {
            // Throws when Data is null; File.Create replaces any existing file at FilePath.
            if (this.Data == null)
            {
                throw new NullReferenceException("Data is empty");
            }

            var bytes = this.Data.W(true);

            using (var fs = File.Create(this.FilePath))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// FilePath is updated first, so later parameterless saves go to the new path.
        /// </summary>
        public void SaveFileNew(string path)
        {
            this.FilePath = path;
            this.SaveFileNew();
        }

        public void Dispose()
        {
            if (this.Modules != null && this.Modules.Count > 0)
            {
                this.Modules.ForEach(a =>
                {
                    a.Dispose();
                });
                this.Modules.Clear();
            }

            if (this.Data != null)
            {
                this.Data = null;
            }
            if (Head != null)
            {
                Head = null;
            }
        }
    }
}
