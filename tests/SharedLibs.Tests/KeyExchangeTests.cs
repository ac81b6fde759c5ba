using System;
using System.Linq;
using System.Text;
using BRATEZA.GlobalSettings;
using RPSM;
using Xunit;

public class KeyExchangeTests
{
    private static IxdalinDH Side(byte[] salt)
    {
        var dh = new IxdalinDH();
        dh.Start();
        dh.Passcode = "123456";
        dh.SetSalt(ref salt);
        return dh;
    }

    private static void Exchange(IxdalinDH a, IxdalinDH b)
    {
        byte[] keyA = a.PublicKeyA, keyB = b.PublicKeyA;
        a.SetPublicKeyB(ref keyB);
        b.SetPublicKeyB(ref keyA);
        a.CalculatePrivateSessionKey();
        b.CalculatePrivateSessionKey();
    }

    [Fact]
    public void BothSidesDeriveOneKeystreamThatUndoesItselfAndResyncsAfterALostPacket()
    {
        byte[] salt = { 9, 8, 7, 6 };
        IxdalinDH a = Side(salt), b = Side(salt);
        Assert.Equal(128, a.Prime.Length);
        Assert.Equal(a.Prime, b.Prime);
        Assert.NotEqual(a.PublicKeyA, b.PublicKeyA);
        Exchange(a, b);

        byte[] plain = Encoding.ASCII.GetBytes("arm area 1, bypass point 7 and 8");   // two chunks
        byte[] cipher = a.Encrypt(plain);
        Assert.NotEqual(plain, cipher);
        Assert.Equal(plain, b.Encrypt(cipher));          // same key and IV on both sides
        Assert.Equal(2, a.XIVS);

        // a plays the sender of b's receive stream: the first packet is lost on the way
        a.Decrypt(Encoding.ASCII.GetBytes("lost packet of 17 b"));
        byte[] second = Encoding.ASCII.GetBytes("status reply");
        byte[] secondCipher = a.Decrypt(second);
        byte[] wire = new[] { a.RIVS }.Concat(secondCipher).ToArray();
        b.AdjustRIVS(ref wire);
        Assert.Equal(second, b.Decrypt(secondCipher));

        // a different passcode gives another key
        IxdalinDH c = Side(salt), d = Side(salt);
        d.Passcode = "654321";
        Exchange(c, d);
        Assert.NotEqual(plain, d.Encrypt(c.Encrypt(plain)));
    }

    [Fact]
    public void CrcsGiveTheCheckValuesOfTheirPolynomials()
    {
        byte[] check = Encoding.ASCII.GetBytes("123456789");
        // CRC-16 poly 0x1021, init 0x1D0F: 0xE5CC, in machine byte order
        Assert.Equal(BitConverter.GetBytes((ushort)0xE5CC), new IxdalinDH().GetCRC(check));
        Assert.Equal(BitConverter.GetBytes((ushort)0xE5CC), CUtility.GetCRC(check));
        // CRC-32 poly 0x04C11DB7, not reflected, init and xorout 0xFFFFFFFF: 0xFC891918
        Assert.Equal(BitConverter.GetBytes(0xFC891918u), new IxdalinDH().GetCRC32(check));
        Assert.True(new CRC32().CompareRPSAndPanelcrc(check, check.Length, new byte[] { 0xFC, 0x89, 0x19, 0x18 }));
    }
}
