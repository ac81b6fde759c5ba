using System.Collections.Generic;

namespace BasePanel
{
    /// <summary>
    /// PacketDifference Class.
    /// Used for differnce detection between Item and packets.
    /// </summary>
    public class PacketDifference
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        public int Item { get; set; }

        /// <summary>
        /// Gets or sets the packets.
        /// </summary>
        /// <value>
        /// The packets.
        /// </value>
        public List<int> Packets { get; set; }

        /// <summary>
        /// Attributes of the item this difference refers to, so its packet size and offset are at
        /// hand when building what to send.
        /// </summary>
        public PIFItemAttributes PIFOffset { get; set; }
        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketDifference"/> class.
        /// </summary>
        public PacketDifference()
        {
            // Starts empty so packet indexes can be added without a null check.
            Packets = new List<int>();
        }

        #endregion Public Constructors
    }
}
