using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using UMM.DB;

namespace UMM.OnLineHelp
{
    /// <summary>
    /// F1 and Help menu support over the compiled help file (HelpFiles\Umm.chm beside the program). Each control
    /// registered with a topic opens that page on F1; a control registered for the topic help opens the contents.
    /// When the help file is missing, a message names the file and the page that was asked for.
    /// </summary>
    public class UMMHelp
    {
        private static readonly UMMHelp _instance = new UMMHelp();
        private readonly Dictionary<Control, string> _topics = new Dictionary<Control, string>();

        private UMMHelp() { }

        public static UMMHelp HelpSingleTon => _instance;

        public void SetF1Help(Control control, string topicHtml)
        {
            if (!_topics.ContainsKey(control))
            {
                control.HelpRequested += OnHelpRequested;
            }
            _topics[control] = topicHtml;
        }

        public void SetF1TopicHelp(Control control)
        {
            SetF1Help(control, null);
        }

        public void ShowHelpTopics(Control parent)
        {
            Show(parent, null);
        }

        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Control control = (Control)sender;
            string topic;
            _topics.TryGetValue(control, out topic);
            Show(control, topic);
            hlpevent.Handled = true;
        }

        private static void Show(Control parent, string topic)
        {
            string helpFile = HelpFilePath();
            if (File.Exists(helpFile))
            {
                if (topic == null)
                    Help.ShowHelp(parent, helpFile, HelpNavigator.TableOfContents);
                else
                    Help.ShowHelp(parent, helpFile, HelpNavigator.Topic, topic);
            }
            else
            {
                MessageBox.Show(parent, $"The help file {helpFile} was not found." + (topic == null ? string.Empty : $" Requested page: {topic}."),
                    "UMM Help", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>The help file's local path (StateData names it by the program's URI).</summary>
        private static string HelpFilePath()
        {
            string helpFile = StateData.GetHelpFileName();
            if (helpFile.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                helpFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "HelpFiles", Path.GetFileName(helpFile));
            }
            return helpFile;
        }
    }
}
