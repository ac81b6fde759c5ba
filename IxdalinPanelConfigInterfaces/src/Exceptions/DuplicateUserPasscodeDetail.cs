/*
 * Describes one conflicting user by index, with a separate flag for each credential that clashes:
 * passcode, duress passcode, RFID and access card number.
 */
namespace Ixdalin.PanelConfig.Interfaces.Exceptions
{
    public class DuplicateUserPasscodeDetail
    {
        public int UserIndex { get; set; }

        public bool PasscodeConflict { get; set; }

        public bool DuressPasscodeConflict { get; set; }

        public bool RfIdConflict { get; set; }

        public bool AccessCardNumberConflict { get; set; }
    }
}
