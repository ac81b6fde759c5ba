/*
 * Holds the ChangeStateData delegate type that the static data classes' events use.
 */
namespace RPSDatabase.BLL
{
    public class RPSBaseBLL
    {

        public delegate void ChangeStateData(RPSDatabase.BLL.Events.DBEventItems oneCSDE);


        public RPSBaseBLL()
        {

        }

    }
}
