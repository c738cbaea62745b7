/*
 * Code-version master data whose Bez is computed from Quarter and Year.
 */
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class CodeVersion : MasterDataBaseWithoutBez<short>
    {
        [XmlIgnore]
        public override string Bez
        {
            get
            {
                // Quarter 4 with Year 2010 gives "4/2010"; a Bez assigned through the base setter
                // is stored but never read back.
                return string.Format("{0}/{1}", this.Quarter, this.Year);
            }
        }
        public short Year { get; set; }
        public byte Quarter { get; set; }
    }
}
