/*
 * Declares an empty UMMUserDetail class with only a parameterless constructor.
 */
namespace RPSDatabase.BLL
{
    public class UMMUserDetail
    {
      
        public UMMUserDetail()
        {

        }
    }
}
