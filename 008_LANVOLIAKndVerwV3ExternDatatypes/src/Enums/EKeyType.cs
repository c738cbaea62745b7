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
    DynamicValuesCatalogSelection = 5,
    /// <summary>
    /// Names of the stored-value formats that KeyDefinition converts: a text key is stored as
    /// trimmed text, a check box as "0"/"1", a date as dd.MM.yyyy. KT_STRING, KT_LOGICAL and
    /// KT_DATE are the TextBox, CheckBox and Date keys; KT_CHAR, KT_INTEGER and KT_MEMO are text
    /// keys of their own.
    /// </summary>
    KT_STRING = TextBox,
    KT_LOGICAL = CheckBox,
    KT_DATE = Date,
    KT_CHAR = 6,
    KT_INTEGER = 7,
    KT_MEMO = 8,
    // Used by the clients; not in the first list.
    Number = 9,
    TraderModuleSet = 10,
    // Names 005 uses for the members above.
    String = TextBox,
    Checkbox = CheckBox,
    Bool = CheckBox,
    Boolean = CheckBox,
    DateTime = Date,
    Undefined = Unkown,
    DynamicList = DynamicValues,
    Multi_DynamicValues = DynamicValuesCatalogSelection,
    DynamicMultiChoice = DynamicValuesCatalogSelection,
    List = 11,
    MultiChoice = 12,
  }
}
