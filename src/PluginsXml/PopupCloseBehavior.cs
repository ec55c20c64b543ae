/*
 * CloseWindow closes only the dialog; CloseSoftware also exits the process.
 */
namespace WeldaLio.Bo.PluginsXml
{
    public enum PopupCloseBehavior
    {
        CloseWindow,
        CloseSoftware
    }
}
