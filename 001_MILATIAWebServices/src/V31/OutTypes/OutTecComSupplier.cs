/*
 * Pairs an int SupplierId with a SupplierName string and serves as the base class of
 * OutTecComSupplierCustomer, which is why its fields are protected rather than private.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTecComSupplier
    {
        /// <summary>
        /// These fields are protected so the derived class can reach them directly. They start at 0
        /// and null when the parameterless constructor is used.
        /// </summary>
        protected int _SupplierId;
        protected string _SupplierName;

        public string SupplierName
        {
            get
            {
                return _SupplierName;
            }
            set
            {
                _SupplierName = value;
            }
        }

        public int SupplierId
        {
            get
            {
                return _SupplierId;
            }
            set
            {
                _SupplierId = value;
            }
        }

        public OutTecComSupplier()
        {
        }

        public OutTecComSupplier(int SupplierId, string SupplierName)
        {
            _SupplierId = SupplierId;
            _SupplierName = SupplierName;
        }
    }
}
