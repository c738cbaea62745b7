using System;

namespace MILATIA.Web.Services.V30.InTypes
{
	/// <summary>
	/// Input-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_SetBkiCartRows(InBkiCartRows[], Int64)"/>
	/// </summary>
    public class InBkiCartRows
	{
		/// <summary>
		/// Only meaningful for manual articles. For catalogue items it may stay 0, the default.
		/// </summary>
		private int _POSNO;
		/// <summary>
		/// Position of Cart (Only needed for manual articles)
		/// </summary>
		public int POSNO
		{
			get
			{
				return _POSNO;
			}
			set
			{
				_POSNO = value;
			}
		}

		private int _ITEMID;
		/// <summary>
		/// BKI Itemnumber
		/// </summary>
		public int ITEMID
		{
			get
			{
				return _ITEMID;
			}
			set
			{
				_ITEMID = value;
			}
		}

		/// <summary>
		/// The quantity is a double, so fractional amounts are accepted. Nothing here rejects zero
		/// or negative values.
		/// </summary>
		private double _QUANTITY;
		/// <summary>
		/// Quantity
		/// </summary>
		public double QUANTITY
		{
			get
			{
				return _QUANTITY;
			}
			set
			{
				_QUANTITY = value;
			}
		}

		private string _POSTEXT;
		/// <summary>
		/// Text
		/// </summary>
		public string POSTEXT
		{
			get
			{
				return _POSTEXT;
			}
			set
			{
				_POSTEXT = value;
			}
		}

        #region constructors

        public InBkiCartRows ()
        {
        }

        /// <summary>
        /// Stores all values exactly as given. Validation happens, if at all, in the service that
        /// receives the rows.
        /// </summary>
        public InBkiCartRows (int POSNO, int ITEMID, double QUANTITY, string POSTEXT)
	    {
            this._POSNO = POSNO;
            this._ITEMID = ITEMID;
            this._QUANTITY = QUANTITY;
            this._POSTEXT = POSTEXT;
        }
        #endregion
	}
}
