// Stand-in for the licensing library's EncryptedLicenseProvider (Infralution.Licensing).
// It refuses every key: ValidateLicenseKey never yields a licence, so the program runs in demo mode.
namespace Infralution.Licensing
{
    internal class EncryptedLicenseProvider
    {
        /// <summary>Refuses every key: returns null whatever parameters and key are given.</summary>
        public EncryptedLicense ValidateLicenseKey(string licenseParameters, string licenseKey)
        {
            return null;
        }
    }
}
