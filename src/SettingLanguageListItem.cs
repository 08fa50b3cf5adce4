/*
 * A plain text line that shows a language's own name and carries its code.
 */
namespace Program
{
    public class SettingLanguageListItem : TextListItem
    {
        public string strLangCode;

        public SettingLanguageListItem(string strLangCode, string strName)
            : base(null, strName, "")
        {
            this.strLangCode = strLangCode;
        }
    }
}
