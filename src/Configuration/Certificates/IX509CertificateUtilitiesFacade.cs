using System.Security.Cryptography.X509Certificates;

namespace LanlaNex.Platform.Configuration.Certificates
{
    /// <summary>
    /// A facade for X509 certificate utility functions.
    /// </summary>
    public interface IX509CertificateUtilitiesFacade
    {

        /// <summary>
        /// Attempts to read the certificate from the protected machine certificate store
        /// </summary>
        /// <param name="keyIdentifier">key identifier for the x509 certificate</param>
        /// <returns>XXX509 certificate read from the certificate store</returns>
        /// <exception cref="FileNotFoundException">if certificate could not be loaded</exception>
        X509Certificate GetCertificateByKeyIdentifier(string keyIdentifier);
    }
}
