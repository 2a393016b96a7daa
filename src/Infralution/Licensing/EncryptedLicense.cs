/*
 * Wraps a license key, serial number and product text, each set once in the constructor and
 * exposed read-only; LicenseKey overrides the base License member to return the stored key.
 */
namespace Infralution.Licensing {
    using System.ComponentModel;

    internal class EncryptedLicense : License
    {
        private string _key;
        private string _productInfo;
        private int _serialNo;

        public EncryptedLicense(string key, int serialNo, string productInfo)
        {
            this._key = key;
            this._serialNo = serialNo;
            this._productInfo = productInfo;
        }

        /// <summary>
        /// Empty because the instance holds only two strings and an int, with nothing to release.
        /// </summary>
        public override void Dispose()
        {
        }

        public override string LicenseKey {
            get {
                return this._key;
            }
        }

        public string ProductInfo {
            get {
                return this._productInfo;
            }
        }

        public int SerialNo {
            get {
                return this._serialNo;
            }
        }
    }
}
