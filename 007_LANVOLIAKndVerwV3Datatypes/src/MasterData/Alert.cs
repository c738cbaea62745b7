/*
 * Alert master data: a short ID and a settable Bez label, nothing more.
 */
namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class Alert : MasterDataBaseWithoutBez<short>
    {
    }
}
