/*
 * Carries the result of a connection test: the product id reported and the Mode2 protocol version.
 */
using Ixdalin.Core;
using Ixdalin.Core.Enumerations;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class ConnectionTestResult
    {
        public ProductIds ProductId { get; set; }
        public IxdalinVersion Mode2ProtocolVersion { get; set; }

        /// <summary>
        /// Both values are formatted through their own ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ProductId: {0}, Mode2ProtocolVersion: {1}", ProductId, Mode2ProtocolVersion);
        }
    }
}
