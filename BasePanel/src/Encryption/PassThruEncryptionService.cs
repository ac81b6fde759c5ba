/*
 * Hands every buffer back unchanged in both directions. The resend hook and the DoEncrypt switch
 * have no effect.
 */
using BasePanel.Encryption.Interfaces;

namespace BasePanel.Encryption
{
	public class PassThruEncryptionService : IEncryptionService
	{
		#region IEncryptionService Members

		public byte[] Encrypt(byte[] dataToEncrypt)
		{
			return dataToEncrypt;
		}

		public byte[] Decrypt(byte[] dataToDecrypt)
		{
			return dataToDecrypt;
		}

		public void AdjustForResend()
		{
			//do nothing
			return;
		}

		public bool DoEncrypt
		{
			set
			{
				//do nothing
			}
		}

		#endregion
	}
}
