using System;
using LANVOLIA.V2.Datatypes.MasterData.Enums;

namespace LANVOLIA.Datatypes.Stammdaten.Satzarten
{
  /// <summary>
  /// Record type 001 (data supplier) of an import file, read from its first line. The TAF
  /// formats are fixed width: supplier number (4 digits), record type "001" (3), match code
  /// (20), manufacturer number (5). Other formats separate the same fields by ';'.
  /// </summary>
  public class SA001
  {
    public SA001(EDataFormat dataFormat, string line)
    {
      if (line == null)
        throw new ArgumentNullException("line");

      string[] fields;
      switch (dataFormat)
      {
        case EDataFormat.TAF_2_2:
        case EDataFormat.TAF_2_2A:
        case EDataFormat.TAF_2_4:
        case EDataFormat.TAF_2_4M:
          line = line.PadRight(32);
          fields = new string[] { line.Substring(0, 4), line.Substring(4, 3), line.Substring(7, 20), line.Substring(27, 5) };
          break;
        default:
          fields = line.Split(';');
          if (fields.Length < 3)
            throw new FormatException("Satzart 001: " + line);
          break;
      }

      if (fields[1].Trim() != "001")
        throw new FormatException("Satzart 001: " + line);

      this.DlNr = Convert.ToInt32(fields[0].Trim());
      this.Match = fields[2].Trim();
      string herNr = fields.Length > 3 ? fields[3].Trim() : String.Empty;
      this.HerNr = herNr.Length > 0 ? Convert.ToInt32(herNr) : 0;
    }

    public int DlNr { get; private set; }

    public int HerNr { get; private set; }

    public string Match { get; private set; }
  }
}
