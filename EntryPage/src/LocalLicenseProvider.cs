/*
 * Sets up a license provider that authenticates keys through its base class, using embedded XML
 * parameters and a license file in the machine-wide application data folder. It rejects keys that
 * carry product info before base authentication runs.
 */
using System;
using System.Windows.Forms;
using Infralution.Licensing.Forms;

namespace FloatingLicenseApp_CS
{
    internal class LocalLicenseProvider : AuthenticatedLicenseProvider
    {
        /// <summary>
        /// The file sits under CommonApplicationData, so all users of the machine share it. The
        /// path is joined with literal backslashes, which assumes Windows separators.
        /// </summary>
        static string _licenseFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\ASDIP Structural Software\ALNORIO Analysis2\" + "AuthenticatedApp.lic";
        /// <summary>
        /// The parameter XML holds the product's encryption settings, the server's public key and
        /// the flag that disables expired licenses. These are passed along with the license file
        /// path.
        /// </summary>
        public LocalLicenseProvider() : base(@"<AuthenticatedLicenseParameters>
	  <EncryptedLicenseParameters>
	    <ProductName>ALNORIO Analysis2</ProductName>
	    <RSAKeyValue>
	      <Modulus>1F3v3u26F1xP3AK1dMlA7sRO6bWp0iOvKa4a9MjpiRfUoIlNkzJcBIJ2DxZqxm8+mqwt36s8DHR5TWJYTyS++QTVMUWb6EJ8lWtJ4cp5D+K382kpBGGg2tzSYhLbshRYE9rMp4rtRM3ERiXzufJ+V1Gl7SjKg8uT8eNyDEr23s0=</Modulus>
	      <Exponent>AQAB</Exponent>
	    </RSAKeyValue>
	    <DesignSignature>vlvf4p1RNalsiruTzOplTszS1ShNMTV4jRIgjTAH+hR++1UbMb+tWqDI8VjL1VjeF6T0/IzBSuEV3GZewh230HVGiVz/3CTv3NmKHAEHR3pk2IVOHSDExspBIagm51g/d68IB6kev9Jp8UlbIytANuTqn3YA4TuLUXFnvgPuY/o=</DesignSignature>
	    <RuntimeSignature>nF8AZvj+ocdgfW9NjBjEq4jQRWSpyJrQSZTucwkHNpqi/Y1TAM6xbiZr1X7Lcln55mz/5/BjTTv3S0lS0B13cOd9NrhW5Lsa3FAmfvwCXkZn3sZk9ROOK8bveoEpR/heBTX7Ov0IPeWc3DA2LEapzlHx40ZKZ/F36E0DGj9SZjs=</RuntimeSignature>
	    <KeyStrength>7</KeyStrength>
	    <TextEncoding>Base32</TextEncoding>
	  </EncryptedLicenseParameters>
	  <DisableExpiredLicenses>True</DisableExpiredLicenses>
	  <AuthenticationServerURL>http://www.licensing-vendor.example/authenticate/AuthenticationService.asmx</AuthenticationServerURL>
	  <ServerRSAKeyValue>
	    <Modulus>tPPfx3YshHq4q+1txTzdx6XQHaHchryg383iSJzV1rQ8hBBwwXLkgUV1rqAIsGu6Prx/e3Ni7EgAztX6/VqmjdKCGz87mBF4D8YhryomQ39SZyIlcYay8taZzgw2H0OM+GNmiE7d8STL+dZr3bdswzwmBxghHlylpjo/TTzMydk=</Modulus>
	    <Exponent>AQAB</Exponent>
	  </ServerRSAKeyValue>
	</AuthenticatedLicenseParameters>", _licenseFile)
        { }

        public override AuthenticatedLicense AuthenticateKey(string authenticationKey)
        {
            // Any key whose GetProductInfo result is non-empty is refused here and never reaches
            // the base class.
            if (!string.IsNullOrEmpty(GetProductInfo(authenticationKey)))
            {
                MessageBox.Show(EntryPage.Properties.Resources.LocalFloatingLicenseErrorMsg, EntryPage.Properties.Resources.LicenseErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Null means no license was authenticated, so callers must handle it.
                return null;
            }

            return base.AuthenticateKey(authenticationKey);
        }
    }
}
