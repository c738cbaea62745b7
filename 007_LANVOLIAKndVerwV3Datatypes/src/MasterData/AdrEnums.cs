using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData.AdrEnums
{
    /// <summary>
    /// Address types under the names the clients use (Allgemein = the general address).
    /// </summary>
    public enum EAdrType : short
    {
        Allgemein = (short)EAddressType.General,
    }

    /// <summary>
    /// Address keys under the names the clients use (Name1 = the company line).
    /// </summary>
    public enum EAdrKey : short
    {
        Name1 = (short)EAddressKey.Company,
        Email = (short)EAddressKey.EMail,
    }
}
