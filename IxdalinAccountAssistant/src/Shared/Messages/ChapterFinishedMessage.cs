/*
 * Message carrying the chapter view that has just finished, set at construction and replaceable
 * through its public setter.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant;

namespace Ixdalin.AccountAssistant.Shared.Messages
{
    public class ChapterFinishedMessage
    {
        public ChapterFinishedMessage(ChapterViewBase chapterWindow)
        {
            ChapterViewBase = chapterWindow;
        }
        public ChapterViewBase ChapterViewBase { get; set; }
    }
}
