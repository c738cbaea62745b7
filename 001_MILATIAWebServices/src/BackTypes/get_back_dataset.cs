/*
 * Result pairing a DataSet, null until set, with an integer error code.
 */
using System.Data;

namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_dataset
    {
        public DataSet return_value;
        public int error_code;
    }
}
