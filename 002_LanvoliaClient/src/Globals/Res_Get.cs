/*
 * Supplies images: hand-filter mode icons from embedded resources, and per-id bitmaps cached from
 * the service in ImgQS. Resource names are matched case-insensitively against the list read once
 * in the constructor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Resources;
using System.Data;

namespace Lanvolia.Client.Globals
{
  public class Res_Get
  {
    public static string NS_ICONS = "Lanvolia.Program.Icons.";
    public static string NS_HANDFLT = "Lanvolia.Program.Icons.HandFlt.";
    private readonly string[] ResNames;
    public Hashtable ImgQS = new Hashtable();
    public Res_Get()
    {
      ResNames = this.GetType().Assembly.GetManifestResourceNames();
    }
    public Bitmap Image_HandFltMode(decimal mode)
    {
      // Mode 3 gives "Lanvolia.Program.Icons.HandFlt.3.gif"; when no resource matches, the dummy
      // icon's name is used instead.
      string Nr = string.Format("{0}{1}.gif", NS_HANDFLT, mode);
      Nr = Get_Correct_Name(Nr);
      if(Nr.Length < 1)
        Nr = Get_Dummy_Image();
      return new Bitmap(this.GetType().Assembly.GetManifestResourceStream(Nr));
    }
    public Image Image_QS(decimal qsid)
    {
      return (Image) ImgQS[qsid];
    }
    private string Get_Correct_Name(string name)
    {
      name = name.ToLower();
      foreach(string rn in ResNames)
        if(rn.ToLower() == name)
          return rn;
      return "";
    }
    private string Get_Dummy_Image() { return Get_Correct_Name(NS_ICONS + "dummy.gif"); }
    /// <summary>
    /// Skipped in restricted mode; otherwise disposes the cached bitmaps before clearing, then keys
    /// each new bitmap by the decimal qsid of its row, so Image_QS returns null for unknown ids.
    /// </summary>
    public void Load_ImgQS()
    {
      if(MainApp.DataModule.IsRestrictedMode)
        return;
      System.Data.DataTable Dt_QS = Services.Tree_Parts.Get_All_QS_Icon().Tables[0];
      foreach(decimal qsid in ImgQS.Keys)
        ((Image) ImgQS[qsid]).Dispose();
      ImgQS.Clear();
      foreach(DataRow Zeile in Dt_QS.Rows)
        ImgQS[(decimal) Zeile["qsid"]] = new Bitmap(new MemoryStream((byte[]) Zeile["img"]));
    }
  }
}
