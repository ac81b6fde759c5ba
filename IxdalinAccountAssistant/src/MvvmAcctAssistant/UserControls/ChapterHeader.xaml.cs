namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.UserControls
{
    /// <summary>
    /// The heading of a chapter: page heading, sub-heading and progress through the chapter.
    /// </summary>
    public partial class ChapterHeader
    {
        public ChapterHeader()
        {
            InitializeComponent();
        }
    }
}
