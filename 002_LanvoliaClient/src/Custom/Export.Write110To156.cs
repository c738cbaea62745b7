/*
 * Writes fixed-width text export files from arrays of DataRow values, one file per record kind.
 * Each Write_ method builds its file name from the export path, a number and the configured
 * extension, overwrites that file in the encoder's encoding, and writes one line per row. Each
 * line starts with a fixed seven-character literal, preceded by 22 spaces in some methods, then
 * the column values in a set order. Nullable columns are checked against DBNull and become runs of
 * spaces of the field's width. Present values are left-padded with zeros, or right-padded with
 * spaces for text, to that width. Each method writes a different file name and reads only the
 * class's settings, line terminator and key-length members, so none depends on another having run
 * first.
 */
using System;
using System.Data;
using System.IO;

namespace Lanvolia.Client.Custom
{
    public partial class Export
    {
        /// <summary>
        /// Writes the 110 file. Each line holds KMODNR, BEZNR, HERNR, SORTNR and the BJVON/BJBIS
        /// pair in fixed widths, then PKW, NKW, ACHSE and DEL as they are. TRANSPORTER is added for
        /// every export format except the two EDataFormat values tested below. The writer is opened
        /// before the loop, so an empty expRows still creates or truncates the file and leaves it
        /// empty.
        /// </summary>
        private void Write_110(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            // The file name is the export path with "110." and the extension appended directly,
            // with no separator added, so the path must already end in one. For a path "out/" and
            // extension "txt" this gives "out/110.txt". The false argument makes StreamWriter
            // replace an existing file instead of appending to it, and the text is written in the
            // encoder's FileEncoding.
            TextWriter tW = new StreamWriter(String.Format(@"{0}110.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);

            // Empty serves only as a base for padding: padding it to width n yields n spaces,
            // which is the blank form of a missing value in every field below.
            string Empty = "";
            // These locals are declared outside the loop but reassigned on every row by one of the
            // two branches, so no row inherits the text of the previous one.
            string BJVON = "";
            string BJBIS = "";

            // The format is read once before the loop and then decides, for each line, whether
            // TRANSPORTER is appended.
            LANVOLIA.V2.Datatypes.MasterData.Enums.EDataFormat exportFormat = this.DataModule.Settings.Export.ExportFormat;

            // Sets the line terminator used by WriteLine to the class's NewLine value instead of
            // the platform default. It must be set before the first line is written.
            tW.NewLine = this.NewLine;

            foreach (DataRow dr in expRows)
            {
                // A missing BJVON becomes six spaces, which keeps every later field at its
                // position. A present value such as 7 becomes "000007". A value longer than six
                // characters is not cut, so it pushes all following fields to the right.
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    BJVON = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJVON = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    BJBIS = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJBIS = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                // Write is used instead of WriteLine because the optional TRANSPORTER value may
                // still follow on this line. The keyed columns have no DBNull check: DBNull
                // converts to an empty string, so a missing KMODNR becomes "00000". PKW, NKW,
                // ACHSE and DEL are written unpadded, so their width depends on the stored value,
                // and a DBNull among them writes nothing.
                tW.Write("9999110{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}",
                    dr["KMODNR"].ToString().PadLeft(5, '0'),
                    dr["BEZNR"].ToString().PadLeft(9, '0'),
                    dr["HERNR"].ToString().PadLeft(this.lengthKHerNr, '0'),
                    dr["SORTNR"].ToString().PadLeft(3, '0'),
                    BJVON,
                    BJBIS,
                    dr["PKW"],
                    dr["NKW"],
                    dr["ACHSE"],
                    dr["DEL"]
                  );

                // For the two formats named here, the line ends after DEL. For every other format,
                // TRANSPORTER is appended, so line length in this file depends on the configured
                // format.
                if ((exportFormat != LANVOLIA.V2.Datatypes.MasterData.Enums.EDataFormat.TecDocWmi1)
                    && (exportFormat != LANVOLIA.V2.Datatypes.MasterData.Enums.EDataFormat.TecDocWmi1Full))
                {
                    tW.Write("{0}", dr["TRANSPORTER"]);
                }

                // Ends the record with the configured NewLine in both cases, whether or not
                // TRANSPORTER was written.
                tW.WriteLine();
            }

            // Flush followed by Close pushes the buffered text into the file and releases its
            // handle. Without them, the last buffered lines would not reach the file.
            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 120 file, with 28 values after the literal on each line. KTYPNR, BEZNR,
        /// KMODNR and SORTNR are always zero-padded, so a DBNull among them becomes all zeros. The
        /// next 23 columns follow the blank-or-zero-pad rule, and the unpadded DEL ends the line.
        /// No column here depends on the export format.
        /// </summary>
        private void Write_120(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            // Uses the same naming and overwrite rule as the 110 file, with "120." as the number
            // part of the name.
            TextWriter tW = new StreamWriter(String.Format(@"{0}120.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            
            string Empty = "";
            string BJVON = "";
            string BJBIS = "";
            string KW = "";
            string PS = "";
            string CCMSTEUER = "";
            string CCMTECH = "";
            string LIT = "";
            string ZYL = "";
            string TUEREN = "";
            string TANKINHALT = "";
            string SPANNUNG = "";
            string ABS = "";
            string ASR = "";
            string MOTART = "";
            string KRSTOFFAUF = "";
            string ANTRART = "";
            string BREMSART = "";
            string BREMSSYS = "";
            string VENTBRENNR = "";
            string KRSTOFFART = "";
            string KATART = "";
            string GETRART = "";
            string AUFBAUART = "";

            // Sets the line terminator before any line is written, as in the other methods.
            tW.NewLine = this.NewLine;
         

            // Each nullable column is converted into a local before the single WriteLine. Both
            // branches of every if assign the local, so values never carry over from one row to
            // the next.
            foreach (DataRow dr in expRows)
            {
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    BJVON = Empty.PadLeft(6,' ');
                }
                else
                {
                    BJVON = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    BJBIS = Empty.PadLeft(6,' ');
                }
                else
                {
                    BJBIS = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                // KW and PS take four characters each: a value of 85 becomes "0085", and a DBNull
                // becomes four spaces.
                if (dr["KW"] == System.DBNull.Value)
                {
                    KW = Empty.PadLeft(4,' ');
                }
                else
                {
                    KW = dr["KW"].ToString().PadLeft(4, '0');
                }

                if (dr["PS"] == System.DBNull.Value)
                {
                    PS = Empty.PadLeft(4,' ');
                }
                else
                {
                    PS = dr["PS"].ToString().PadLeft(4, '0');
                }

                // Both CCM columns are five characters wide, so 1598 becomes "01598".
                if (dr["CCMSTEUER"] == System.DBNull.Value)
                {
                    CCMSTEUER = Empty.PadLeft(5,' ');
                }
                else
                {
                    CCMSTEUER = dr["CCMSTEUER"].ToString().PadLeft(5, '0');
                }

                if (dr["CCMTECH"] == System.DBNull.Value)
                {
                    CCMTECH = Empty.PadLeft(5,' ');
                }
                else
                {
                    CCMTECH = dr["CCMTECH"].ToString().PadLeft(5, '0');
                }

                if (dr["LIT"] == System.DBNull.Value)
                {
                    LIT = Empty.PadLeft(4,' ');
                }
                else
                {
                    LIT = dr["LIT"].ToString().PadLeft(4, '0');
                }

                // ZYL takes two characters: 4 becomes "04", and a missing value becomes two
                // spaces.
                if (dr["ZYL"] == System.DBNull.Value)
                {
                    ZYL = Empty.PadLeft(2,' ');
                }
                else
                {
                    ZYL = dr["ZYL"].ToString().PadLeft(2, '0');
                }

                // TUEREN becomes one space when missing but is written unpadded when present. It
                // therefore keeps a one-character width only if the stored text has exactly one
                // character; a longer value shifts every later field. ABS and ASR below follow the
                // same rule.
                if (dr["TUEREN"] == System.DBNull.Value)
                {
                    TUEREN = Empty.PadLeft(1,' ');
                }
                else
                {
                    TUEREN = dr["TUEREN"].ToString();
                }

                if (dr["TANKINHALT"] == System.DBNull.Value)
                {
                    TANKINHALT = Empty.PadLeft(4,' ');
                }
                else
                {
                    TANKINHALT = dr["TANKINHALT"].ToString().PadLeft(4,'0');
                }

                if (dr["SPANNUNG"] == System.DBNull.Value)
                {
                    SPANNUNG = Empty.PadLeft(2,' ');
                }
                else
                {
                    SPANNUNG = dr["SPANNUNG"].ToString().PadLeft(2, '0');
                }

                if (dr["ABS"] == System.DBNull.Value)
                {
                    ABS = Empty.PadLeft(1,' ');
                }
                else
                {
                    ABS = dr["ABS"].ToString();
                }

                if (dr["ASR"] == System.DBNull.Value)
                {
                    ASR = Empty.PadLeft(1,' ');
                }
                else
                {
                    ASR = dr["ASR"].ToString();
                }

                // This column and the code columns after it, up to AUFBAUART, are three characters
                // wide, except VENTBRENNR, which takes two.
                if (dr["MOTART"] == System.DBNull.Value)
                {
                    MOTART = Empty.PadLeft(3,' ');
                }
                else
                {
                    MOTART = dr["MOTART"].ToString().PadLeft(3, '0');
                }

                if (dr["KRSTOFFAUF"] == System.DBNull.Value)
                {
                    KRSTOFFAUF = Empty.PadLeft(3,' ');
                }
                else
                {
                    KRSTOFFAUF = dr["KRSTOFFAUF"].ToString().PadLeft(3, '0');
                }

                if (dr["ANTRART"] == System.DBNull.Value)
                {
                    ANTRART = Empty.PadLeft(3,' ');
                }
                else
                {
                    ANTRART = dr["ANTRART"].ToString().PadLeft(3, '0');
                }

                if (dr["BREMSART"] == System.DBNull.Value)
                {
                    BREMSART = Empty.PadLeft(3,' ');
                }
                else
                {
                    BREMSART = dr["BREMSART"].ToString().PadLeft(3, '0');
                }

                if (dr["BREMSSYS"] == System.DBNull.Value)
                {
                    BREMSSYS = Empty.PadLeft(3,' ');
                }
                else
                {
                    BREMSSYS = dr["BREMSSYS"].ToString().PadLeft(3, '0');
                }

                // VENTBRENNR is the only two-character column in this group: 8 becomes "08".
                if (dr["VENTBRENNR"] == System.DBNull.Value)
                {
                    VENTBRENNR = Empty.PadLeft(2,' ');
                }
                else
                {
                    VENTBRENNR = dr["VENTBRENNR"].ToString().PadLeft(2, '0');
                }

                if (dr["KRSTOFFART"] == System.DBNull.Value)
                {
                    KRSTOFFART = Empty.PadLeft(3,' ');
                }
                else
                {
                    KRSTOFFART = dr["KRSTOFFART"].ToString().PadLeft(3, '0');
                }

                if (dr["KATART"] == System.DBNull.Value)
                {
                    KATART = Empty.PadLeft(3,' ');
                }
                else
                {
                    KATART = dr["KATART"].ToString().PadLeft(3, '0');
                }

                if (dr["GETRART"] == System.DBNull.Value)
                {
                    GETRART = Empty.PadLeft(3,' ');
                }
                else
                {
                    GETRART = dr["GETRART"].ToString().PadLeft(3, '0');
                }

                if (dr["AUFBAUART"] == System.DBNull.Value)
                {
                    AUFBAUART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    AUFBAUART = dr["AUFBAUART"].ToString().PadLeft(3, '0');
                }


                // The argument order alone fixes the column order of the record, independent of
                // the order in which the locals were computed. SORTNR is padded to two characters
                // in this record, whereas the 110 record pads it to three. DEL goes out as stored,
                // with no padding.
                tW.WriteLine("9999120{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}{16}{17}{18}{19}{20}{21}{22}{23}{24}{25}{26}{27}",
                  dr["KTYPNR"].ToString().PadLeft(this.lengthKTypNr, '0'),
                  dr["BEZNR"].ToString().PadLeft(9, '0'),
                  dr["KMODNR"].ToString().PadLeft(5, '0'),
                  dr["SORTNR"].ToString().PadLeft(2, '0'),
                  BJVON,
                  BJBIS,
                  KW,
                  PS,
                  CCMSTEUER,
                  CCMTECH,
                  LIT,
                  ZYL,
                  TUEREN,
                  TANKINHALT,
                  SPANNUNG,
                  ABS,
                  ASR,
                  MOTART,
                  KRSTOFFAUF,
                  ANTRART,
                  BREMSART,
                  BREMSSYS,
                  VENTBRENNR,
                  KRSTOFFART,
                  KATART,
                  GETRART,
                  AUFBAUART,
                  dr["DEL"]
                  );

            }

            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 121 file. Each line is 22 spaces, the literal, KBANR (7 digits), KTYPNR
        /// (lengthKTypNr digits) and AUFBAUART (3), then ABENR, ABEVON (6), STATHER and STATTYP.
        /// The three text columns are each left-aligned in 25 characters. When all values fit their
        /// widths, a line is 22 + 7 + 7 + lengthKTypNr + 3 + 25 + 6 + 25 + 25, that is 120 +
        /// lengthKTypNr characters.
        /// </summary>
        private void Write_121(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            TextWriter tW = new StreamWriter(String.Format(@"{0}121.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
                
            string Empty = "";
            string AUFBAUART = "";
            string ABENR = "";
            string ABEVON = "";
            string STATHER = "";
            string STATTYP = "";

            tW.NewLine = this.NewLine;

            // Only the five nullable columns are prepared here; KBANR and KTYPNR are padded inline
            // and are not checked for DBNull.
            foreach (DataRow dr in expRows)
            {
                if (dr["AUFBAUART"] == System.DBNull.Value)
                {
                    AUFBAUART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    AUFBAUART = dr["AUFBAUART"].ToString().PadLeft(3, '0');
                }

                // ABENR is text, so it is aligned left and padded on the right with spaces instead
                // of zeros. A missing value and an empty one both yield 25 spaces. A value over 25
                // characters is kept whole and moves ABEVON and every later field to the right.
                if (dr["ABENR"] == System.DBNull.Value)
                {
                    ABENR = Empty.PadRight(25, ' ');
                }
                else
                {
                    ABENR = dr["ABENR"].ToString().PadRight(25, ' ');
                }

                // ABEVON is the only numeric column among the text columns: a value such as 1
                // becomes "000001", and a missing value becomes six spaces.
                if (dr["ABEVON"] == System.DBNull.Value)
                {
                    ABEVON = Empty.PadLeft(6, ' ');
                }
                else
                {
                    ABEVON = dr["ABEVON"].ToString().PadLeft(6, '0');
                }

                // STATHER and STATTYP use the same 25-character left-aligned rule as ABENR.
                if (dr["STATHER"] == System.DBNull.Value)
                {
                    STATHER = Empty.PadRight(25, ' ');
                }
                else
                {
                    STATHER = dr["STATHER"].ToString().PadRight(25, ' ');
                }

                if (dr["STATTYP"] == System.DBNull.Value)
                {
                    STATTYP = Empty.PadRight(25, ' ');
                }
                else
                {
                    STATTYP = dr["STATTYP"].ToString().PadRight(25, ' ');
                }


                // The 22 leading spaces come before the literal, so in this file the literal
                // starts at column 23, unlike the 110 and 120 files, whose lines begin with it.
                tW.WriteLine("{0}9999121{1}{2}{3}{4}{5}{6}{7}",
                  Empty.PadLeft(22, ' '),
                  dr["KBANR"].ToString().PadLeft(7, '0'),
                  dr["KTYPNR"].ToString().PadLeft(this.lengthKTypNr, '0'),
                  AUFBAUART,
                  ABENR,
                  ABEVON,
                  STATHER,
                  STATTYP
                  );

            }

            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 122 file with three values per row: zero-padded KTYPNR, LKZ left-aligned in
        /// three characters, and unpadded EXCLUDE. None of them is checked for DBNull. A missing
        /// KTYPNR becomes all zeros, and a missing LKZ becomes three spaces. A missing EXCLUDE
        /// writes nothing, which makes that line one character shorter than a line with a
        /// one-character EXCLUDE.
        /// </summary>
        private void Write_122(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            TextWriter tW = new StreamWriter(String.Format(@"{0}122.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
           
            string Empty = "";

            tW.NewLine = this.NewLine;

            foreach (DataRow dr in expRows)
            {
                // Uses the same 22-space indent before the literal as the 121 file. With LKZ "D",
                // the LKZ field reads "D" followed by two spaces.
                tW.WriteLine("{0}9999122{1}{2}{3}",
                  Empty.PadLeft(22, ' '),
                  dr["KTYPNR"].ToString().PadLeft(this.lengthKTypNr, '0'),
                  dr["LKZ"].ToString().PadRight(3, ' '),
                  dr["EXCLUDE"]
                  );

            }

            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 124 file. Each line has the 22-space indent and the literal, zero-padded
        /// KTYPNR, and LKZ in three characters, then 15 nullable columns under the same
        /// blank-or-zero-pad rule as in the 120 file. Unlike the 110, 120 and 155 files, no DEL
        /// column is written.
        /// </summary>
        private void Write_124(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            TextWriter tW = new StreamWriter(String.Format(@"{0}124.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            
            string Empty = "";
            string BJVON = "";
            string BJBIS = "";
            string CCMSTEUER = "";
            string LIT = "";
            string ZYL = "";
            string TUEREN = "";
            string TANKINHALT = "";
            string SPANNUNG = "";
            string ABS = "";
            string ASR = "";
            string BREMSART = "";
            string BREMSSYS = "";
            string KRSTOFFART = "";
            string KATART = "";
            string GETRART = "";

            tW.NewLine = this.NewLine;


            // Prepares each nullable column for the row; both branches assign every local, so
            // nothing from the previous row remains.
            foreach (DataRow dr in expRows)
            {
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    BJVON = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJVON = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    BJBIS = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJBIS = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                if (dr["CCMSTEUER"] == System.DBNull.Value)
                {
                    CCMSTEUER = Empty.PadLeft(5, ' ');
                }
                else
                {
                    CCMSTEUER = dr["CCMSTEUER"].ToString().PadLeft(5, '0');
                }

                if (dr["LIT"] == System.DBNull.Value)
                {
                    LIT = Empty.PadLeft(4, ' ');
                }
                else
                {
                    LIT = dr["LIT"].ToString().PadLeft(4, '0');
                }

                if (dr["ZYL"] == System.DBNull.Value)
                {
                    ZYL = Empty.PadLeft(2, ' ');
                }
                else
                {
                    ZYL = dr["ZYL"].ToString().PadLeft(2, '0');
                }

                // TUEREN, ABS and ASR again become one space when missing and are written unpadded
                // when present, so only one-character values keep the later fields aligned.
                if (dr["TUEREN"] == System.DBNull.Value)
                {
                    TUEREN = Empty.PadLeft(1, ' ');
                }
                else
                {
                    TUEREN = dr["TUEREN"].ToString();
                }

                if (dr["TANKINHALT"] == System.DBNull.Value)
                {
                    TANKINHALT = Empty.PadLeft(4, ' ');
                }
                else
                {
                    TANKINHALT = dr["TANKINHALT"].ToString().PadLeft(4, '0');
                }

                if (dr["SPANNUNG"] == System.DBNull.Value)
                {
                    SPANNUNG = Empty.PadLeft(2, ' ');
                }
                else
                {
                    SPANNUNG = dr["SPANNUNG"].ToString().PadLeft(2, '0');
                }

                if (dr["ABS"] == System.DBNull.Value)
                {
                    ABS = Empty.PadLeft(1, ' ');
                }
                else
                {
                    ABS = dr["ABS"].ToString();
                }

                if (dr["ASR"] == System.DBNull.Value)
                {
                    ASR = Empty.PadLeft(1, ' ');
                }
                else
                {
                    ASR = dr["ASR"].ToString();
                }

                if (dr["BREMSART"] == System.DBNull.Value)
                {
                    BREMSART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    BREMSART = dr["BREMSART"].ToString().PadLeft(3, '0');
                }

                if (dr["BREMSSYS"] == System.DBNull.Value)
                {
                    BREMSSYS = Empty.PadLeft(3, ' ');
                }
                else
                {
                    BREMSSYS = dr["BREMSSYS"].ToString().PadLeft(3, '0');
                }

                if (dr["KRSTOFFART"] == System.DBNull.Value)
                {
                    KRSTOFFART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    KRSTOFFART = dr["KRSTOFFART"].ToString().PadLeft(3, '0');
                }

                if (dr["KATART"] == System.DBNull.Value)
                {
                    KATART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    KATART = dr["KATART"].ToString().PadLeft(3, '0');
                }

                if (dr["GETRART"] == System.DBNull.Value)
                {
                    GETRART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    GETRART = dr["GETRART"].ToString().PadLeft(3, '0');
                }

                // KRSTOFFART, KATART and GETRART are written before BREMSART and BREMSSYS, the
                // reverse of the order they are computed in above. Moving the if blocks leaves the
                // line unchanged, but reordering the arguments changes the record layout.
                tW.WriteLine("{0}9999124{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}{16}{17}",
                  Empty.PadLeft(22, ' '),
                  dr["KTYPNR"].ToString().PadLeft(this.lengthKTypNr, '0'),
                  dr["LKZ"].ToString().PadRight(3, ' '),
                  BJVON,
                  BJBIS,
                  CCMSTEUER,
                  LIT,
                  ZYL,
                  TUEREN,
                  TANKINHALT,
                  SPANNUNG,
                  ABS,
                  ASR,
                  KRSTOFFART,
                  KATART,
                  GETRART,
                  BREMSART,
                  BREMSSYS
                  );

            }

            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 125 file with the 22-space indent. KTYPNR, LFDNR (3 digits) and MOTNR (5
        /// digits) are always zero-padded, followed by the BJVON/BJBIS pair, LKZ and EXCLUDE. For
        /// LFDNR 2 and MOTNR 314, the fields read "002" and "00314".
        /// </summary>
        private void Write_125(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            TextWriter tW = new StreamWriter(String.Format(@"{0}125.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
                
            string Empty = "";
            string BJVON = "";
            string BJBIS = "";
            string LKZ = "";
            string EXCLUDE = "";

            tW.NewLine = this.NewLine;

            foreach (DataRow dr in expRows)
            {
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    BJVON = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJVON = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    BJBIS = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJBIS = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                // LKZ is checked for DBNull here. A missing value gives the same three spaces that
                // the unchecked LKZ in the 122 and 124 files gets through the empty text of DBNull
                // and PadRight.
                if (dr["LKZ"] == System.DBNull.Value)
                {
                    LKZ = Empty.PadRight(3, ' ');
                }
                else
                {
                    LKZ = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                // Here EXCLUDE becomes one space when missing, so, unlike in the 122 file, a
                // missing value keeps the line length. A present value is written without padding.
                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    EXCLUDE = Empty.PadLeft(1, ' ');
                }
                else
                {
                    EXCLUDE = dr["EXCLUDE"].ToString();
                }

                // The indent and literal come first, then the key columns, in the same layout
                // pattern as the 121, 122 and 124 files.
                tW.WriteLine("{0}9999125{1}{2}{3}{4}{5}{6}{7}",
                  Empty.PadLeft(22, ' '),
                  dr["KTYPNR"].ToString().PadLeft(this.lengthKTypNr, '0'),
                  dr["LFDNR"].ToString().PadLeft(3,'0'),
                  dr["MOTNR"].ToString().PadLeft(5, '0'),
                  BJVON,
                  BJBIS,
                  LKZ,
                  EXCLUDE
                  );

            }

            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 155 file, the widest record here. After the literal come HERNR padded to
        /// lengthKHerNr155 (a width separate from the lengthKHerNr of the 110 file), MOTNR (5
        /// digits) and MCODE left-aligned in 60 characters. Then follow 40 nullable columns and the
        /// unpadded DEL, 44 values in all. These lines start with the literal and have no indent.
        /// </summary>
        private void Write_155(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)

        {
            TextWriter tW = new StreamWriter(String.Format(@"{0}155.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            
            
            string Empty = "";
            string BJVON = "";
            string BJBIS = "";
            string KWVON = "";
            string KWBIS = "";
            string PSVON = "";
            string PSBIS = "";
            string VENTILE = "";
            string ZYL = "";
            string VERDICHTV = "";
            string VERDICHTB = "";
            string DREHMV = "";
            string DREHMB = "";
            string CCMSTEUERV = "";
            string CCMSTEUERB = "";
            string CCMTECHV = "";
            string CCMTECHB = "";
            string LITSTEUERV = "";
            string LITSTEUERB = "";
            string LITTECHV = "";
            string LITTECHB = "";
            string MOTVERW = "";
            string MOTBAUFORM = "";
            string KRSTOFFART = "";
            string KRSTOFFAUF = "";
            string MOTBEATM = "";
            string UMINKWV = "";
            string UMINKWB = "";
            string UMINDREHMV = "";
            string UMINDREHMB = "";
            string KURBEL = "";
            string BOHRUNG = "";
            string HUB = "";
            string MOTORART = "";
            string ABGASNORM = "";
            string ZYLBAUFORM = "";
            string MOTSTEUER = "";
            string VENTILSTEUER = "";
            string KUEHLART = "";
            string VKBEZ = "";
            string EXCLUDE = "";
            

            tW.NewLine = this.NewLine;


            // Prepares all 40 nullable columns before the single WriteLine; each local is assigned
            // on every row by one branch of its if.
            foreach (DataRow dr in expRows)
            {
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    BJVON = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJVON = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    BJBIS = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BJBIS = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                // The range columns come in V/B and VON/BIS pairs. Each member keeps its own
                // width: KWVON and KWBIS are both four characters, so 90 becomes "0090".
                if (dr["KWVON"] == System.DBNull.Value)
                {
                    KWVON = Empty.PadLeft(4, ' ');
                }
                else
                {
                    KWVON = dr["KWVON"].ToString().PadLeft(4, '0');
                }

                if (dr["KWBIS"] == System.DBNull.Value)
                {
                    KWBIS = Empty.PadLeft(4, ' ');
                }
                else
                {
                    KWBIS = dr["KWBIS"].ToString().PadLeft(4, '0');
                }

                if (dr["PSVON"] == System.DBNull.Value)
                {
                    PSVON = Empty.PadLeft(4, ' ');
                }
                else
                {
                    PSVON = dr["PSVON"].ToString().PadLeft(4, '0');
                }

                if (dr["PSBIS"] == System.DBNull.Value)
                {
                    PSBIS = Empty.PadLeft(4, ' ');
                }
                else
                {
                    PSBIS = dr["PSBIS"].ToString().PadLeft(4, '0');
                }

                if (dr["VENTILE"] == System.DBNull.Value)
                {
                    VENTILE = Empty.PadLeft(2, ' ');
                }
                else
                {
                    VENTILE = dr["VENTILE"].ToString().PadLeft(2, '0');
                }

                if (dr["ZYL"] == System.DBNull.Value)
                {
                    ZYL = Empty.PadLeft(2, ' ');
                }
                else
                {
                    ZYL = dr["ZYL"].ToString().PadLeft(2, '0');
                }

                // VERDICHTV is four characters wide but VERDICHTB is five, and DREHMV and DREHMB
                // below are split the same way. The two halves of these pairs therefore cannot
                // share one width when the layout is edited.
                if (dr["VERDICHTV"] == System.DBNull.Value)
                {
                    VERDICHTV = Empty.PadLeft(4, ' ');
                }
                else
                {
                    VERDICHTV = dr["VERDICHTV"].ToString().PadLeft(4, '0');
                }

                if (dr["VERDICHTB"] == System.DBNull.Value)
                {
                    VERDICHTB = Empty.PadLeft(5, ' ');
                }
                else
                {
                    VERDICHTB = dr["VERDICHTB"].ToString().PadLeft(5, '0');
                }

                if (dr["DREHMV"] == System.DBNull.Value)
                {
                    DREHMV = Empty.PadLeft(4, ' ');
                }
                else
                {
                    DREHMV = dr["DREHMV"].ToString().PadLeft(4, '0');
                }

                if (dr["DREHMB"] == System.DBNull.Value)
                {
                    DREHMB = Empty.PadLeft(5, ' ');
                }
                else
                {
                    DREHMB = dr["DREHMB"].ToString().PadLeft(5, '0');
                }

                if (dr["CCMSTEUERV"] == System.DBNull.Value)
                {
                    CCMSTEUERV = Empty.PadLeft(5, ' ');
                }
                else
                {
                    CCMSTEUERV = dr["CCMSTEUERV"].ToString().PadLeft(5, '0');
                }

                if (dr["CCMSTEUERB"] == System.DBNull.Value)
                {
                    CCMSTEUERB = Empty.PadLeft(5, ' ');
                }
                else
                {
                    CCMSTEUERB = dr["CCMSTEUERB"].ToString().PadLeft(5, '0');
                }

                if (dr["CCMTECHV"] == System.DBNull.Value)
                {
                    CCMTECHV = Empty.PadLeft(5, ' ');
                }
                else
                {
                    CCMTECHV = dr["CCMTECHV"].ToString().PadLeft(5, '0');
                }

                if (dr["CCMTECHB"] == System.DBNull.Value)
                {
                    CCMTECHB = Empty.PadLeft(5, ' ');
                }
                else
                {
                    CCMTECHB = dr["CCMTECHB"].ToString().PadLeft(5, '0');
                }

                if (dr["LITSTEUERV"] == System.DBNull.Value)
                {
                    LITSTEUERV = Empty.PadLeft(4, ' ');
                }
                else
                {
                    LITSTEUERV = dr["LITSTEUERV"].ToString().PadLeft(4, '0');
                }

                if (dr["LITSTEUERB"] == System.DBNull.Value)
                {
                    LITSTEUERB = Empty.PadLeft(4, ' ');
                }
                else
                {
                    LITSTEUERB = dr["LITSTEUERB"].ToString().PadLeft(4, '0');
                }

                if (dr["LITTECHV"] == System.DBNull.Value)
                {
                    LITTECHV = Empty.PadLeft(4, ' ');
                }
                else
                {
                    LITTECHV = dr["LITTECHV"].ToString().PadLeft(4, '0');
                }

                if (dr["LITTECHB"] == System.DBNull.Value)
                {
                    LITTECHB = Empty.PadLeft(4, ' ');
                }
                else
                {
                    LITTECHB = dr["LITTECHB"].ToString().PadLeft(4, '0');
                }

                // MOTVERW through MOTBEATM are three-character code columns: 5 becomes "005", and
                // a missing value becomes three spaces.
                if (dr["MOTVERW"] == System.DBNull.Value)
                {
                    MOTVERW = Empty.PadLeft(3, ' ');
                }
                else
                {
                    MOTVERW = dr["MOTVERW"].ToString().PadLeft(3, '0');
                }

                if (dr["MOTBAUFORM"] == System.DBNull.Value)
                {
                    MOTBAUFORM = Empty.PadLeft(3, ' ');
                }
                else
                {
                    MOTBAUFORM = dr["MOTBAUFORM"].ToString().PadLeft(3, '0');
                }

                if (dr["KRSTOFFART"] == System.DBNull.Value)
                {
                    KRSTOFFART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    KRSTOFFART = dr["KRSTOFFART"].ToString().PadLeft(3, '0');
                }

                if (dr["KRSTOFFAUF"] == System.DBNull.Value)
                {
                    KRSTOFFAUF = Empty.PadLeft(3, ' ');
                }
                else
                {
                    KRSTOFFAUF = dr["KRSTOFFAUF"].ToString().PadLeft(3, '0');
                }

                if (dr["MOTBEATM"] == System.DBNull.Value)
                {
                    MOTBEATM = Empty.PadLeft(3, ' ');
                }
                else
                {
                    MOTBEATM = dr["MOTBEATM"].ToString().PadLeft(3, '0');
                }

                // The four UMIN columns are five characters wide each: 6000 becomes "06000".
                if (dr["UMINKWV"] == System.DBNull.Value)
                {
                    UMINKWV = Empty.PadLeft(5, ' ');
                }
                else
                {
                    UMINKWV = dr["UMINKWV"].ToString().PadLeft(5, '0');
                }

                if (dr["UMINKWB"] == System.DBNull.Value)
                {
                    UMINKWB = Empty.PadLeft(5, ' ');
                }
                else
                {
                    UMINKWB = dr["UMINKWB"].ToString().PadLeft(5, '0');
                }

                if (dr["UMINDREHMV"] == System.DBNull.Value)
                {
                    UMINDREHMV = Empty.PadLeft(5, ' ');
                }
                else
                {
                    UMINDREHMV = dr["UMINDREHMV"].ToString().PadLeft(5, '0');
                }

                if (dr["UMINDREHMB"] == System.DBNull.Value)
                {
                    UMINDREHMB = Empty.PadLeft(5, ' ');
                }
                else
                {
                    UMINDREHMB = dr["UMINDREHMB"].ToString().PadLeft(5, '0');
                }

                // KURBEL takes two characters, while BOHRUNG and HUB below take six. A BOHRUNG of
                // 81 becomes "000081", and a DBNull becomes six spaces.
                if (dr["KURBEL"] == System.DBNull.Value)
                {
                    KURBEL = Empty.PadLeft(2, ' ');
                }
                else
                {
                    KURBEL = dr["KURBEL"].ToString().PadLeft(2, '0');
                }

                if (dr["BOHRUNG"] == System.DBNull.Value)
                {
                    BOHRUNG = Empty.PadLeft(6, ' ');
                }
                else
                {
                    BOHRUNG = dr["BOHRUNG"].ToString().PadLeft(6, '0');
                }

                if (dr["HUB"] == System.DBNull.Value)
                {
                    HUB = Empty.PadLeft(6, ' ');
                }
                else
                {
                    HUB = dr["HUB"].ToString().PadLeft(6, '0');
                }

                // MOTORART through KUEHLART are further three-character code columns under the
                // same blank-or-zero rule.
                if (dr["MOTORART"] == System.DBNull.Value)
                {
                    MOTORART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    MOTORART = dr["MOTORART"].ToString().PadLeft(3, '0');
                }

                if (dr["ABGASNORM"] == System.DBNull.Value)
                {
                    ABGASNORM = Empty.PadLeft(3, ' ');
                }
                else
                {
                    ABGASNORM = dr["ABGASNORM"].ToString().PadLeft(3, '0');
                }

                if (dr["ZYLBAUFORM"] == System.DBNull.Value)
                {
                    ZYLBAUFORM = Empty.PadLeft(3, ' ');
                }
                else
                {
                    ZYLBAUFORM = dr["ZYLBAUFORM"].ToString().PadLeft(3, '0');
                }

                if (dr["MOTSTEUER"] == System.DBNull.Value)
                {
                    MOTSTEUER = Empty.PadLeft(3, ' ');
                }
                else
                {
                    MOTSTEUER = dr["MOTSTEUER"].ToString().PadLeft(3, '0');
                }

                if (dr["VENTILSTEUER"] == System.DBNull.Value)
                {
                    VENTILSTEUER = Empty.PadLeft(3, ' ');
                }
                else
                {
                    VENTILSTEUER = dr["VENTILSTEUER"].ToString().PadLeft(3, '0');
                }

                if (dr["KUEHLART"] == System.DBNull.Value)
                {
                    KUEHLART = Empty.PadLeft(3, ' ');
                }
                else
                {
                    KUEHLART = dr["KUEHLART"].ToString().PadLeft(3, '0');
                }

                // VKBEZ is the only text column among the nullable ones here. It is left-aligned
                // in 30 characters with trailing spaces, and a longer value is kept whole and
                // shifts EXCLUDE and DEL.
                if (dr["VKBEZ"] == System.DBNull.Value)
                {
                    VKBEZ = Empty.PadRight(30, ' ');
                }
                else
                {
                    VKBEZ = dr["VKBEZ"].ToString().PadRight(30, ' ');
                }

                // EXCLUDE becomes one space when missing and is written unpadded when present, as
                // in the 125 file.
                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    EXCLUDE = Empty.PadLeft(1, ' ');
                }
                else
                {
                    EXCLUDE = dr["EXCLUDE"].ToString();
                }

                // The placeholders run from {0} to {43}, so the argument list must stay at 44
                // values. A placeholder without an argument makes String.Format throw
                // FormatException on the first row, after the file has already been created and
                // truncated. MCODE and HERNR have no DBNull check, so a missing value gives 60
                // spaces or all zeros.
                tW.WriteLine("9999155{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15}{16}{17}{18}{19}{20}{21}{22}{23}{24}{25}{26}{27}{28}{29}{30}{31}{32}{33}{34}{35}{36}{37}{38}{39}{40}{41}{42}{43}",
                  dr["HERNR"].ToString().PadLeft(this.lengthKHerNr155,'0'),
                  dr["MOTNR"].ToString().PadLeft(5, '0'),
                  dr["MCODE"].ToString().PadRight(60, ' '),
                  BJVON,
                  BJBIS,
                  KWVON,
                  KWBIS,
                  PSVON,
                  PSBIS,
                  VENTILE,
                  ZYL,
                  VERDICHTV,
                  VERDICHTB,
                  DREHMV,
                  DREHMB,
                  CCMSTEUERV,
                  CCMSTEUERB,
                  CCMTECHV,
                  CCMTECHB,
                  LITSTEUERV,
                  LITSTEUERB,
                  LITTECHV,
                  LITTECHB,
                  MOTVERW,
                  MOTBAUFORM,
                  KRSTOFFART,
                  KRSTOFFAUF,
                  MOTBEATM,
                  UMINKWV,
                  UMINKWB,
                  UMINDREHMV,
                  UMINDREHMB,
                  KURBEL,
                  BOHRUNG,
                  HUB,
                  MOTORART,
                  ABGASNORM,
                  ZYLBAUFORM,
                  MOTSTEUER,
                  VENTILSTEUER,
                  KUEHLART,
                  VKBEZ,
                  EXCLUDE,
                  dr["DEL"]
                  );

            }

            // Flushes the remaining buffered lines and closes the file, as at the end of every
            // method here.
            tW.Flush();
            tW.Close();
        }

        /// <summary>
        /// Writes the 156 file, the shortest record: the literal, MOTNR in five zero-padded digits,
        /// and LKZ left-aligned in three characters. Neither column is checked for DBNull, so a
        /// missing MOTNR becomes "00000" and a missing LKZ three spaces. For MOTNR 42 and LKZ "D",
        /// the text after the literal is "00042D" followed by two spaces.
        /// </summary>
        private void Write_156(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder, DataRow[] expRows)
        {
            TextWriter tW = new StreamWriter(String.Format(@"{0}156.{1}", this.DataModule.Settings.Export.ExportPath, this.DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);

            tW.NewLine = this.NewLine;

            foreach (DataRow dr in expRows)
            {
                // Lines start directly with the literal, without the 22-space indent used in the
                // 121 to 125 files.
                tW.WriteLine("9999156{0}{1}",
                  dr["MOTNR"].ToString().PadLeft(5, '0'),
                  dr["LKZ"].ToString().PadRight(3, ' '));
            }

            // Flush and Close make sure every line written above reaches the file before the
            // method returns.
            tW.Flush();
            tW.Close();
        }
    }
}
