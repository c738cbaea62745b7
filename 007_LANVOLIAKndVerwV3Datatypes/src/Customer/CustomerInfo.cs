using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    /// <summary>
    /// One activation of a program on a PC.
    /// </summary>
    [Serializable]
    public class CustomerActivation
    {
        public DateTime ActivationDate { get; set; }
        public string PCCode { get; set; }
        public string CreateUser { get; set; }
    }

    /// <summary>
    /// One line of the customer file of a catalogue: customer number, password and the modules
    /// the customer holds offline and in the second program.
    /// </summary>
    [Serializable]
    public class CustomerFileEntry
    {
        public int Trader { get; set; }
        public string CustomerNo { get; set; }
        public string Password { get; set; }
        public string ModulesOffline { get; set; }
        public string ModulesHenry { get; set; }
    }

    /// <summary>
    /// Hits of a customer, split by user.
    /// </summary>
    [Serializable]
    public class CustomerHits
    {
        public int IKndNr { get; set; }
        public string CustomerNo { get; set; }
        public List<CustomerUserHits> UserHits { get; set; }
    }

    [Serializable]
    public class CustomerUserHits
    {
        public short LfdNr { get; set; }
        public string Username { get; set; }
        public List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit> Hits { get; set; }
    }

    [Serializable]
    public class CustomerUserID
    {
        public int IKndNr { get; set; }
        public short LfdNr { get; set; }
    }

    /// <summary>
    /// A user of the catalogue program with the catalogues it may open.
    /// </summary>
    [Serializable]
    public class LANVOLIAUser
    {
        public int IKndNr { get; set; }
        public short LfdNr { get; set; }
        // The login name, which 005's user assignment lists (CtlAssign_User.DisplayMember).
        public string Username { get; set; }
        public List<short> Catalogs { get; set; }
    }
}
