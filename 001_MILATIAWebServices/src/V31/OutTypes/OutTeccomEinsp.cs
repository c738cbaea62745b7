/*
 * Wraps a single int EINSPNR so that it can be serialized as an object of its own. The
 * parameterless constructor leaves it at 0, and the one-argument constructor sets it.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTeccomEinsp
    {
        private int _EINSPNR;

        public int EINSPNR
        {
            get
            {
                return _EINSPNR;
            }
            set
            {
                _EINSPNR = value;
            }
        }

        public OutTeccomEinsp()
        {
        }

        public OutTeccomEinsp(int EINSPNR)
        {
            _EINSPNR = EINSPNR;
        }
    }
}
