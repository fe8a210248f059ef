/*
 * Contract with one method, ChangeLanguage, that receives an I18n object.
 */
namespace Ralmevik.Cps.Core
{
    public interface ILanguageChangeAble
    {
        void ChangeLanguage(I18n lang);
    }
}
