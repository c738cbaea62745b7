namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{ 
  /// <summary>
  /// Selects how a setting is entered. Unkown is -1, so default(EKeyType) and an unset field are
  /// TextBox (0), not Unkown.
  /// </summary>
  public enum EKeyType
  {
    Unkown = -1,
    TextBox = 0,
    CheckBox = 1,
    Password = 2,
    Date = 3,
    DynamicValues = 4,
    DynamicValuesCatalogSelection = 5
  }
}
