using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Model;
using BasePanel;
using CommonPanel.Validators;

namespace CommonPanel.PIF.Interface
{
	/// <summary>
	/// A migrated panel PIF should implement this interface
	/// </summary>
	public interface IPIFHandler
	{
		/// <summary>
		/// Reads configuration and maps from it to the in memory PIF structure
		/// </summary>
		/// <param name="panelConfig"></param>
		/// <param name="panelPIF"></param>
		/// <param name="newPanel"></param>
		void LoadFromPIF(PanelConfiguration panelConfig, out ValidationOptions validationOptions, STBasePanel panelPIF, bool newPanel);

		/// <summary>
		/// Writes in memory values to the config
		/// </summary>
		/// <param name="panelConfig"></param>
		/// <param name="panelPIF"></param>
		/// <returns></returns>
		byte[] WriteToPIF(PanelConfiguration panelConfig, STBasePanel panelPIF, bool adding);
    }
}
