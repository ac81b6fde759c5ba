/*
 * Holds one still-encrypted private key with the key id and name read beside it.
 */
namespace App.Security.Keys{
	internal sealed class KeyEntry {
		public KeyEntry() {}

		// private key
		internal string LocalKeyId = "";
		internal string FriendlyName = "";
		internal EncryptedPrivateKey PrivateKey = null;
	}
}
