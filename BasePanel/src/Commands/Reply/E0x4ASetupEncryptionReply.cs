using System;

namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// The panel's half of the key exchange: payload [salt length, salt..., public key B...].
    /// </summary>
    public class E0x4ASetupEncryptionReply : BasePanelReply
    {
        public byte[] Salt { get; private set; }

        public byte[] PublicKeyB { get; private set; }

        protected override void ConvertPayload()
        {
            if (Success && Payload.Length >= 1 && Payload[0] < Payload.Length)
            {
                Salt = new byte[Payload[0]];
                Buffer.BlockCopy(Payload, 1, Salt, 0, Salt.Length);
                PublicKeyB = new byte[Payload.Length - 1 - Salt.Length];
                Buffer.BlockCopy(Payload, 1 + Salt.Length, PublicKeyB, 0, PublicKeyB.Length);
            }
        }
    }
}
