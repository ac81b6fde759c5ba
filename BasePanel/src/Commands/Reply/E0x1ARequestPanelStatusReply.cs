using System.Text;

namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Panel status: payload [revision major, revision minor, product type name in ASCII...].
    /// </summary>
    public class E0x1ARequestPanelStatusReply : BasePanelReply
    {
        public string Revision { get; private set; }

        public string ProductTypeName { get; private set; }

        protected override void ConvertPayload()
        {
            if (Success && Payload.Length >= 2)
            {
                Revision = string.Format("{0}.{1:D2}", Payload[0], Payload[1]);
                ProductTypeName = Encoding.ASCII.GetString(Payload, 2, Payload.Length - 2).TrimEnd('\0');
            }
        }
    }
}
