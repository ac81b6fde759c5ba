using System.Text;
using BasePanel.Connectors;
using BasePanel.Enums;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Sends the passcode and the client product for the panel to check (USB link).
    /// </summary>
    public class E0x4DPasscodeAndUserTypeCheck : BaseCommand
    {
        /// <summary>
        /// Base command; byte 3 holds the product type; BuildPacket appends the passcode as ASCII.
        /// </summary>
        private readonly byte[] PASSCODEANDUSERTYPECHECK = new byte[]
        {
            0,
            3,
            0x4D,
            0
        };

        public E0x4DPasscodeAndUserTypeCheck(IPanelConnector connector)
            : base(connector)
        {
            Initialize(PASSCODEANDUSERTYPECHECK, 0, "PASSCODEANDUSERTYPECHECK");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="passcode">RPS passcode</param>
        /// <param name="productType">The client product</param>
        public void BuildPacket(string passcode, RPSEnums.ProductTypes productType)
        {
            Command[3] = (byte)productType;
            AppendData(Encoding.ASCII.GetBytes(passcode ?? string.Empty));
        }
    }
}
