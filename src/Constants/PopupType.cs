/*
 * Popup kind; PopupDialog uses the member name as its title.
 */
namespace WeldaLio.Constants
{
    public enum PopupType
    {
        Information,
        Warning
    }
}
