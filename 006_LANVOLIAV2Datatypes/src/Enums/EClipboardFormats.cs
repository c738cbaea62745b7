/*
 * Holds one public string constant, TraderExternSystem, grouped under a clipboard-format class.
 */
namespace LANVOLIA.V2.Datatypes.Enums
{
    public class EClipboardFormats
    {
        #region Constants

        public const string TraderExternSystem = "LANVOLIA.Kndverw.V3.Trader.ExternSystem";
        #endregion
    }
}
