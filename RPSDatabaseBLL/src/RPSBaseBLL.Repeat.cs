/*
 * Declares the delegate type for handlers that receive one DBEventItems change.
 */
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public class RPSBaseBLL
    {
        public delegate void ChangeStateData(DBEventItems oneCSDE);

    }
}
