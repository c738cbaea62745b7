/*
 * Short-keyed master data with language-dependent labels and no fields of its own; it carries no
 * [Serializable] attribute.
 */
namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    public class ExternSystemType : MasterDataBaseWithBez<short>
    {

    }
}
