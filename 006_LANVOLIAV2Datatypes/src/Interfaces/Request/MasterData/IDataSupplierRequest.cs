using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Interfaces.Request.MasterData
{
    /// <summary>
    /// Interface dass abfragt ob ein DataSupplier und DataSupplierLicensee im Dictionary vorhanden sind
    /// </summary>
    public interface IDataSupplierRequest
    {
        /// <summary>
        /// ID des DataSuppliers unter welchem das PseudoObject abgelegt werden soll.
        /// </summary>
        short DataSupplierID { get; set; }

        /// <summary>
        /// ID des DataSupplierLicensee unter welchem das Objekt abgelegt werden soll.
        /// </summary>
        short DataSupplierLicenseeID { get; set; }
    }
}
