/*
 * Writes exported master-data rows into fixed-width text files, one file per record number, each
 * named after that number and placed in the configured export path with the configured extension.
 * Every Write_NNN method takes the encoder and the rows already selected for it. It opens its file
 * for overwriting with the encoder's encoding, builds one line per row by joining padded column
 * values behind a record prefix, and then flushes and closes the writer. The methods share only
 * read access to the settings, NewLine, lengthNTypNr and GetTecDocClientID, so they can run in any
 * order, and each call replaces its own file. Numeric columns are zero-padded on the left, text
 * columns are space-padded on the right, and columns that may be null become blanks of the same
 * width. When the export format is TECDOC_CSV, several record types get extra five-digit client-ID
 * columns appended.
 */
#region using directives

using System;
using System.Data;
using System.IO;

using LANVOLIA.V2.Datatypes.MasterData.Enums;
using LANVOLIA.V2.Datatypes.MasterData.FileEncoder;

#endregion


namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// Export-Klasse
	/// </summary>
	public partial class Export
    {
        #region internal functions

        #region CSV - File Writer


        /// <summary>
        /// Writes record 160 to file "160". It has the most nullable columns of these writers, and
        /// each of them is resolved into a local string before the line is assembled.
        /// </summary>
        private void Write_160(IFileEncoder fileEncoder, DataRow[] expRows)
        {
            // The append flag is false, so an existing file is truncated. The name is built by
            // plain concatenation with no separator, so ExportPath must already end with one for
            // the file to land inside that folder.
            TextWriter tw = new StreamWriter(string.Format("{0}160.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            // Empty source string for blank fields: padding it yields a run of spaces of the exact
            // column width.
            string strNull = "";
            string strBjVon = strNull;
            string strBjBis = strNull;
            string strBremsausf = strNull;
            string strAchskoerper = strNull;
            string strZulLastv = strNull;
            string strZulLastb = strNull;
            string strRadBefest = strNull;
            string strSpurweite = strNull;
            string strNabenSys = strNull;
            string strFahrHv = strNull;
            string strFahrHb = strNull;
            // Set before any WriteLine so that every record ends with the class-wide terminator
            // instead of the platform default.
            tw.NewLine = this.NewLine;
			foreach (DataRow row in expRows)
			{
				// The null check keeps "unknown" apart from zero. Without it, DBNull.ToString()
				// gives "", and PadLeft(6,'0') would turn that into "000000". With it, a null
				// becomes six spaces and 199003 stays "199003".
				if (row["BJVON"] == DBNull.Value)
				{
					strBjVon = strNull.PadLeft(6,' ');
				}
				else
				{
					strBjVon = row["BJVON"].ToString().PadLeft(6,'0');
				}

				// Both branches assign, so the value never carries over from the previous row even
				// though the variable lives outside the loop.
				if (row["BJBIS"] == DBNull.Value)
				{
					strBjBis = strNull.PadLeft(6,' ');
				}
				else
				{
					strBjBis = row["BJBIS"].ToString().PadLeft(6,'0');
				}

				if (row["BREMSAUSF"] == DBNull.Value)
				{
					strBremsausf = strNull.PadLeft(3,' ');
				}
				else
				{
					strBremsausf = row["BREMSAUSF"].ToString().PadLeft(3,'0');
				}
	
				if (row["ACHSKOERPER"] == DBNull.Value)
				{
					strAchskoerper = strNull.PadLeft(3,' ');
				}
				else
				{
					strAchskoerper = row["ACHSKOERPER"].ToString().PadLeft(3,'0');
				}

				if (row["ZULLASTV"] == DBNull.Value)
				{
					strZulLastv = strNull.PadLeft(5,' ');
				}
				else
				{
					strZulLastv = row["ZULLASTV"].ToString().PadLeft(5,'0');
				}

				if (row["ZULLASTB"] == DBNull.Value)
				{
					strZulLastb = strNull.PadLeft(5,' ');
				}
				else
				{
					strZulLastb = row["ZULLASTB"].ToString().PadLeft(5,'0');
				}

				if (row["RADBEFEST"] == DBNull.Value)
				{
					strRadBefest = strNull.PadLeft(3,' ');
				}
				else
				{
					strRadBefest = row["RADBEFEST"].ToString().PadLeft(3,'0');
				}

				if (row["SPURWEITE"] == DBNull.Value)
				{
					strSpurweite = strNull.PadLeft(4,' ');
				}
				else
				{
					strSpurweite = row["SPURWEITE"].ToString().PadLeft(4,'0');
				}

				// NABENSYS is text, so it is padded on the right with spaces. A null value and an
				// empty string both produce 20 spaces.
				if (row["NABENSYS"] == DBNull.Value)
				{
					strNabenSys = strNull.PadRight(20,' ');
				}
				else
				{
					strNabenSys = row["NABENSYS"].ToString().PadRight(20,' ');
				}

				if (row["FAHRHV"] == DBNull.Value)
				{
					strFahrHv = strNull.PadLeft(4,' ');
				}
				else
				{
					strFahrHv = row["FAHRHV"].ToString().PadLeft(4,'0');
				}

				if (row["FAHRHB"] == DBNull.Value)
				{
					strFahrHb = strNull.PadLeft(4,' ');
				}
				else
				{
					strFahrHb = row["FAHRHB"].ToString().PadLeft(4,'0');
				}

				// With no value longer than its width, a line is
				// 7+5+30+5+4+6+6+3+3+3+3+5+5+3+4+20+4+4 = 120 characters followed by DEL. PadLeft
				// and PadRight never truncate, so a longer value, or a DEL other than one
				// character, moves every column after it. The unchecked columns (ATYPNR, BEZ,
				// KMODNR, SORTNR, ACHSART, AUSFUEHRUNG) turn null into zeros or spaces.
				tw.WriteLine(
					"9999160" +
					row["ATYPNR"].ToString().PadLeft(5,'0') +
					row["BEZ"].ToString().PadRight(30,' ') +
					row["KMODNR"].ToString().PadLeft(5,'0') +
					row["SORTNR"].ToString().PadLeft(4,'0') +
					strBjVon +
					strBjBis +
					row["ACHSART"].ToString().PadLeft(3,'0') +
					row["AUSFUEHRUNG"].ToString().PadLeft(3,'0') +
					strBremsausf +
					strAchskoerper+
					strZulLastv+
					strZulLastb+
					strRadBefest+
					strSpurweite+
					strNabenSys+
					strFahrHv+
					strFahrHb+
					row["DEL"]
					);

			}
            // Flush pushes the buffered records to disk before Close releases the file handle.
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 161 with four columns and no null handling. A null ATYPNR is written as
		/// "00000" and a null LKZ as three spaces.
		/// </summary>
		private void Write_161(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            TextWriter tw = new StreamWriter(string.Format("{0}161.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				// Example: ATYPNR 7, LKZ "D", SORTNR 12 and MUSTER "X" give "9999161" + "00007" +
				// "D  " + "0012" + "X" followed by 19 spaces.
				tw.WriteLine(
					"9999161" +
					row["ATYPNR"].ToString().PadLeft(5,'0') +
					row["LKZ"].ToString().PadRight(3,' ') +
					row["SORTNR"].ToString().PadLeft(4,'0')+
					row["MUSTER"].ToString().PadRight(20,' ')
					);
			}
            tw.Flush();
			tw.Close();
		}
		/// <summary>
		/// Writes record 162. SORTNR is three digits here, against four in record 160. ACHSPOS is
		/// space-padded on the right, while record 164 zero-pads it on the left.
		/// </summary>
		private void Write_162(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            TextWriter tw = new StreamWriter(string.Format("{0}162.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				tw.WriteLine(
					"9999162" +
					row["ATYPNR"].ToString().PadLeft(5,'0') +
					row["LFDNR"].ToString().PadLeft(3,'0') +
					row["SORTNR"].ToString().PadLeft(3,'0') +
					row["ACHSPOS"].ToString().PadRight(3,' ') +
					row["RADSTAND"].ToString().PadLeft(6,'0')
					);
			}
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 163. Only BEZ is checked for null, and it becomes 20 spaces.
		/// </summary>
		private void Write_163(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            TextWriter tw = new StreamWriter(string.Format("{0}163.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            string strNull = "";
            string strBez = strNull;
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				if (row["BEZ"] == DBNull.Value)
				{
					strBez = strNull.PadRight(20,' ');
				}
				else
				{
					strBez = row["BEZ"].ToString().PadRight(20,' ');
				}

				// Each line is 7+5+3+3+20 = 38 characters while BEZ fits into 20 characters.
				tw.WriteLine(
					"9999163" +
					row["ATYPNR"].ToString().PadLeft(5,'0') +
					row["LFDNR"].ToString().PadLeft(3,'0') +
					row["BREMSGR"].ToString().PadLeft(3,'0')+
					strBez
					);
			}
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 164, which links an NTYPNR entry to an axle type (ATYPNR) at a position,
		/// with an optional year range, a country code and an exclude flag.
		/// </summary>
		private void Write_164(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            TextWriter tw = new StreamWriter(string.Format("{0}164.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            string strNull = "";
            string strBjVon = strNull;
            string strBjBis = strNull;
            string strLKZ = strNull;
            string strExclude = strNull;
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				if (row["BJVON"] == DBNull.Value)
				{
					strBjVon = strNull.PadLeft(6,' ');
				}
				else
				{
					strBjVon = row["BJVON"].ToString().PadLeft(6,'0');
				}

				if (row["BJBIS"] == DBNull.Value)
				{
					strBjBis = strNull.PadLeft(6,' ');
				}
				else
				{
					strBjBis = row["BJBIS"].ToString().PadLeft(6,'0');
				}

				// LKZ is text, so a null value gives three spaces on the right-padded path as
				// well.
				if (row["LKZ"] == DBNull.Value)
				{
					strLKZ = strNull.PadRight(3,' ');
				}
				else
				{
					strLKZ = row["LKZ"].ToString().PadRight(3,' ');
				}

				// A null EXCLUDE becomes a single space. Any other value is written unpadded, so
				// the record keeps its fixed length only while that value is one character.
				if (row["EXCLUDE"] == DBNull.Value)
				{
					strExclude = strNull.PadLeft(1,' ');
				}
				else
				{
					strExclude = row["EXCLUDE"].ToString();
				}

				// The NTYPNR width comes from the field lengthNTypNr instead of a literal, so that
				// column's width is set outside this method. Records 532, 533 and 534 use the same
				// field.
				tw.WriteLine(
					"9999164" +
					row["NTYPNR"].ToString().PadLeft(lengthNTypNr,'0') +
					row["LFDNR"].ToString().PadLeft(3,'0') +
					row["SORTNR"].ToString().PadLeft(3,'0') +
					row["ATYPNR"].ToString().PadLeft(5,'0') +
					row["ACHSPOS"].ToString().PadLeft(3,'0') +
					strBjVon +
					strBjBis +
					strLKZ +
					strExclude
					);
			}
            tw.Flush();
			tw.Close();
		}

#endregion

		#region GART-Files

		/// <summary>
		/// Writes record 301, one tree node per row. The export format is read once before the loop
		/// and decides whether a client-ID column follows.
		/// </summary>
		private void Write_301(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            string strParentNode = strNull;

            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}301.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				// A null PARENTNODE becomes seven spaces instead of "0000000", so a missing parent
				// cannot be read as parent node 0.
				if (row["PARENTNODE"] == DBNull.Value)
				{
					strParentNode = strNull.PadLeft(7,' ');
				}
				else
				{
					strParentNode = row["PARENTNODE"].ToString().PadLeft(7,'0');
				}

				// The line starts with 22 spaces before the record prefix. The base part is
				// 22+7+7+3+2+7+2+9+1 = 60 characters, and TECDOC_CSV adds 5 more.
				string csvRow = strNull.PadLeft(22,' ') +
					"9999301" +
					row["NODE"].ToString().PadLeft(7,'0') +
					row["TREEID"].ToString().PadLeft(3,'0') +
					row["LEVEL"].ToString().PadLeft(2,'0') +
					strParentNode +
					row["SORTNR"].ToString().PadLeft(2,'0') +
					row["BEZNR"].ToString().PadLeft(9,'0')+
					row["HAVE_GA"].ToString().PadLeft(1,'0');
				// Convert.ToInt16 throws on a DBNull or on a value outside −32768..32767. The CLID
				// column must therefore be filled for every row when this format is chosen.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["CLID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 302, which assigns GENARTNR entries to tree nodes.
		/// </summary>
		private void Write_302(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}302.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				string csvRow = strNull.PadLeft(22,' ') +
					"9999302" +
					row["NODE"].ToString().PadLeft(7,'0') +
					row["SORTNR"].ToString().PadLeft(2,'0') +
					row["GENARTNR"].ToString().PadLeft(5,'0');
				// Two ID columns are appended, in this order: the one derived from CLID, then the
				// one from GENART_LID.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["CLID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["GENART_LID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}
		/// <summary>
		/// Writes record 304. Unlike 301 and 302, its lines have no 22-space lead-in and start
		/// directly with the prefix.
		/// </summary>
		private void Write_304(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}304.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				// KRITVAL is text padded on the right to 20 characters. Record 330 pads the column
				// of the same name to only 3.
				string csvRow = 
					"9999304" +
					row["NODE"].ToString().PadLeft(7,'0') +
					row["GENARTNR"].ToString().PadLeft(5,'0') +
					row["SORTNR"].ToString().PadLeft(3,'0') +
					row["KRITNR"].ToString().PadLeft(4,'0')+
					row["KRITVAL"].ToString().PadRight(20,' ');
				// Three ID columns are appended: CLID, GENART_LID, then KRIT_LID.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["CLID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["GENART_LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["KRIT_LID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}

#endregion

		#region OE-Files

		/// <summary>
		/// Writes record 320. The lid flag decides what fills the first four characters, which the
		/// other records fill with the literal "9999".
		/// </summary>
		private void Write_320(IFileEncoder fileEncoder, DataRow[] expRows, bool lid)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}320.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            string strBaugruNr = strNull;
            string strVerwNr = strNull;
            tw.NewLine = this.NewLine;
			foreach (DataRow row in expRows)
			{
				// Nullable BAUGRUNR and VERWNR become four spaces instead of "0000".
				if (row["BAUGRUNR"] == DBNull.Value)
				{
					strBaugruNr = strNull.PadLeft(4,' ');
				}
				else
				{
					strBaugruNr = row["BAUGRUNR"].ToString().PadLeft(4,'0');
				}

				if (row["VERWNR"] == DBNull.Value)
				{
					strVerwNr = strNull.PadLeft(4,' ');
				}
				else
				{
					strVerwNr = row["VERWNR"].ToString().PadLeft(4,'0');
				}

				// With lid true, the row's LID is used, for example 12 gives "0012". With lid
				// false, the constant 9999 gives "9999", so the line starts the same way as the
				// other records.
				short id = (lid == true? Convert.ToInt16(row["LID"]) : (short) 9999);
                // No leading spaces. The first 34 characters are fixed (4+3+5+5+4+4+9). The OK
                // flags, DEL and OKACHSE follow unpadded, so their widths come from the data.
                string csvRow = id.ToString().PadLeft(4, '0') +
                    "320" +
					row["GENARTNR"].ToString().PadLeft(5,'0') +
					row["NORMBEZNR"].ToString().PadLeft(5,'0') +
					strBaugruNr +
					strVerwNr+
					row["BEZNR"].ToString().PadLeft(9,'0') +
					row["OKPKW"]+
					row["OKNKW"]+
					row["OKMOT"]+
					row["OKUNI"]+
					row["OKFZGUNAB"] +
					row["DEL"]+
					row["OKACHSE"];
				if (expType == EDataFormat.TECDOC_CSV)
				{
					// The first ID column comes from the same id as the line prefix, so with lid
					// false it is derived from 9999.
					csvRow += GetTecDocClientID(id).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["normbez_lid"])).PadLeft(5,'0');
					// baugru_lid and verw_lid may be null and then give five spaces. normbez_lid
					// is converted directly and must hold a value.
					csvRow += ((row["baugru_lid"] == DBNull.Value)?strNull.PadLeft(5,' '):GetTecDocClientID(Convert.ToInt16(row["baugru_lid"])).PadLeft(5,'0'));
					csvRow += ((row["verw_lid"] == DBNull.Value)?strNull.PadLeft(5,' '):GetTecDocClientID(Convert.ToInt16(row["verw_lid"])).PadLeft(5,'0'));
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}
		/// <summary>
		/// Writes record 323, one NORMBEZNR with its BEZNR per line, behind the usual 22-space
		/// lead-in.
		/// </summary>
		private void Write_323(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}323.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				string csvRow = strNull.PadLeft(22,' ') +
                    "9999323" +
					row["NORMBEZNR"].ToString().PadLeft(5,'0') +
					row["BEZNR"].ToString().PadLeft(9,'0');
				// A single normbez_lid column is appended when the format is TECDOC_CSV.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["normbez_lid"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 324 with the same layout as 323, keyed by a four-digit BAUGRUNR.
		/// </summary>
		private void Write_324(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;

            TextWriter tw = new StreamWriter(string.Format("{0}324.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;

            foreach (DataRow row in expRows)
			{
				string csvRow = strNull.PadLeft(22,' ') +
                    "9999324" +
					row["BAUGRUNR"].ToString().PadLeft(4,'0') +
					row["BEZNR"].ToString().PadLeft(9,'0');
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["baugru_lid"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 325 with the same layout as 324, keyed by a four-digit VERWNR.
		/// </summary>
		private void Write_325(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}325.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				string csvRow = strNull.PadLeft(22,' ') +
                    "9999325" +
					row["VERWNR"].ToString().PadLeft(4,'0') +
					row["BEZNR"].ToString().PadLeft(9,'0');
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["verw_lid"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}


		/// <summary>
		/// Writes record 327, synonym texts per GENARTNR and language.
		/// </summary>
		private void Write_327(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}327.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				// The cast (short)row["SPRNR"] unboxes the value directly, so it only works if the
				// column holds Int16 values. Any other boxed type throws InvalidCastException. The
				// text is converted through the encoder for that language number before being
				// padded to 60 characters.
				string csvRow =  
				strNull.PadLeft(22,' ') +
                "9999327" +
				row["GENARTNR"].ToString().PadLeft(5,'0') +
				row["LFDNR"].ToString().PadLeft(3,'0') +
				row["SPRNR"].ToString().PadLeft(3,'0')+
				fileEncoder.Convert((short)row["SPRNR"], row["BEZ"].ToString()).PadRight(60,' ')
				;
				// The SYN_LID column comes before the GENART_LID column.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["SYN_LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["GENART_LID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}

		/// <summary>
		/// Writes record 328. LKZ and EXCLUDE are treated as in record 164.
		/// </summary>
		private void Write_328(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}328.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            string strLKZ = strNull;
            string strExclude = strNull;
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				if (row["LKZ"] == DBNull.Value)
				{
					strLKZ = strNull.PadRight(3,' ');
				}
				else
				{
					strLKZ = row["LKZ"].ToString().PadRight(3,' ');
				}

				if (row["EXCLUDE"] == DBNull.Value)
				{
					strExclude = strNull.PadLeft(1,' ');
				}
				else
				{
					strExclude = row["EXCLUDE"].ToString();
				}

				// Columns "210" and "400" are written raw, without padding, so their values decide
				// the width of those parts of the line.
				string csvRow =
				strNull.PadLeft(22,' ') +
					"9999328" +
					row["GENARTNR"].ToString().PadLeft(5,'0') +
					row["LFDNR"].ToString().PadLeft(3,'0') +
					strLKZ+
					row["KRITNR"].ToString().PadLeft(4,'0')+
					row["210"]+
					row["400"]+
					strExclude;
				// Three ID columns are appended, in this order: LID, KRIT_LID, GENART_LID. This
				// order differs from record 304.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["KRIT_LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["GENART_LID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}
		/// <summary>
		/// Writes record 329 with a layout identical to 328. Only the record number and the file
		/// name differ.
		/// </summary>
		private void Write_329(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            string strNull = "";
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}329.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            string strLKZ = strNull;
            string strExclude = strNull;
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				if (row["LKZ"] == DBNull.Value)
				{
					strLKZ = strNull.PadRight(3,' ');
				}
				else
				{
					strLKZ = row["LKZ"].ToString().PadRight(3,' ');
				}

				if (row["EXCLUDE"] == DBNull.Value)
				{
					strExclude = strNull.PadLeft(1,' ');
				}
				else
				{
					strExclude = row["EXCLUDE"].ToString();
				}

				string csvRow = 
                strNull.PadLeft(22,' ') +
					"9999329" +
					row["GENARTNR"].ToString().PadLeft(5,'0') +
					row["LFDNR"].ToString().PadLeft(3,'0') +
					strLKZ+
					row["KRITNR"].ToString().PadLeft(4,'0')+
					row["210"]+
					row["400"]+
					strExclude;
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["KRIT_LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["GENART_LID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}
		/// <summary>
		/// Writes record 330 with no leading spaces. KRITVAL is padded on the right to 3
		/// characters.
		/// </summary>
		private void Write_330(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            EDataFormat expType = this.DataModule.Settings.Export.ExportFormat;
            TextWriter tw = new StreamWriter(string.Format("{0}330.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				string csvRow = 
				"9999330" +
					row["GENARTNR"].ToString().PadLeft(5,'0') +
					row["LFDNR"].ToString().PadLeft(3,'0') +
					row["SORTNR"].ToString().PadLeft(3,'0') +
					row["KRITVAL"].ToString().PadRight(3,' ');
				// Two ID columns are appended: LID, then GENART_LID.
				if (expType == EDataFormat.TECDOC_CSV)
				{
					csvRow += GetTecDocClientID(Convert.ToInt16(row["LID"])).PadLeft(5,'0');
					csvRow += GetTecDocClientID(Convert.ToInt16(row["GENART_LID"])).PadLeft(5,'0');
				}
				tw.WriteLine(csvRow);
			}
            tw.Flush();
			tw.Close();
		}

        #endregion

        #region GEN-Files

		/// <summary>
		/// Writes record 532, one NTYPNR entry per line, with the year, kW and PS ranges and the
		/// axle configuration.
		/// </summary>
		private void Write_532(IFileEncoder fileEncoder, DataRow[] expRows)
		{
			TextWriter tw = new StreamWriter(string.Format("{0}532.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);

			string strNull = "";
			string strBJVON = strNull;
			string strBJBIS = strNull;
			string strKWBIS = strNull;
			string strPSBIS = strNull;
			string strAchseNr = strNull;
			tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
            {
                if (row["BJVON"] == DBNull.Value)
                {
                    strBJVON = strNull.PadLeft(6, ' ');
                }
                else
                {
                    strBJVON = row["BJVON"].ToString().PadLeft(6, '0');
                }

                if (row["BJBIS"] == DBNull.Value)
                {
                    strBJBIS = strNull.PadLeft(6, ' ');
                }
                else
                {
                    strBJBIS = row["BJBIS"].ToString().PadLeft(6, '0');
                }

                // Only the upper bounds KWBIS and PSBIS may be null and become four spaces. KWVON
                // and PSVON are always zero-padded, so a null lower bound is written as "0000".
                if (row["KWBIS"] == DBNull.Value)
                {
                    strKWBIS = strNull.PadLeft(4, ' ');
                }
                else
                {
                    strKWBIS = row["KWBIS"].ToString().PadLeft(4, '0');
                }

                if (row["PSBIS"] == DBNull.Value)
                {
                    strPSBIS = strNull.PadLeft(4, ' ');
                }
                else
                {
                    strPSBIS = row["PSBIS"].ToString().PadLeft(4, '0');
                }

                // The ACHSCONF column fills the three-character axle field. A null value leaves it
                // blank.
                if (row["ACHSCONF"] == DBNull.Value)
                {
                    strAchseNr = strNull.PadLeft(3, ' ');
                }
                else
                {
                    strAchseNr = row["ACHSCONF"].ToString().PadLeft(3, '0');
                }

                // While values fit their widths, the line is
                // 22+7+lengthNTypNr+5+4+9+6+6+3+3+4+4+4+4+5+5+3 characters followed by DEL. With
                // lengthNTypNr 5, that is 99 characters plus DEL.
                tw.WriteLine(
                    strNull.PadLeft(22, ' ') +
                    "9999532" +
                    row["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0') +
                    row["KMODNR"].ToString().PadLeft(5, '0') +
                    row["SORTNR"].ToString().PadLeft(4, '0') +
                    row["BEZNR"].ToString().PadLeft(9, '0') +
                    strBJVON +
                    strBJBIS +
                    row["BAUART"].ToString().PadLeft(3, '0') +
                    row["MOTART"].ToString().PadLeft(3, '0') +
                    row["KWVON"].ToString().PadLeft(4, '0') +
                    strKWBIS +
                    row["PSVON"].ToString().PadLeft(4, '0') +
                    strPSBIS +
                    row["CCMTECH"].ToString().PadLeft(5, '0') +
                    row["TONNAGE"].ToString().PadLeft(5, '0') +
                    strAchseNr +
                    row["DEL"]
                    );
            }
            tw.Flush();
			tw.Close();
		}		

		/// <summary>
		/// Writes record 533, which pairs an NTYPNR with a country code and the unpadded EXCLUDE
		/// value. A null EXCLUDE adds nothing, so that line ends one character early.
		/// </summary>
		private void Write_533(IFileEncoder fileEncoder, DataRow[] expRows)
		{
			TextWriter tw = new StreamWriter(string.Format("{0}533.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            string strNull = "";
            tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
			{
				tw.WriteLine(
					strNull.PadLeft(22,' ') +
					"9999533" +
					row["NTYPNR"].ToString().PadLeft(lengthNTypNr,'0') +
					row["LKZ"].ToString().PadRight(3,' ') +
					row["EXCLUDE"]
					);
			}
            tw.Flush();
			tw.Close();			 
		}

		/// <summary>
		/// Writes record 534, which pairs an NTYPNR and a country code with a year range whose ends
		/// become six spaces when null.
		/// </summary>
		private void Write_534(IFileEncoder fileEncoder, DataRow[] expRows)
		{
			TextWriter tw = new StreamWriter(string.Format("{0}534.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
			string strNull = "";
			string strBJVON = strNull;
			string strBJBIS = strNull;
			tw.NewLine = this.NewLine;
            foreach (DataRow row in expRows)
            {
                if (row["BJVON"] == DBNull.Value)
                {
                    strBJVON = strNull.PadLeft(6, ' ');
                }
                else
                {
                    strBJVON = row["BJVON"].ToString().PadLeft(6, '0');
                }

                if (row["BJBIS"] == DBNull.Value)
                {
                    strBJBIS = strNull.PadLeft(6, ' ');
                }
                else
                {
                    strBJBIS = row["BJBIS"].ToString().PadLeft(6, '0');
                }

                tw.WriteLine(
                    strNull.PadLeft(22, ' ') +
                    "9999534" +
                    row["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0') +
                    row["LKZ"].ToString().PadRight(3, ' ') +
                    strBJVON +
                    strBJBIS
                    );
            }
            tw.Flush();
			tw.Close();
		}

#endregion

		#endregion
	}
}
