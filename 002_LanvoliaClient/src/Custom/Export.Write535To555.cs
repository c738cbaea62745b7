/*
 * Writes the fixed-width text export files, one per record type (535 to 546, 550 to 555, plus LID
 * and TREE), from already selected DataRow arrays. Each Write_ method builds its file path from
 * DataModule.Settings.Export.ExportPath plus the record name and the configured FileExtension, and
 * opens it with the encoder's FileEncoding, overwriting any earlier file. It sets the class's
 * NewLine as the line terminator and turns each row into exactly one line, then flushes and closes
 * the file. The methods share no state with each other, so they can run in any order. They do read
 * the class members NewLine, lengthNTypNr and lengthKHerNr, which set the line ending and two key
 * widths. Nullable columns become runs of spaces of their field width, while present values are
 * zero-padded (numbers) or space-padded (text), so a missing value never shifts the later columns.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Media;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Data.SqlClient;
using System.Data;
using LANVOLIA.V2.Datatypes.MasterData.FileEncoder;


namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// exportiert die DB-Daten des Generischen Set in eine definierte Datei (.txt)
	/// für Web-Anbindung usw.
	/// </summary>
	public partial class Export
	{
		#region Exportvarianten

		/// <summary>
		/// Names the export variants; none of the writer methods here reads this enum, so choosing
		/// which Write_ methods run is left to the caller.
		/// </summary>
		public enum DataTypes
		{
			GenArts,
			Krits,
			Trees,
			DokuArt,
			Land,
			Her,
			Mod,
			KFZ,
			NKW,
			Bez_012,
			Bez_030,
			Basics,
		}

		#endregion Exportvarianten

		#region Datei- und Zeilen-Formatierung

        /// <summary>
        /// Writes 535.&lt;ext&gt;, one line per row, from the columns NTYPNR, NTYPSUBNR, SORTNR,
        /// BEZ, BJVON and BJBIS.
        /// </summary>
        private void Write_535(IFileEncoder fileEncoder,  DataRow[] expRows)
        {
            // 535
            TextWriter tw535 = new StreamWriter(string.Format("{0}535.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            // The empty string serves only as a base for PadLeft/PadRight, which turns it into a
            // run of blanks of the wanted width; it is never written as content by itself.
            String strZero = "";
            String bjv = "";
            String bjb = "";
            String bez = "";

            // Without this the writer would end lines with Environment.NewLine, not the terminator
            // configured on the class.
            tw535.NewLine = NewLine;

            foreach (DataRow dr in expRows)
            {
                // A missing year field is written as six spaces, not "000000", so the reader can
                // tell empty from zero. A present value such as 9805 becomes "009805". Padding
                // never truncates, so a value longer than six characters would push every later
                // column to the right.
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    bjv = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjv = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    bjb = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjb = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                if (dr["BEZ"] == System.DBNull.Value)
                {
                    // The text column is left-aligned in 60 characters; a longer BEZ is not cut
                    // and would widen the line.
                    bez = strZero.PadRight(60, ' ');
                }
                else
                {
                    bez = dr["BEZ"].ToString().PadRight(60, ' ');
                }

                // Layout: 22 blanks, the literal "9999535", NTYPNR zero-padded to lengthNTypNr,
                // NTYPSUBNR and SORTNR to 3 digits, then BEZ and the two year fields. The key
                // columns are not DBNull-checked; DBNull.ToString() is empty, so a null key comes
                // out as all zeros. Example: NTYPNR 42 with lengthNTypNr 5, NTYPSUBNR 1, SORTNR 7
                // gives "00042001007" after the prefix.
                tw535.WriteLine("{0}9999535{1}{2}{3}{4}{5}{6}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["SORTNR"].ToString().PadLeft(3, '0'),
                    bez,
                    bjv,
                    bjb);


            }
            // The file's content is only complete on disk after Flush/Close; if an exception is
            // thrown in the loop, these lines are not reached.
            tw535.Flush();
            tw535.Close();
        }

		/// <summary>
		/// Writes 536.&lt;ext&gt;: the type key followed by LKZ (left-aligned in 3) and EXCLUDE.
		/// </summary>
		private void Write_536(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 536
            TextWriter tw536 = new StreamWriter(string.Format("{0}536.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";

            tw536.NewLine = NewLine;

            foreach (DataRow dr in expRows)
			{

                // EXCLUDE is written through its own ToString without padding, so a null value
                // adds nothing and the line is one character shorter. A null LKZ still fills its 3
                // characters with blanks, because the empty DBNull text is right-padded.
                tw536.WriteLine("{0}9999536{1}{2}{3}{4}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LKZ"].ToString().PadRight(3, ' '),
                    dr["EXCLUDE"] );
			}
			tw536.Flush();
			tw536.Close();
		}

        /// <summary>
        /// Writes 537.&lt;ext&gt;: the type key, a 3-digit LFDNR, a 5-digit MOTNR, the year range,
        /// LKZ and EXCLUDE.
        /// </summary>
        private void Write_537(IFileEncoder fileEncoder, DataRow[] expRows)
        {
            // 537
            TextWriter tw537 = new StreamWriter(string.Format("{0}537.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String bjv = "";
            String bjb = "";
            String lkz = "";
            String exclude = "";

            tw537.NewLine = NewLine;

            foreach (DataRow dr in expRows)
            {
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    bjv = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjv = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    bjb = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjb = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                // A null EXCLUDE becomes one blank, so the column keeps its single character even
                // when empty; a present value is written unchanged at whatever length it has.
                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadRight(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }

                // Here LFDNR is 3 digits wide, unlike the 2-digit LFDNR in the 540, 543, 546 and
                // 550 to 553 records. Example: LFDNR 5 and MOTNR 123 give "005" and "00123".
                tw537.WriteLine("{0}9999537{1}{2}{3}{4}{5}{6}{7}{8}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(3, '0'),
                    dr["MOTNR"].ToString().PadLeft(5, '0'),
                    bjv,
                    bjb,
                    lkz,
                    exclude);
            }
            tw537.Flush();
            tw537.Close();
        }

		/// <summary>
		/// Writes 538.&lt;ext&gt;, linking each type key to a 5-digit HERID; there are no nullable
		/// fields, so a null HERID becomes "00000".
		/// </summary>
		private void Write_538(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 538
            TextWriter tw538 = new StreamWriter(string.Format("{0}538.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";

            tw538.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                tw538.WriteLine("{0}9999538{1}{2}{3}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["HERID"].ToString().PadLeft(5, '0') );
			}
			tw538.Flush();
			tw538.Close();
		}
        
		/// <summary>
		/// Writes 539.&lt;ext&gt;: the type key, HERID, LKZ and an unpadded EXCLUDE, which combines
		/// the 538 and 536 layouts.
		/// </summary>
		private void Write_539(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 539
            TextWriter tw539 = new StreamWriter(string.Format("{0}539.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";

            tw539.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                tw539.WriteLine("{0}9999539{1}{2}{3}{4}{5}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["HERID"].ToString().PadLeft(5, '0'),
                    dr["LKZ"].ToString().PadRight(3, ' '),
                    dr["EXCLUDE"] );
			}
			tw539.Flush();
			tw539.Close();
		}

		/// <summary>
		/// Writes 540.&lt;ext&gt;: the type key, a 2-digit LFDNR, a 2-digit VOLT, LKZ and EXCLUDE;
		/// LKZ and EXCLUDE are null-guarded as in 537.
		/// </summary>
		private void Write_540(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 540
            TextWriter tw540 = new StreamWriter(string.Format("{0}540.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String lkz = "";
            String exclude = "";

            tw540.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }


                // VOLT is not null-checked, so a missing value is written as "00", and a value of
                // three or more digits widens the line.
                tw540.WriteLine("{0}9999540{1}{2}{3}{4}{5}{6}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["VOLT"].ToString().PadLeft(2, '0'),
                    lkz,
                    exclude);
			}
			tw540.Flush();
			tw540.Close();
		}

		/// <summary>
		/// Writes 541.&lt;ext&gt;, the only record here that carries physical sizes; the
		/// null-guarded fields each keep their width as blanks.
		/// </summary>
		private void Write_541(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 541
            TextWriter tw541 = new StreamWriter(string.Format("{0}541.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String baumuster = "";
            String size = "";
            String bjv = "";
            String bjb = "";
            String _length = "";
            String height = "";
            String width = "";

            tw541.NewLine = NewLine;
			
            foreach(DataRow dr in expRows)
			{

                // BAUMUSTER is text, so it is left-aligned and blank-filled to 30 characters in
                // both the null and the non-null case.
                if (dr["BAUMUSTER"] == System.DBNull.Value)
                {
                    baumuster = strZero.PadRight(30, ' ');
                }
                else
                {
                    baumuster = dr["BAUMUSTER"].ToString().PadRight(30, ' ');
                }

                // SIZE is numeric: a present value is zero-filled to 3 (for example 16 becomes
                // "016"), and a null value becomes three blanks.
                if (dr["SIZE"] == System.DBNull.Value)
                {
                    size = strZero.PadLeft(3, ' ');
                }
                else
                {
                    size = dr["SIZE"].ToString().PadLeft(3, '0');
                }

                if (dr["BJVON"] == System.DBNull.Value)
                {
                    bjv = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjv = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    bjb = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjb = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                // LENGTH, HEIGHT and WIDTH each take 7 characters. A value such as 4512 becomes
                // "0004512". The value is padded as its ToString text, so any decimal separator or
                // fraction digits from the column type count toward the width.
                if (dr["LENGTH"] == System.DBNull.Value)
                {
                    _length = strZero.PadLeft(7, ' ');
                }
                else
                {
                    _length = dr["LENGTH"].ToString().PadLeft(7, '0');
                }

                if (dr["HEIGHT"] == System.DBNull.Value)
                {
                    height = strZero.PadLeft(7, ' ');
                }
                else
                {
                    height = dr["HEIGHT"].ToString().PadLeft(7, '0');
                }

                if (dr["WIDTH"] == System.DBNull.Value)
                {
                    width = strZero.PadLeft(7, ' ');
                }
                else
                {
                    width = dr["WIDTH"].ToString().PadLeft(7, '0');
                }

                // Unlike most records, this line starts directly with "9999541" and has no
                // 22-blank lead. The manufacturer number uses lengthKHerNr, not lengthNTypNr. A
                // fixed run of 21 blanks sits between BEZNR (9 digits) and SIZE. DEL is written
                // last, unpadded.
                tw541.WriteLine("9999541{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}",
                    dr["FHAUSNR"].ToString().PadLeft(5, '0'),
                    dr["HERNR"].ToString().PadLeft(lengthKHerNr, '0'),
                    dr["KMODNR"].ToString().PadLeft(5, '0'),
                    baumuster,
                    dr["BEZNR"].ToString().PadLeft(9, '0'),
                    strZero.PadLeft(21, ' '),
                    size,
                    bjv,
                    bjb,
                    _length,
                    height,
                    width,
                    dr["DEL"] );
			}
			tw541.Flush();
			tw541.Close();
		}

		/// <summary>
		/// Writes 542.&lt;ext&gt;: a 5-digit FHAUSNR with LKZ and an unpadded EXCLUDE, keyed
		/// without any type number.
		/// </summary>
		private void Write_542(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 542
            TextWriter tw542 = new StreamWriter(string.Format("{0}542.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";

            tw542.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                tw542.WriteLine("{0}9999542{1}{2}{3}",
                    strZero.PadLeft(22, ' '),
                    dr["FHAUSNR"].ToString().PadLeft(5, '0'),
                    dr["LKZ"].ToString().PadRight(3, ' '),
                    dr["EXCLUDE"] );
			}
			tw542.Flush();
			tw542.Close();
		}

		/// <summary>
		/// Writes 543.&lt;ext&gt;: the type key, a 2-digit LFDNR, a 5-digit FHAUSNR, the year
		/// range, LKZ and EXCLUDE, with the same null rules as 537.
		/// </summary>
		private void Write_543(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 543
            TextWriter tw543 = new StreamWriter(string.Format("{0}543.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String bjv = "";
            String bjb = "";
            String lkz = "";
            String exclude = "";

            tw543.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{

                if (dr["BJVON"] == System.DBNull.Value)
                {
                    bjv = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjv = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    bjb = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjb = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }

                tw543.WriteLine("{0}9999543{1}{2}{3}{4}{5}{6}{7}{8}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["FHAUSNR"].ToString().PadLeft(5, '0'),
                    bjv,
                    bjb,
                    lkz,
                    exclude);
			}
			tw543.Flush();
			tw543.Close();
		}

		/// <summary>
		/// Writes 544.&lt;ext&gt;, the only record with GETRART, TRMIN, TRMAX, TRINV, ID and
		/// GAENGE; each of these has its own DBNull fallback.
		/// </summary>
		private void Write_544(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 544
            TextWriter tw544 = new StreamWriter(string.Format("{0}544.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String getrart = "";
            String bjv = "";
            String bjb = "";
            String trmin = "";
            String trmax = "";
            String trinv = "";
            String id = "";
            String gaenge = "";

            tw544.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["GETRART"] == System.DBNull.Value)
                {
                    getrart = strZero.PadLeft(3, ' ');
                }
                else
                {
                    getrart = dr["GETRART"].ToString().PadLeft(3, '0');
                }

                if (dr["BJVON"] == System.DBNull.Value)
                {
                    bjv = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjv = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    bjb = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjb = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                if (dr["TRMIN"] == System.DBNull.Value)
                {
                    trmin = strZero.PadLeft(5, ' ');
                }
                else
                {
                    trmin = dr["TRMIN"].ToString().PadLeft(5, '0');
                }

                if (dr["TRMAX"] == System.DBNull.Value)
                {
                    trmax = strZero.PadLeft(5, ' ');
                }
                else
                {
                    trmax = dr["TRMAX"].ToString().PadLeft(5, '0');
                }

                if (dr["TRINV"] == System.DBNull.Value)
                {
                    trinv = strZero.PadLeft(5, ' ');
                }
                else
                {
                    trinv = dr["TRINV"].ToString().PadLeft(5, '0');
                }

                // ID is treated as text here: it is left-aligned and blank-filled to 10, whereas
                // the numeric fields around it are right-aligned with zeros.
                if (dr["ID"] == System.DBNull.Value)
                {
                    id = strZero.PadRight(10, ' ');
                }
                else
                {
                    id = dr["ID"].ToString().PadRight(10, ' ');
                }

                // A null GAENGE becomes two blanks; a value of 6 becomes "06".
                if (dr["GAENGE"] == System.DBNull.Value)
                {
                    gaenge = strZero.PadLeft(2, ' ');
                }
                else
                {
                    gaenge = dr["GAENGE"].ToString().PadLeft(2, '0');
                }

                // Like 541, this line starts directly with "9999544". GETRNR takes 5 digits and
                // HERNR takes lengthKHerNr. CODE is not null-checked but is right-padded, so a
                // null CODE still fills its 30 characters with blanks.
                tw544.WriteLine("9999544{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}",
                    dr["GETRNR"].ToString().PadLeft(5, '0'),
                    dr["HERNR"].ToString().PadLeft(lengthKHerNr, '0'),
                    dr["CODE"].ToString().PadRight(30, ' '),
                    getrart,
                    bjv,
                    bjb,
                    trmin,
                    trmax,
                    trinv,
                    id,
                    gaenge);
			}
			tw544.Flush();
			tw544.Close();
		}

		/// <summary>
		/// Writes 545.&lt;ext&gt;: a 5-digit GETRNR with LKZ and EXCLUDE.
		/// </summary>
		private void Write_545(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 545
            TextWriter tw545 = new StreamWriter(string.Format("{0}545.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";

            tw545.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                // The column is looked up as "getrnr" in lower case. DataRow name lookup ignores
                // case as long as no two columns differ only by case, so this finds GETRNR.
                tw545.WriteLine("{0}9999545{1}{2}{3}",
                    strZero.PadLeft(22, ' '),
                    dr["getrnr"].ToString().PadLeft(5, '0'),
                    dr["LKZ"].ToString().PadRight(3, ' '),
                    dr["EXCLUDE"] );
			}
			tw545.Flush();
			tw545.Close();
		}

		/// <summary>
		/// Writes 546.&lt;ext&gt;: the type key, a 2-digit LFDNR, a 5-digit GETRNR, the year range,
		/// LKZ and EXCLUDE, with the same null rules as 543.
		/// </summary>
		private void Write_546(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 546
            TextWriter tw546 = new StreamWriter(string.Format("{0}546.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String bjv = "";
            String bjb = "";
            String lkz = "";
            String exclude = "";

            tw546.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["BJVON"] == System.DBNull.Value)
                {
                    bjv = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjv = dr["BJVON"].ToString().PadLeft(6, '0');
                }

                if (dr["BJBIS"] == System.DBNull.Value)
                {
                    bjb = strZero.PadLeft(6, ' ');
                }
                else
                {
                    bjb = dr["BJBIS"].ToString().PadLeft(6, '0');
                }

                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }

                tw546.WriteLine("{0}9999546{1}{2}{3}{4}{5}{6}{7}{8}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["GETRNR"].ToString().PadLeft(5, '0'),
                    bjv,
                    bjb,
                    lkz,
                    exclude);
			}
			tw546.Flush();
			tw546.Close();
		}

		/// <summary>
		/// Writes 550.&lt;ext&gt;: the type key, a 2-digit LFDNR, a 6-digit RADSTAND, a 3-digit
		/// ACHSPOS, LKZ and EXCLUDE.
		/// </summary>
		private void Write_550(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 550
            TextWriter tw550 = new StreamWriter(string.Format("{0}550.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String lkz = "";
            String exclude = "";

            tw550.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }


                // Only LKZ and EXCLUDE are null-guarded, so a missing RADSTAND is written as
                // "000000" and a missing ACHSPOS as "000".
                tw550.WriteLine("{0}9999550{1}{2}{3}{4}{5}{6}{7}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["RADSTAND"].ToString().PadLeft(6, '0'),
                    dr["ACHSPOS"].ToString().PadLeft(3, '0'),
                    lkz,
                    exclude);
			}
			tw550.Flush();
			tw550.Close();
		}

		/// <summary>
		/// Writes 551.&lt;ext&gt; with the same layout as 550, except that a 3-digit FEDERNR takes
		/// the place of the 6-digit RADSTAND, which makes each line three characters shorter.
		/// </summary>
		private void Write_551(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 551
            TextWriter tw551 = new StreamWriter(string.Format("{0}551.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String lkz = "";
            String exclude = "";

            tw551.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }

                tw551.WriteLine("{0}9999551{1}{2}{3}{4}{5}{6}{7}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["FEDERNR"].ToString().PadLeft(3, '0'),
                    dr["ACHSPOS"].ToString().PadLeft(3, '0'),
                    lkz,
                    exclude);
			}
			tw551.Flush();
			tw551.Close();
		}

		/// <summary>
		/// Writes 552.&lt;ext&gt; with the same layout as 551, with a 3-digit REIFENNR in the
		/// FEDERNR position.
		/// </summary>
		private void Write_552(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 552
            TextWriter tw552 = new StreamWriter(string.Format("{0}552.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String lkz = "";
            String exclude = "";

            tw552.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }

                tw552.WriteLine("{0}9999552{1}{2}{3}{4}{5}{6}{7}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["REIFENNR"].ToString().PadLeft(3, '0'),
                    dr["ACHSPOS"].ToString().PadLeft(3, '0'),
                    lkz,
                    exclude);
			}
			tw552.Flush();
			tw552.Close();
		}

		/// <summary>
		/// Writes 553.&lt;ext&gt;: the type key, a 2-digit LFDNR, PREFIX left-aligned in 10
		/// characters, LKZ and EXCLUDE.
		/// </summary>
		private void Write_553(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 553
            TextWriter tw553 = new StreamWriter(string.Format("{0}553.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            String strZero = "";
            String lkz = "";
            String exclude = "";

            tw553.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                if (dr["LKZ"] == System.DBNull.Value)
                {
                    lkz = strZero.PadRight(3, ' ');
                }
                else
                {
                    lkz = dr["LKZ"].ToString().PadRight(3, ' ');
                }

                if (dr["EXCLUDE"] == System.DBNull.Value)
                {
                    exclude = strZero.PadLeft(1, ' ');
                }
                else
                {
                    exclude = dr["EXCLUDE"].ToString();
                }

                tw553.WriteLine("{0}9999553{1}{2}{3}{4}{5}{6}",
                    strZero.PadLeft(22, ' '),
                    dr["NTYPNR"].ToString().PadLeft(lengthNTypNr, '0'),
                    dr["NTYPSUBNR"].ToString().PadLeft(3, '0'),
                    dr["LFDNR"].ToString().PadLeft(2, '0'),
                    dr["PREFIX"].ToString().PadRight(10, ' '),
                    lkz,
                    exclude);
			}
			tw553.Flush();
			tw553.Close();
		}

		/// <summary>
		/// Writes 554.&lt;ext&gt;: a 5-digit HERID, HERNR at lengthKHerNr, NKWID left-aligned in 20
		/// characters, and an unpadded DEL. No blank lead is needed, so no strZero is declared.
		/// </summary>
		private void Write_554(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 554
            TextWriter tw554 = new StreamWriter(string.Format("{0}554.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);

            tw554.NewLine = NewLine;

            foreach (DataRow dr in expRows)
            {
                tw554.WriteLine("9999554{0}{1}{2}{3}",
                    dr["HERID"].ToString().PadLeft(5, '0'),
                    dr["HERNR"].ToString().PadLeft(lengthKHerNr, '0'),
                    dr["NKWID"].ToString().PadRight(20, ' '),
                    dr["DEL"] );
            }
			tw554.Flush();
			tw554.Close();
		}

		/// <summary>
		/// Writes 555.&lt;ext&gt;: a 5-digit HERID with LKZ and an unpadded EXCLUDE, again starting
		/// directly with the record literal.
		/// </summary>
		private void Write_555(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // 555
            TextWriter tw555 = new StreamWriter(string.Format("{0}555.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);

            tw555.NewLine = NewLine;

            foreach (DataRow dr in expRows)
            {
                tw555.WriteLine("9999555{0}{1}{2}",
                    dr["HERID"].ToString().PadLeft(5, '0'),
                    dr["LKZ"].ToString().PadRight(3, ' '),
                    dr["EXCLUDE"] );
            }
			tw555.Flush();
			tw555.Close();
		}

		/// <summary>
		/// Writes LID.&lt;ext&gt;: for each row, the 4-digit LID followed by BEZ, with no "9999"
		/// record literal in the line.
		/// </summary>
		private void Write_LID(IFileEncoder fileEncoder, DataRow[] expRows)
		{
            // LID
            TextWriter tw_LID = new StreamWriter(string.Format("{0}LID.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);

            string convB;

            tw_LID.NewLine = NewLine;

            foreach (DataRow dr in expRows)
            {
                // BEZ is first passed through the encoder's Convert with the argument 1, and only
                // the converted text is padded to 60. The width therefore counts the converted
                // characters, not the database text. This is the only writer here that transforms
                // column text before writing it.
                convB = fileEncoder.Convert(1, dr["BEZ"].ToString()); 
                
                tw_LID.WriteLine("{0}{1}",
                    dr["LID"].ToString().PadLeft(4, '0'),
                    convB.PadRight(60, ' ') );
            }
			tw_LID.Flush();
			tw_LID.Close();
		}

        /// <summary>
        /// Writes TREE.&lt;ext&gt;: one line per row built from a 4-character lead, a 3-digit
        /// TREEID and a 9-digit BEZNR.
        /// </summary>
        private void Write_TREE(IFileEncoder fileEncoder, DataRow[] expRows, bool lid)
		{
            // TREE
            TextWriter tw_TREE = new StreamWriter(string.Format("{0}TREE.{1}", DataModule.Settings.Export.ExportPath, DataModule.Settings.Export.FileExtension), false, fileEncoder.FileEncoding);
            tw_TREE.NewLine = NewLine;

			foreach(DataRow dr in expRows)
			{
                // The lead is the row's LID, zero-filled to 4, when lid is true, and the fixed
                // text "9999" otherwise. Example: LID 7, TREEID 12 and BEZNR 345 give
                // "0007012000000345" with lid set, or "9999012000000345" without it. With lid
                // false the LID column is never read.
                tw_TREE.WriteLine("{0}{1}{2}",
                    lid ? dr["LID"].ToString().PadLeft(4, '0') : "9999",
                    dr["TREEID"].ToString().PadLeft(3, '0'),
                    dr["BEZNR"].ToString().PadLeft(9, '0') );
			}
			tw_TREE.Flush();
			tw_TREE.Close();
		}

		/// <summary>
		/// Returns whatever DataModule.Functions.Katalog.GetTecDocClientID returns for the same
		/// key, without any processing of its own; none of the writers above calls it.
		/// </summary>
		private string GetTecDocClientID(short key)
		{
			return DataModule.Functions.Katalog.GetTecDocClientID(key);
		}

		#endregion Datei- und Zeilen-Formatierung
	}
}
