using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Asks the panel for its type and whether it is busy with another client.
    /// </summary>
    public class E0x49WhatAreYou : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x49WhatAreYouReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] WHATAREYOU = new byte[]
        {
            0,
            2,
            0x49
        };

        public E0x49WhatAreYou(IPanelConnector connector)
            : base(connector)
        {
            Initialize(WHATAREYOU, 0, "WHATAREYOU");
        }

        public new async Task<E0x49WhatAreYouReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x49WhatAreYouReply(), waitReply);
        }
    }
}
