/*
 * Lets the user pick an output duration from a drop-down whose items depend on the given trigger
 * values, and returns it as an integer through a ref argument. DisplayDuration fills the list and
 * turns the incoming integer into either a selection or a seconds value for the hosted
 * OutputDuration control, then shows the form modally. Choosing Timed shows that control. OK
 * stores either its computed time or the integer mapped from the chosen item's name, while Cancel
 * keeps the incoming value. timeValue holds the seconds on display and temp_duration the result.
 */
using System;
using System.Windows.Forms;

using System.Linq;

namespace Net_CustomUI
{
    public partial class frmOutputDurations : Form
    {
        #region Construcor

        public frmOutputDurations()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// To show tones/Voice_tts duration timing value.
        /// </summary>
        public void DisplayDuration(ref int value, System.Collections.Generic.List<int> lstTriggerValues)
        {
            // Any exception is swallowed; since value is assigned only after ShowDialog, it then
            // stays as passed in.
            try
            {
                BindComoBoxList(lstTriggerValues);
                timeValue = value;
                temp_duration = value;
                // Values from 5 to 7200 are treated as Timed seconds; if "Timed" is not among the
                // bound items, IndexOf gives -1 and no item is selected.
                if (value >= 5 && value <= 7200)
                {//to display timer duration
                    DisplayTime(ref value);
                    comboDuration.SelectedIndex = comboDuration.Items.IndexOf("Timed");
                }
                else if (comboDuration.GetItemText(comboDuration.SelectedItem) == "Timed")
                {
                    if (timeValue < 5 || timeValue > 7200)
                        timeValue = 5;

                    lblquickhelp.Visible = true;
                    DisplayTime(ref timeValue);
                }
                else if ((value > 7200 && value < 65533) || (value > 0 && value < 5))//other index range got discarded here.
                    comboDuration.SelectedIndex = 0;
                else
                {//to convert dB integer to string value.
                    // What remains here is 0, 65533 and above, and negatives; for example 65534
                    // maps to "Until Cleared", which is selected if listed, while an unlisted name
                    // makes FindStringExact return -1.
                    int indexValue = value;
                    string strindex = DurationIndexMapperList().Where(x => x.Item1 == indexValue).Select(x => x.Item2).FirstOrDefault();
                    indexValue = comboDuration.FindStringExact(strindex);
                    comboDuration.SelectedIndex = indexValue;
                }
                ShowDialog();
                // temp_duration starts as the incoming value and changes only in btnOK_Click, so
                // Cancel returns it unchanged.
                value = temp_duration;
            }
            catch (Exception)
            {
            }
        }
        public int timeValue;
        public int temp_duration;
        /// <summary>
        /// To show duration timer.
        /// </summary>
        public void DisplayTime(ref int value, int StartValue = 5, int Endvalue = 7200)
        {
            this.elementHost1.Visible = true;
            this.elementHost1.Child = ctrl;
            ctrl.DisplayTimeControl(ref value, StartValue, Endvalue);
        }
        #endregion        
        OutputDuration ctrl = new OutputDuration();

        private void comboDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs for selections that DisplayDuration makes itself; leaving Timed hides the
            // control but keeps timeValue.
            if (comboDuration.Text.ToString() == "Timed")
            {
                if (timeValue < 5 || timeValue > 7200)
                    timeValue = 5;
                lblquickhelp.Visible = true;
                DisplayTime(ref timeValue);
            }
            else
            {
                this.elementHost1.Visible = false;
                lblquickhelp.Visible = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (comboDuration.Text.ToString() == "Timed")
            {
                // Only the Timed path reads the control; other items are mapped by
                // case-insensitive name, and a name missing from DurationIndexMapperList yields 0.
                temp_duration = ctrl.TimeCalculation();
            }
            else
            {
                temp_duration = DurationIndexMapperList().Where(x => x.Item2.ToLower() == comboDuration.GetItemText(comboDuration.SelectedItem).ToLower()).Select(x => x.Item1).FirstOrDefault();
            }
            Close();
        }

