/*
 * A text line that shows a value such as "15 px" and keeps the number.
 */
namespace Program
{
    public class SettingUISensitivityListItem : TextListItem
    {
        public int nSensitivity;

        public SettingUISensitivityListItem(int nSensitivity)
            : base(null, nSensitivity + " px", "")
        {
            this.nSensitivity = nSensitivity;
        }
    }
}
