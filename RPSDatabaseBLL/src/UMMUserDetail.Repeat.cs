/*
 * Defines an empty class whose only member is a parameterless constructor.
 */
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public class UMMUserDetail
    {
        #region "C'tors'"
        public UMMUserDetail()
        {

        }
        #endregion
    }
}
