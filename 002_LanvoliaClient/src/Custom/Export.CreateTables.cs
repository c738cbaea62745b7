/*
 * Builds the empty schema of an export DataSet for one DataTypes value. It creates named tables
 * with typed columns, nullability rules and primary keys, then hands the new set back through the
 * ref parameter. The result depends only on the type argument; the method reads no other state of
 * the Export form. Each if block runs only when the type equals its value. NKW matches two
 * separate blocks, so it gets the tables of both. No rows are added, so the caller receives empty
 * tables whose constraints apply to any rows put into them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// Das eigentliche Exportformular.
	/// </summary>
	public partial class Export : System.Windows.Forms.Form
	{
		/// <summary>
		/// ds is passed by ref because the method replaces the caller's reference rather than
		/// filling the object passed in, and the incoming value, null or not, is never read. A type
		/// that matches none of the if blocks leaves the caller with an empty DataSet holding zero
		/// tables. Tables are named by strings such as "020" or "LID", and every lookup goes by
		/// those strings.
		/// </summary>
		private void Create_Tables(ref DataSet ds, DataTypes type)
		{
			// A fresh set per call means a second call with the same type starts from nothing and
			// cannot hit a duplicate table name. Adding a name that already exists to one DataSet
			// throws DuplicateNameException.
			ds=new DataSet();
			// key is reused for every table, but each block assigns it a new array built from that
			// table's own columns before setting PrimaryKey. A DataTable's PrimaryKey may only
			// contain columns of that same table, so passing the previous table's array would
			// throw. The initial empty array is overwritten before any PrimaryKey assignment.
			DataColumn []key= {};

			// Basics yields three tables: LID, 001 and 020. The blocks below are plain ifs, not
			// else-ifs, so a second block testing the same value adds its tables to the same set,
			// which is what happens for NKW.
			if (type==DataTypes.Basics)
			{
				// Every later step reaches the table through ds.Tables[name] rather than a local
				// variable. The name here and in each lookup must therefore agree: the indexer
				// returns null for a name that was never added, and the next member access throws
				// NullReferenceException.
				ds.Tables.Add("LID");
				// The table and its first column are both named LID; Tables["LID"] and
				// Columns["LID"] are separate lookups in separate collections, so the shared name
				// causes no clash.
				ds.Tables["LID"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["LID"].Columns.Add("BEZ",typeof(string));
				// The key array is built only after its columns have been added. Columns[name]
				// returns null for a column that does not exist yet, so moving this line above the
				// Add calls, or renaming a column in Add alone, puts null into the array.
				key= new DataColumn [] {ds.Tables["LID"].Columns["LID"]};
				// An AllowDBNull of false means a row whose LID or BEZ is DBNull is refused with
				// NoNullAllowedException when it is added to the table.
				ds.Tables["LID"].Columns["LID"].AllowDBNull =false;
				ds.Tables["LID"].Columns["BEZ"].AllowDBNull =false;
				// With a one-column key, LID values must be unique in the table. A second row with
				// LID 3 is rejected with ConstraintException while constraints are enforced, which
				// a DataSet does by default. The Int16 type limits the key to -32768..32767.
				ds.Tables["LID"].PrimaryKey= key;
				//--------------
				ds.Tables.Add("001");
				// Table 001 has a single Boolean column, no AllowDBNull setting and no key. The
				// column keeps the default of allowing DBNull, and any number of identical rows
				// may be added. It is the only table in this method without a primary key.
				ds.Tables["001"].Columns.Add("dummy",typeof(System.Boolean));
				//--------------
				ds.Tables.Add("020");
				// Table 020 mixes widths: SPRNR and CODEPAGE are Int16, BEZNR is Int32, and ISO2
				// is a string. A value must fit the declared type of its column, or setting it
				// fails conversion.
				ds.Tables["020"].Columns.Add("SPRNR",typeof(System.Int16));
				ds.Tables["020"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["020"].Columns.Add("ISO2",typeof(string));
				ds.Tables["020"].Columns.Add("CODEPAGE",typeof(System.Int16));
				// Only SPRNR forms the key of 020, so each SPRNR appears once while the same BEZNR
				// may occur in any number of rows.
				key= new DataColumn [] {ds.Tables["020"].Columns["SPRNR"]};
				ds.Tables["020"].Columns["SPRNR"].AllowDBNull =false;
				ds.Tables["020"].Columns["BEZNR"].AllowDBNull =false;
				// AllowDBNull is already true for a new column, so the explicit true settings here
				// and throughout the method change nothing at run time. They only place the
				// optional columns next to the ones set to false.
				ds.Tables["020"].Columns["ISO2"].AllowDBNull =true;
				ds.Tables["020"].Columns["CODEPAGE"].AllowDBNull =true;
				ds.Tables["020"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.Bez_012)
			{
				// Bez_012 yields the single table 012, with three key columns and two optional
				// ones.
				ds.Tables.Add("012");
				ds.Tables["012"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["012"].Columns.Add("LKZ",typeof(string));
				ds.Tables["012"].Columns.Add("SPRNR",typeof(System.Int16));
				ds.Tables["012"].Columns.Add("BEZ",typeof(string));
				// BEZ and SUBSTSPR get no AllowDBNull line below and therefore keep the default,
				// accepting DBNull.
				ds.Tables["012"].Columns.Add("SUBSTSPR",typeof(System.Int16));
				// With the composite key (BEZNR, LKZ, SPRNR), a row conflicts only when all three
				// values match. For example, (5, "A", 1) and (5, "A", 2) may coexist, while a
				// second (5, "A", 1) is rejected. String key parts are compared under the
				// DataSet's CaseSensitive setting, which is false by default, so (5, "a", 1) would
				// also collide with (5, "A", 1).
				key= new DataColumn [] {ds.Tables["012"].Columns["BEZNR"], ds.Tables["012"].Columns["LKZ"], ds.Tables["012"].Columns["SPRNR"]};
				ds.Tables["012"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["012"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["012"].Columns["SPRNR"].AllowDBNull =false;
				ds.Tables["012"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.Bez_030)
			{
				// Bez_030 yields table 030, with the same column names and types as 012 minus LKZ.
				ds.Tables.Add("030");
				ds.Tables["030"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["030"].Columns.Add("SPRNR",typeof(System.Int16));
				ds.Tables["030"].Columns.Add("BEZ",typeof(string));
				ds.Tables["030"].Columns.Add("SUBSTSPR",typeof(System.Int16));
				// Key (BEZNR, SPRNR) allows one row per pair: (5, 1) and (5, 2) may both be
				// stored, but a second (5, 1) is refused. BEZ and SUBSTSPR again stay nullable by
				// default.
				key= new DataColumn [] {ds.Tables["030"].Columns["BEZNR"], ds.Tables["030"].Columns["SPRNR"]};
				ds.Tables["030"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["030"].Columns["SPRNR"].AllowDBNull =false;
				ds.Tables["030"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.Land)
			{
				// Land yields tables 010 and 013. Table 010 is keyed by the string column LKZ
				// alone, so under the default case-insensitive comparison "ab" and "AB" count as
				// the same key value.
				ds.Tables.Add("010");
				ds.Tables["010"].Columns.Add("LKZ",typeof(string));
				ds.Tables["010"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["010"].Columns.Add("VERKEHR",typeof(string));
				ds.Tables["010"].Columns.Add("WARNR",typeof(System.Int16));
				// WKZ has no AllowDBNull line below and so stays nullable, like the columns
				// explicitly set to true.
				ds.Tables["010"].Columns.Add("WKZ",typeof(string));
				ds.Tables["010"].Columns.Add("WKZNR",typeof(System.Int32));
				ds.Tables["010"].Columns.Add("VORWAHL",typeof(string));
				ds.Tables["010"].Columns.Add("ISTGRUPPE",typeof(System.Int16));
				ds.Tables["010"].Columns.Add("ISO2",typeof(string));
				ds.Tables["010"].Columns.Add("ISO3",typeof(string));
				// ISONR and WARNR are Int16 and ISTGRUPPE is Int16 as well. Values outside
				// -32768..32767 cannot be stored in them.
				ds.Tables["010"].Columns.Add("ISONR",typeof(System.Int16));
				key= new DataColumn [] {ds.Tables["010"].Columns["LKZ"]};
				ds.Tables["010"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["010"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["010"].Columns["VERKEHR"].AllowDBNull =true;
				ds.Tables["010"].Columns["WARNR"].AllowDBNull =true;
				ds.Tables["010"].Columns["WKZNR"].AllowDBNull =true;
				ds.Tables["010"].Columns["VORWAHL"].AllowDBNull =true;
				// Apart from the key LKZ, only BEZNR and ISTGRUPPE must hold a value in table 010.
				// A row added with DBNull in ISTGRUPPE fails with NoNullAllowedException.
				ds.Tables["010"].Columns["ISTGRUPPE"].AllowDBNull =false;
				ds.Tables["010"].Columns["ISO2"].AllowDBNull =true;
				ds.Tables["010"].Columns["ISO3"].AllowDBNull =true;
				ds.Tables["010"].Columns["ISONR"].AllowDBNull =true;
				ds.Tables["010"].PrimaryKey= key;
				//--------------
				ds.Tables.Add("013");
				// Table 013 holds only two string columns, both of which must hold a value.
				ds.Tables["013"].Columns.Add("LKZGRP",typeof(string));
				ds.Tables["013"].Columns.Add("LKZ",typeof(string));
				// Key (LKZGRP, LKZ) means each pair appears once, while either value may repeat in
				// other pairs. For example, ("G", "A") and ("G", "B") can coexist.
				key= new DataColumn [] {ds.Tables["013"].Columns["LKZGRP"], ds.Tables["013"].Columns["LKZ"]};
				ds.Tables["013"].Columns["LKZGRP"].AllowDBNull =false;
				ds.Tables["013"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["013"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.DokuArt)
			{
				// DokuArt yields table 014, keyed by the Int16 DOKUARTNR alone. BEZNR is required
				// and EXTENSION is its only optional column.
				ds.Tables.Add("014");
				ds.Tables["014"].Columns.Add("DOKUARTNR",typeof(System.Int16));
				ds.Tables["014"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["014"].Columns.Add("EXTENSION",typeof(string));
				key= new DataColumn [] {ds.Tables["014"].Columns["DOKUARTNR"]};
				ds.Tables["014"].Columns["DOKUARTNR"].AllowDBNull =false;
				ds.Tables["014"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["014"].Columns["EXTENSION"].AllowDBNull =true;
				ds.Tables["014"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.Krits)
			{
				//050
				ds.Tables.Add("050");
				// Krits yields tables 050, 051 and 052. Each of the three carries LID as a
				// required Int16 column and DEL as a required Byte column.
				ds.Tables["050"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["050"].Columns.Add("KRITNR",typeof(System.Int16));
				ds.Tables["050"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["050"].Columns.Add("TYP",typeof(string));
				// MAXLEN, the columns whose names begin with OK, and DEL are Byte columns holding
				// 0..255. Setting 256 or a negative number fails conversion and is rejected with
				// an exception.
				ds.Tables["050"].Columns.Add("MAXLEN",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OK210",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("TABNR",typeof(System.Int16));
				ds.Tables["050"].Columns.Add("OKNKW",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKPKW",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKMOT",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKFHAUS",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKACHSE",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKSTL",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKZB",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("OKMFVW",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("ABKNR",typeof(System.Int32));
				ds.Tables["050"].Columns.Add("UNITNR",typeof(System.Int32));
				ds.Tables["050"].Columns.Add("OKIV",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("NFKRIT",typeof(System.Int16));
				ds.Tables["050"].Columns.Add("DEL",typeof(System.Byte));
				ds.Tables["050"].Columns.Add("SLTABLID",typeof(System.Int16));
				// Key (LID, KRITNR) lets the same KRITNR exist under different LID values. For
				// example, (1, 10) and (2, 10) can both be stored, while a second (1, 10) is
				// refused.
				key= new DataColumn [] {ds.Tables["050"].Columns["LID"], ds.Tables["050"].Columns["KRITNR"]};
				ds.Tables["050"].Columns["LID"].AllowDBNull =false;
				ds.Tables["050"].Columns["KRITNR"].AllowDBNull =false;
				ds.Tables["050"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["050"].Columns["TYP"].AllowDBNull =false;
				// Table 050 has six optional columns: MAXLEN, TABNR, ABKNR, UNITNR, NFKRIT and
				// SLTABLID. All its other columns, including each OK flag, must hold a value when
				// a row is added.
				ds.Tables["050"].Columns["MAXLEN"].AllowDBNull =true;
				ds.Tables["050"].Columns["OK210"].AllowDBNull =false;
				ds.Tables["050"].Columns["TABNR"].AllowDBNull =true;
				ds.Tables["050"].Columns["OKNKW"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKPKW"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKMOT"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKFHAUS"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKACHSE"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKSTL"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKZB"].AllowDBNull =false;
				ds.Tables["050"].Columns["OKMFVW"].AllowDBNull =false;
				ds.Tables["050"].Columns["ABKNR"].AllowDBNull =true;
				ds.Tables["050"].Columns["UNITNR"].AllowDBNull =true;
				ds.Tables["050"].Columns["OKIV"].AllowDBNull =false;
				ds.Tables["050"].Columns["NFKRIT"].AllowDBNull =true;
				ds.Tables["050"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["050"].Columns["SLTABLID"].AllowDBNull =true;
				ds.Tables["050"].PrimaryKey= key;
				//--------------
				ds.Tables.Add("051");
				// Table 051 has five columns, and all five must hold a value, as the lines below
				// set.
				ds.Tables["051"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["051"].Columns.Add("TABNR",typeof(System.Int16));
				ds.Tables["051"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["051"].Columns.Add("TABTYPE",typeof(string));
				ds.Tables["051"].Columns.Add("DEL",typeof(System.Byte));
				// Table 051 is keyed by TABNR alone, even though LID is also required. Two rows
				// with the same TABNR and different LID therefore collide: (1, 7) and (2, 7)
				// cannot both be stored.
				key= new DataColumn [] {ds.Tables["051"].Columns["TABNR"]};
				ds.Tables["051"].Columns["LID"].AllowDBNull =false;
				ds.Tables["051"].Columns["TABNR"].AllowDBNull =false;
				ds.Tables["051"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["051"].Columns["TABTYPE"].AllowDBNull =false;
				ds.Tables["051"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["051"].PrimaryKey= key;
				//--------------
				ds.Tables.Add("052");
				// Table 052 adds a string column named KEY. Its column name is just a string,
				// reached as Columns["KEY"].
				ds.Tables["052"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["052"].Columns.Add("TABNR",typeof(System.Int16));
				ds.Tables["052"].Columns.Add("KEY",typeof(string));
				ds.Tables["052"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["052"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["052"].Columns.Add("DEL",typeof(System.Byte));
				// Key (TABNR, KEY) leaves LID out of uniqueness. KEY is compared under the default
				// case-insensitive setting, so "x" and "X" under the same TABNR are treated as
				// duplicates.
				key= new DataColumn [] {ds.Tables["052"].Columns["TABNR"], ds.Tables["052"].Columns["KEY"]};
				ds.Tables["052"].Columns["LID"].AllowDBNull =false;
				ds.Tables["052"].Columns["TABNR"].AllowDBNull =false;
				ds.Tables["052"].Columns["KEY"].AllowDBNull =false;
				ds.Tables["052"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["052"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["052"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["052"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.Her)
			{
				//100
				ds.Tables.Add("100");
				// Her yields tables 100 and 103. Every column of 100 refuses DBNull, so a row must
				// set all twelve values before it can be added.
				ds.Tables["100"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["100"].Columns.Add("HERNR",typeof(System.Int32));
				ds.Tables["100"].Columns.Add("HKZ",typeof(string));
				ds.Tables["100"].Columns.Add("BEZNR",typeof(System.Int32));
				// PKW through TRANSPORTER are seven Byte columns, plus DEL. Each must be set
				// within 0..255 for every row.
				ds.Tables["100"].Columns.Add("PKW",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("NKW",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("VGL",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("ACHSE",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("MOTOR",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("GETRIEBE",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("TRANSPORTER",typeof(System.Byte));
				ds.Tables["100"].Columns.Add("DEL",typeof(System.Byte));
				// HERNR alone is the key of 100, so LID takes no part in uniqueness. Two rows with
				// HERNR 42 collide even if their LID differs.
				key= new DataColumn [] {ds.Tables["100"].Columns["HERNR"]};
				ds.Tables["100"].Columns["LID"].AllowDBNull =false;
				ds.Tables["100"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["100"].Columns["HKZ"].AllowDBNull =false;
				ds.Tables["100"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["100"].Columns["PKW"].AllowDBNull =false;
				ds.Tables["100"].Columns["NKW"].AllowDBNull =false;
				ds.Tables["100"].Columns["VGL"].AllowDBNull =false;
				ds.Tables["100"].Columns["ACHSE"].AllowDBNull =false;
				ds.Tables["100"].Columns["MOTOR"].AllowDBNull =false;
				ds.Tables["100"].Columns["GETRIEBE"].AllowDBNull =false;
				ds.Tables["100"].Columns["TRANSPORTER"].AllowDBNull =false;
				ds.Tables["100"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["100"].PrimaryKey= key;
				//--------------
				//103
				ds.Tables.Add("103");
				// Table 103 pairs an Int16 KBANR with an Int32 HERNR, and both columns are
				// required.
				ds.Tables["103"].Columns.Add("KBANR",typeof(System.Int16));
				ds.Tables["103"].Columns.Add("HERNR",typeof(System.Int32));
				// Both columns form the key, so each (KBANR, HERNR) pair appears once while either
				// side may repeat. For example, (1, 42) and (2, 42) can coexist.
				key= new DataColumn [] {ds.Tables["103"].Columns["KBANR"], ds.Tables["103"].Columns["HERNR"]};
				ds.Tables["103"].Columns["KBANR"].AllowDBNull =false;
				ds.Tables["103"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["103"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.Mod)
			{
				//110
				ds.Tables.Add("110");
				// Mod yields table 110, keyed by KMODNR alone.
				ds.Tables["110"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["110"].Columns.Add("KMODNR",typeof(System.Int32));
				ds.Tables["110"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["110"].Columns.Add("HERNR",typeof(System.Int32));
				ds.Tables["110"].Columns.Add("SORTNR",typeof(System.Int16));
				// BJVON and BJBIS are the only columns of 110 that may be DBNull, as the
				// AllowDBNull lines below set. All flags, SORTNR and DEL must be filled.
				ds.Tables["110"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["110"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["110"].Columns.Add("PKW",typeof(System.Byte));
				ds.Tables["110"].Columns.Add("NKW",typeof(System.Byte));
				ds.Tables["110"].Columns.Add("ACHSE",typeof(System.Byte));
				ds.Tables["110"].Columns.Add("TRANSPORTER",typeof(System.Byte));
				ds.Tables["110"].Columns.Add("DEL",typeof(System.Byte));
				key= new DataColumn [] {ds.Tables["110"].Columns["KMODNR"]};
				ds.Tables["110"].Columns["LID"].AllowDBNull =false;
				ds.Tables["110"].Columns["KMODNR"].AllowDBNull =false;
				ds.Tables["110"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["110"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["110"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["110"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["110"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["110"].Columns["PKW"].AllowDBNull =false;
				ds.Tables["110"].Columns["NKW"].AllowDBNull =false;
				ds.Tables["110"].Columns["ACHSE"].AllowDBNull =false;
				ds.Tables["110"].Columns["TRANSPORTER"].AllowDBNull =false;
				ds.Tables["110"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["110"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.KFZ)
			{
				//120
				ds.Tables.Add("120");
				// KFZ yields seven tables: 120, 121, 122, 124, 125, 155 and 156. They are added in
				// that order, which is also their index order in ds.Tables.
				ds.Tables["120"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("KTYPNR",typeof(System.Int32));
				ds.Tables["120"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["120"].Columns.Add("KMODNR",typeof(System.Int32));
				// SORTNR of 120 is a Byte, so it accepts 0..255; 300 would be refused.
				ds.Tables["120"].Columns.Add("SORTNR",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["120"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["120"].Columns.Add("KW",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("PS",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("CCMSTEUER",typeof(System.Int32));
				ds.Tables["120"].Columns.Add("CCMTECH",typeof(System.Int32));
				ds.Tables["120"].Columns.Add("LIT",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("ZYL",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("TUEREN",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("TANKINHALT",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("SPANNUNG",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("ABS",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("ASR",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("MOTART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("KRSTOFFAUF",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("ANTRART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("BREMSART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("BREMSSYS",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("VENTBRENNR",typeof(System.Byte));
				ds.Tables["120"].Columns.Add("KRSTOFFART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("KATART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("GETRART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("AUFBAUART",typeof(System.Int16));
				ds.Tables["120"].Columns.Add("DEL",typeof(System.Byte));
				// Table 120 has 29 columns and is keyed by KTYPNR alone. Only LID, KTYPNR, BEZNR,
				// KMODNR, SORTNR and DEL must hold a value; every other column may be DBNull.
				key= new DataColumn [] {ds.Tables["120"].Columns["KTYPNR"]};
				ds.Tables["120"].Columns["LID"].AllowDBNull =false;
				ds.Tables["120"].Columns["KTYPNR"].AllowDBNull =false;
				ds.Tables["120"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["120"].Columns["KMODNR"].AllowDBNull =false;
				ds.Tables["120"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["120"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["120"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["120"].Columns["KW"].AllowDBNull =true;
				ds.Tables["120"].Columns["PS"].AllowDBNull =true;
				ds.Tables["120"].Columns["CCMSTEUER"].AllowDBNull =true;
				ds.Tables["120"].Columns["CCMTECH"].AllowDBNull =true;
				ds.Tables["120"].Columns["LIT"].AllowDBNull =true;
				ds.Tables["120"].Columns["ZYL"].AllowDBNull =true;
				ds.Tables["120"].Columns["TUEREN"].AllowDBNull =true;
				ds.Tables["120"].Columns["TANKINHALT"].AllowDBNull =true;
				ds.Tables["120"].Columns["SPANNUNG"].AllowDBNull =true;
				ds.Tables["120"].Columns["ABS"].AllowDBNull =true;
				ds.Tables["120"].Columns["ASR"].AllowDBNull =true;
				ds.Tables["120"].Columns["MOTART"].AllowDBNull =true;
				ds.Tables["120"].Columns["KRSTOFFAUF"].AllowDBNull =true;
				ds.Tables["120"].Columns["ANTRART"].AllowDBNull =true;
				ds.Tables["120"].Columns["BREMSART"].AllowDBNull =true;
				ds.Tables["120"].Columns["BREMSSYS"].AllowDBNull =true;
				ds.Tables["120"].Columns["VENTBRENNR"].AllowDBNull =true;
				ds.Tables["120"].Columns["KRSTOFFART"].AllowDBNull =true;
				ds.Tables["120"].Columns["KATART"].AllowDBNull =true;
				ds.Tables["120"].Columns["GETRART"].AllowDBNull =true;
				ds.Tables["120"].Columns["AUFBAUART"].AllowDBNull =true;
				ds.Tables["120"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["120"].PrimaryKey= key;
				//--------------
				//121
				ds.Tables.Add("121");
				// In table 121, KBANR, ABENR, STATHER and STATTYP are strings, while KTYPNR,
				// AUFBAUART and ABEVON are numeric.
				ds.Tables["121"].Columns.Add("KBANR",typeof(System.String));
				ds.Tables["121"].Columns.Add("KTYPNR",typeof(System.Int32));
				ds.Tables["121"].Columns.Add("AUFBAUART",typeof(System.Int16));
				ds.Tables["121"].Columns.Add("ABENR",typeof(System.String));
				ds.Tables["121"].Columns.Add("ABEVON",typeof(System.Int32));
				ds.Tables["121"].Columns.Add("STATHER",typeof(System.String));
				ds.Tables["121"].Columns.Add("STATTYP",typeof(System.String));
				// Key (KBANR, KTYPNR) makes KBANR a string key part. Its matching follows the
				// DataSet's case-insensitive default, and "01" and "1" are distinct values. All
				// five non-key columns may be DBNull.
				key= new DataColumn [] {ds.Tables["121"].Columns["KBANR"], ds.Tables["121"].Columns["KTYPNR"]};
				ds.Tables["121"].Columns["KBANR"].AllowDBNull =false;
				ds.Tables["121"].Columns["KTYPNR"].AllowDBNull =false;
				ds.Tables["121"].Columns["AUFBAUART"].AllowDBNull =true;
				ds.Tables["121"].Columns["ABENR"].AllowDBNull =true;
				ds.Tables["121"].Columns["ABEVON"].AllowDBNull =true;
				ds.Tables["121"].Columns["STATHER"].AllowDBNull =true;
				ds.Tables["121"].Columns["STATTYP"].AllowDBNull =true;
				ds.Tables["121"].PrimaryKey= key;
				//--------------
				//122
				ds.Tables.Add("122");
				// Table 122 has three columns, and all three are required.
				ds.Tables["122"].Columns.Add("KTYPNR",typeof(System.Int32));
				ds.Tables["122"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["122"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (KTYPNR, LKZ) allows one row per pair. EXCLUDE is required here, and the
				// same holds in each table of this method that has both columns, where LKZ is part
				// of the key.
				key= new DataColumn [] {ds.Tables["122"].Columns["KTYPNR"], ds.Tables["122"].Columns["LKZ"]};
				ds.Tables["122"].Columns["KTYPNR"].AllowDBNull =false;
				ds.Tables["122"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["122"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["122"].PrimaryKey= key;
				//--------------
				//124
				ds.Tables.Add("124");
				// Each column of 124 other than LKZ appears in 120 with the same name and type.
				// Table 124 holds such values per (KTYPNR, LKZ) pair.
				ds.Tables["124"].Columns.Add("KTYPNR",typeof(System.Int32));
				ds.Tables["124"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["124"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["124"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["124"].Columns.Add("CCMSTEUER",typeof(System.Int32));
				ds.Tables["124"].Columns.Add("LIT",typeof(System.Int16));
				ds.Tables["124"].Columns.Add("ZYL",typeof(System.Byte));
				ds.Tables["124"].Columns.Add("TUEREN",typeof(System.Byte));
				ds.Tables["124"].Columns.Add("TANKINHALT",typeof(System.Int16));
				ds.Tables["124"].Columns.Add("SPANNUNG",typeof(System.Byte));
				ds.Tables["124"].Columns.Add("ABS",typeof(System.Byte));
				ds.Tables["124"].Columns.Add("ASR",typeof(System.Byte));
				ds.Tables["124"].Columns.Add("KRSTOFFART",typeof(System.Int16));
				ds.Tables["124"].Columns.Add("KATART",typeof(System.Int16));
				ds.Tables["124"].Columns.Add("GETRART",typeof(System.Int16));
				ds.Tables["124"].Columns.Add("BREMSART",typeof(System.Int16));
				ds.Tables["124"].Columns.Add("BREMSSYS",typeof(System.Int16));
				// Only the two key columns of 124 are required; every other column may be DBNull,
				// as set below.
				key= new DataColumn [] {ds.Tables["124"].Columns["KTYPNR"], ds.Tables["124"].Columns["LKZ"]};
				ds.Tables["124"].Columns["KTYPNR"].AllowDBNull =false;
				ds.Tables["124"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["124"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["124"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["124"].Columns["CCMSTEUER"].AllowDBNull =true;
				ds.Tables["124"].Columns["LIT"].AllowDBNull =true;
				ds.Tables["124"].Columns["ZYL"].AllowDBNull =true;
				ds.Tables["124"].Columns["TUEREN"].AllowDBNull =true;
				ds.Tables["124"].Columns["TANKINHALT"].AllowDBNull =true;
				ds.Tables["124"].Columns["SPANNUNG"].AllowDBNull =true;
				ds.Tables["124"].Columns["ABS"].AllowDBNull =true;
				ds.Tables["124"].Columns["ASR"].AllowDBNull =true;
				ds.Tables["124"].Columns["KRSTOFFART"].AllowDBNull =true;
				ds.Tables["124"].Columns["KATART"].AllowDBNull =true;
				ds.Tables["124"].Columns["GETRART"].AllowDBNull =true;
				ds.Tables["124"].Columns["BREMSART"].AllowDBNull =true;
				ds.Tables["124"].Columns["BREMSSYS"].AllowDBNull =true;
				ds.Tables["124"].PrimaryKey= key;
				//--------------
				//125
				ds.Tables.Add("125");
				// In table 125, MOTNR is required, while BJVON, BJBIS, LKZ and EXCLUDE are
				// optional.
				ds.Tables["125"].Columns.Add("KTYPNR",typeof(System.Int32));
				ds.Tables["125"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["125"].Columns.Add("MOTNR",typeof(System.Int32));
				ds.Tables["125"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["125"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["125"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["125"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (KTYPNR, LFDNR) lets one KTYPNR carry several rows told apart by LFDNR. For
				// example, (100, 1) and (100, 2) may reference different MOTNR values. LKZ is not
				// in the key, so rows may leave it DBNull.
				key= new DataColumn [] {ds.Tables["125"].Columns["KTYPNR"], ds.Tables["125"].Columns["LFDNR"]};
				ds.Tables["125"].Columns["KTYPNR"].AllowDBNull =false;
				ds.Tables["125"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["125"].Columns["MOTNR"].AllowDBNull =false;
				ds.Tables["125"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["125"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["125"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["125"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["125"].PrimaryKey= key;
				//--------------
				//155
				ds.Tables.Add("155");
				// Table 155 is the widest table here, with 45 columns. Its range columns come in
				// pairs whose names end in V and B, or in VON and BIS.
				ds.Tables["155"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("HERNR",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("MOTNR",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("MCODE",typeof(System.String));
				ds.Tables["155"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("KWVON",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("KWBIS",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("PSVON",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("PSBIS",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("VENTILE",typeof(System.Byte));
				ds.Tables["155"].Columns.Add("ZYL",typeof(System.Byte));
				ds.Tables["155"].Columns.Add("VERDICHTV",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("VERDICHTB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("DREHMV",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("DREHMB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("CCMSTEUERV",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("CCMSTEUERB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("CCMTECHV",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("CCMTECHB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("LITSTEUERV",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("LITSTEUERB",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("LITTECHV",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("LITTECHB",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("MOTVERW",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("MOTBAUFORM",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("KRSTOFFART",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("KRSTOFFAUF",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("MOTBEATM",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("UMINKWV",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("UMINKWB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("UMINDREHMV",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("UMINDREHMB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("KURBEL",typeof(System.Byte));
				ds.Tables["155"].Columns.Add("BOHRUNG",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("HUB",typeof(System.Int32));
				ds.Tables["155"].Columns.Add("MOTORART",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("ABGASNORM",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("ZYLBAUFORM",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("MOTSTEUER",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("VENTILSTEUER",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("KUEHLART",typeof(System.Int16));
				ds.Tables["155"].Columns.Add("VKBEZ",typeof(System.String));
				ds.Tables["155"].Columns.Add("EXCLUDE",typeof(System.Byte));
				ds.Tables["155"].Columns.Add("DEL",typeof(System.Byte));
				// MOTNR alone is the key of 155. Only LID, HERNR, MOTNR, MCODE and DEL are
				// required, as the lines below set; each remaining column, EXCLUDE included, may
				// be DBNull.
				key= new DataColumn [] {ds.Tables["155"].Columns["MOTNR"]};
				ds.Tables["155"].Columns["LID"].AllowDBNull =false;
				ds.Tables["155"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["155"].Columns["MOTNR"].AllowDBNull =false;
				ds.Tables["155"].Columns["MCODE"].AllowDBNull =false;
				ds.Tables["155"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["155"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["155"].Columns["KWVON"].AllowDBNull =true;
				ds.Tables["155"].Columns["KWBIS"].AllowDBNull =true;
				ds.Tables["155"].Columns["PSVON"].AllowDBNull =true;
				ds.Tables["155"].Columns["PSBIS"].AllowDBNull =true;
				ds.Tables["155"].Columns["VENTILE"].AllowDBNull =true;
				ds.Tables["155"].Columns["ZYL"].AllowDBNull =true;
				ds.Tables["155"].Columns["VERDICHTV"].AllowDBNull =true;
				ds.Tables["155"].Columns["VERDICHTB"].AllowDBNull =true;
				ds.Tables["155"].Columns["DREHMV"].AllowDBNull =true;
				ds.Tables["155"].Columns["DREHMB"].AllowDBNull =true;
				ds.Tables["155"].Columns["CCMSTEUERV"].AllowDBNull =true;
				ds.Tables["155"].Columns["CCMSTEUERB"].AllowDBNull =true;
				ds.Tables["155"].Columns["CCMTECHV"].AllowDBNull =true;
				ds.Tables["155"].Columns["CCMTECHB"].AllowDBNull =true;
				ds.Tables["155"].Columns["LITSTEUERV"].AllowDBNull =true;
				ds.Tables["155"].Columns["LITSTEUERB"].AllowDBNull =true;
				ds.Tables["155"].Columns["LITTECHV"].AllowDBNull =true;
				ds.Tables["155"].Columns["LITTECHB"].AllowDBNull =true;
				ds.Tables["155"].Columns["MOTVERW"].AllowDBNull =true;
				ds.Tables["155"].Columns["MOTBAUFORM"].AllowDBNull =true;
				ds.Tables["155"].Columns["KRSTOFFART"].AllowDBNull =true;
				ds.Tables["155"].Columns["KRSTOFFAUF"].AllowDBNull =true;
				ds.Tables["155"].Columns["MOTBEATM"].AllowDBNull =true;
				ds.Tables["155"].Columns["UMINKWV"].AllowDBNull =true;
				ds.Tables["155"].Columns["UMINKWB"].AllowDBNull =true;
				ds.Tables["155"].Columns["UMINDREHMV"].AllowDBNull =true;
				ds.Tables["155"].Columns["UMINDREHMB"].AllowDBNull =true;
				ds.Tables["155"].Columns["KURBEL"].AllowDBNull =true;
				ds.Tables["155"].Columns["BOHRUNG"].AllowDBNull =true;
				ds.Tables["155"].Columns["HUB"].AllowDBNull =true;
				ds.Tables["155"].Columns["MOTORART"].AllowDBNull =true;
				ds.Tables["155"].Columns["ABGASNORM"].AllowDBNull =true;
				ds.Tables["155"].Columns["ZYLBAUFORM"].AllowDBNull =true;
				ds.Tables["155"].Columns["MOTSTEUER"].AllowDBNull =true;
				ds.Tables["155"].Columns["VENTILSTEUER"].AllowDBNull =true;
				ds.Tables["155"].Columns["KUEHLART"].AllowDBNull =true;
				ds.Tables["155"].Columns["VKBEZ"].AllowDBNull =true;
				ds.Tables["155"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["155"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["155"].PrimaryKey= key;
				//--------------
				//156
				ds.Tables.Add("156");
				// Table 156 holds only MOTNR and LKZ, and both are required.
				ds.Tables["156"].Columns.Add("MOTNR",typeof(System.Int32));
				ds.Tables["156"].Columns.Add("LKZ",typeof(System.String));
				// The key covers both columns of 156, so the table is a set of distinct (MOTNR,
				// LKZ) pairs. ("A" and "a" count as the same LKZ by default.)
				key= new DataColumn [] {ds.Tables["156"].Columns["MOTNR"], ds.Tables["156"].Columns["LKZ"]};
				ds.Tables["156"].Columns["MOTNR"].AllowDBNull =false;
				ds.Tables["156"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["156"].PrimaryKey= key;
			}
				//--------------
			if (type==DataTypes.NKW)
			{
				//160
				ds.Tables.Add("160");
				// NKW yields tables 160 to 164 here and the tables from 532 to 555 in a second
				// block further down. Both ifs test the same value, so one call builds all of
				// them, in that order.
				ds.Tables["160"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("ATYPNR",typeof(System.Int32));
				ds.Tables["160"].Columns.Add("BEZ",typeof(System.String));
				ds.Tables["160"].Columns.Add("KMODNR",typeof(System.Int32));
				ds.Tables["160"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["160"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["160"].Columns.Add("ACHSART",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("AUSFUEHRUNG",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("BREMSAUSF",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("ACHSKOERPER",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("ZULLASTV",typeof(System.Int32));
				ds.Tables["160"].Columns.Add("ZULLASTB",typeof(System.Int32));
				ds.Tables["160"].Columns.Add("RADBEFEST",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("SPURWEITE",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("NABENSYS",typeof(System.String));
				ds.Tables["160"].Columns.Add("FAHRHV",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("FAHRHB",typeof(System.Int16));
				ds.Tables["160"].Columns.Add("DEL",typeof(System.Byte));
				// Table 160 is keyed by ATYPNR alone. LID, BEZ, KMODNR, SORTNR, ACHSART,
				// AUSFUEHRUNG and DEL must also hold values; BREMSAUSF through FAHRHB and the year
				// columns may be DBNull.
				key= new DataColumn [] {ds.Tables["160"].Columns["ATYPNR"]};
				ds.Tables["160"].Columns["LID"].AllowDBNull =false;
				ds.Tables["160"].Columns["ATYPNR"].AllowDBNull =false;
				ds.Tables["160"].Columns["BEZ"].AllowDBNull =false;
				ds.Tables["160"].Columns["KMODNR"].AllowDBNull =false;
				ds.Tables["160"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["160"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["160"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["160"].Columns["ACHSART"].AllowDBNull =false;
				ds.Tables["160"].Columns["AUSFUEHRUNG"].AllowDBNull =false;
				ds.Tables["160"].Columns["BREMSAUSF"].AllowDBNull =true;
				ds.Tables["160"].Columns["ACHSKOERPER"].AllowDBNull =true;
				ds.Tables["160"].Columns["ZULLASTV"].AllowDBNull =true;
				ds.Tables["160"].Columns["ZULLASTB"].AllowDBNull =true;
				ds.Tables["160"].Columns["RADBEFEST"].AllowDBNull =true;
				ds.Tables["160"].Columns["SPURWEITE"].AllowDBNull =true;
				ds.Tables["160"].Columns["NABENSYS"].AllowDBNull =true;
				ds.Tables["160"].Columns["FAHRHV"].AllowDBNull =true;
				ds.Tables["160"].Columns["FAHRHB"].AllowDBNull =true;
				ds.Tables["160"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["160"].PrimaryKey= key;
				//--------------
				//161
				ds.Tables.Add("161");
				// Table 161 has four columns, and all four are required, as the lines below set.
				ds.Tables["161"].Columns.Add("ATYPNR",typeof(System.Int32));
				ds.Tables["161"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["161"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["161"].Columns.Add("MUSTER",typeof(System.String));
				// The key spans ATYPNR, LKZ and the string MUSTER, while SORTNR lies outside it.
				// Two rows that differ only in the letter case of MUSTER, such as "ab" and "AB",
				// collide under the default case-insensitive comparison.
				key= new DataColumn [] {ds.Tables["161"].Columns["ATYPNR"], ds.Tables["161"].Columns["LKZ"], ds.Tables["161"].Columns["MUSTER"]};
				ds.Tables["161"].Columns["ATYPNR"].AllowDBNull =false;
				ds.Tables["161"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["161"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["161"].Columns["MUSTER"].AllowDBNull =false;
				ds.Tables["161"].PrimaryKey= key;
				//--------------
				//162
				ds.Tables.Add("162");
				// Table 162 has five columns, and all five are required. ACHSPOS is a string here.
				ds.Tables["162"].Columns.Add("ATYPNR",typeof(System.Int32));
				ds.Tables["162"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["162"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["162"].Columns.Add("ACHSPOS",typeof(System.String));
				ds.Tables["162"].Columns.Add("RADSTAND",typeof(System.Int32));
				// Key (ATYPNR, LFDNR, SORTNR) admits (1, 1, 1) and (1, 1, 2) side by side, while a
				// repeat of either triple is refused.
				key= new DataColumn [] {ds.Tables["162"].Columns["ATYPNR"], ds.Tables["162"].Columns["LFDNR"], ds.Tables["162"].Columns["SORTNR"]};
				ds.Tables["162"].Columns["ATYPNR"].AllowDBNull =false;
				ds.Tables["162"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["162"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["162"].Columns["ACHSPOS"].AllowDBNull =false;
				ds.Tables["162"].Columns["RADSTAND"].AllowDBNull =false;
				ds.Tables["162"].PrimaryKey= key;
				//--------------
				//163
				ds.Tables.Add("163");
				ds.Tables["163"].Columns.Add("ATYPNR",typeof(System.Int32));
				ds.Tables["163"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["163"].Columns.Add("BREMSGR",typeof(System.Int16));
				ds.Tables["163"].Columns.Add("BEZ",typeof(System.String));
				// Key (ATYPNR, LFDNR) for 163. BREMSGR must hold a value, and BEZ is the one
				// optional column.
				key= new DataColumn [] {ds.Tables["163"].Columns["ATYPNR"], ds.Tables["163"].Columns["LFDNR"]};
				ds.Tables["163"].Columns["ATYPNR"].AllowDBNull =false;
				ds.Tables["163"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["163"].Columns["BREMSGR"].AllowDBNull =false;
				ds.Tables["163"].Columns["BEZ"].AllowDBNull =true;
				ds.Tables["163"].PrimaryKey= key;
				//--------------
				//164
				ds.Tables.Add("164");
				// In table 164, ACHSPOS is an Int16 and required, while the year columns, LKZ and
				// EXCLUDE may be DBNull.
				ds.Tables["164"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["164"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["164"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["164"].Columns.Add("ATYPNR",typeof(System.Int32));
				ds.Tables["164"].Columns.Add("ACHSPOS",typeof(System.Int16));
				ds.Tables["164"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["164"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["164"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["164"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// The key order is ATYPNR, LFDNR, NTYPNR, SORTNR, which differs from the order in
				// which the columns were added. PrimaryKey keeps the array's order, so Rows.Find
				// on this table must receive its four values in exactly that order.
				key= new DataColumn [] {ds.Tables["164"].Columns["ATYPNR"], ds.Tables["164"].Columns["LFDNR"], ds.Tables["164"].Columns["NTYPNR"], ds.Tables["164"].Columns["SORTNR"]};
				ds.Tables["164"].Columns["ATYPNR"].AllowDBNull =false;
				ds.Tables["164"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["164"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["164"].Columns["ATYPNR"].AllowDBNull =false;
				ds.Tables["164"].Columns["ACHSPOS"].AllowDBNull =false;
				ds.Tables["164"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["164"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["164"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["164"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["164"].PrimaryKey= key;
			}
			//-------------
			if (type==DataTypes.Trees)
			{
				//TREE_TRE
				ds.Tables.Add("TREE");
				// Trees yields tables TREE, 301, 302 and 304.
				ds.Tables["TREE"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["TREE"].Columns.Add("TREEID",typeof(System.Int16));
				ds.Tables["TREE"].Columns.Add("BEZNR",typeof(System.Int32));
				// TREE is keyed by the Int16 TREEID alone, so at most 65536 distinct key values
				// fit. All three columns are required.
				key= new DataColumn [] {ds.Tables["TREE"].Columns["TREEID"]};
				ds.Tables["TREE"].Columns["LID"].AllowDBNull =false;
				ds.Tables["TREE"].Columns["TREEID"].AllowDBNull =false;
				ds.Tables["TREE"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["TREE"].PrimaryKey= key;
				//--------------
				//301
				ds.Tables.Add("301");
				ds.Tables["301"].Columns.Add("TREEID",typeof(System.Int16));
				ds.Tables["301"].Columns.Add("NODE",typeof(System.Int32));
				ds.Tables["301"].Columns.Add("PARENTNODE",typeof(System.Int32));
				// SORTNR and LEVEL of 301 are Bytes holding 0..255, while NODE and PARENTNODE are
				// Int32.
				ds.Tables["301"].Columns.Add("SORTNR",typeof(System.Byte));
				ds.Tables["301"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["301"].Columns.Add("HAVE_GA",typeof(System.Byte));
				ds.Tables["301"].Columns.Add("LEVEL",typeof(System.Byte));
				ds.Tables["301"].Columns.Add("CLID",typeof(System.Int16));
				// Key (TREEID, NODE) of 301. PARENTNODE is the one column without an AllowDBNull
				// line, so it stays nullable while every other column of the table is required.
				key= new DataColumn [] {ds.Tables["301"].Columns["TREEID"], ds.Tables["301"].Columns["NODE"]};
				ds.Tables["301"].Columns["TREEID"].AllowDBNull =false;
				ds.Tables["301"].Columns["NODE"].AllowDBNull =false;
				ds.Tables["301"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["301"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["301"].Columns["HAVE_GA"].AllowDBNull =false;
				ds.Tables["301"].Columns["LEVEL"].AllowDBNull =false;
				ds.Tables["301"].Columns["CLID"].AllowDBNull =false;
				ds.Tables["301"].PrimaryKey= key;
				//--------------
				//302
				ds.Tables.Add("302");
				ds.Tables["302"].Columns.Add("TREEID",typeof(System.Int16));
				ds.Tables["302"].Columns.Add("NODE",typeof(System.Int32));
				ds.Tables["302"].Columns.Add("SORTNR",typeof(System.Byte));
				ds.Tables["302"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["302"].Columns.Add("GENART_LID",typeof(System.Int16));
				ds.Tables["302"].Columns.Add("CLID",typeof(System.Int16));
				// Key (TREEID, NODE, GENARTNR): the same (TREEID, NODE) may appear with many
				// GENARTNR values, each once. Every column of 302 is required.
				key= new DataColumn [] {ds.Tables["302"].Columns["TREEID"], ds.Tables["302"].Columns["NODE"], ds.Tables["302"].Columns["GENARTNR"]};
				ds.Tables["302"].Columns["TREEID"].AllowDBNull =false;
				ds.Tables["302"].Columns["NODE"].AllowDBNull =false;
				ds.Tables["302"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["302"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["302"].Columns["GENART_LID"].AllowDBNull =false;
				ds.Tables["302"].Columns["CLID"].AllowDBNull =false;
				ds.Tables["302"].PrimaryKey= key;
				//--------------
				//304
				ds.Tables.Add("304");
				ds.Tables["304"].Columns.Add("TREEID",typeof(System.Int16));
				ds.Tables["304"].Columns.Add("NODE",typeof(System.Int32));
				ds.Tables["304"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["304"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["304"].Columns.Add("KRITNR",typeof(System.Int16));
				ds.Tables["304"].Columns.Add("KRITVAL",typeof(System.String));
				ds.Tables["304"].Columns.Add("CLID",typeof(System.Int16));
				ds.Tables["304"].Columns.Add("GENART_LID",typeof(System.Int16));
				ds.Tables["304"].Columns.Add("KRIT_LID",typeof(System.Int16));
				// The key of 304 has five parts, including the string KRITVAL. Rows with KRITVAL
				// "10" and "010" are distinct, but "abc" and "ABC" collide under the default
				// case-insensitive comparison. Every column of 304 is required.
				key= new DataColumn [] {ds.Tables["304"].Columns["TREEID"], ds.Tables["304"].Columns["NODE"], ds.Tables["304"].Columns["GENARTNR"], ds.Tables["304"].Columns["KRITNR"], ds.Tables["304"].Columns["KRITVAL"]};
				ds.Tables["304"].Columns["TREEID"].AllowDBNull =false;
				ds.Tables["304"].Columns["NODE"].AllowDBNull =false;
				ds.Tables["304"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["304"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["304"].Columns["KRITNR"].AllowDBNull =false;
				ds.Tables["304"].Columns["KRITVAL"].AllowDBNull =false;
				ds.Tables["304"].Columns["CLID"].AllowDBNull =false;
				ds.Tables["304"].Columns["GENART_LID"].AllowDBNull =false;
				ds.Tables["304"].Columns["KRIT_LID"].AllowDBNull =false;
				ds.Tables["304"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.GenArts)
			{
				ds.Tables.Add("320");
				// GenArts yields eight tables: 320, 323, 324, 325, 327, 328, 329 and 330.
				ds.Tables["320"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["320"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["320"].Columns.Add("NORMBEZNR",typeof(System.Int32));
				ds.Tables["320"].Columns.Add("BAUGRUNR",typeof(System.Int16));
				ds.Tables["320"].Columns.Add("VERWNR",typeof(System.Int16));
				ds.Tables["320"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["320"].Columns.Add("OKPKW",typeof(System.Byte));
				ds.Tables["320"].Columns.Add("OKNKW",typeof(System.Byte));
				ds.Tables["320"].Columns.Add("OKMOT",typeof(System.Byte));
				ds.Tables["320"].Columns.Add("OKUNI",typeof(System.Byte));
				ds.Tables["320"].Columns.Add("OKFZGUNAB",typeof(System.Byte));
				ds.Tables["320"].Columns.Add("OKACHSE",typeof(System.Byte));
				ds.Tables["320"].Columns.Add("DEL",typeof(System.Byte));
				// The columns normbez_lid, baugru_lid and verw_lid are named in lower case, and
				// the lookups below use the same spelling.
				ds.Tables["320"].Columns.Add("normbez_lid",typeof(System.Int16));
				ds.Tables["320"].Columns.Add("baugru_lid",typeof(System.Int16));
				ds.Tables["320"].Columns.Add("verw_lid",typeof(System.Int16));
				// GENARTNR alone is the key of 320. Besides the three lower-case columns, only
				// BAUGRUNR and VERWNR may be DBNull; all flags and DEL are required.
				key= new DataColumn [] {ds.Tables["320"].Columns["GENARTNR"]};
				ds.Tables["320"].Columns["LID"].AllowDBNull =false;
				ds.Tables["320"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["320"].Columns["NORMBEZNR"].AllowDBNull =false;
				ds.Tables["320"].Columns["BAUGRUNR"].AllowDBNull =true;
				ds.Tables["320"].Columns["VERWNR"].AllowDBNull =true;
				ds.Tables["320"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["320"].Columns["OKPKW"].AllowDBNull =false;
				ds.Tables["320"].Columns["OKNKW"].AllowDBNull =false;
				ds.Tables["320"].Columns["OKMOT"].AllowDBNull =false;
				ds.Tables["320"].Columns["OKUNI"].AllowDBNull =false;
				ds.Tables["320"].Columns["OKFZGUNAB"].AllowDBNull =false;
				ds.Tables["320"].Columns["OKACHSE"].AllowDBNull =false;
				ds.Tables["320"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["320"].Columns["normbez_lid"].AllowDBNull =true;
				ds.Tables["320"].Columns["baugru_lid"].AllowDBNull =true;
				ds.Tables["320"].Columns["verw_lid"].AllowDBNull =true;
				ds.Tables["320"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("323");
				// Tables 323, 324 and 325 share one shape: an Int32 number column as sole key, a
				// required BEZNR, and an optional Int16 column whose name ends in _lid.
				ds.Tables["323"].Columns.Add("NORMBEZNR",typeof(System.Int32));
				ds.Tables["323"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["323"].Columns.Add("normbez_lid",typeof(System.Int16));
				key= new DataColumn [] {ds.Tables["323"].Columns["NORMBEZNR"]};
				ds.Tables["323"].Columns["NORMBEZNR"].AllowDBNull =false;
				ds.Tables["323"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["323"].Columns["normbez_lid"].AllowDBNull =true;
				ds.Tables["323"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("324");
				// Table 324 is keyed by BAUGRUNR, declared Int32 here, so its key accepts values
				// beyond 32767.
				ds.Tables["324"].Columns.Add("BAUGRUNR",typeof(System.Int32));
				ds.Tables["324"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["324"].Columns.Add("baugru_lid",typeof(System.Int16));
				key= new DataColumn [] {ds.Tables["324"].Columns["BAUGRUNR"]};
				ds.Tables["324"].Columns["BAUGRUNR"].AllowDBNull =false;
				ds.Tables["324"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["324"].Columns["baugru_lid"].AllowDBNull =true;
				ds.Tables["324"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("325");
				// Table 325 repeats that shape with VERWNR as its Int32 key and verw_lid as the
				// optional column.
				ds.Tables["325"].Columns.Add("VERWNR",typeof(System.Int32));
				ds.Tables["325"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["325"].Columns.Add("verw_lid",typeof(System.Int16));
				key= new DataColumn [] {ds.Tables["325"].Columns["VERWNR"]};
				ds.Tables["325"].Columns["VERWNR"].AllowDBNull =false;
				ds.Tables["325"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["325"].Columns["verw_lid"].AllowDBNull =true;
				ds.Tables["325"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("327");
				ds.Tables["327"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["327"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["327"].Columns.Add("SPRNR",typeof(System.Int16));
				ds.Tables["327"].Columns.Add("BEZ",typeof(System.String));
				ds.Tables["327"].Columns.Add("GENART_LID",typeof(System.Int16));
				ds.Tables["327"].Columns.Add("SYN_LID",typeof(System.Int16));
				// Key (GENARTNR, LFDNR, SPRNR) for 327. BEZ and both _LID columns are required
				// too, so every row must carry all six values.
				key= new DataColumn [] {ds.Tables["327"].Columns["GENARTNR"], ds.Tables["327"].Columns["LFDNR"], ds.Tables["327"].Columns["SPRNR"]};
				ds.Tables["327"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["327"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["327"].Columns["SPRNR"].AllowDBNull =false;
				ds.Tables["327"].Columns["BEZ"].AllowDBNull =false;
				ds.Tables["327"].Columns["GENART_LID"].AllowDBNull =false;
				ds.Tables["327"].Columns["SYN_LID"].AllowDBNull =false;
				ds.Tables["327"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("328");
				ds.Tables["328"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["328"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["328"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["328"].Columns.Add("KRITNR",typeof(System.Int16));
				// The columns 210 and 400 are named by strings. Columns["210"] finds them by name.
				// Passing the integer 210 instead would ask for the column at index 210 and fail,
				// since 328 has only ten columns.
				ds.Tables["328"].Columns.Add("210",typeof(System.Byte));
				ds.Tables["328"].Columns.Add("400",typeof(System.Byte));
				ds.Tables["328"].Columns.Add("EXCLUDE",typeof(System.Byte));
				ds.Tables["328"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["328"].Columns.Add("KRIT_LID",typeof(System.Int16));
				ds.Tables["328"].Columns.Add("GENART_LID",typeof(System.Int16));
				// Key (GENARTNR, LFDNR) for 328. LKZ and EXCLUDE are outside the key and may be
				// DBNull, while KRITNR, both numbered columns and the three LID columns are
				// required.
				key= new DataColumn [] {ds.Tables["328"].Columns["GENARTNR"], ds.Tables["328"].Columns["LFDNR"]};
				ds.Tables["328"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["328"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["328"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["328"].Columns["KRITNR"].AllowDBNull =false;
				ds.Tables["328"].Columns["210"].AllowDBNull =false;
				ds.Tables["328"].Columns["400"].AllowDBNull =false;
				ds.Tables["328"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["328"].Columns["LID"].AllowDBNull =false;
				ds.Tables["328"].Columns["KRIT_LID"].AllowDBNull =false;
				ds.Tables["328"].Columns["GENART_LID"].AllowDBNull =false;
				ds.Tables["328"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("329");
				// Table 329 repeats 328 column for column: the same names, types, key and
				// nullability.
				ds.Tables["329"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["329"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["329"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["329"].Columns.Add("KRITNR",typeof(System.Int16));
				ds.Tables["329"].Columns.Add("210",typeof(System.Byte));
				ds.Tables["329"].Columns.Add("400",typeof(System.Byte));
				ds.Tables["329"].Columns.Add("EXCLUDE",typeof(System.Byte));
				ds.Tables["329"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["329"].Columns.Add("KRIT_LID",typeof(System.Int16));
				ds.Tables["329"].Columns.Add("GENART_LID",typeof(System.Int16));
				// The same key as 328: a given (GENARTNR, LFDNR) may appear once in each of the
				// two tables independently.
				key= new DataColumn [] {ds.Tables["329"].Columns["GENARTNR"], ds.Tables["329"].Columns["LFDNR"]};
				ds.Tables["329"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["329"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["329"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["329"].Columns["KRITNR"].AllowDBNull =false;
				ds.Tables["329"].Columns["210"].AllowDBNull =false;
				ds.Tables["329"].Columns["400"].AllowDBNull =false;
				ds.Tables["329"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["329"].Columns["LID"].AllowDBNull =false;
				ds.Tables["329"].Columns["KRIT_LID"].AllowDBNull =false;
				ds.Tables["329"].Columns["GENART_LID"].AllowDBNull =false;
				ds.Tables["329"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("330");
				// Table 330 has six columns, and all six are required.
				ds.Tables["330"].Columns.Add("GENARTNR",typeof(System.Int32));
				ds.Tables["330"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["330"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["330"].Columns.Add("KRITVAL",typeof(System.String));
				ds.Tables["330"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["330"].Columns.Add("GENART_LID",typeof(System.Int16));
				// Key (GENARTNR, LFDNR, SORTNR) leaves KRITVAL out, so two rows with the same
				// three key values collide even when their KRITVAL strings differ.
				key= new DataColumn [] {ds.Tables["330"].Columns["GENARTNR"], ds.Tables["330"].Columns["LFDNR"], ds.Tables["330"].Columns["SORTNR"]};
				ds.Tables["330"].Columns["GENARTNR"].AllowDBNull =false;
				ds.Tables["330"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["330"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["330"].Columns["KRITVAL"].AllowDBNull =false;
				ds.Tables["330"].Columns["LID"].AllowDBNull =false;
				ds.Tables["330"].Columns["GENART_LID"].AllowDBNull =false;
				ds.Tables["330"].PrimaryKey= key;
			}
			//--------------
			if (type==DataTypes.NKW)
			{
				// This is the second block for NKW. It runs after the GenArts check, so for NKW
				// the tables 160 to 164 come first in ds.Tables and these follow. Code that walks
				// ds.Tables by index sees that order.
				ds.Tables.Add("532");
				ds.Tables["532"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("KMODNR",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("BAUART",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("MOTART",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("KWVON",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("KWBIS",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("PSVON",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("PSBIS",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("CCMTECH",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("TONNAGE",typeof(System.Int32));
				ds.Tables["532"].Columns.Add("ACHSCONF",typeof(System.Int16));
				ds.Tables["532"].Columns.Add("DEL",typeof(System.Byte));
				// Table 532 is keyed by NTYPNR. KWVON, PSVON, CCMTECH, TONNAGE, BAUART and MOTART
				// are required, while KWBIS, PSBIS, ACHSCONF and the year columns may be DBNull.
				key= new DataColumn [] {ds.Tables["532"].Columns["NTYPNR"]};
				ds.Tables["532"].Columns["LID"].AllowDBNull =false;
				ds.Tables["532"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["532"].Columns["KMODNR"].AllowDBNull =false;
				ds.Tables["532"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["532"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["532"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["532"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["532"].Columns["BAUART"].AllowDBNull =false;
				ds.Tables["532"].Columns["MOTART"].AllowDBNull =false;
				ds.Tables["532"].Columns["KWVON"].AllowDBNull =false;
				ds.Tables["532"].Columns["KWBIS"].AllowDBNull =true;
				ds.Tables["532"].Columns["PSVON"].AllowDBNull =false;
				ds.Tables["532"].Columns["PSBIS"].AllowDBNull =true;
				ds.Tables["532"].Columns["CCMTECH"].AllowDBNull =false;
				ds.Tables["532"].Columns["TONNAGE"].AllowDBNull =false;
				ds.Tables["532"].Columns["ACHSCONF"].AllowDBNull =true;
				ds.Tables["532"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["532"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("533");
				ds.Tables["533"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["533"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["533"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (NTYPNR, LKZ) for 533, with EXCLUDE required, as in every table here where
				// LKZ is a key part.
				key= new DataColumn [] {ds.Tables["533"].Columns["NTYPNR"], ds.Tables["533"].Columns["LKZ"]};
				ds.Tables["533"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["533"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["533"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["533"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("534");
				ds.Tables["534"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["534"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["534"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["534"].Columns.Add("BJBIS",typeof(System.Int32));
				// Table 534 has the key (NTYPNR, LKZ) plus the two optional year columns.
				key= new DataColumn [] {ds.Tables["534"].Columns["NTYPNR"], ds.Tables["534"].Columns["LKZ"]};
				ds.Tables["534"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["534"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["534"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["534"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["534"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("535");
				ds.Tables["535"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["535"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["535"].Columns.Add("SORTNR",typeof(System.Int16));
				ds.Tables["535"].Columns.Add("BEZ",typeof(System.String));
				ds.Tables["535"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["535"].Columns.Add("BJBIS",typeof(System.Int32));
				// Key (NTYPNR, NTYPSUBNR) lets one NTYPNR hold several rows told apart by
				// NTYPSUBNR, such as (100, 1) and (100, 2). SORTNR is required, and BEZ and the
				// years are optional.
				key= new DataColumn [] {ds.Tables["535"].Columns["NTYPNR"], ds.Tables["535"].Columns["NTYPSUBNR"]};
				ds.Tables["535"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["535"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["535"].Columns["SORTNR"].AllowDBNull =false;
				ds.Tables["535"].Columns["BEZ"].AllowDBNull =true;
				ds.Tables["535"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["535"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["535"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("536");
				ds.Tables["536"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["536"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["536"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["536"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (NTYPNR, NTYPSUBNR, LKZ) for 536. EXCLUDE is required.
				key= new DataColumn [] {ds.Tables["536"].Columns["NTYPNR"], ds.Tables["536"].Columns["NTYPSUBNR"], ds.Tables["536"].Columns["LKZ"]};
				ds.Tables["536"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["536"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["536"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["536"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["536"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("537");
				ds.Tables["537"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["537"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["537"].Columns.Add("LFDNR",typeof(System.Int16));
				ds.Tables["537"].Columns.Add("MOTNR",typeof(System.Int32));
				ds.Tables["537"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["537"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["537"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["537"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (NTYPNR, NTYPSUBNR, LFDNR) for 537, whose LFDNR is Int16. MOTNR must hold a
				// value, while the years, LKZ and EXCLUDE may be DBNull.
				key= new DataColumn [] {ds.Tables["537"].Columns["NTYPNR"], ds.Tables["537"].Columns["NTYPSUBNR"], ds.Tables["537"].Columns["LFDNR"]};
				ds.Tables["537"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["537"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["537"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["537"].Columns["MOTNR"].AllowDBNull =false;
				ds.Tables["537"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["537"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["537"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["537"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["537"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("538");
				ds.Tables["538"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["538"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["538"].Columns.Add("HERID",typeof(System.Int32));
				// All three columns of 538 form the key, so the table is a set of distinct
				// (NTYPNR, NTYPSUBNR, HERID) triples with no other data.
				key= new DataColumn [] {ds.Tables["538"].Columns["NTYPNR"], ds.Tables["538"].Columns["NTYPSUBNR"], ds.Tables["538"].Columns["HERID"]};
				ds.Tables["538"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["538"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["538"].Columns["HERID"].AllowDBNull =false;
				ds.Tables["538"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("539");
				ds.Tables["539"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["539"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["539"].Columns.Add("HERID",typeof(System.Int32));
				ds.Tables["539"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["539"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Four of the five columns of 539 form the key. The remaining EXCLUDE column is
				// also required, so no column of this table accepts DBNull.
				key= new DataColumn [] {ds.Tables["539"].Columns["NTYPNR"], ds.Tables["539"].Columns["NTYPSUBNR"], ds.Tables["539"].Columns["HERID"], ds.Tables["539"].Columns["LKZ"]};
				ds.Tables["539"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["539"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["539"].Columns["HERID"].AllowDBNull =false;
				ds.Tables["539"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["539"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["539"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("540");
				ds.Tables["540"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["540"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				// In 540, 543, 546 and 550 to 553, LFDNR is a Byte. Within one (NTYPNR,
				// NTYPSUBNR), key values 0..255 are available, and 256 cannot be stored.
				ds.Tables["540"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["540"].Columns.Add("VOLT",typeof(System.Byte));
				ds.Tables["540"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["540"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (NTYPNR, NTYPSUBNR, LFDNR) for 540. The Byte column VOLT is required, while
				// LKZ and EXCLUDE are optional.
				key= new DataColumn [] {ds.Tables["540"].Columns["NTYPNR"], ds.Tables["540"].Columns["NTYPSUBNR"], ds.Tables["540"].Columns["LFDNR"]};
				ds.Tables["540"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["540"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["540"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["540"].Columns["VOLT"].AllowDBNull =false;
				ds.Tables["540"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["540"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["540"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("541");
				ds.Tables["541"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["541"].Columns.Add("FHAUSNR",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("HERNR",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("KMODNR",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("BAUMUSTER",typeof(System.String));
				ds.Tables["541"].Columns.Add("BEZNR",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("SIZE",typeof(System.Int16));
				ds.Tables["541"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("LENGTH",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("HEIGHT",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("WIDTH",typeof(System.Int32));
				ds.Tables["541"].Columns.Add("DEL",typeof(System.Byte));
				// Table 541 is keyed by FHAUSNR alone. LID, HERNR, KMODNR, BEZNR and DEL are
				// required, and BAUMUSTER, SIZE, the years and the three size columns may be
				// DBNull.
				key= new DataColumn [] {ds.Tables["541"].Columns["FHAUSNR"]};
				ds.Tables["541"].Columns["LID"].AllowDBNull =false;
				ds.Tables["541"].Columns["FHAUSNR"].AllowDBNull =false;
				ds.Tables["541"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["541"].Columns["KMODNR"].AllowDBNull =false;
				ds.Tables["541"].Columns["BAUMUSTER"].AllowDBNull =true;
				ds.Tables["541"].Columns["BEZNR"].AllowDBNull =false;
				ds.Tables["541"].Columns["SIZE"].AllowDBNull =true;
				ds.Tables["541"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["541"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["541"].Columns["LENGTH"].AllowDBNull =true;
				ds.Tables["541"].Columns["HEIGHT"].AllowDBNull =true;
				ds.Tables["541"].Columns["WIDTH"].AllowDBNull =true;
				ds.Tables["541"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["541"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("542");
				ds.Tables["542"].Columns.Add("FHAUSNR",typeof(System.Int32));
				ds.Tables["542"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["542"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (FHAUSNR, LKZ) for 542, with EXCLUDE required.
				key= new DataColumn [] {ds.Tables["542"].Columns["FHAUSNR"], ds.Tables["542"].Columns["LKZ"]};
				ds.Tables["542"].Columns["FHAUSNR"].AllowDBNull =false;
				ds.Tables["542"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["542"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["542"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("543");
				ds.Tables["543"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["543"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["543"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["543"].Columns.Add("FHAUSNR",typeof(System.Int32));
				ds.Tables["543"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["543"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["543"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["543"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (NTYPNR, NTYPSUBNR, LFDNR) for 543. FHAUSNR must hold a value, while years,
				// LKZ and EXCLUDE may be DBNull.
				key= new DataColumn [] {ds.Tables["543"].Columns["NTYPNR"], ds.Tables["543"].Columns["NTYPSUBNR"], ds.Tables["543"].Columns["LFDNR"]};
				ds.Tables["543"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["543"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["543"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["543"].Columns["FHAUSNR"].AllowDBNull =false;
				ds.Tables["543"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["543"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["543"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["543"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["543"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("544");
				// In table 544, CODE, GETRART and ID are strings, and GAENGE is a Byte limited to
				// 0..255.
				ds.Tables["544"].Columns.Add("LID",typeof(System.Int16));
				ds.Tables["544"].Columns.Add("GETRNR",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("HERNR",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("CODE",typeof(System.String));
				ds.Tables["544"].Columns.Add("GETRART",typeof(System.String));
				// BJVON is Int32 here, like BJBIS and every other BJVON in this method.
				// A value above 32767 assigned to this column is stored as in the other
				// tables.
				ds.Tables["544"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("TRMIN",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("TRMAX",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("TRINV",typeof(System.Int32));
				ds.Tables["544"].Columns.Add("ID",typeof(System.String));
				ds.Tables["544"].Columns.Add("GAENGE",typeof(System.Byte));
				// Table 544 is keyed by GETRNR alone. Only LID, GETRNR, HERNR and CODE are
				// required; every other column may be DBNull, as set below.
				key= new DataColumn [] {ds.Tables["544"].Columns["GETRNR"]};
				ds.Tables["544"].Columns["LID"].AllowDBNull =false;
				ds.Tables["544"].Columns["GETRNR"].AllowDBNull =false;
				ds.Tables["544"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["544"].Columns["CODE"].AllowDBNull =false;
				ds.Tables["544"].Columns["GETRART"].AllowDBNull =true;
				ds.Tables["544"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["544"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["544"].Columns["TRMIN"].AllowDBNull =true;
				ds.Tables["544"].Columns["TRMAX"].AllowDBNull =true;
				ds.Tables["544"].Columns["TRINV"].AllowDBNull =true;
				ds.Tables["544"].Columns["ID"].AllowDBNull =true;
				ds.Tables["544"].Columns["GAENGE"].AllowDBNull =true;
				ds.Tables["544"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("545");
				ds.Tables["545"].Columns.Add("GETRNR",typeof(System.Int32));
				ds.Tables["545"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["545"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (GETRNR, LKZ) for 545, with EXCLUDE required.
				key= new DataColumn [] {ds.Tables["545"].Columns["GETRNR"], ds.Tables["545"].Columns["LKZ"]};
				ds.Tables["545"].Columns["GETRNR"].AllowDBNull =false;
				ds.Tables["545"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["545"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["545"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("546");
				ds.Tables["546"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["546"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["546"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["546"].Columns.Add("GETRNR",typeof(System.Int32));
				ds.Tables["546"].Columns.Add("BJVON",typeof(System.Int32));
				ds.Tables["546"].Columns.Add("BJBIS",typeof(System.Int32));
				ds.Tables["546"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["546"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (NTYPNR, NTYPSUBNR, LFDNR) for 546. GETRNR is required, while years, LKZ and
				// EXCLUDE may be DBNull.
				key= new DataColumn [] {ds.Tables["546"].Columns["NTYPNR"], ds.Tables["546"].Columns["NTYPSUBNR"], ds.Tables["546"].Columns["LFDNR"]};
				ds.Tables["546"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["546"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["546"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["546"].Columns["GETRNR"].AllowDBNull =false;
				ds.Tables["546"].Columns["BJVON"].AllowDBNull =true;
				ds.Tables["546"].Columns["BJBIS"].AllowDBNull =true;
				ds.Tables["546"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["546"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["546"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("550");
				ds.Tables["550"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["550"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["550"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["550"].Columns.Add("RADSTAND",typeof(System.Int32));
				ds.Tables["550"].Columns.Add("ACHSPOS",typeof(System.Int16));
				ds.Tables["550"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["550"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Table 550 uses the same three-part key. RADSTAND (Int32) and ACHSPOS (Int16) are
				// required, and LKZ and EXCLUDE are optional.
				key= new DataColumn [] {ds.Tables["550"].Columns["NTYPNR"], ds.Tables["550"].Columns["NTYPSUBNR"], ds.Tables["550"].Columns["LFDNR"]};
				ds.Tables["550"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["550"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["550"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["550"].Columns["RADSTAND"].AllowDBNull =false;
				ds.Tables["550"].Columns["ACHSPOS"].AllowDBNull =false;
				ds.Tables["550"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["550"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["550"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("551");
				ds.Tables["551"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["551"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["551"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["551"].Columns.Add("FEDERNR",typeof(System.Int16));
				ds.Tables["551"].Columns.Add("ACHSPOS",typeof(System.Int16));
				ds.Tables["551"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["551"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Table 551 has the same key and optional columns as 550, with the required Int16
				// FEDERNR in place of RADSTAND.
				key= new DataColumn [] {ds.Tables["551"].Columns["NTYPNR"], ds.Tables["551"].Columns["NTYPSUBNR"], ds.Tables["551"].Columns["LFDNR"]};
				ds.Tables["551"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["551"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["551"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["551"].Columns["FEDERNR"].AllowDBNull =false;
				ds.Tables["551"].Columns["ACHSPOS"].AllowDBNull =false;
				ds.Tables["551"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["551"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["551"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("552");
				ds.Tables["552"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["552"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["552"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["552"].Columns.Add("REIFENNR",typeof(System.Int16));
				ds.Tables["552"].Columns.Add("ACHSPOS",typeof(System.Int16));
				ds.Tables["552"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["552"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Table 552 follows the same pattern, with the required Int16 REIFENNR.
				key= new DataColumn [] {ds.Tables["552"].Columns["NTYPNR"], ds.Tables["552"].Columns["NTYPSUBNR"], ds.Tables["552"].Columns["LFDNR"]};
				ds.Tables["552"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["552"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["552"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["552"].Columns["REIFENNR"].AllowDBNull =false;
				ds.Tables["552"].Columns["ACHSPOS"].AllowDBNull =false;
				ds.Tables["552"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["552"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["552"].PrimaryKey= key;
				//-------------
				ds.Tables.Add("553");
				ds.Tables["553"].Columns.Add("NTYPNR",typeof(System.Int32));
				ds.Tables["553"].Columns.Add("NTYPSUBNR",typeof(System.Int16));
				ds.Tables["553"].Columns.Add("LFDNR",typeof(System.Byte));
				ds.Tables["553"].Columns.Add("PREFIX",typeof(System.String));
				ds.Tables["553"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["553"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// In 553, the required string PREFIX lies outside the key, so two rows with the
				// same (NTYPNR, NTYPSUBNR, LFDNR) collide whatever their PREFIX values.
				key= new DataColumn [] {ds.Tables["553"].Columns["NTYPNR"], ds.Tables["553"].Columns["NTYPSUBNR"], ds.Tables["553"].Columns["LFDNR"]};
				ds.Tables["553"].Columns["NTYPNR"].AllowDBNull =false;
				ds.Tables["553"].Columns["NTYPSUBNR"].AllowDBNull =false;
				ds.Tables["553"].Columns["LFDNR"].AllowDBNull =false;
				ds.Tables["553"].Columns["PREFIX"].AllowDBNull =false;
				ds.Tables["553"].Columns["LKZ"].AllowDBNull =true;
				ds.Tables["553"].Columns["EXCLUDE"].AllowDBNull =true;
				ds.Tables["553"].PrimaryKey= key;
				//554
				ds.Tables.Add("554");
				ds.Tables["554"].Columns.Add("HERID",typeof(System.Int32));
				ds.Tables["554"].Columns.Add("HERNR",typeof(System.Int32));
				ds.Tables["554"].Columns.Add("NKWID",typeof(System.String));
				ds.Tables["554"].Columns.Add("DEL",typeof(System.Byte));
				// Table 554 is keyed by HERID, and all four of its columns are required. NKWID is
				// a string.
				key= new DataColumn [] {ds.Tables["554"].Columns["HERID"]};
				ds.Tables["554"].Columns["HERID"].AllowDBNull =false;
				ds.Tables["554"].Columns["HERNR"].AllowDBNull =false;
				ds.Tables["554"].Columns["NKWID"].AllowDBNull =false;
				ds.Tables["554"].Columns["DEL"].AllowDBNull =false;
				ds.Tables["554"].PrimaryKey= key;
				//555
				ds.Tables.Add("555");
				ds.Tables["555"].Columns.Add("HERID",typeof(System.Int32));
				ds.Tables["555"].Columns.Add("LKZ",typeof(System.String));
				ds.Tables["555"].Columns.Add("EXCLUDE",typeof(System.Byte));
				// Key (HERID, LKZ) for 555, with EXCLUDE required. This is the last table added
				// for NKW. After it the method returns, and ds holds only the tables added for the
				// matching type.
				key= new DataColumn [] {ds.Tables["555"].Columns["HERID"], ds.Tables["555"].Columns["LKZ"]};
				ds.Tables["555"].Columns["HERID"].AllowDBNull =false;
				ds.Tables["555"].Columns["LKZ"].AllowDBNull =false;
				ds.Tables["555"].Columns["EXCLUDE"].AllowDBNull =false;
				ds.Tables["555"].PrimaryKey= key;
			}
		}
	}
}
