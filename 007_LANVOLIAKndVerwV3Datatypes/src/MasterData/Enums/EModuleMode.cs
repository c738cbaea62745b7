namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums
{
   /// <summary>
   /// Not marked Serializable, unlike the other enums here.
   /// </summary>
   public enum EModuleMode
   {
      ModuleMainMode,
      ModuleSubMode,
      // Used by the clients; not in the first list.
      Default = 2,
      Trader = 3,
      None = 4,
      Global = 5,
      ManageRoles = 6,
      // Names 005 uses for the members above.
      Masters = ModuleMainMode,
      Subs = ModuleSubMode,
   }
}
