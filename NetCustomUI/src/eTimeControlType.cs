/*
 * Lists two time layouts by name: HHMM and MMSS.
 */
namespace Net_CustomUI
{
	public enum eTimeControlType
	{
		HHMM,
		MMSS
	}
}
