/*
 * Plain data holder pairing a revision number with its name.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Models
{
    public class Revision
    {
        public int Number { get; set; }
        public string Name { get; set; }
    }
}
