using System;
using BasePanel;
using BasePanel.Log;
using US1BPanel.Items;

namespace US1BPanel.Items.Overrides
{
	#region UserClass
	public class UserClassItem : _UserClassItem
	{

		//-------[PLEASE DO NOT EDIT GENERATED FILES]--------
		//-------Override files in the "Overrides" folder---------
		//-------Modified files in the "Modified" folder---------

		public int[] AreaLevels
		{
			get
			{
				int val = 0;
				switch (PanelType)
				{
					case (int)DBPanelTypes.US1B_3512:
						val = 1;
						break;
					case (int)DBPanelTypes.US1B_4512:
						val = 2;
						break;
					case (int)DBPanelTypes.US1B_5512:
						val = 4;
						break;
					case (int)DBPanelTypes.US1B_D9412GV4:
						val = 32;
						break;
				}
				int[] tmp = new int[val];
                Array.Copy(base.AreaLevels, tmp, val);
				return tmp;
			}
			set
			{
				base.AreaLevels = value;
			}
		}

        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		public UserClassItem()
		{
			//-------[PLEASE DO NOT EDIT GENERATED FILES]--------
			//-------Override files in the "Overrides" folder---------
		}
	}
	#endregion
}
