/*
 * Declares the SSL callbacks that IWebSocketEvents and IWebSocketClientEvents inherit, each naming
 * the connection it concerns.
 */
using System.Runtime.CompilerServices;

namespace App.Security.Keys {
    internal interface ISslEvents {
        void FireSSLClientAuthentication(string connectionId, byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] Accept);
        void FireSSLStatus(string connectionId, string message);
    }
}
