using App.Security.Keys;

namespace App.Security.Keys {
    internal sealed class ProtocolConstants : RecordingSession {
        
        static ProtocolConstants() {
            // These values are assigned once in the static constructor, which runs before the type
            // is first used.
            Q = 0;
            V = 1;
            R = 2;
        }
    }
    
}
