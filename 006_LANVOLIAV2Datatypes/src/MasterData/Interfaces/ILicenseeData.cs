namespace LANVOLIA.V2.Datatypes.MasterData.Interfaces
{
  using LANVOLIA.V2.Datatypes.Intern;
  using System.Drawing;

  /// <summary>
  /// Interface das alle Objekte haben die den Lizenzgeber enthalten
  /// </summary>
  public interface ILicenseeData
  {
    /// <summary>
    /// Die herstellerbezogenen StammDaten des Datenbestandes
    /// </summary>
    Licensee Licensee { get; set; }

    /// <summary>
    /// Das Icon des Herstellers
    /// </summary>
    Bitmap LicenseeIcon { get; }
  }
}
