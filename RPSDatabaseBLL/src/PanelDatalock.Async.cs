using System;
using System.Data.Entity;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BRATEZA.Encryption;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
	public partial class PanelDatalock
	{
		/// <summary>
		/// Returns the decrypted value of the panel's own data-lock record, and an empty string
		/// when it does not exist.
		/// </summary>
		public static async Task<string> GetDataLock(string panelGUID)
		{
			var result = "";
			PanelDTO _panel = await RPSPanel.GetPanelByGUIDAsync(panelGUID);
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				tblDataLock panelDatalock = ctx.tblDataLocks.FirstOrDefault(p => p.ID == _panel.DatalockID);
				if (panelDatalock != null)
				{
					var encrypted = new CCrypt().DecryptString(panelDatalock.Value);

					result = encrypted;
				}
			}

			return result;
		}

		/// <summary>
		/// True only when the decrypted stored value equals the supplied code exactly, using a
		/// case-sensitive ordinal comparison.
		/// </summary>
		public static async Task<bool> CheckDatalockAsync(string panelGUID, string datalock)
		{
			bool result = false;
			PanelDTO _panel = await RPSPanel.GetPanelByGUIDAsync(panelGUID);
			using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
			{
				tblDataLock panelDatalock = ctx.tblDataLocks.FirstOrDefault(p => p.ID == _panel.DatalockID);
				/*
				 * if the paneltype doesnt have datalock then look for the default alternate datalock.
				 */
				if (panelDatalock == null)
				{
					panelDatalock = ctx.tblDataLocks.FirstOrDefault(p => p.ID == 1);
				}
				if (panelDatalock != null)
				{
					var encrypted = new CCrypt().DecryptString(panelDatalock.Value);

					result = encrypted.Equals(datalock);
				}
			}

			return result;
		}
	}
}
