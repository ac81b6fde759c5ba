/*
 * Numeric codes for three panel models, matched against PanelType when UserClassItem sizes its
 * area level array.
 */
#region GENERATED Source file
using System.ComponentModel.DataAnnotations;
using BasePanel.Utils;
using GV4Step3Panel.Items;
using BasePanel.Log;

namespace GV4Step3Panel.Items {
	public enum DBPanelTypes : int {
			GV4Step3_9412 = 69,
			GV4Step3_7412 = 70,
			GV4Step3_7212 = 71,
		}
} 
#endregion GENERATED Source file
