/*
 * Builds one export DataSet per data category and hands each one to Write_Export. Every Export_
 * method lets Create_Tables set up the empty tables for its DataTypes value. It then loops over
 * the configured LIDs, languages (Sprachen) or trees and feeds each service result through
 * Add_ToTable, which turns a serialized byte array into rows. All methods except Export_Basics and
 * the two Bez methods return at once when their category is not in Settings.Export.Data. Unless
 * running as a console, each loop step advances PB_Status and pumps the message queue, so the form
 * stays responsive during the synchronous service calls. Export_Tree also renumbers tree node ids
 * into one running sequence before writing.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

namespace Lanvolia.Client.Custom
{
	public partial class Export
	{
		/// <summary>
		/// Unpacks a service result and appends its rows to the named table. The payload must
		/// deserialize to an object[] whose elements are each an object[] of column values, which
		/// Rows.Add maps to the columns by position. A null payload adds nothing. The table must
		/// already exist in ds, because the DataSet's name indexer returns null for an unknown
		/// name.
		/// </summary>
		public static void Add_ToTable(ref DataSet ds, string tableName, object file)
		{
			if (file == null) return;
			foreach (object[] data in (object[])MainApp.Deserialize((byte[])file))
			{
				try
				{
					// A ConstraintException, such as a duplicate key, skips only that row, so the
					// first row with a given key is kept and later ones are dropped. Other
					// exceptions, such as a cast failure or too many values, still propagate.
					ds.Tables[tableName].Rows.Add(data);
				}
				catch (ConstraintException) {}
			}
		}
		/// <summary>
		/// Fills the single text table "030" in three passes: per language, then per LID and
		/// language, then per tree and language. Worked count of progress steps, with 2 languages,
		/// 3 LIDs, Land off, and DokuArt and Krits selected: the first pass gives 2 steps and the
		/// second gives 3×2×2 = 12.
		/// </summary>
		private void Export_Bez_030(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			DataSet ds = null;
			// ds starts as null, and Create_Tables has to assign it through the ref before any
			// table is used.
			Create_Tables(ref ds, DataTypes.Bez_030);

			foreach (short sprache in DataModule.Settings.Export.Sprachen)
			{
				// Basics

				Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Spr(sprache, DataModule.Settings.LID));
				// In console mode there is no form, so the UI update is skipped. ProgressBar.Value
				// throws once it would pass Maximum, so the caller's maximum must cover every
				// increment these methods make.
				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}

				// Landinfos

				if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.Land))
				{
					// These country texts are written into "030" only when the Land category is
					// selected, even though they are requested per language.
					Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Land(sprache, DataModule.Settings.LID));
					Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Land_WKZ(sprache, DataModule.Settings.LID));
					if (!DataModule.RunConsole)
					{
						PB_Status.Value ++;
						((Form)Owner).Refresh();
						Application.DoEvents();
					}
				}
			}

			// LIDs form the outer loop, so all languages of one LID are requested before the next
			// LID.
			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				foreach (short sprache in DataModule.Settings.Export.Sprachen)
				{
					// Dokuarten

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.DokuArt))
					{
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_DokuArt(lid, sprache, DataModule.Settings.LID));
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}

					// Generische Artikel

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.GenArts))
					{
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_GenArt(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_GenArt_BauGru(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_GenArt_NormBez(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_GenArt_Verw(lid, sprache, DataModule.Settings.LID));
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}

					// Kriterien

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.Krits))
					{
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Krit(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Krit_Abk(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Krit_Unit(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_KeyVal(lid, sprache, DataModule.Settings.LID));
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_KeyValA(lid, sprache, DataModule.Settings.LID));
						// Get_030_KeyTab takes only the LID, so it is called again with the same
						// argument for every language. Any of its rows that break a table
						// constraint are dropped by Add_ToTable.
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_KeyTab(lid));
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}
				}
			}

			// Relationen-Bäume

			if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.Trees))
			{
				foreach (int tree in DataModule.Settings.Export.Trees)
				{
					foreach (short sprache in DataModule.Settings.Export.Sprachen)
					{
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_Tree(tree, sprache, DataModule.Settings.LID));
						// Before the text rows are fetched, the tree's own LID is looked up and
						// passed as the second argument.
						Add_ToTable(ref ds, "030", Globals.Services.Export.Get_030_TreeID(tree, Globals.Services.Export.Get_TreeID_LID(tree), sprache, DataModule.Settings.LID));
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}
				}
			}

			// Write_Export receives the finished DataSet together with the encoder passed in by
			// the caller.
			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// Fills table "012" for each LID and language. Every selected category calls the service
		/// once per LKZ row, so the request count is LIDs × languages × LKZs for each category, and
		/// twice that for NKW. Progress moves once per category, not once per LKZ.
		/// </summary>
		private void Export_Bez_012(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			// The LKZ list is fetched once and reused for every LID and language. A DBNull in its
			// "lkz" column would make the string cast throw.
			DataTable lkzs = Globals.Services.Export.Get_LKZs().Tables[0];

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.Bez_012);
			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				foreach (short sprache in DataModule.Settings.Export.Sprachen)
				{
					// KHerst

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.Her))
					{
						foreach (DataRow lkz in lkzs.Rows)
						{
							Add_ToTable(ref ds, "012", Globals.Services.Export.Get_012_KHer(lid, (string)lkz["lkz"], sprache, DataModule.Settings.LID));
						}
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}

					// KMod

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.Mod))
					{
						foreach (DataRow lkz in lkzs.Rows)
						{
							Add_ToTable(ref ds, "012", Globals.Services.Export.Get_012_KMod(lid, (string)lkz["lkz"], sprache, DataModule.Settings.LID));
						}
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}

					// KTyp

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.KFZ))
					{
						foreach (DataRow lkz in lkzs.Rows)
						{
							Add_ToTable(ref ds, "012", Globals.Services.Export.Get_012_KTyp(lid, (string)lkz["lkz"], sprache, DataModule.Settings.LID));
						}
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}

					// NKW

					if (DataModule.Settings.Export.Data.Contains((byte)DataTypes.NKW))
					{
						foreach (DataRow lkz in lkzs.Rows)
						{
							Add_ToTable(ref ds, "012", Globals.Services.Export.Get_012_FHaus(lid, (string)lkz["lkz"], sprache, DataModule.Settings.LID));
							// For NKW, two services are called for each LKZ and both write into
							// the same table "012".
							Add_ToTable(ref ds, "012", Globals.Services.Export.Get_012_NTyp(lid, (string)lkz["lkz"], sprache, DataModule.Settings.LID));
						}
						if (!DataModule.RunConsole)
						{
							PB_Status.Value ++;
							((Form)Owner).Refresh();
							Application.DoEvents();
						}
					}
				}
			}
			// The LKZ table is disposed only after every loop has finished with it.
			lkzs.Dispose();

			Write_Export(ref ds, fileEncoder);
		}

		/// <summary>
		/// Runs with no category check, so a basics export is always written. It counts as exactly
		/// one progress step.
		/// </summary>
		private void Export_Basics(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			DataSet ds = null;
			DataRow dr = null;
			// Table "001" receives a single row whose only value is true.
			object[] values = new object[] { true };
 
			Create_Tables(ref ds, DataTypes.Basics);

			ds.Tables["001"].Rows.Add(values);
			Add_ToTable(ref ds, "020", Globals.Services.Export.Get_020());
			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				dr = ds.Tables["LID"].NewRow();
				dr["LID"] = lid;
				// The description comes from the catalog's LID collection, indexed by the
				// configured LID value.
				dr["BEZ"] = DataModule.Functions.Katalog.LIDs[lid].Bez;
				ds.Tables["LID"].Rows.Add(dr);
			}
			if (!DataModule.RunConsole)
			{
				PB_Status.Value ++;
				((Form)Owner).Refresh();
				Application.DoEvents();
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// Writes table "014", one service call and one progress step per LID. Nothing is written
		/// when DokuArt is not selected.
		/// </summary>
		private void Export_DokuArt(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.DokuArt)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.DokuArt);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "014", Globals.Services.Export.Get_014(lid));

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// Writes tables "010" and "013", each from one call without arguments, as a single
		/// progress step.
		/// </summary>
		private void Export_Land(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.Land)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.Land);

			Add_ToTable(ref ds, "010", Globals.Services.Export.Get_010());
			Add_ToTable(ref ds, "013", Globals.Services.Export.Get_013());
			if (!DataModule.RunConsole)
			{
				PB_Status.Value ++;
				((Form)Owner).Refresh();
				Application.DoEvents();
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// For each LID, fills "050", "051" and "052" and advances progress once.
		/// </summary>
		private void Export_Krit(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.Krits)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.Krits);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "050", Globals.Services.Export.Get_050(lid));
				Add_ToTable(ref ds, "051", Globals.Services.Export.Get_051(lid));
				Add_ToTable(ref ds, "052", Globals.Services.Export.Get_052(lid));

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// For each LID, fills seven tables with the settings LID as the first argument. Table
		/// "327" is also filled once per language.
		/// </summary>
		private void Export_GenArt(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.GenArts)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.GenArts);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "320", Globals.Services.Export.Get_320(DataModule.Settings.LID, lid));
				Add_ToTable(ref ds, "323", Globals.Services.Export.Get_323(DataModule.Settings.LID, lid));
				Add_ToTable(ref ds, "324", Globals.Services.Export.Get_324(DataModule.Settings.LID, lid));
				Add_ToTable(ref ds, "325", Globals.Services.Export.Get_325(DataModule.Settings.LID, lid));
				Add_ToTable(ref ds, "328", Globals.Services.Export.Get_328(DataModule.Settings.LID, lid));
				Add_ToTable(ref ds, "329", Globals.Services.Export.Get_329(DataModule.Settings.LID, lid));
				Add_ToTable(ref ds, "330", Globals.Services.Export.Get_330(DataModule.Settings.LID, lid));

				foreach (short spr in DataModule.Settings.Export.Sprachen)
				{
					Add_ToTable(ref ds, "327", Globals.Services.Export.Get_327(DataModule.Settings.LID, lid, spr));
				}

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// Exports the selected trees and replaces every node id with a consecutive integer that is
		/// unique across all trees. The replacement map uses keys of the form "treeid;node".
		/// </summary>
		private void Export_Tree(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.Trees)) return;

			DataSet ds = null;
			DataRow dr;
			Hashtable nodes = new Hashtable();
			// Numbering starts at 1 and keeps counting across trees instead of restarting for each
			// tree.
			int baseN = 1;

			Create_Tables(ref ds, DataTypes.Trees);
			foreach (int tree in DataModule.Settings.Export.Trees)
			{
				Add_ToTable(ref ds, "301", Globals.Services.Export.Get_301(tree));
				Add_ToTable(ref ds, "302", Globals.Services.Export.Get_302(DataModule.Settings.LID, tree));
				Add_ToTable(ref ds, "304", Globals.Services.Export.Get_304(DataModule.Settings.LID, tree));

				dr = ds.Tables["TREE"].NewRow();
				dr["TREEID"] = tree;
				dr["LID"] = Globals.Services.Export.Get_TreeID_LID(tree);
				// LID is read back from the row, after its column conversion, and turned into a
				// decimal for the BEZNR lookup.
				dr["BEZNR"] = Globals.Services.Export.Get_TreeID_BezNr(tree, Convert.ToDecimal(dr["LID"]));
				ds.Tables["TREE"].Rows.Add(dr);

				// Formatting with null yields "tree;", the same key that a DBNull parentnode
				// produces. This maps root parents to DBNull.Value rather than to a number.
				nodes[string.Format("{0};{1}", tree, null)] = DBNull.Value;
				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}
			foreach (DataRow treenode in ds.Tables["301"].Rows)
			{
				// Ids follow the row order of "301". Example: rows (5,10), (5,20), (7,10) become
				// 1, 2 and 3, so equal node values in different trees still get distinct ids.
				nodes[string.Format("{0};{1}", treenode["treeid"], treenode["node"])] = baseN ++;
			}
			// The keys are saved, removed and set again later. While rows are rewritten one by
			// one, a new id can equal an old id still held by another row, which would break
			// uniqueness on a key that contains node.
			DataColumn[] pk0 = ds.Tables["301"].PrimaryKey;
			DataColumn[] pk1 = ds.Tables["302"].PrimaryKey;
			DataColumn[] pk2 = ds.Tables["304"].PrimaryKey;
			ds.Tables["301"].PrimaryKey = null;
			ds.Tables["302"].PrimaryKey = null;
			ds.Tables["304"].PrimaryKey = null;
			for (int i = 0; i < ds.Tables["301"].Rows.Count; i ++)
			{
				// The parent lookup has to use the original parentnode value, which this loop has
				// not rewritten yet. Example: a parent of 10 in tree 5 becomes 1.
				ds.Tables["301"].Rows[i]["node"] = nodes[string.Format("{0};{1}", ds.Tables["301"].Rows[i]["treeid"], ds.Tables["301"].Rows[i]["node"])];
				ds.Tables["301"].Rows[i]["parentnode"] = nodes[string.Format("{0};{1}", ds.Tables["301"].Rows[i]["treeid"], ds.Tables["301"].Rows[i]["parentnode"])];
			}
			for (int i = 0; i < ds.Tables["302"].Rows.Count; i ++)
			{
				// Nodes in "302" and "304" use the map built from "301", so each of them is
				// expected to appear in "301" for the same tree.
				ds.Tables["302"].Rows[i]["node"] = nodes[string.Format("{0};{1}", ds.Tables["302"].Rows[i]["treeid"], ds.Tables["302"].Rows[i]["node"])];
			}
			for (int i = 0; i < ds.Tables["304"].Rows.Count; i ++)
			{
				ds.Tables["304"].Rows[i]["node"] = nodes[string.Format("{0};{1}", ds.Tables["304"].Rows[i]["treeid"], ds.Tables["304"].Rows[i]["node"])];
			}

			// Setting the keys again re-checks uniqueness. The renumbered values stay distinct
			// because each "tree;node" pair maps to its own number.
			ds.Tables["301"].PrimaryKey = pk0;
			ds.Tables["302"].PrimaryKey = pk1;
			ds.Tables["304"].PrimaryKey = pk2;

			// The whole renumbering counts as one further progress step, on top of one step per
			// tree.
			if (!DataModule.RunConsole)
			{
				PB_Status.Value ++;
				((Form)Owner).Refresh();
				Application.DoEvents();
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// For each LID, fills "100" and "103".
		/// </summary>
		private void Export_Her(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.Her)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.Her);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "100", Globals.Services.Export.Get_100(lid));
				Add_ToTable(ref ds, "103", Globals.Services.Export.Get_103(lid));

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// For each LID, fills "110".
		/// </summary>
		private void Export_Mod(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.Mod)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.Mod);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "110", Globals.Services.Export.Get_110(lid));

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// For each LID, fills seven tables, all queried with that LID alone.
		/// </summary>
		private void Export_KFZ(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.KFZ)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.KFZ);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "120", Globals.Services.Export.Get_120(lid));
				Add_ToTable(ref ds, "121", Globals.Services.Export.Get_121(lid));
				Add_ToTable(ref ds, "122", Globals.Services.Export.Get_122(lid));
				Add_ToTable(ref ds, "124", Globals.Services.Export.Get_124(lid));
				Add_ToTable(ref ds, "125", Globals.Services.Export.Get_125(lid));
				Add_ToTable(ref ds, "155", Globals.Services.Export.Get_155(lid));
				Add_ToTable(ref ds, "156", Globals.Services.Export.Get_156(lid));

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
		/// <summary>
		/// For each LID, fills the 26 tables requested here, each from its own service call, with
		/// one progress step per LID.
		/// </summary>
		private void Export_NKW(LANVOLIA.V2.Datatypes.MasterData.FileEncoder.IFileEncoder fileEncoder)
		{
			if (!DataModule.Settings.Export.Data.Contains((byte)DataTypes.NKW)) return;

			DataSet ds = null;
			Create_Tables(ref ds, DataTypes.NKW);

			foreach (short lid in DataModule.Settings.Export.LIDs)
			{
				Add_ToTable(ref ds, "160", Globals.Services.Export.Get_160(lid));
				Add_ToTable(ref ds, "161", Globals.Services.Export.Get_161(lid));
				Add_ToTable(ref ds, "162", Globals.Services.Export.Get_162(lid));
				Add_ToTable(ref ds, "163", Globals.Services.Export.Get_163(lid));
				Add_ToTable(ref ds, "164", Globals.Services.Export.Get_164(lid));
				Add_ToTable(ref ds, "532", Globals.Services.Export.Get_532(lid));
				Add_ToTable(ref ds, "533", Globals.Services.Export.Get_533(lid));
				Add_ToTable(ref ds, "534", Globals.Services.Export.Get_534(lid));
				Add_ToTable(ref ds, "535", Globals.Services.Export.Get_535(lid));
				Add_ToTable(ref ds, "536", Globals.Services.Export.Get_536(lid));
				Add_ToTable(ref ds, "537", Globals.Services.Export.Get_537(lid));
				Add_ToTable(ref ds, "538", Globals.Services.Export.Get_538(lid));
				Add_ToTable(ref ds, "539", Globals.Services.Export.Get_539(lid));
				Add_ToTable(ref ds, "540", Globals.Services.Export.Get_540(lid));
				Add_ToTable(ref ds, "541", Globals.Services.Export.Get_541(lid));
				Add_ToTable(ref ds, "542", Globals.Services.Export.Get_542(lid));
				Add_ToTable(ref ds, "543", Globals.Services.Export.Get_543(lid));
				Add_ToTable(ref ds, "544", Globals.Services.Export.Get_544(lid));
				Add_ToTable(ref ds, "545", Globals.Services.Export.Get_545(lid));
				Add_ToTable(ref ds, "546", Globals.Services.Export.Get_546(lid));
				Add_ToTable(ref ds, "550", Globals.Services.Export.Get_550(lid));
				Add_ToTable(ref ds, "551", Globals.Services.Export.Get_551(lid));
				Add_ToTable(ref ds, "552", Globals.Services.Export.Get_552(lid));
				Add_ToTable(ref ds, "553", Globals.Services.Export.Get_553(lid));
				Add_ToTable(ref ds, "554", Globals.Services.Export.Get_554(lid));
				Add_ToTable(ref ds, "555", Globals.Services.Export.Get_555(lid));

				if (!DataModule.RunConsole)
				{
					PB_Status.Value ++;
					((Form)Owner).Refresh();
					Application.DoEvents();
				}
			}

			Write_Export(ref ds, fileEncoder);
		}
	}
}
