/*
 * Code master data: a short ID, a plain Bez, two flags and a Dll string.
 */
namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class Code : MasterDataBaseWithoutBez<short>
    {
        public bool Activation { get; set; }
        public bool PcCode { get; set; }
        public string Dll { get; set; }
    }
}
