/*
 * Short-keyed master data with language-dependent labels and no fields of its own.
 */
namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class Key : MasterDataBaseWithBez<short>
    {
    }
}
