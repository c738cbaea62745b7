/*
 * Master data entry whose ID is an EDefaultType enum value, with a settable Bez label and no other
 * data.
 */
using System;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using MILATIA.Globalization;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class DefaultType : MasterDataBaseWithoutBez<EDefaultType>
    {
    }
}
