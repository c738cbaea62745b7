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
      User
   }
}
