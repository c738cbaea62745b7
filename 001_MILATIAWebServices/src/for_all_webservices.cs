/*
 * Static helpers shared by web services. One turns a dataset result into an XML document result.
 * The other turns a user search string into a LIKE-style pattern.
 */
using System;
using System.Xml;
using System.Web;

using WebBack = MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services
{
  public class for_all_webservices
  {
    public static WebBack.get_back_xmldoc DS_to_XML(WebBack.get_back_dataset get_back_temp)
    {
      WebBack.get_back_xmldoc GET_BACK = new WebBack.get_back_xmldoc();
      // Negative error codes pass through with a null document. A non-negative code with no rows
      // is reported as -998005, also with no document.
      if(get_back_temp.error_code >= 0)
      {
        // A dataset without tables counts as empty.
        if(get_back_temp.return_value.Tables.Count != 0 && get_back_temp.return_value.Tables[0].Rows.Count != 0)
        {
          GET_BACK.error_code = get_back_temp.error_code;
          GET_BACK.return_value = new XmlDataDocument(get_back_temp.return_value);
        }
        else
        {
          GET_BACK.error_code = -998005;
          GET_BACK.return_value = null;
        }
      }
      else
      {
        GET_BACK.error_code = get_back_temp.error_code;
        GET_BACK.return_value = null;
      }
      return GET_BACK;
    }
    public static string make_ready_for_db(string str)
    {
      // A blank or whitespace-only string becomes "%", which matches anything. Otherwise each *
      // becomes %, so "Mil*" gives "Mil%". Trim is used only for this test, and the returned
      // string keeps its original spacing.
      if(str.Trim().Length == 0)
      {
        return "%";
      }
      else
      {
        str = str.Replace("*", "%");
        return str;
      }
    }
  }
}
