/*
 * Holds one certificate read from a store, with its key id, display name and key flag.
 */
namespace App.Security.Keys{
	internal sealed class CertificateEntry {
		public CertificateEntry() {}

		internal string LocalKeyId = "";
		internal string FriendlyName = "";
		internal Certificate2 Certificate = null;
		internal bool IsKeyEntry = false;
	}
}
