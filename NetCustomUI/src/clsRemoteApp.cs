/*
 * Produces a random passcode from a new GUID.
 */
using System;

namespace Net_CustomUI
{
    public class clsRemoteApp
    {
        public String GeneratePasscode()
        {
            // The 16 GUID bytes encode to 24 Base64 characters, the last two being "=" padding.
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }
    }
}
