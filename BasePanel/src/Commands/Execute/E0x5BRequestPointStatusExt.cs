using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Requests the status of a run of points (extended point range).
    /// </summary>
    public class E0x5BRequestPointStatusExt : BaseCommand
    {
        /// <summary>
        /// Reply to this command: four bytes per point, from the requested point on.
        /// </summary>
        public new E0x5BRequestPointStatusExtReply Reply;

        /// <summary>
        /// Base command; bytes 3 and 4 hold the zero-based first point, high byte first.
        /// </summary>
        private readonly byte[] REQUESTPOINTSTATUSEXT = new byte[]
        {
            0,
            4,
            0x5B,
            0,
            0
        };

        /// <summary>
        /// Saves the first point for the reply's point numbers.
        /// </summary>
        private ushort m_point;

        public E0x5BRequestPointStatusExt(IPanelConnector connector)
            : base(connector)
        {
            Initialize(REQUESTPOINTSTATUSEXT, 0, "REQUESTPOINTSTATUSEXT");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="point">Zero-based first point</param>
        public void BuildPacket(ushort point)
        {
            m_point = point;
            Command[3] = (byte)((point >> 8) & 0xff);
            Command[4] = (byte)(point & 0xff);
        }

        public new async Task<E0x5BRequestPointStatusExtReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x5BRequestPointStatusExtReply { PointStartingIndex = m_point }, waitReply);
        }
    }
}
