namespace LanlaNex.Platform.Security.Authentication
{
    /// <summary>
    /// The <see cref="AuthenticationCredential"/> class represents the abstract base class for an object that can be used to authenticate the associated
    /// <see cref="LanlaNex.Platform.Security.DataManagement.Identity"/>.
    /// <para>The implementation<br/>
    /// An {@link AuthenticationCredential} object is a base abstract type that represents the credential item used to authenticate the
    /// user to the underlying application/framework. This object can contain either an Username/Password combination such as the <see cref="IdentityNameAuthenticationCredential"/>
    /// class, or it can contain some kind of token such as the <see cref="TokenAuthenticationCredential"/> class.</para>
    /// <para>Types of credentials<br/>
    /// Only the credential representation is a credential, therefore the common credentials are the following:
    /// <list type="table">
    /// <item>
    /// <term><see cref="IdentityNameAuthenticationCredential"/></term>
    /// <description>This is created using a <see cref="LanlaNex.Platform.Security.DataManagement.IdentityName"/> and a <see cref="LanlaNex.Platform.Security.DataManagement.Password"/>. (the AuthenticationKey
    /// is deprecated).</description>
    /// </item>
    /// <item>
    /// <term><see cref="LanlaNex.Platform.Security.Authentication.TokenAuthenticationCredential"/></term>
    /// <description>This is created using a <see cref="LanlaNex.Platform.Security.Client.IToken"/>.</description>
    /// </item>
    /// </list>
    /// </para>
    /// <para>Other possible credentials<br/>
    /// The <see cref="AuthenticationCredential"/> base class provides a mechanism for supporting any concrete credential imaginable. When the need for a new credential type
    /// arises, simply create a new class derived from <see cref="AuthenticationCredential"/>.</para>
    /// </summary>
    public abstract class AuthenticationCredential
    {
        #region Factory Methods
        /// <summary>
        /// Identity name and password give an IdentityNameAuthenticationCredential, and a token
        /// gives a TokenAuthenticationCredential. The static return type is the abstract base.
        /// </summary>
        public static AuthenticationCredential Create(DataManagement.IdentityName identityName, DataManagement.Password password)
        {
            return new IdentityNameAuthenticationCredential(identityName, password);
        }
        public static AuthenticationCredential Create(LanlaNex.Platform.Security.Client.IToken token)
        {
            return new TokenAuthenticationCredential(token);
        }
        #endregion
    }

    #region SecureTokenCredential
    /// <summary>
    /// The <see cref="TokenAuthenticationCredential"/> is the <see cref="AuthenticationCredential"/> representation of a token. This credential 
    /// contains an <see cref="LanlaNex.Platform.Security.Client.IToken"/> instance that is used to authenticate a client to an underlying application/framework.
    /// </summary>	
    public class TokenAuthenticationCredential : AuthenticationCredential
    {
        #region Constructors
        /// <summary>
        /// The token is stored as given. No null check is made.
        /// </summary>
        public TokenAuthenticationCredential(LanlaNex.Platform.Security.Client.IToken token)
        {
            this.token = token;
        }
        #endregion

        #region Properties
        public LanlaNex.Platform.Security.Client.IToken Token
        {
            get { return token; }
        }
        #endregion

        #region Member Variables
        LanlaNex.Platform.Security.Client.IToken token;
        #endregion
    }
    #endregion
}
