/*
 * Master data version with a name, an ID, a data flag, an optional previous version and an
 * optional sub-version. It derives a display text and a combined list value from these.
 */
using System;
using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes.MasterData
{
    [Serializable]
    public class MasterDataVersion
    {
        #region Properties

        public string Bez { get; set; }

        [XmlIgnore]
        public string DisplayText
        {
            get { return GetDescription(SubVersion); }
        }

        public short ID { get; set; }

        public bool HasData { get; set; }

        public short? PreviousVersionID { get; set; }

        public short? SubVersion { get; set; }


        [XmlIgnore]
        public string ValueMember
        {
            // Joins ID and SubVersion with a hash sign: ID 12 with SubVersion 3 gives "12#3", and
            // a null SubVersion gives "12#".
            get { return string.Format("{0}#{1}", ID, SubVersion); }
        }

        #endregion

        public string GetDescription(short? subVersion)
        {
            // Zero counts as no sub-version: Bez "V5" with 3 gives "V5 - 3", and with 0 or null
            // gives just "V5".
            if (subVersion.HasValue && subVersion != 0)
            {
                return string.Format("{0} - {1}", Bez, subVersion);
            }

            return Bez;
        }
    }
}
