using System.Collections.Generic;

namespace Net_CustomUI
{
	/// <summary>
	/// Represents item of a PIF. Item has the Item No, Param count, size & a list of attributed parameters 
	/// </summary>
	public class PIFItem
	{
		#region Private Variables
		
		private List<PIFParameter> m_PIFParams;

		#endregion Private Variables

		#region Constructors
		/// <summary>
		/// Default constructor instantiates the PIFParams
		/// </summary>
		public PIFItem()
		{
			m_PIFParams = new List<PIFParameter>();
		}
		#endregion Constructors

		#region Properties
		public int ItemSerialNo { get; internal set; }

		public int ItemNumber { get; set; }

		public int SubItemsCount { get; internal set; }

		public int ParameterCount
		{
			get
			{
				return m_PIFParams.Count;
			}
		}

		public long Size { get; internal set; }

        /// <summary>
        /// The reader sets Offset and TotalItemSize at load, with TotalItemSize as SubItemsCount ×
        /// Size. Outside this assembly they can only be read.
        /// </summary>
        public long Offset { get; internal set; }

        public long TotalItemSize { get; internal set; }

		public List<PIFParameter> PIFParams
		{
			get
			{
				return m_PIFParams;
			}
			set
			{
				m_PIFParams = value;
			}
		}
		#endregion Properties

		#region Public Methods
		/// <summary>
		/// Adds the parameter to the list of params.
		/// </summary>
		/// <param name="pifParam"></param>
		public void AddParamter(PIFParameter pifParam)
		{
			// Null parameters are ignored.
			if (pifParam != null)
			{
				m_PIFParams.Add(pifParam);
			}
		}

		/// <summary>
		/// Returns the parameter info for the parameter id.
		/// </summary>
		/// <param name="paramID"></param>
		/// <returns></returns>
		public PIFParameter GetParamInfo(int paramID)
		{
			// Returns the first match by ParamID, or null when none matches.
			PIFParameter pifParam = m_PIFParams.Find(p => p.ParamID == paramID);
			return pifParam;
		}

		#endregion Public Methods
	}
}
