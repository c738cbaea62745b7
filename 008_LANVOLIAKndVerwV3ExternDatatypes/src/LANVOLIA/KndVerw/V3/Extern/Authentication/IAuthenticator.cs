/*
 * Disposable contract with two ways to get a CustomerUserInfo_V2: by customer number, username and
 * password, or by iKndNr and lfdNr.
 */
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Authentication
{
    public interface IAuthenticator : IDisposable
    {
        CustomerUserInfo_V2 AuthenticateViaCredential(string guid, short catalogID, short moduleMainID, string customerNo, string username, string password);
        CustomerUserInfo_V2 AuthenticateViaInternalId(string guid, int iKndNr, short lfdNr, short moduleMainID);
    }
}
