using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BasePanel.Interfaces;
using BasePanel.Utils;
using RPSM;

namespace BasePanel
{
	/// <summary>
	/// This class provides a generic methodology to read in any PIF and enumerate the start positions 
	/// of the items and their sub items.  It also provides methods to obtain CRC values on the provided
	/// PIF and to deep clone a PIF.
	/// </summary>
	public abstract class BasePIFItems : IBasePIFItems
	{
		/// <summary>
		/// A byte array representing the complete PIF provided to the class at instantiation.
		/// </summary>
		public byte[] RawPIF { get; set; }

        /// <summary>
        /// A class that holds the information about the start positions of the PIF Items and their sub items.
        /// It also contains the CRCs of the items and their packets.
        /// </summary>
        public List<PIFItemAttributes> PIFOffsets { get; set; }

        /// <summary>
        /// The name of the PIF as referenced in the original Ixdalin documentation.
        /// </summary>
        public string PIFDocName { get; set; }

        /// <summary>
        /// The revision of the PIF as referenced in the original Ixdalin documentation.
        /// </summary>
        public string PIFDocRevision { get; set; }

        /// <summary>
        /// Returns the size of the RawPIF buffer used internally.  Due to some array sizes being assigned based on hard coded values
        /// that are dependent on supported Panel Types, we need to retrieve the internal RawPIF size to ensure all data is represented
        /// when converting to a PIF.
        /// </summary>
	    public int RawPIFSize { get; set; }

	    /// <summary>
        /// Item data that resides in structures that support multiple instances of a model need to be reinitialized with the correct instance length.
        /// </summary>
        /// <param name="panelType">The type of panel that we are working with.</param>
	    public abstract void ReDimensionArrayItems(int panelType);

        /// <summary>
        /// Used internally to store the Panel Type locally.  This is helpful in re-initialization and reconstruction of structures
        /// that have multiple instances.
        /// </summary>
        protected int PanelType { get; set; }

		#region Public methods

		/// <summary>
		/// Traverses the RawPIF to read the pertinent CRC values.
		/// </summary>
		/// <returns>
		/// An array of Int16 CRC values for each packet of the PIF brought forward when instantiated.
		/// </returns>
		public short[] GetPIFCRCs()
		{
			short[] tempCRCs = null;
			
			// Items are read back to back from the start of RawPIF. The stored Offset of each item
			// is not consulted here.
			int position = 0;

			// First item should be the IDDB
		tempCRCs = new short[PIFOffsets.Count];
		// Get the CRCs on a per-pif item basis.  Item CRC's are concatenated in a bitwise operation where the high byte
			// is the CRC of the item and the low byte is the CRC of the packet.
			int i = 0;
			// The result has one entry per PIFOffsets element, in list order. An empty list gives
			// an empty array, and a null list throws.
			foreach (var item in PIFOffsets)
			{
				// The slice that is hashed is NumberOfPackets * PacketByteSize bytes, but the
				// cursor then moves on by NumberOfSubitems * SubitemByteSize. Both pairs must
				// cover the same span for the next item to start on the right byte. For example, 4
				// subitems of 32 bytes and 2 packets of 64 bytes both cover 128.
				var rawItem = Utilities.ExtractBytes(RawPIF, position, item.NumberOfPackets * item.PacketByteSize);
				// GetCRC also replaces item.PacketCRCs, so after this loop every PIFOffsets entry
				// holds packet CRCs for the current RawPIF.
				item.GetCRC(rawItem);
				tempCRCs[i++] = item.ItemCRCs;
				position += item.NumberOfSubitems * item.SubitemByteSize;
			}

			return tempCRCs;
		}

    	/// <summary>
		/// Creates a deep copy of the BasePIFItems class which internally will be of a downstream derived PIF class type.
		/// </summary>
		/// <returns>
		/// A deep copy of a IBasePIFItems object.
		/// </returns>
	    public IBasePIFItems DeepClone()
		{
			// This ensures that all the data is in a state for a PIF that has been updated with new data most recently.
			ToPIF();

			// Create an instance of the provided class to put the cloned data and set up array sizes correctly
			var copy = (IBasePIFItems)Activator.CreateInstance(GetType());
			// The derived type needs a public parameterless constructor, or Activator throws
			// MissingMethodException. Arrays are redimensioned before FromPIF so that
			// multi-instance structures already have their panel-type lengths when the bytes are
			// mapped in.
			copy.ReDimensionArrayItems(PanelType);

			// Set up the new array for the specified copy size
			if (RawPIFSize > RawPIF.Length)
			{
				// The buffer takes the larger of RawPIFSize and RawPIF.Length. With RawPIFSize
				// 4096 and a 4000-byte RawPIF, the copy gets 4096 bytes and the last 96 stay zero.
				copy.RawPIF = new byte[RawPIFSize];
			}
			else
			{
				copy.RawPIF = new byte[RawPIF.Length];
			}

			// Only RawPIF.Length bytes are copied, so any extra room left by RawPIFSize stays
			// zero.
			Buffer.BlockCopy(RawPIF, 0, copy.RawPIF, 0, RawPIF.Length);

			// Load new data and force assignment of property values
			copy.FromPIF(true);
			// The copy's properties are rebuilt from bytes only, so state reaches it only if ToPIF
			// wrote it into RawPIF.
			return copy;
		}

