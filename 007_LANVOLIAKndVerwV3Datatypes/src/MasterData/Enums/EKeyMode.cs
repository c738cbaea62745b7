using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums
{
   [Serializable]
   public enum EKeyMode
   {
      /// <summary>
      /// Unkown is 0, the default when no key mode is set.
      /// </summary>
      Unkown,
      Trader,
      User,
      // Used by the clients; not in the first list.
      Address = 3,
      Addresses = Address,
      Customer = 4,
      CurrentCustomerStep = 5,
      Text = 6,
      Settings = 7,
   }
}
