/*
 * Keeps the application's modules in a list looked up by case-insensitive name, and switches which
 * one is shown. Regist adds a module only once and raises ModuleAppended. ShowModule collects
 * values from the current module and disposes it, then puts the new module's panel control into
 * the main form. Each constructor sets only one of the two forms, so Settings.IsRCA must match the
 * constructor used by the time ShowModule runs.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Core
{
    public class DefaultModuleService : IModuleService
    {
        private readonly MainForm _mainForm;
        private readonly CustomMainForm _mainRcaForm;
        /// <summary>
        /// 已有模块列表
        /// </summary>
        private readonly List<IModule> _moduleList;
        /// <summary>
        /// 当前激活的模块
        /// </summary>
        private IModule _currentModule;

        public event EventHandler<ModuleServiceEventArgs> ModuleAppended;
        private void ThrowModuleAppended(IModule module)
            => ModuleAppended?.Invoke(this, new ModuleServiceEventArgs(module));
        public I18n I18N { get; private set; }
        public DefaultModuleService(MainForm mainForm)
        {
            this._mainForm = mainForm;
            this.I18N = new I18n();
            this._moduleList = new List<IModule>();
        }

        public DefaultModuleService(CustomMainForm mainForm)
        {
            this._mainRcaForm = mainForm;
            this.I18N = new I18n();
            this._moduleList = new List<IModule>();
        }

        public IModule GetModule(string name)
            => Find(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Returns the first match in registration order, or null when nothing matches.
        /// </summary>
        private IModule Find(Predicate<IModule> predicate)
        {
            if (_moduleList == null || _moduleList.Count == 0)
                return null;
            for (var i = 0; i < _moduleList.Count; i++)
            {
                var m = _moduleList[i];
                if (predicate(m))
                    return m;
            }
            return null;
        }

        public void Regist(IModule module)
        {
            // A name already present, in any letter case, is ignored: nothing is added and no
            // event is raised.
            if (_moduleList.Exists(a => a.Name.Equals(module.Name, StringComparison.OrdinalIgnoreCase)))
                return;
            _moduleList.Add(module);
            ThrowModuleAppended(module);
        }

        public void Clear() => _moduleList.Clear();

        public void ShowHtmlHelp(string urlKey)
        {
        }

        public IList<IModule> FindAll(Predicate<IModule> predicate)
            => _moduleList.FindAll(predicate);

        /// <summary>
        /// Returns the live list rather than a copy, so changes made by a caller alter the
        /// registry.
        /// </summary>
        public IList<IModule> GetAll() => _moduleList;

        public void ChangeLanugage(string langName)
        {
            // I18N switches first, so each module reads its strings in the new language.
            I18N.Change(langName);
            _moduleList.ForEach(a => a.ChangeLanguage(I18N));
        }

        public void Foreach(Action<IModule> action)
        {
            if (_moduleList == null || _moduleList.Count == 0)
                return;
            for (var i = 0; i < _moduleList.Count; i++)
            {
                action(_moduleList[i]);
            }
        }

        /// <summary>
        /// Throws when no module has the name; asking for the module already shown does nothing.
        /// </summary>
        public void ShowModule(string name)
        {
            var m = GetModule(name);
            if (m == null)
                throw new ArgumentOutOfRangeException("Non-matched data with the module name!");
            if (m == _currentModule)
                return;
            if (_currentModule != null)
            {
                // Values are collected from the outgoing module before Dispose, and both happen
                // before the new panel replaces it.
                _currentModule.CollectValues();
                _currentModule.Dispose();
            }
            if (Settings.IsRCA)
                _mainRcaForm.ShowOrRaplaceModulePanel(m.ModulePanel.Control);
            else
                _mainForm.ShowOrRaplaceModulePanel(m.ModulePanel.Control);

            _currentModule = m;
        }
    }
}
