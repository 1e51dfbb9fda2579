// Stand-in for the licensing library, which can't be had here: only the members the program
// calls. It stands for the vendor's authentication server, so it authenticates no key.
namespace Infralution.Licensing.Forms
{
    /// <summary>
    /// A licence the authentication server has issued; the stand-in never issues one.
    /// </summary>
    public class AuthenticatedLicense
    {
    }

    public class AuthenticatedLicenseProvider
    {
        /// <summary>
        /// Takes the licence parameters and the path of the licence file; the stand-in keeps
        /// neither, since it never stores a licence.
        /// </summary>
        public AuthenticatedLicenseProvider(string licenseParameters, string licenseFile)
        {
        }

        /// <summary>
        /// Always refuses: returns null, no licence authenticated.
        /// </summary>
        public virtual AuthenticatedLicense AuthenticateKey(string authenticationKey)
        {
            return null;
        }

        /// <summary>
        /// The product information carried by a key; the stand-in reads none.
        /// </summary>
        public string GetProductInfo(string authenticationKey)
        {
            return null;
        }
    }
}
