/*
 * Reads a line-based PIF text file into a list of items, each holding its parameters, and answers
 * lookups and byte-difference queries against that list. LoadPifFile scans for marker lines. Rows
 * between the Items markers become PIFItem objects appended to the shared items list. Rows between
 * the PIFParms markers become PIFParameter objects attached to the item whose ItemNumber matches.
 * Each item's Offset is the running sum of the byte sizes of the items already in the list, so
 * items lie end to end in file order. GetItemNoForOffset uses those offsets to map the differing
 * bytes of two buffers back to item numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;


namespace Net_CustomUI
{
	/// <summary>
	/// This class is used to load contents from .pif file stored in the flash
	///	purpose.
	/// </summary>
	public class PifXMLReader
	{
		#region Private Variables
		/// <summary>
		/// Markers are compared with whole lines using ==, so a marker line with leading or
		/// trailing spaces is not recognised and its section is skipped.
		/// </summary>
		private const string ItemsBeginString = "<Items>";
		private const string ItemsEndString = "</Items>";
		private const string ParamsBeginString = "<PIFParms>";
		private const string ParamsEndString = "</PIFParms>";
		private const string ItemBeginString = "<Item>";
		private const string ItemEndString = "</Item>";
		private const string ParamBeginString = "<PIFParm>";
		private const string ParamEndString = "</PIFParm>";

		/// <summary>
		/// Shared by every method: loading appends to it, while the lookups and the offset
		/// calculation read it. It is never cleared, so a second call to LoadPifFile appends
		/// another set of items after the first.
		/// </summary>
		private List<PIFItem> items;
		/// <summary>
		/// Set on each load and used only to open the file.
		/// </summary>
		private string path;
		#endregion Private Variables

		#region Constructor
		/// <summary>
		/// This constructor initializes the datamembers.
		/// </summary>
		public PifXMLReader()
		{
			items = new List<PIFItem>();
		}
		#endregion Constructor

		#region Public Methods
		/// <summary>
		/// Used to get the count of items.
		/// </summary>
		/// <returns></returns>
		public int ItemsCount
		{
			get
			{
				return items.Count;
			}
		}

		/// <summary>
		/// Returns the list of parameters.
		/// </summary>
		/// <param name="itemID"></param>
		/// <returns></returns>
		public List<PIFParameter> GetParameterList(int itemID)
		{
			List<PIFParameter> paramList = null;
			// Returns the item's own list instance, so changes the caller makes are seen through
			// the item. The result is null when no item has that number, and with duplicate item
			// numbers the first loaded item wins.
			PIFItem pifItem = items.Find(p => p.ItemNumber == itemID);
			if (pifItem != null)
			{
				paramList = pifItem.PIFParams;
			}
			return paramList;
		}

		/// <summary>
		/// Returns the item info.
		/// </summary>
		/// <param name="itemID"></param>
		/// <returns></returns>
		public PIFItem GetItemInfo(int itemID)
		{
			PIFItem pifItem = items.Find(p => p.ItemNumber == itemID);
			return pifItem;
		}

		/// <summary>
		/// Returns the parameter info.
		/// </summary>
		/// <param name="itemID"></param>
		/// <param name="paramID"></param>
		/// <returns></returns>
		public PIFParameter GetParameterInfo(int itemID, int paramID)
		{
			PIFParameter param = null;
			// Null when either the item or the parameter is missing; both lookups take the first
			// match.
			PIFItem pifItem = items.Find(p => p.ItemNumber == itemID);
			if (pifItem != null)
			{
				param = pifItem.GetParamInfo(paramID);
			}
			return param;
		}

		/// <summary>
		/// Adds the parameter to the parameter list.
		/// </summary>
		/// <param name="itemID"></param>
		/// <param name="param"></param>
		private void AddParameter(int itemID, PIFParameter param)
		{
			// A parameter whose item number matches no loaded item is dropped without notice. This
			// includes the -1 used when the item field did not parse, unless some item itself has
			// number -1. For this reason the Items section must come before the parameters that
			// refer to it.
			PIFItem pifItem = items.Find(p => p.ItemNumber == itemID);
			if (pifItem != null)
			{
				pifItem.AddParamter(param);
			}
		}

		/// <summary>
		/// This property returns the items read from the PIF file.
		/// </summary>
		public List<PIFItem> PIFItems
		{
			get
			{
				return items;
			}
			set
			{
				// Replacing the list changes what later loads append to and what offsets are
				// computed from. After setting null, LoadPifFile returns false at its first item
				// row, and GetItemNoForOffset returns an empty array.
				items = value;
			}
		}

        /// <summary>
        /// Loads the items and parameters from the given PIF file.
        /// </summary>
        /// <returns></returns>
        public bool LoadPifFile(string strPath)
        {
            path = strPath;
			// Any exception from opening, reading or parsing ends the load with false. Items and
			// parameters added before the failure stay in the list.
			try
			{
                using (TextReader reader = File.OpenText(path))
                {
                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // Lines outside a section that are not one of the two section-start
                        // markers are ignored.
                        switch (line)
                        {
                            case ItemsBeginString:
                                // A section ends at its end marker, at end of file, or at the
                                // first empty line. After an empty line, the remaining rows of
                                // that section reach the outer loop and are ignored there.
                                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                                {
                                    if (line == ItemsEndString)
                                        break;
                                    else
                                    {
                                        // Field 0 is never read. An item row needs at least five
                                        // fields; a shorter row throws when indexed and aborts the
                                        // whole load through the catch below.
                                        string[] arrWords = line.Split(',');

                                        if (arrWords != null && arrWords.Length > 0)
                                        {
                                            PIFItem item = new PIFItem();
                                            // A field that is empty or fails TryParse leaves its
                                            // property at the default of 0.
                                            if (!string.IsNullOrEmpty(arrWords[1]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[1], out val))
                                                    item.ItemSerialNo = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[2]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[2], out val))
                                                    item.ItemNumber = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[3]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[3], out val))
                                                    item.SubItemsCount = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[4]))
                                            {
                                                long val = -1;
                                                // Unlike the int fields, Size is converted with
                                                // Convert.ToInt64, so a non-numeric size throws and
                                                // fails the whole load instead of defaulting to 0.
                                                val = Convert.ToInt64(arrWords[4]);
                                                item.Size = val;
                                            }
                                            // Computed before the item is added, so the sum covers
                                            // only the items loaded ahead of it.
                                            item.Offset = CalculateOffset();
                                            // Total bytes the item occupies; for example, 3
                                            // sub-items of size 8 give 24. The int count is
                                            // widened to long before multiplying.
                                            item.TotalItemSize = item.SubItemsCount * item.Size;
                                            items.Add(item);
                                        }
                                    }
                                }
                                break;
                            case ParamsBeginString:
                                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                                {
                                    if (line == ParamsEndString)
                                        break;
                                    else
                                    {
                                        // A parameter row needs at least eight fields, with field
                                        // 0 unused: serial number, item number, parameter number,
                                        // parameter ID, offset text, length and mask text.
                                        string[] arrWords = line.Split(',');

                                        if (arrWords != null && arrWords.Length > 0)
                                        {
                                            PIFParameter param = new PIFParameter();
                                            int itemNo = -1;

                                            if (!string.IsNullOrEmpty(arrWords[1]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[1], out val))
                                                    param.ParamSerialNo = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[2]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[2], out val))
                                                    itemNo = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[3]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[3], out val))
                                                    param.ParamNumber = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[4]))
                                            {
                                                int val = -1;
                                                if (Int32.TryParse(arrWords[4], out val))
                                                    param.ParamID = val;
                                            }
                                            // Offset and mask are kept as raw text and are not
                                            // parsed.
                                            if (!string.IsNullOrEmpty(arrWords[5]))
                                                param.Offset = arrWords[5];
                                            if (!string.IsNullOrEmpty(arrWords[6]))
                                            {
                                                long val = -1;
                                                // As with item size, a non-numeric length throws and
                                                // fails the load.
                                                val = Convert.ToInt64(arrWords[6]);
                                                param.Length = val;
                                            }
                                            if (!string.IsNullOrEmpty(arrWords[7]))
                                                param.MaskValue = arrWords[7];

                                            AddParameter(itemNo, param);
                                        }
                                    }
                                }
                                break;
                        }
                    }

                }
            }
			catch (Exception)
			{
				return false;
			}
			return true;
        }

        /// <summary>
        /// This function is used to get Item No. for the Offset.
        /// It reads all the items & calculate offset of each item.
        /// Using accData & pnlData, It calculates the starting item number for accData
        /// & endItem No for pnlData
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="subitemsize"></param>
        /// <param name="accData"></param>
        /// <param name="pnlData"></param>
        /// <returns></returns>
        public int[] GetItemNoForOffset(long offset, long subitemsize, byte[] accData, byte[] pnlData)
        {
            List<int> itemNoList = new List<int>();
            // A null buffer or any indexing error ends the scan quietly, and the caller gets the
            // item numbers collected before it.
            try
            {
                long index = 0;
                // accData sets the scan length. The offset argument is the absolute position of
                // accData[0] in the item layout, so byte i is matched against items at position i
                // + offset. If pnlData is shorter, indexing past its end throws and the numbers
                // found so far are returned.
                while (index < accData.Length)
                {
                    if (accData[index] != pnlData[index])
                    {
                        if (PIFItems != null && PIFItems.Count > 0)
                        {
                            // Finds the first item whose byte range, Offset to Offset +
                            // TotalItemSize - 1, contains the position. An item with TotalItemSize
                            // 0 has an empty range and is never matched, and a difference outside
                            // every item is passed over without adding anything.
                            var pifItem = PIFItems.FirstOrDefault(item => index + offset >= item.Offset && index + offset <= (item.Offset + item.TotalItemSize - 1));
                            
                            if (pifItem != null)
                            {
                                // Jumps to the last byte of the differing item, so a differing
                                // item is listed once and its remaining bytes are not compared.
                                // Example: with offset 0 and an item covering 8 to 15, a
                                // difference at index 10 resumes the scan at 16.
                                index = pifItem.Offset + pifItem.TotalItemSize - 1 - offset;
                                itemNoList.Add(pifItem.ItemNumber);
                            }
                        }
                     
                    }
                    // After the jump above, this step moves to the first byte past the matched
                    // item.
                    index++; 
                }
        
            }
            catch (Exception)
            {
            }

            return itemNoList.ToArray();
        }

		/// <summary>
		/// This function fetches the offset upto the subitems.
		/// </summary>
		/// <returns></returns>
        private long CalculateOffset()
        {
            long offset = 0;
            if (items != null && items.Count > 0)
            {
                foreach (var item in items)
                {
                    // Example: with items of 2 × 4 and 3 × 8 bytes already loaded, the next item's
                    // offset is 8 + 24 = 32. With no items loaded, the offset is 0.
                    offset += item.SubItemsCount * item.Size;
                }
            }
            return offset;
        }

		#endregion Public Methods
	}
}
