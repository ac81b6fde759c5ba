namespace Net_CustomUI
{
	/// <summary>
	/// Represents Item Parameter item. It will have the attributes like
	/// ParamNumber - Parameter Number for that particular item
	/// ParamID - Parameters unique ID
	/// Offset - Offset Location in bits inside an item.
	/// Length - Length of that parameter.
	/// </summary>
	public class PIFParameter
	{
		#region Properties

		public int ParamSerialNo { get; set; }
		public int ParamNumber { get; set; }

		public int ParamID { get; set; }
      
		/// <summary>
		/// Kept as the text read from the file; nothing here parses it.
		/// </summary>
		public string Offset { get; set; }

		public long Length { get; set; }
        
        public string MaskValue { get; set; }
		#endregion Properties
	}
}
