/*
 * A Table web control subclass that adds no members.
 */
namespace MILATIA.Web.UI.WebControls
{
    public class ManagedTable : System.Web.UI.WebControls.Table
    {
    }
}
