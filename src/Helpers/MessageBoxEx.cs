/*
 * Shows standard Windows Forms message boxes whose title and text are looked up by key through the
 * application's I18N service, so every call needs Core.App.Instance and its ModuleService to be
 * ready. The helpers differ only in buttons and icon, and each returns the DialogResult of the
 * box.
 */
using System;
using System.Windows.Forms;

namespace Ralmevik.Cps.Helpers
{
  /// <summary>
  /// MessageBox 扩展，提供多语言支持
  /// </summary>
  public static class MessageBoxEx
  {
    public static DialogResult Confirm(string titleKey, string msgKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      // Offers only Yes and No; ConfirmThree adds Cancel.
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }

    public static DialogResult ConfirmThree(string titleKey, string msgKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey), title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
  }
    public static DialogResult Warn(string titleKey, string msgKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey), title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public static DialogResult Warn(string titleKey, string msgKey, string valueKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      // valueKey is appended as given, without a lookup: a translated message "File not found"
      // with valueKey "a.txt" shows "File not found : a.txt".
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey) + " : " + valueKey, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public static DialogResult Info(string titleKey, string msgKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static DialogResult Info(string titleKey, string msgKey, string valueKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey) + " : " + valueKey, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static DialogResult Error(string titleKey, string msgKey)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      return MessageBox.Show(Core.App.Instance.ModuleService.I18N.GetString(msgKey), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static DialogResult Exception(string titleKey, string msgKey, Exception ex)
    {
      var title = Core.App.Instance.ModuleService.I18N.GetString(titleKey);
      // The translated message is used as a format string with the exception message as {0}, so a
      // translation without a placeholder drops the exception text, and a stray brace makes
      // string.Format throw FormatException.
      return MessageBox.Show(string.Format(Core.App.Instance.ModuleService.I18N.GetString(msgKey), ex.Message), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
