/*
 * Covers two helpers of for_all_webservices. DS_to_XML turns a returned DataSet into an XML
 * document and carries its error code along. make_ready_for_db rewrites search text into a
 * database match pattern.
 */
using System.Data;
using MILATIA.Web.Services;
using MILATIA.Web.Services.BackTypes;
using Xunit;

namespace LANVOLIA.Tests.WebServices
{
    public class DataSetXmlTests
    {
        [Fact]
        public void DataSetBecomesXmlAndEmptyOrTablelessSetsGiveNoDataFound()
        {
            var ds = new DataSet("hits");
            DataTable t = ds.Tables.Add("row");
            t.Columns.Add("name");
            t.Rows.Add("brake disc");
            get_back_xmldoc back = for_all_webservices.DS_to_XML(new get_back_dataset { return_value = ds, error_code = 3 });
            Assert.Equal(3, back.error_code);
            Assert.Equal("brake disc", back.return_value.SelectSingleNode("/hits/row/name").InnerText);

            var empty = new DataSet();
            empty.Tables.Add("row");
            // A set whose only table holds no rows and a set with no tables both give -998005 in
            // place of the default code, while a set left unset keeps the given -5.
            Assert.Equal(-998005, for_all_webservices.DS_to_XML(new get_back_dataset { return_value = empty }).error_code);
            Assert.Equal(-998005, for_all_webservices.DS_to_XML(new get_back_dataset { return_value = new DataSet() }).error_code);
            Assert.Equal(-5, for_all_webservices.DS_to_XML(new get_back_dataset { error_code = -5 }).error_code);
        }

        [Fact]
        public void WildcardsAreMadeReadyForTheDatabase()
        {
            // Blank input becomes the match-all %, and each * becomes %.
            Assert.Equal("%", for_all_webservices.make_ready_for_db("  "));
            Assert.Equal("BO%CH%", for_all_webservices.make_ready_for_db("BO*CH*"));
        }
    }
}
