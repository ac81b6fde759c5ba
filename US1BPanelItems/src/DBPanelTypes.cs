/*
 * Integer panel-model codes; UserClassItem.AreaLevels compares PanelType against them to size its
 * array.
 */
namespace US1BPanel.Items
{
	public enum DBPanelTypes : int
	{
		US1B_D9412GV4 = 72,
		US1B_D7412GV4 = 73,
		US1B_3512 = 76,
		US1B_4512 = 75,
		US1B_5512 = 74,
	}
}
