using System;
using System.IO;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.Client.Session
{
    /// <summary>
    /// A Session object is returned on a successful login to the Security service.
    /// Session objects cannot simply be returned by a web service because they
    /// cannot be reconstructed on the client side.
    /// </summary>
    public class Session
    {
        private SessionNameKey sessionNameKey;
        private IdentityNameKey identity;
        private DateTime created;
        private DateTime renewed;
        private DateTime updated;
        /// <summary>
        /// The stream is held by reference, not copied or disposed. Its lifetime belongs to the
        /// caller.
        /// </summary>
        private Stream data;

        /// <summary>
        /// Constructor for creating a session using the given session key, attributes, and
        /// time provider.
        /// </summary>
        /// <param name="session">SessionKey</param>
        /// <param name="identity">IdentityNameKey </param>
        /// <param name="stream"> the session attribute stream</param>
        /// <param name="timeProvider">ITimeProvider instance</param>
        public Session(SessionNameKey session, IdentityNameKey identity, Stream stream, ITimeProvider timeProvider)
        {
            // Each timestamp reads timeProvider.Now separately, so the three values can differ
            // slightly. A provider returning a fixed time makes them identical.
            sessionNameKey = session;
            this.identity = identity;
            created = timeProvider.Now;
            renewed = timeProvider.Now;
            updated = timeProvider.Now;
            data = stream;
        }
        
        /// <summary>
        /// Constructor for creating a session using the given session key and attributes,
        /// timed by the current local time.
        /// </summary>
        /// <param name="session">SessionKey</param>
        /// <param name="identity">IdentityNameKey</param>
        /// <param name="stream"> the session attribute stream</param>
        public Session(SessionNameKey session, IdentityNameKey identity, Stream stream)
        {
            sessionNameKey = session;
            this.identity = identity;
            // Uses local DateTime.Now, not UTC. Compare these values only with times from the same
            // clock.
            created = DateTime.Now;
            renewed = DateTime.Now;
            updated = DateTime.Now;
            data = stream;
        }

        /// <summary>
        /// Constructor for creating a session using the given session key, attributes,
        /// the creation time, renewal time (i.e. last time 'validate' was called) and
        /// last access time (i.e. last time a data element was queried)
        /// </summary>
        /// <param name="session">SessionKey</param>
        /// <param name="identity">IdentityNameKey </param>
        /// <param name="created">DateTime when session created</param>
        /// <param name="renewed">DateTime when session last renewed(validated)</param>
        /// <param name="updated">DateTime when session last accessed(data read)</param>
        /// <param name="sessionData"> the sessionData Stream</param>
        public Session(SessionNameKey session, IdentityNameKey identity, DateTime created, DateTime renewed, DateTime updated, Stream sessionData)
        {
            sessionNameKey = session;
            this.identity = identity;
            this.created = created;
            this.renewed = renewed;
            this.updated = updated;
            data = sessionData;
        }

        /// <summary>
        /// Shallow copy. The Data stream is shared with the source session, so reading through one
        /// advances the position for both.
        /// </summary>
        public Session(Session session)
        {
            sessionNameKey = session.sessionNameKey;
            identity = session.identity;
            created = session.Created;
            renewed = session.Renewed;
            updated = session.Updated;
            data = session.Data;
        }

        /// <summary>
        /// The SessionKey that identified this user with respect to calls made by them
        /// </summary>
        public string Identifier
        {
            get
            {
                return sessionNameKey.Identifier;
            }
        }

        /// <summary>
        /// IdentityNameKey is the unique identifier that authenticated this user with respect to calls made by
        /// </summary>
        public IdentityNameKey IdentityNameKey
        {
            get 
            { 
                return identity; 
            }
        }

        /// <summary>
        /// The SessionKey that identified this user with respect to calls made by them
        /// </summary>
        public SessionNameKey SessionNameKey
        {
            get 
            { 
                return sessionNameKey; 
            }
        }

        /// <summary>
        /// DateTime the session was created
        /// </summary>
        public DateTime Created
        {
            get 
            { 
                return created; 
            }
        }

        /// <summary>
        /// DateTime when session last renewed(validated)
        /// </summary>
        public DateTime Renewed
        {
            get 
            { 
                return renewed; 
            }
            // Renewed and Updated can be set so callers can record validation and data access.
            // Created is fixed at construction.
            set 
            { 
                renewed = value; 
            }
        }

        /// <summary>
        /// DateTime when session last accessed(data read)
        /// </summary>
        public DateTime Updated
        {
            get 
            { 
                return updated; 
            }
            set 
            { 
                updated = value; 
            }
        }

        /// <summary>
        /// Data
        /// </summary>
        public Stream Data
        {
            get 
            { 
                return data; 
            }
            // Replacing Data does not dispose the previous stream.
            set 
            { 
                data = value; 
            }
        }
    }
}
