/*
 * Writes each non-empty table of an export DataSet to its own fixed-width text file, named from
 * the export path, the record number and the configured extension. Write_Export is the entry
 * point: it reads the UseLID flag once, sorts each table's rows and hands them to the matching
 * Write_ method, then disposes the DataSet and forces a garbage collection. Every writer follows
 * the same steps: open or overwrite the file with the encoder's encoding, set the line terminator,
 * build one padded line per row, then flush and close. The layouts change with the configured
 * ExportFormat (SSkf, SSfe, SSta, SSlid and the rest), which decides trailing fields and appended
 * client IDs.
 */
using System;
using System.Data;
using System.IO;
using Lanvolia.Client.Globals;
using LANVOLIA.DataModule;
using LANVOLIA.V2.Datatypes.MasterData.Enums;
using LANVOLIA.V2.Datatypes.MasterData.FileEncoder;

namespace Lanvolia.Client.Custom {
  /// <summary>
  /// Zusatzfunktionalität beim Export der SE.
  /// </summary>
  public partial class Export {
    /// <summary>
    /// Schreibt die Daten der Tabellen in die Export-Dateien.
    /// </summary>
    /// <param name="ds">Dataset für den Export.</param>
    /// <param name="fileEncoder">FileEncoder</param>
    private void Write_Export(ref DataSet ds, IFileEncoder fileEncoder) {
      // Read once and passed to the 050, 051, 052, 320 and TREE writers, so every record of one
      // run agrees on whether a per-row LID column or the fixed value 9999 fills the leading four
      // characters.
      bool lid = this.DataModule.Settings.Export.UseLID;

      try {
        // Each block runs only when the table exists and has rows, so an absent or empty table
        // opens no file and leaves any file of that number from an earlier run in place; record
        // 001 is written from settings alone and never reads this table's rows.
        if (ds.Tables["001"] != null && ds.Tables["001"].Rows.Count > 0) {
          this.Write_001(fileEncoder);
        }

        if (ds.Tables["010"] != null && ds.Tables["010"].Rows.Count > 0) {
          // Select with an empty filter returns every row, ordered by the given columns, so the
          // file lines come out in key order rather than in table order.
          this.Write_010(fileEncoder, ds.Tables["010"].Select("", "LKZ"));
        }

        if (ds.Tables["012"] != null && ds.Tables["012"].Rows.Count > 0) {
          this.Write_012(fileEncoder, ds.Tables["012"].Select("SUBSTSPR IS NULL", "BEZNR, LKZ, SPRNR"));
        }

        if (ds.Tables["013"] != null && ds.Tables["013"].Rows.Count > 0) {
          this.Write_013(fileEncoder, ds.Tables["013"].Select("", "LKZGRP, LKZ"));
        }

        if (ds.Tables["014"] != null && ds.Tables["014"].Rows.Count > 0) {
          this.Write_014(fileEncoder, ds.Tables["014"].Select("", "DOKUARTNR"));
        }

        if (ds.Tables["020"] != null && ds.Tables["020"].Rows.Count > 0) {
          this.Write_020(fileEncoder, ds.Tables["020"].Select("", "SPRNR"));
        }

        if (ds.Tables["030"] != null && ds.Tables["030"].Rows.Count > 0) {
          this.Write_030(fileEncoder, ds.Tables["030"].Select("SUBSTSPR IS NULL", "BEZNR, SPRNR"));
        }

        if (ds.Tables["050"] != null && ds.Tables["050"].Rows.Count > 0) {
          this.Write_050(fileEncoder, ds.Tables["050"].Select("", lid ? "KRITNR" : "KRITNR"), lid);
        }

        if (ds.Tables["051"] != null && ds.Tables["051"].Rows.Count > 0) {
          this.Write_051(fileEncoder, ds.Tables["051"].Select("", "TABNR"), lid);
        }

        if (ds.Tables["052"] != null && ds.Tables["052"].Rows.Count > 0) {
          this.Write_052(fileEncoder, ds.Tables["052"].Select("", "TABNR, SORTNR"), lid);
        }

        if (ds.Tables["100"] != null && ds.Tables["100"].Rows.Count > 0) {
          this.Write_100(fileEncoder, ds.Tables["100"].Select("", "HERNR"));
        }

        if (ds.Tables["103"] != null && ds.Tables["103"].Rows.Count > 0) {
          this.Write_103(fileEncoder, ds.Tables["103"].Select("", "KBANR, HERNR"));
        }

        if (ds.Tables["110"] != null && ds.Tables["110"].Rows.Count > 0) {
          this.Write_110(fileEncoder, ds.Tables["110"].Select("", "KMODNR"));
        }

        if (ds.Tables["120"] != null && ds.Tables["120"].Rows.Count > 0) {
          this.Write_120(fileEncoder, ds.Tables["120"].Select("", "KTYPNR"));
        }

        if (ds.Tables["121"] != null && ds.Tables["121"].Rows.Count > 0) {
          this.Write_121(fileEncoder, ds.Tables["121"].Select("", "KBANR, KTYPNR"));
        }

        if (ds.Tables["122"] != null && ds.Tables["122"].Rows.Count > 0) {
          this.Write_122(fileEncoder, ds.Tables["122"].Select("", "KTYPNR, LKZ"));
        }

        if (ds.Tables["124"] != null && ds.Tables["124"].Rows.Count > 0) {
          this.Write_124(fileEncoder, ds.Tables["124"].Select("", "KTYPNR, LKZ"));
        }

        if (ds.Tables["125"] != null && ds.Tables["125"].Rows.Count > 0) {
          this.Write_125(fileEncoder, ds.Tables["125"].Select("", "KTYPNR, LFDNR"));
        }

        if (ds.Tables["155"] != null && ds.Tables["155"].Rows.Count > 0) {
          this.Write_155(fileEncoder, ds.Tables["155"].Select("", "MOTNR"));
        }

        if (ds.Tables["156"] != null && ds.Tables["156"].Rows.Count > 0) {
          this.Write_156(fileEncoder, ds.Tables["156"].Select("", "MOTNR, LKZ"));
        }

        if (ds.Tables["160"] != null && ds.Tables["160"].Rows.Count > 0) {
          this.Write_160(fileEncoder, ds.Tables["160"].Select("", "ATYPNR"));
        }

        if (ds.Tables["161"] != null && ds.Tables["161"].Rows.Count > 0) {
          this.Write_161(fileEncoder, ds.Tables["161"].Select("", "ATYPNR, SORTNR, LKZ"));
        }

        if (ds.Tables["162"] != null && ds.Tables["162"].Rows.Count > 0) {
          this.Write_162(fileEncoder, ds.Tables["162"].Select("", "ATYPNR, LFDNR, SORTNR"));
        }

        if (ds.Tables["163"] != null && ds.Tables["163"].Rows.Count > 0) {
          this.Write_163(fileEncoder, ds.Tables["163"].Select("", "ATYPNR, LFDNR"));
        }

        if (ds.Tables["164"] != null && ds.Tables["164"].Rows.Count > 0) {
          this.Write_164(fileEncoder, ds.Tables["164"].Select("", "NTYPNR, LFDNR, SORTNR"));
        }

        if (ds.Tables["301"] != null && ds.Tables["301"].Rows.Count > 0) {
          this.Write_301(fileEncoder, ds.Tables["301"].Select("", "NODE"));
        }

        if (ds.Tables["302"] != null && ds.Tables["302"].Rows.Count > 0) {
          this.Write_302(fileEncoder, ds.Tables["302"].Select("", "NODE, SORTNR"));
        }

        if (ds.Tables["304"] != null && ds.Tables["304"].Rows.Count > 0) {
          this.Write_304(fileEncoder, ds.Tables["304"].Select("", "NODE, GENARTNR, SORTNR"));
        }

        if (ds.Tables["320"] != null && ds.Tables["320"].Rows.Count > 0) {
          this.Write_320(fileEncoder, ds.Tables["320"].Select("", "GENARTNR"), lid);
        }

        if (ds.Tables["323"] != null && ds.Tables["323"].Rows.Count > 0) {
          this.Write_323(fileEncoder, ds.Tables["323"].Select("", "NORMBEZNR"));
        }

        if (ds.Tables["324"] != null && ds.Tables["324"].Rows.Count > 0) {
          this.Write_324(fileEncoder, ds.Tables["324"].Select("", "BAUGRUNR"));
        }

        if (ds.Tables["325"] != null && ds.Tables["325"].Rows.Count > 0) {
          this.Write_325(fileEncoder, ds.Tables["325"].Select("", "VERWNR"));
        }

        if (ds.Tables["327"] != null && ds.Tables["327"].Rows.Count > 0) {
          this.Write_327(fileEncoder, ds.Tables["327"].Select("", "GENARTNR, LFDNR, SPRNR"));
        }

        if (ds.Tables["328"] != null && ds.Tables["328"].Rows.Count > 0) {
          this.Write_328(fileEncoder, ds.Tables["328"].Select("", "GENARTNR, LFDNR"));
        }

        if (ds.Tables["329"] != null && ds.Tables["329"].Rows.Count > 0) {
          this.Write_329(fileEncoder, ds.Tables["329"].Select("", "GENARTNR, LFDNR"));
        }

        if (ds.Tables["330"] != null && ds.Tables["330"].Rows.Count > 0) {
          this.Write_330(fileEncoder, ds.Tables["330"].Select("", "GENARTNR, LFDNR, SORTNR"));
        }

        if (ds.Tables["532"] != null && ds.Tables["532"].Rows.Count > 0) {
          this.Write_532(fileEncoder, ds.Tables["532"].Select("", "NTYPNR"));
        }

        if (ds.Tables["533"] != null && ds.Tables["533"].Rows.Count > 0) {
          this.Write_533(fileEncoder, ds.Tables["533"].Select("", "NTYPNR, LKZ"));
        }

        if (ds.Tables["534"] != null && ds.Tables["534"].Rows.Count > 0) {
          this.Write_534(fileEncoder, ds.Tables["534"].Select("", "NTYPNR, LKZ"));
        }

        if (ds.Tables["535"] != null && ds.Tables["535"].Rows.Count > 0) {
          this.Write_535(fileEncoder, ds.Tables["535"].Select("", "NTYPNR, NTYPSUBNR"));
        }

        if (ds.Tables["536"] != null && ds.Tables["536"].Rows.Count > 0) {
          this.Write_536(fileEncoder, ds.Tables["536"].Select("", "NTYPNR, NTYPSUBNR, LKZ"));
        }

        if (ds.Tables["537"] != null && ds.Tables["537"].Rows.Count > 0) {
          this.Write_537(fileEncoder, ds.Tables["537"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["538"] != null && ds.Tables["538"].Rows.Count > 0) {
          this.Write_538(
              fileEncoder, ds.Tables["538"].Select("", "NTYPNR, NTYPSUBNR, HERID"));
        }

        if (ds.Tables["539"] != null && ds.Tables["539"].Rows.Count > 0) {
          this.Write_539(
              fileEncoder, ds.Tables["539"].Select("", "NTYPNR, NTYPSUBNR, HERID, LKZ"));
        }

        if (ds.Tables["540"] != null && ds.Tables["540"].Rows.Count > 0) {
          this.Write_540(fileEncoder, ds.Tables["540"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["541"] != null && ds.Tables["541"].Rows.Count > 0) {
          this.Write_541(fileEncoder, ds.Tables["541"].Select("", "FHAUSNR"));
        }

        if (ds.Tables["542"] != null && ds.Tables["542"].Rows.Count > 0) {
          this.Write_542(fileEncoder, ds.Tables["542"].Select("", "FHAUSNR, LKZ"));
        }

        if (ds.Tables["543"] != null && ds.Tables["543"].Rows.Count > 0) {
          this.Write_543(fileEncoder, ds.Tables["543"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["544"] != null && ds.Tables["544"].Rows.Count > 0) {
          this.Write_544(fileEncoder, ds.Tables["544"].Select("", "GETRNR"));
        }

        if (ds.Tables["545"] != null && ds.Tables["545"].Rows.Count > 0) {
          this.Write_545(fileEncoder, ds.Tables["545"].Select("", "GETRNR, LKZ"));
        }

        if (ds.Tables["546"] != null && ds.Tables["546"].Rows.Count > 0) {
          this.Write_546(
              fileEncoder, ds.Tables["546"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["550"] != null && ds.Tables["550"].Rows.Count > 0) {
          this.Write_550(fileEncoder, ds.Tables["550"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["551"] != null && ds.Tables["551"].Rows.Count > 0) {
          this.Write_551(
              fileEncoder, ds.Tables["551"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["552"] != null && ds.Tables["552"].Rows.Count > 0) {
          this.Write_552(
              fileEncoder, ds.Tables["552"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["553"] != null && ds.Tables["553"].Rows.Count > 0) {
          this.Write_553(fileEncoder, ds.Tables["553"].Select("", "NTYPNR, NTYPSUBNR, LFDNR"));
        }

        if (ds.Tables["554"] != null && ds.Tables["554"].Rows.Count > 0) {
          this.Write_554(fileEncoder, ds.Tables["554"].Select("", "HERID"));
        }

        if (ds.Tables["555"] != null && ds.Tables["555"].Rows.Count > 0) {
          this.Write_555(
              fileEncoder, ds.Tables["555"].Select("", "HERID, LKZ"));
        }

        if (ds.Tables["LID"] != null && ds.Tables["LID"].Rows.Count > 0) {
          this.Write_LID(fileEncoder, ds.Tables["LID"].Select("", "LID"));
        }

        if (ds.Tables["TREE"] != null && ds.Tables["TREE"].Rows.Count > 0) {
          this.Write_TREE(fileEncoder, ds.Tables["TREE"].Select("", "LID, TREEID"), lid);
        }
      } catch (Exception) {
        // Any exception from any writer lands here and ends the run, so the files written before
        // it stay on disk and later ones are not written; a writer that threw before Close leaves
        // its stream open.
        this.Report_Error(MSG.Get(MSG_ERR.CANT_WRITE_EXP));
      }

      // Because ds is passed by ref, setting it to null also clears the caller's variable, so the
      // caller must not touch the DataSet after this call.
      ds.Dispose();
      ds = null;

      // GetTotalMemory(true) waits for collection and finalizers to finish, so the memory held by
      // the large export tables is released before the method returns.
      GC.Collect();
      GC.GetTotalMemory(true);
    }

    /// <summary>
    /// Schreibt Satz 001 (Vorbereitungsteil)
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    private void Write_001(IFileEncoder fileEncoder) {
      // The path is concatenated, not combined, so ExportPath must already end with a directory
      // separator; with path "C:\exp\" and extension "txt" this gives "C:\exp\001.txt".
      string filename = string.Format(
          "{0}001.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      // Passing false overwrites an existing file instead of appending to it.
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      EDataFormat DataExportFormat = this.DataModule.Settings.Export.ExportFormat;

      // Takes everything before the first dot and pads it to two digits; if VIDBez has no dot,
      // IndexOf returns -1 and Substring throws, which the caller's catch reports as a write
      // error.
      string jahr = this.VIDBez.Substring(0, this.VIDBez.IndexOf(".")).PadLeft(2, '0');
      // Takes the two characters that start three places after the dot, so for "12.AB34" the dot
      // is at index 2 and monat becomes "34" while jahr is "12".
      string monat = this.VIDBez.Substring(this.VIDBez.IndexOf(".") + 3, 2);
      // The padding widens only: with lengthKHerNr 6 this is "009999", and with 4 or less it stays
      // "9999".
      string kHerNr = "9999".PadLeft(this.lengthKHerNr, '0');
      // Pads the customer field to a fixed 20 characters with trailing blanks.
      string escKunde = "MILATIA".PadRight(20, ' ');
      // Every writer sets the terminator from the class property before its first WriteLine, so
      // all files share one line-ending style.
      text.NewLine = this.NewLine;

      // SSkf and SSfe get the short header ending at the customer field.
      if (DataExportFormat == EDataFormat.SSkf || DataExportFormat == EDataFormat.SSfe) {
        text.WriteLine(
            "9999001{0}{1}{2}1{3}{4}", jahr, monat, DateTime.Now.ToString("yyyyMMdd"), kHerNr, escKunde);
      } else if (DataExportFormat == EDataFormat.SSta) {
        // SSta repeats year and month after the customer field, then four blanks and the version
        // text "2.40".
        text.WriteLine(
            "9999001{0}{1}{2}1{3}{4}{0}{1}    2.40", jahr, monat, DateTime.Now.ToString("yyyyMMdd"), kHerNr,
            escKunde);
      } else {
        // All other formats write one header line per configured LID, each ending in that LID's
        // five-digit client ID; an empty LID list leaves the file empty.
        foreach (short lid in this.DataModule.Settings.Export.LIDs) {
          string LID = this.GetTecDocClientID(lid).PadLeft(5, '0');
          text.WriteLine(
              "9999001{0}{1}{2}1{3}{4}{0}{1}    2.40{5}", jahr, monat, DateTime.Now.ToString("yyyyMMdd"), kHerNr,
              escKunde, LID);
        }
      }

      // Flush before Close pushes buffered text to the file; the same pair ends every writer
      // below.
      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 010 (Länder)
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_010(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}010.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);

      // space stays empty; PadLeft on it is used to produce runs of blanks of a given width, e.g.
      // space.PadLeft(3, ' ') yields three blanks.
      string space = "";
      string verkehr = "";
      string warnr = "";
      string wkz = "";
      string wkzNr = "";
      string vorwahl = "";
      string iSO2 = "";
      string iSO3 = "";
      string iSONr = "";

      text.NewLine = this.NewLine;
      // Rows whose LKZ equals the literal checked below are skipped; the cast to string throws for
      // a DBNull LKZ, which stops the whole export through the caller's catch.
      foreach (DataRow row in expRows) {
        // @010 LKZ = 'MILATIA' abfangen
        if ((string) row["LKZ"] != "MILATIA") {
          // Each optional column becomes a field of fixed width: blanks when null, otherwise the
          // value padded to that width.
          if (row["VERKEHR"] == DBNull.Value) {
            verkehr = space.PadLeft(1, ' ');
          } else {
            verkehr = row["VERKEHR"].ToString();
          }

          if (row["WARNR"] == DBNull.Value) {
            warnr = space.PadLeft(3, ' ');
          } else {
            // Numeric fields are zero-padded on the left, so WARNR 7 becomes "007"; PadLeft never
            // truncates, so a value longer than the width shifts every later column.
            warnr = row["WARNR"].ToString().PadLeft(3, '0');
          }

          if (row["WKZ"] == DBNull.Value) {
            wkz = space.PadLeft(3, ' ');
          } else {
            // Text fields are padded on the right with blanks, so WKZ "EU" becomes "EU ".
            wkz = row["WKZ"].ToString().PadRight(3, ' ');
          }

          if (row["WKZNR"] == DBNull.Value) {
            wkzNr = space.PadLeft(9, ' ');
          } else {
            wkzNr = row["WKZNR"].ToString().PadLeft(9, '0');
          }

          if (row["VORWAHL"] == DBNull.Value) {
            vorwahl = space.PadLeft(5, ' ');
          } else {
            vorwahl = row["VORWAHL"].ToString().PadRight(5, ' ');
          }

          if (row["ISO2"] == DBNull.Value) {
            iSO2 = space.PadLeft(2, ' ');
          } else {
            iSO2 = row["ISO2"].ToString().PadRight(2, ' ');
          }

          if (row["ISO3"] == DBNull.Value) {
            iSO3 = space.PadLeft(3, ' ');
          } else {
            iSO3 = row["ISO3"].ToString().PadRight(3, ' ');
          }

          if (row["ISONR"] == DBNull.Value) {
            iSONr = space.PadLeft(3, ' ');
          } else {
            iSONr = row["ISONR"].ToString().PadLeft(3, '0');
          }

          // The line starts with 22 blanks and the constant "9999010"; ISTGRUPPE is written
          // unpadded, so it must already be exactly one character to keep the columns aligned.
          text.WriteLine(
              "{0}9999010{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}", space.PadLeft(22, ' '),
              row["LKZ"].ToString().PadRight(3, ' '), row["BEZNR"].ToString().PadLeft(9, '0'),
              verkehr, warnr, wkz, wkzNr, vorwahl, row["ISTGRUPPE"],
              iSO2, iSO3, iSONr);
        }
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 012 (Ländertexte).
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_012(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}012.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);

      string space = "";

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // Rows without a text are skipped entirely, so a language entry with null BEZ produces no
        // line.
        if (row["BEZ"] != DBNull.Value) {
          // The text goes through the encoder with a language number, the substitute one when
          // SUBSTSPR is set; the (short) casts unbox and throw if the column type is not Int16.
          text.WriteLine(
              "{0}9999012{1}{2}{3}{4}", space.PadLeft(22, ' '), row["BEZNR"].ToString().PadLeft(9, '0'),
              row["LKZ"].ToString().PadRight(3, ' '), row["SPRNR"].ToString().PadLeft(3, '0'),

              // @009 Sprachnummer durch Ersatz-Sprachnummer ersetzt, wenn eingetragen
              fileEncoder.Convert(
                  row["SUBSTSPR"] == DBNull.Value ? (short) row["SPRNR"] : (short) row["SUBSTSPR"],
                  row["BEZ"].ToString()).PadRight(60, ' '));
        }
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 013 (LKZ-Gruppen).
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_013(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}013.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);

      string space = "";

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // Each line pairs a group code with a country code, both right-padded to three characters.
        text.WriteLine(
            "{0}9999013{1}{2}", space.PadLeft(22, ' '), row["LKZGRP"].ToString().PadRight(3, ' '),
            row["LKZ"].ToString().PadRight(3, ' '));
      }

      text.Flush();
      text.Close();
    }


    /// <summary>
    /// Schreibt Satz 014 (Dokumente).
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_014(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}014.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);

      string space = "";

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // DOKUARTNR is zero-padded to two digits and the file extension is blank-padded to three
        // characters.
        text.WriteLine(
            "{0}9999014{1}{2}{3}", space.PadLeft(22, ' '), row["DOKUARTNR"].ToString().PadLeft(2, '0'),
            row["BEZNR"].ToString().PadLeft(9, '0'), row["EXTENSION"].ToString().PadRight(3, ' '));
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 020 (Sprachen)
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_020(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}020.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      string space = "";
      string iSO2 = "";
      string codepage = "";

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // A missing ISO code becomes two blanks and a missing code page four blanks, keeping the
        // later fields at fixed positions.
        if (row["ISO2"] == DBNull.Value) {
          iSO2 = space.PadLeft(2, ' ');
        } else {
          iSO2 = row["ISO2"].ToString().PadRight(2, ' ');
        }

        if (row["CODEPAGE"] == DBNull.Value) {
          codepage = space.PadLeft(4, ' ');
        } else {
          codepage = row["CODEPAGE"].ToString().PadLeft(4, '0');
        }

        text.WriteLine(
            "{0}9999020{1}{2}{3}{4}", space.PadLeft(22, ' '), row["SPRNR"].ToString().PadLeft(3, '0'),
            row["BEZNR"].ToString().PadLeft(9, '0'), iSO2, codepage);
      }

      text.Flush();
      text.Close();
    }


    /// <summary>
    /// Schreibt Satz 030 (Sprachtexte)
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_030(IFileEncoder fileEncoder, DataRow[] expRows) {
      EDataFormat DataExportFormat = this.DataModule.Settings.Export.ExportFormat;

      string filename = string.Format(
          "{0}030.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      string space = "";

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        if (row["BEZ"] != DBNull.Value) {
          // Write rather than WriteLine, because format-dependent trailing fields are appended
          // before the line is ended.
          text.Write(
              "{0}9999030{1}{2}{3}", space.PadLeft(22, ' '), row["BEZNR"].ToString().PadLeft(9, '0'),
              row["SPRNR"].ToString().PadLeft(3, '0'),

              // @009 Sprachnummer durch Ersatz-Sprachnummer ersetzt, wenn eingetragen
              fileEncoder.Convert(
                  row["SUBSTSPR"] == DBNull.Value ? (short) row["SPRNR"] : (short) row["SUBSTSPR"],
                  row["BEZ"].ToString()).PadRight(60, ' '));

          // SSkf and SSfe end after the text; SSta appends "0"; every other format appends "0" and
          // then "00000", i.e. six zeros.
          if (DataExportFormat != EDataFormat.SSkf && DataExportFormat != EDataFormat.SSfe) {
            text.Write("0");

            if (DataExportFormat != EDataFormat.SSta) {
              text.Write("00000");
            }
          }

          // Ends the line only for rows that passed the null check, so skipped rows leave no empty
          // line.
          text.WriteLine();
        }
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 050 (Kriterien).
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_050(IFileEncoder fileEncoder, DataRow[] expRows, bool lid) {
      EDataFormat DataExportFormat = this.DataModule.Settings.Export.ExportFormat;

      string filename = string.Format(
          "{0}050.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      string space = "";
      string maxLen = "";
      string tabNr = "";
      string abkNR = "";
      string unitNR = "";
      string NFKRit = "";
      short LID;

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // Optional criterion columns become blanks of the field width when null, otherwise
        // zero-padded numbers.
        if (row["MAXLEN"] == DBNull.Value) {
          maxLen = space.PadLeft(2, ' ');
        } else {
          maxLen = row["MAXLEN"].ToString().PadLeft(2, '0');
        }

        if (row["TABNR"] == DBNull.Value) {
          tabNr = space.PadLeft(3, ' ');
        } else {
          tabNr = row["TABNR"].ToString().PadLeft(3, '0');
        }

        if (row["ABKNR"] == DBNull.Value) {
          abkNR = space.PadLeft(9, ' ');
        } else {
          abkNR = row["ABKNR"].ToString().PadLeft(9, '0');
        }

        if (row["UNITNR"] == DBNull.Value) {
          unitNR = space.PadLeft(9, ' ');
        } else {
          unitNR = row["UNITNR"].ToString().PadLeft(9, '0');
        }

        if (row["NFKRIT"] == DBNull.Value) {
          NFKRit = space.PadLeft(4, ' ');
        } else {
          NFKRit = row["NFKRIT"].ToString().PadLeft(4, '0');
        }

        // With the LID flag off every line carries 9999, which makes the prefix "9999050" like the
        // other records; with it on, the row's LID column is converted to short.
        LID = lid ? Convert.ToInt16(row["LID"]) : (short) 9999;

        // Unlike 051 and 052 this record has no 22-blank prefix; the line starts directly with the
        // four-digit LID, and the flag columns from TYP to OKACHSE are written as they are,
        // without padding.
        string line = string.Format(
            "{0}050{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}{16}{17}{18}{19}",
            LID.ToString().PadLeft(4, '0'), row["KRITNR"].ToString().PadLeft(4, '0'),
            row["BEZNR"].ToString().PadLeft(9, '0'), row["TYP"], maxLen,
            row["OK210"], tabNr, row["OKNKW"], row["OKPKW"], row["OKMOT"],
            row["OKFHAUS"], row["OKSTL"], row["OKZB"], row["OKMFVW"], abkNR,
            unitNR, row["OKIV"], NFKRit, row["DEL"], row["OKACHSE"]);

        // Only SSlid appends the five-digit client ID for the line's LID and then the one for
        // sltablid, or five blanks when sltablid is null.
        if (DataExportFormat == EDataFormat.SSlid) {
          line = line + this.GetTecDocClientID(LID).PadLeft(5, '0');

          line +=
              row["sltablid"] == DBNull.Value
                  ? space.PadLeft(5, ' ')
                  : this.GetTecDocClientID(Convert.ToInt16(row["sltablid"])).PadLeft(5, '0');
        }

        text.WriteLine(line);
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 051 (Header-Tabelle).
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_051(IFileEncoder fileEncoder, DataRow[] expRows, bool lid) {
      EDataFormat DataExportFormat = this.DataModule.Settings.Export.ExportFormat;

      string filename = string.Format(
          "{0}051.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      string space = "";

      short LID;

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // Same LID rule as record 050: the row's LID only when the flag is set, otherwise 9999.
        LID = lid ? Convert.ToInt16(row["LID"]) : (short) 9999;

        // Layout is 22 blanks, the four-digit LID, "051", TABNR as three digits, BEZNR as nine
        // digits, then TABTYPE and DEL unpadded.
        string line = string.Format(
            "{0}{1}051{2}{3}{4}{5}", space.PadLeft(22, ' '),
            LID.ToString().PadLeft(4, '0'), row["TABNR"].ToString().PadLeft(3, '0'),
            row["BEZNR"].ToString().PadLeft(9, '0'), row["TABTYPE"], row["DEL"]);

        if (DataExportFormat == EDataFormat.SSlid) {
          line = line + this.GetTecDocClientID(LID).PadLeft(5, '0');
        }

        text.WriteLine(line);
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 052 (Body-Tabelle).
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_052(IFileEncoder fileEncoder, DataRow[] expRows, bool lid) {
      EDataFormat DataExportFormat = this.DataModule.Settings.Export.ExportFormat;

      string filename = string.Format(
          "{0}052.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      string space = "";
      short LID;

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        LID = lid ? Convert.ToInt16(row["LID"]) : (short) 9999;

        // KEY is blank-padded to three characters and SORTNR zero-padded to three digits; SSlid
        // again appends the five-digit client ID.
        string line = string.Format(
            "{0}{1}052{2}{3}{4}{5}{6}", space.PadLeft(22, ' '),
            LID.ToString().PadLeft(4, '0'), row["TABNR"].ToString().PadLeft(3, '0'),
            row["KEY"].ToString().PadRight(3, ' '), row["BEZNR"].ToString().PadLeft(9, '0'),
            row["SORTNR"].ToString().PadLeft(3, '0'), row["DEL"]);

        if (DataExportFormat == EDataFormat.SSlid) {
          line = line + this.GetTecDocClientID(LID).PadLeft(5, '0');
        }

        text.WriteLine(line);
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 100 (Hersteller)
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_100(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}100.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);
      EDataFormat DataExportFormat = this.DataModule.Settings.Export.ExportFormat;

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // This record has no blank prefix; HERNR is zero-padded to lengthKHerNr, the same width
        // used for the 9999 manufacturer number in record 001.
        text.Write(
            "9999100{0}{1}{2}{3}{4}{5}{6}{7}{8}",
            row["HERNR"].ToString().PadLeft(this.lengthKHerNr, '0'),
            row["HKZ"].ToString().PadRight(10, ' '), row["BEZNR"].ToString().PadLeft(9, '0'), row["PKW"],
            row["NKW"], row["VGL"], row["ACHSE"], row["MOTOR"], row["GETRIEBE"]);

        // TRANSPORTER is left out for SSkf and SSfe, so those formats have one column less before
        // DEL.
        if (DataExportFormat != EDataFormat.SSkf && DataExportFormat != EDataFormat.SSfe) {
          text.Write("{0}", row["TRANSPORTER"]);
        }

        // DEL is written together with the line terminator, so it is always the last column.
        text.WriteLine("{0}", row["DEL"]);
      }

      text.Flush();
      text.Close();
    }

    /// <summary>
    /// Schreibt Satz 103 (HerstellerLand)
    /// </summary>
    /// <param name="fileEncoder">FileEncoder</param>
    /// <param name="expRows">DataRow-Array</param>
    private void Write_103(IFileEncoder fileEncoder, DataRow[] expRows) {
      string filename = string.Format(
          "{0}103.{1}", this.DataModule.Settings.Export.ExportPath,
          this.DataModule.Settings.Export.FileExtension);
      TextWriter text = new StreamWriter(
          filename, false, fileEncoder.FileEncoding);

      string space = "";

      text.NewLine = this.NewLine;
      foreach (DataRow row in expRows) {
        // PadRight on the empty string gives the same 22 blanks as PadLeft in the other writers;
        // HERNR uses the same configured width as in record 100.
        text.WriteLine(
            "{0}9999103{1}{2}", space.PadRight(22, ' '), row["KBANR"].ToString().PadLeft(4, '0'),
            row["HERNR"].ToString().PadLeft((int) this.lengthKHerNr, '0'));
      }

      text.Flush();
      text.Close();
    }
  }
}
