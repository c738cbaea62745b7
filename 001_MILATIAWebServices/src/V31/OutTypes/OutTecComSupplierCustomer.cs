/*
 * Extends the supplier record with a CustomerId string. The three-argument constructor first hands
 * SupplierId and SupplierName to the base constructor and then stores CustomerId.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable()]
	public class OutTecComSupplierCustomer : OutTecComSupplier
	{
        protected string _CustomerId;

        public string CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                _CustomerId = value;
            }
        }

        /// <summary>
        /// Implicitly runs the base parameterless constructor, so all three values start unset: 0,
        /// null and null.
        /// </summary>
        public OutTecComSupplierCustomer()
        {
        }

        public OutTecComSupplierCustomer(int SupplierId, string SupplierName, string CustomerId) : base(SupplierId, SupplierName)
        {
            _CustomerId = CustomerId;
        }
	}
}
