namespace LanlaNex.Platform.Security.Client.Session
{
    using System.IO;
    using LanlaNex.Platform.Security.DataManagement;
	/// <summary>
	/// An interface to manage multi-web environments with security session common backup
	/// </summary>
	public interface ISessionManager
	{
		/// <summary>
		/// Create a session with specified identity
		/// </summary>
		/// <param name="session">Session key</param>
		/// <param name="identityName">Identity name</param>
		void CreateSession(SessionKey session, IdentityNameKey identityName);

        /// <summary>
        /// Create a session with specified identity and data
        /// </summary>
        /// <param name="session">Session key</param>
        /// <param name="identityName">Identity name</param>
        /// <param name="sessionData">Session data</param>
        void CreateSession(SessionKey session, IdentityNameKey identityName, Stream sessionData);

        /// <summary>
        /// Same as the overload above, but also records the anti-forgery id with the session, so
        /// the CSRF lookups on the session store can later find it.
        /// </summary>
        void CreateSession(SessionKey session, IdentityNameKey identityName, Stream sessionData, string CSRFID);

		/// <summary>
		/// Get a session
		/// </summary>
		/// <param name="session">Session key</param>
		/// <returns>Session</returns>
		Session GetSession(SessionKey session);

		/// <summary>
		/// Get session data
		/// </summary>
		/// <param name="session">Session key</param>
		/// <returns>Session data</returns>
		Stream GetSessionData(SessionKey session);

		/// <summary>
		/// Set session data
		/// </summary>
		/// <param name="session">Session key</param>
		/// <param name="stream">Session data</param>
		void SetSessionData(SessionKey session, Stream stream);

		/// <summary>
		/// Validate a session to see if it is valid, timeout, idle, or invalid. 
		/// This will call the underlying security servie's ValidateSession(session) => GetLatestUpdateTimeStamp()
		/// </summary>
		/// <param name="session">Session key</param>
		/// <returns>Session status type</returns>
		SessionStatusType ValidateSession(SessionKey session);

		/// <summary>
		/// Renew a session's LastUpdateTime with new value
		/// </summary>
		/// <param name="session">Session key</param>
		void RenewSession(SessionKey session);

		/// <summary>
		/// Renew a session and its session data.  Session data is marshaled object for any state, i.e. session, view state
		/// </summary>
		/// <param name="session">Session key</param>
		/// <param name="sessionData">Session data (stream)</param>
		void RenewSession(SessionKey session, Stream sessionData);

		/// <summary>
		/// Update session's last access time with current time
		/// </summary>
		/// <param name="session">Session key</param>
		void TouchSession(SessionKey session);

		/// <summary>
		/// Delete a session
		/// </summary>
		/// <param name="session">Session key</param>
		void DeleteSession(SessionKey session);
	}
}