        private void comboDuration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the list acts as OK, and the handler ignores its arguments, so null is
                // passed.
                btnOK_Click(null, null);
            }

        }

        /// <summary>
        /// Gets the lead alert priority of the given triggers.
        /// </summary>
        /// <param name="lstTriggerValues"></param>
        /// <returns></returns>
        private static int GetPriority(System.Collections.Generic.List<int> lstTriggerValues)
        {
            var priorities = new System.Collections.Generic.List<Tuple<int, int>>
            {
                new Tuple<int, int>(1, 1),
                new Tuple<int, int>(3, 2),
                new Tuple<int, int>(4, 7),
                new Tuple<int, int>(6, 17),
                new Tuple<int, int>(8, 39),
                new Tuple<int, int>(8, 40),
                new Tuple<int, int>(9, 23),
                new Tuple<int, int>(9, 24),
                new Tuple<int, int>(9, 25),
                new Tuple<int, int>(9, 26),
                new Tuple<int, int>(9, 27),
                new Tuple<int, int>(9, 30),
                new Tuple<int, int>(9, 33),
                new Tuple<int, int>(9, 36),
                new Tuple<int, int>(9, 37),
                new Tuple<int, int>(9, 38),
                new Tuple<int, int>(9, 44),
                new Tuple<int, int>(9, 45),
                new Tuple<int, int>(9, 46),
                new Tuple<int, int>(9, 47),
                new Tuple<int, int>(9, 49),
                new Tuple<int, int>(9, 57),
                new Tuple<int, int>(0, 58),
                new Tuple<int, int>(0, 59),
                new Tuple<int, int>(0, 60),
                new Tuple<int, int>(0, 61),
                new Tuple<int, int>(0, 62),
                new Tuple<int, int>(0, 63)
            };
            // Among pairs whose second number is one of the triggers, the smallest first number
            // wins, and -1 is returned when none match. For example, triggers {2, 40} match (3,2)
            // and (8,40), giving 3.
            var lstPriority = priorities.Where(s => lstTriggerValues.Any(k => k == s.Item2)).OrderBy(x => x.Item1);
            var priority = lstPriority.FirstOrDefault();
            if (priority == null)
                return -1;
            return priority.Item1;
        }

        private static string GetDuration(int Priority)
        {
            var durationVal = new System.Collections.Generic.List<Tuple<int, string>>
              {
                 new Tuple<int,string>(0,"Until Off,Until Cleared"),
                 new Tuple<int,string>(1,"Until Off,Timed,Until Cleared"),
                 new Tuple<int,string>(3,"Until Off,Timed,Until Cleared"),
                 new Tuple<int,string>(4,"Until Off,Timed,Until Cleared"),
                 new Tuple<int,string>(6,"Until Off,Timed,Until Cleared"),
                new Tuple<int,string>(8,"Timed"),
                new Tuple<int,string>(9,"Follows Trigger")
              };
            var listDurationVal = durationVal.Where(x => x.Item1 == Priority);
            // A priority with no entry, including -1, yields null.
            return listDurationVal.Select(x => x.Item2).FirstOrDefault();
        }

        public void BindComoBoxList(System.Collections.Generic.List<int> lstTriggerValues)
        {
            var priorityDuration = string.Empty;
            if (lstTriggerValues != null && lstTriggerValues.Count > 0)
            {
                priorityDuration = GetDuration(GetPriority(lstTriggerValues));
            }
            // For example, priority 3 gives "Until Off", "Timed" and "Until Cleared", while a null
            // or empty trigger list, or no match, gives just "Until Off".
            var lstdurations = string.IsNullOrEmpty(priorityDuration) ? new[] { "Until Off" } : priorityDuration.Split(',');
            this.comboDuration.DataSource = lstdurations;
        }

        public System.Collections.Generic.List<Tuple<int, string>> DurationIndexMapperList()
        {
            // These are the integers stored for the named choices; values from 5 to 7200 are read
            // as seconds instead.
            return new System.Collections.Generic.List<Tuple<int, string>>
                        {
                            new  Tuple<int,string>(0,"Until Off" ),
                            new  Tuple<int,string>(65533,"Follows Trigger" ),
                            new  Tuple<int,string>(65534,"Until Cleared" )                           
                        };
        }
    }
}
