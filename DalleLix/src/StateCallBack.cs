/*
 * Declares a callback delegate that takes one error-message string.
 */
namespace DalleLix
{
    public delegate void StateCallBack(string errorMessage);
}
