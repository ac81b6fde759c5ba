/*
 * Holds the static values Q, V and R, which the static constructor sets to 0, 1 and 2 before first
 * use; the private constructor blocks outside instances.
 */
using App.Security.Keys;

namespace App.Security.Keys {
    internal sealed class ProtocolConstants : RecordingSession {
        internal static int Q, V, R;

        private ProtocolConstants() : base(null) { }

        static ProtocolConstants() {
            Q = 0;
            V = 1;
            R = 2;
        }
    }
    
}
