using RPSDatabase.BLL.DTO;
using System.Threading.Tasks;

namespace BasePanel.Database.PIF
{
    /// <summary>
    /// Provides facilities for accessing and setting PIF data through the central repository (Database)
    /// </summary>
    public interface IPIFDB
    {
        /// <summary>
        /// Retrieves PIF data for the panel associated with the provided identifier.
        /// </summary>
        /// <param name="guid">The unique identifier (GUID) of the panel for which PIF data is to be retrieved.</param>
        /// <returns>A byte array with the PIF data.</returns> 
        public byte[] GetPif(string guid);

        /// <summary>
        /// Updates the Programming Information File (PIF) for the panel that contains the specified panel identifier.
        /// </summary>
        /// <param name="PIF">The Programming Information File (PIF) data as a byte array.</param>
        /// <param name="guid">The unique identifier (GUID) of the panel for which the PIF is being updated.</param>
        public void SetPif(byte[] PIF, string guid);

        /// <summary>
        /// Asynchronously retrieves Programming Information File (PIF) data for the panel associated with the specified
        /// GUID.
        /// </summary>
        /// <param name="guid">The unique identifier (GUID) of the panel for which to retrieve PIF data.</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains a DATDTO object with the PIF
        /// data.</returns>
        public Task<DATDTO?> GetPifAsync(string guid);

        /// <summary>
        /// Asynchronously updates the Programming Information File (PIF) for the panel with the specified GUID.
        /// </summary>
        /// <param name="guid">The unique identifier of the panel whose PIF data is to be updated.</param>
        /// <param name="pif">The new PIF data to be applied to the panel.</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains <see langword="true"/> if the
        /// update was successful; otherwise, <see langword="false"/>.</returns>
        public Task<bool> SetPifAsync(string guid, byte[] pif);
    }
}
