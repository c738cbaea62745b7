// Stands in for the update server the MILATIA updater asks (Services/Update.asmx): the current
// version of a product, and the files of the products it hands out (the updater's). Products are
// the rows of UpdateProduct (App_Data/seed.update.xml); a product's files are those under its
// Folder, relative to the application folder (the updater's are put there by the build of
// stubs/Updater). No session: the updater asks before any login.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using LanvoliaServer.Data;
using MILATIA.Web.Services;

namespace LanvoliaServer.Services
{
    [WebService(Namespace = "http://milatia.local/Updater/")]
    public class Update : ManagedWebService
    {
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "UpdateProduct", "Guid*", "Name", "Version", "Folder?");
        }

        /// <summary>The product's current version; null for an unknown product.</summary>
        [WebMethod, NoSession]
        public string GetVersion(string productGuid)
        {
            lock (Store.Lock)
            {
                DataRow product = Product(productGuid);
                return product == null ? null : (string)product["Version"];
            }
        }

        /// <summary>The names of the product's files, relative to its folder with '/' between parts.</summary>
        [WebMethod, NoSession]
        public string[] GetFileNames(string productGuid)
        {
            string folder = Folder(productGuid);
            if (folder == null || !Directory.Exists(folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/'))
                .OrderBy(f => f, StringComparer.Ordinal)
                .ToArray();
        }

        /// <summary>The content of one of the files GetFileNames lists.</summary>
        [WebMethod, NoSession]
        public byte[] GetFile(string productGuid, string name)
        {
            if (!GetFileNames(productGuid).Contains(name))
            {
                throw new ArgumentException("product " + productGuid + " has no file " + name);
            }
            return File.ReadAllBytes(Path.Combine(Folder(productGuid), name.Replace('/', Path.DirectorySeparatorChar)));
        }

        private static DataRow Product(string productGuid)
        {
            return Store.Table("UpdateProduct").Rows.Find(new Guid(productGuid).ToString());
        }

        private static string Folder(string productGuid)
        {
            string folder;
            lock (Store.Lock)
            {
                DataRow product = Product(productGuid);
                if (product == null || product["Folder"] == DBNull.Value)
                {
                    return null;
                }
                folder = (string)product["Folder"];
            }
            return Path.GetFullPath(Path.Combine(HttpRuntime.AppDomainAppPath, folder.Replace('/', Path.DirectorySeparatorChar)));
        }
    }
}
