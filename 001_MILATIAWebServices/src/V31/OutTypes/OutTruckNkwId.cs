/*
 * Wraps a single REGNR string so that it can be serialized as an object of its own. It is null
 * after the parameterless constructor and set by the one-argument constructor.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTruckNkwId
    {
        private string _REGNR;

        public string REGNR
        {
            get
            {
                return _REGNR;
            }
            set
            {
                _REGNR = value;
            }
        }

        public OutTruckNkwId()
        {
        }

        public OutTruckNkwId(string REGNR)
        {
            _REGNR = REGNR;
        }
    }
}
