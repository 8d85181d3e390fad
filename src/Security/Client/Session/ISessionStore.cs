#region Namespaces

using System;

#endregion

namespace LanlaNex.Platform.Security.Client.Session
{
	/// <summary>
	/// For PlatformFactory to do online adjudication, it uses a session store.
	/// </summary>
	public interface ISessionStore
	{
		/// <summary>
		/// Create a new session with specified identity
		/// </summary>
		/// <param name="session"> session information</param>
		/// <returns>Session key</returns>
		SessionKey CreateSession(Session session);

        /// <summary>
        /// Stores an entire session.  Used by load balanced scenarios.
        /// </summary>
        /// <param name="session">Containing all session properties</param>
        SessionKey CreateSession(Session session, string csrfid);

        /// <summary>
        /// Starts a session that exists before login and returns a string for it; the shown
        /// contract gives no rule on whether that string is the CSRF id.
        /// </summary>
        string CreatePreLoginSession(string sSessionId);

        /// <summary>
        /// Looks up a session by its anti-forgery id rather than by session key, so the id has to
        /// map to one session only.
        /// </summary>
        Session GetSessionFromCSRFID(string csrfid);

        /// <summary>
        /// The reverse lookup: gets the anti-forgery id stored for a session id.
        /// </summary>
        string GetCSRFIDFromSession(string sSessionId);

        /// <summary>
        /// Checks an anti-forgery id on its own, with no session key given alongside it.
        /// </summary>
        Boolean ValidateCSRFID(string csrfid);

		/// <summary>
		/// Check if the specified session exists in the store
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		bool HasSession(SessionKey session);

		/// <summary>
		/// Get the session for the specified session key
		/// </summary>
		/// <param name="session">Session key</param>
		/// <returns>Session</returns>
		Session GetSession(SessionKey session);

		/// <summary>
		/// Update the LastAccessTime
		/// </summary>
		/// <param name="session">Session key</param>
		void UpdateSession(Session session);

		/// <summary>
		/// Deletes the credential for the specified session key
		/// </summary>
		/// <param name="session">Session key</param>
		void DeleteSession(SessionKey session);
	}
}
