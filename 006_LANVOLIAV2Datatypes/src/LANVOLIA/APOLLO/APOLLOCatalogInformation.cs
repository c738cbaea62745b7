/*
 * Holds an APOLLO project ID, which may be null, and a flag for transferring master data.
 */
namespace LANVOLIA.APOLLO
{
  public class APOLLOCatalogInformation
  {
    public short? APOLLOProjectID { get; set; }

    public bool APOLLOTransferMasterData { get; set; }
  }
}
