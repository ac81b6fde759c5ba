using System.Collections.Generic;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    /// <summary>
    /// The wizard pages one chosen option adds to a chapter, in the order they are shown.
    /// </summary>
    public class OptionsData
    {
        public OptionsData()
        {
            WizardPages = new List<WizardPage>();
        }

        public List<WizardPage> WizardPages { get; set; }
    }
}
