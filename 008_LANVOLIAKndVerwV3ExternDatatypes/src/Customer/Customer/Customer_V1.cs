using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.Customer
{
	/// <summary>
	/// A customer of a trader with its users (item[LfdNr]); read by GetCustomer, written by
	/// SetCustomer and checked by ValidateCustomer.
	/// </summary>
	[Serializable()]
	public class Customer_V1 : UpdatableEntry
	{
		[NonSerialized()]
		private Dictionary<short, CustomerUser_V1> _Users;

		public Nullable<Int32> IKndNr { get; set; }

		public Int32 TraderID { get; set; }

		public string CustomerNo { get; set; }

		public string Memo { get; set; }

		public bool Deleted { get; set; }

		public DateTime CDate { get; set; }

		public DateTime UDate { get; set; }

		public string UUser { get; set; }

		[XmlIgnore()]
		[JsonIgnore()]
		public Dictionary<short, CustomerUser_V1> Users
		{
			get { return this._Users; }
			set { this._Users = value; }
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public CustomerUser_V1[] UsersArray
		{
			get
			{
				if (this._Users != null && this._Users.Count > 0)
				{
					CustomerUser_V1[] data = new CustomerUser_V1[this._Users.Count];
					this._Users.Values.CopyTo(data, 0);
					return data;
				}
				return null;
			}
			set
			{
				// A user not saved yet has no LfdNr; it is keyed by a free negative number until
				// the server gives it one.
				this._Users = new Dictionary<short, CustomerUser_V1>();
				if (value != null)
				{
					short newKey = -1;
					foreach (CustomerUser_V1 user in value)
						this._Users.Add(user.LfdNr.HasValue ? user.LfdNr.Value : newKey--, user);
				}
			}
		}
	}
}
