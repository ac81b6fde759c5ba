using System;
using BRATEZA.Encryption;
using Xunit;

public class EncryptionTests
{
    [Fact]
    public void EncryptedStringDecryptsBackAndBadInputIsRefused()
    {
        IEncryption crypt = new CEncryption();
        string secret = crypt.EncryptString("sa-Passw0rd");
        Assert.NotEqual("sa-Passw0rd", secret);
        Assert.Equal("sa-Passw0rd", new CCrypt().DecryptString(secret));
        Assert.Throws<FormatException>(() => crypt.DecryptString("not base64!"));
        Assert.Throws<ArgumentNullException>(() => crypt.EncryptString(null));
    }
}
