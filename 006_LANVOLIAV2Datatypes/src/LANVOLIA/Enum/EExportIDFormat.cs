using System;

namespace LANVOLIA.Enum
{
  /// <summary>
  /// Export ID format choices, numbered 0 to 2 in the order they are declared.
  /// </summary>
  public enum EExportIDFormat
  {
    TecDoc,
    MixedMode,
    TecDocWithLID
  }
}
