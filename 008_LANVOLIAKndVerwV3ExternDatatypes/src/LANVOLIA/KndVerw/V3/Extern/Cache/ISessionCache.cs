/*
 * Disposable session store: session data is read by session ID or by the iKndNr, lfdNr and
 * moduleMainId key, while blobs and parameter arrays are stored and read per session ID.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Cache
{
    public interface ISessionCache : IDisposable
    {
        void DeleteSessionData(string sessionId, int iKndNr, short lfdNr, short moduleMainId);

        byte[] GetBlob(string sessionId);

        SessionParameter[] GetParameters(string sessionId);

        SessionData GetSessionData(string sessionId);

        SessionData GetSessionData(int iKndNr, short lfdNr, short moduleMainId);

        void SetBlob(string sessionId, byte[] data);
    
        void SetParameters(string sessionId, SessionParameter[] parameters);

        void SetSessionData(SessionData sessionData);
    }
}
