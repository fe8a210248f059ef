/*
 * Contracts between the main program and its modules. IModule exposes names, the module service,
 * its panel, binding to a DataLayout, value collection and a data-changed event. IModulePanel
 * gives the panel's WinForms Control and its owning module, plus the same language and collection
 * calls.
 */
using System;
using System.Windows.Forms;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Core
{
    public interface IModule
    {
        /// <summary>
        /// 程序统一标识模块的名称，使用属性进行修饰
        /// <example>
        /// [Name(nameof(Basic))]
        /// [Module]
        /// </example>
        /// </summary>
        string Name { get; }
        /// <summary>
        /// 设置或获取用户界面实现中显示的名称，该名称会随语言改变，
        /// </summary>
        string Caption { get; }
        /// <summary>
        /// 设置或获取该模块关联的模块服务实例，模块服务代表客户端主程序
        /// </summary>
        IModuleService ModuleService { get; set; }

        /// <summary>
        /// 该模块提供的UI类，将被添加到主窗体
        /// </summary>
        IModulePanel ModulePanel { get; }
        void ChangeLanguage(I18n lang);
        void BindData(DataLayout data);
        event EventHandler DataObjectChanged;
        void CollectValues();

        void Dispose();
        void ThrowDataObjectChanged();
    }

    public interface IModulePanel
    {
        IModule Module { get; }

        void ChangeLanguage(I18n lang);

        bool IsDisposed { get; }

        void CollectValues();

        Control Control { get; }
    }
}
