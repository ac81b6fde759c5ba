/*
 * Enumerates two USB panel kinds with explicit int values zero and one.
 */
namespace DalleLix
{
    public enum USBPanelType : int
    {
        US1B = 0,
        US1A = 1
    }
}