        /// <summary>
        /// Enumerates residing properties on this object.  Note the RawPIF and PIFOffsets are being used internally
        /// and modifying these will invalidate functionality.  They are left accessible as they are working data.
        /// </summary>
        /// <returns>The properties on this object not pertinent to functionality-critical processes.</returns>
        public List<PropertyInfo> EnumerateProperties()
        {
            var retVal = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty).OfType<PropertyInfo>().ToList();
            // The loop walks backwards so that RemoveAt never shifts entries that have not been
            // visited yet.
            for (var i = retVal.Count() - 1; i >= 0; i--)
            {
                // Matching is by exact name, so a derived property that reuses either name is
                // dropped too.
                if (retVal[i].Name.Equals("RawPIF") || retVal[i].Name.Equals("PIFOffsets"))
                {
                    retVal.RemoveAt(i);
                }
            }

            return retVal;
        }
        #endregion

        #region XML-based PIF property methods

		/// <summary>
		/// Set a PIF setting based on a provided string value and the XPATH notation for the specific PIF setting.
		/// </summary>
		/// <param name="xpath">The XPATH notation of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		public void SetPIFProperty(string xpath, string value)
		{
			var item = string.Empty;
			var itemIndex = 0;
			var propertyName = string.Empty;
			var propertyIndex = 0;
			

			// A null or whitespace xpath sets nothing. For "Zone[3]/Name[1]" the item is "Zone"
			// with index 3 and the property is "Name" with index 1. Segments after the second are
			// ignored.
			if (!string.IsNullOrWhiteSpace(xpath))
			{
				var inputArray = xpath.Split('/');
				if (inputArray.Length > 0)
				{
					var temp = inputArray[0].Split(new[] { '[', ']'}, StringSplitOptions.RemoveEmptyEntries);
					if (temp.Length > 0)
					{
						itemIndex = 0;
						item = temp[0];
					}

					if (temp.Length > 1)
					{
						// A missing or non-numeric index leaves 0, because TryParse writes 0 on
						// failure.
						int.TryParse(temp[1], out itemIndex);
					}
				}

				if (inputArray.Length > 1)
				{
					var temp = inputArray[1].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
					if (temp.Length > 0)
					{
						propertyIndex = 0;
						propertyName = temp[0];
					}

					if (temp.Length > 1)
					{
						int.TryParse(temp[1], out propertyIndex);
					}
				}

				SetItemPIFProperty(item, itemIndex, propertyName, propertyIndex, value);
			}

		}

		/// <summary>
		/// Retrieve the value of a PIF setting based on the string based XPATH notation for the specific setting.
		/// </summary>
		/// <param name="xpath">The XPATH notation of the property to retrieve.</param>
		/// <returns>
		/// A string containing the value being retrieved.
		/// </returns>
		public string GetPIFProperty(string xpath)
		{
			var item = string.Empty;
			var value = string.Empty;
			var propertyName = string.Empty;
			var itemIndex = 0;
			var propertyIndex = 0;


			if (!string.IsNullOrWhiteSpace(xpath))
			{
				var inputArray = xpath.Split('/');
				if (inputArray.Length > 0)
				{
					var temp = inputArray[0].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
					if (temp.Length > 0)
					{
						itemIndex = 0;
						item = temp[0];
					}

					if (temp.Length > 1)
					{
						int.TryParse(temp[1], out itemIndex);
					}
				}

				if (inputArray.Length > 1)
				{
					var temp = inputArray[1].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
					if (temp.Length > 0)
					{
						propertyIndex = 0;
						propertyName = temp[0];
					}

					if (temp.Length > 1)
					{
						int.TryParse(temp[1], out propertyIndex);
					}
				}

				value = GetItemPIFProperty(item, itemIndex, propertyName, propertyIndex);
			}

			// An empty string comes back when xpath is null or whitespace.
			return value;
		}

		/// <summary>
		/// The parsed parts can be empty. "Zone[2]" alone gives an empty propertyName and a
		/// propertyIndex of 0.
		/// </summary>
		protected abstract void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value);

		protected abstract string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex);

		#endregion
		#region Abstract methods to be overridden in derived classes

		/// <summary>
		/// Reads all items out of the PIF and maps the arrays out into internal objects.
		/// </summary>
		/// <param name="ignoreException">If set, the method will not throw exceptions if malformed object(s) are detected.</param>
		/// <returns></returns>
		public abstract List<String> FromPIF(bool ignoreException);

        /// <summary>
        /// Reads all items out of the objects (created by the FromPIF methods in the subclasses) and maps the arrays back into the RawPIF.
        /// </summary>
        /// <returns>
        /// A byte array representing the new PIF.
        /// </returns>
        public abstract byte [] ToPIF();

		#endregion
	}
}
