/*
 * Service that modules use to reach the host program. It registers and looks up modules by name,
 * lists or filters them, shows a module or an HTML help page, switches language by name, and
 * reports new modules through ModuleAppended.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Core
{
    public interface IModuleService
    {
        I18n I18N { get; }

        IModule GetModule(string name);
        /// <summary>
        /// 注册模块，将使自动异步模块Panel添加到主窗体
        /// </summary>
        /// <param name="module"></param>
        void Regist(IModule module);
        /// <summary>
        /// 激活指定模块，将使模块Panel显示在最前
        /// </summary>
        /// <param name="name"></param>
        void ShowModule(string name);

        /// <summary>
        /// 显示对应键值的帮助信息，键值来源于帮助的文件名 FB_BASIC => FB_BASIC.html
        /// </summary>
        /// <param name="urlKey"></param>
        void ShowHtmlHelp(string urlKey);

        IList<IModule> FindAll(Predicate<IModule> predicate);
        void Foreach(Action<IModule> action);
        IList<IModule> GetAll();

        void Clear();
        void ChangeLanugage(string langName);
        event EventHandler<ModuleServiceEventArgs> ModuleAppended;
    }
}
