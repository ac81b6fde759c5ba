/*
 * Lets the user enter a delay as hours, minutes and seconds on three spinner controls and reports
 * it as a total in seconds. DisplayTimeControl must be called first, because it stores the allowed
 * range, splits the starting value across the spinners and subscribes to their plus and minus
 * events. Each spinner change runs a range check that snaps the spinners back and rewrites the
 * hh:mm:ss text. The OK command recomputes the total. If it is out of range it shows a message and
 * adjusts the spinners; otherwise it stores the total in TimeValue and raises OnOKEvent.
 */
using SimpleDelegateCommand = Net_CustomUI.UserAuthorityWPF.SimpleDelegateCommand;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Net_CustomUI
{
    public partial class OutputDelay : UserControl, IComponentConnector
    {
        /// <summary>
        /// Delay in seconds. DisplayTimeControl seeds it, and it is overwritten only when OK passes
        /// the range check, so OnOKEvent listeners read the accepted value here.
        /// </summary>
        public int TimeValue { get; set; }

        /// <summary>
        /// Range bounds in seconds, set by DisplayTimeControl. DefaultVal stays 0 in the shown
        /// code, so comparisons against it test for an all-zero entry.
        /// </summary>
        private int MinValue = 0;
        private int MaxValue = 0;
        private int DefaultVal = 0;
        private int MaxValue_MM = 0;
        private int MaxValue_HH = 0;

        private SimpleDelegateCommand okCommand;
        public SimpleDelegateCommand OKCommand
        {
            get
            { return okCommand; }
        }
        public OutputDelay()
        {
            // Wraps btnOK_Click so the OK action is exposed as a command through OKCommand; the
            // command argument is passed through as sender.
            okCommand = new SimpleDelegateCommand((x) => btnOK_Click(x));
            InitializeComponent();
            // Must come after InitializeComponent, which creates the named spinner controls.
            tmrFirst.SetFocus();
        }

        void tmrValue_OnPlusValueChangeEvent()
        {
            ValidateData_Plus();
        }

        void tmrValue_OnMinusValueChangeEvent()
        {
            ValidateData_Minus();
        }

        private void ValidateData_Plus()
        {
            // Example: 1 h, 2 min, 5 s gives 3600 + 120 + 5 = 3725.
            int totalSeconds = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;

            if (totalSeconds == DefaultVal)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = DefaultVal;
            }
            else if (totalSeconds < MinValue)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = tmrSecond.MinValue;
                // Below the lower bound, hours and minutes go to their minimum and the seconds
                // spinner takes MinValue itself; with MinValue 5 the display becomes 00:00:05.
                tmrThird.Value = MinValue;
            }
            else if (totalSeconds > MaxValue)
            {
                // Above the upper bound only minutes and seconds are cleared and hours are kept.
                // With EndValue 7200, an entry of 02:10:00 (7800 s) becomes 02:00:00.
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
            }
            // Rebuilds the display as zero-padded hh:mm:ss, e.g. 01:02:05.
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
        }

        private void ValidateData_Minus()
        {
            int totalSeconds = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;

           // Unlike the plus path there is no zero-total case here; any total under MinValue sends
           // all three spinners to their minimums.
           if (totalSeconds < MinValue)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
            }
            else if (totalSeconds > MaxValue)
            {
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
            }
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
        }

        private void txtValue_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// All three time arguments are in seconds. Each call adds another set of spinner event
        /// subscriptions rather than replacing them.
        /// </summary>
        public void DisplayTimeControl(int value, int StartValue, int EndValue, int DefaultValue)
        {
            TimeValue = value;
            MinValue = StartValue;
            MaxValue = EndValue;
            MaxValue_MM = EndValue / 60;

            tmrFirst.MinValue = 0;
            tmrSecond.MinValue = 0;
            tmrThird.MinValue = 0;

            // Hours are capped at 2 and minutes and seconds at 59, regardless of EndValue. The
            // check against MaxValue in seconds happens in the validation methods and on OK.
            tmrFirst.MaxValue = 2;
            tmrSecond.MaxValue = 59;
            tmrThird.MaxValue = 59;
            // Whole hours only, used in the error message: EndValue 7200 gives 2, 5400 gives 1.
            MaxValue_HH = EndValue / 3600;
            tmrFirst.TextDisplay = "hh:";
            tmrSecond.TextDisplay = "mm:";
            tmrThird.TextDisplay = "ss:";
            // Runs before the display text is built, so the text shows the starting value.
            GetTimeSplitData(value);
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");

            tmrFirst.txtValue.LostFocus += new RoutedEventHandler(txtValue_LostFocus);
            tmrFirst.OnPlusValueChangeEvent += tmrValue_OnPlusValueChangeEvent;
            tmrFirst.OnMinusValueChangeEvent += tmrValue_OnMinusValueChangeEvent;

            tmrSecond.txtValue.LostFocus += new RoutedEventHandler(txtValue_LostFocus);
            tmrSecond.OnPlusValueChangeEvent += tmrValue_OnPlusValueChangeEvent;
            tmrSecond.OnMinusValueChangeEvent += tmrValue_OnMinusValueChangeEvent;

            tmrThird.txtValue.LostFocus += new RoutedEventHandler(txtValue_LostFocus);
            tmrThird.OnPlusValueChangeEvent += tmrValue_OnPlusValueChangeEvent;
            tmrThird.OnMinusValueChangeEvent += tmrValue_OnMinusValueChangeEvent;
        }

        private void GetTimeSplitData(int time_input)
        {
            int hh = 0;
            int mm = 0;
            int ss = 5;
            // Splits seconds by division and remainder: 3725 gives 3725/3600 = 1 h, (3725 %
            // 3600)/60 = 2 min and 3725 % 60 = 5 s.
            hh = time_input / 3600;
            mm = (time_input % 3600) / 60;
            ss = time_input % 60;
            tmrFirst.Value = hh;
            tmrSecond.Value = mm;
            tmrThird.Value = ss;
        }

        public delegate void OKHandler();
        public event OKHandler OnOKEvent;
        private void btnOK_Click(object sender)
        {
            int time = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;
            // With DefaultVal at 0, this rejects nonzero totals below MinValue. A zero total skips
            // this branch and is accepted unless it exceeds MaxValue.
            if ((time > DefaultVal) && (time < MinValue))
            {
                 MessageBox.Show(string.Format("Data is not in a valid range. The value entered as HH:MM:SS range between {0}  sec to {1}  hours.", MinValue, MaxValue_HH), "Invalid Entry");
                // Only the seconds spinner is set to MinValue; hours and minutes keep their
                // values, and the return leaves TimeValue unchanged.
                tmrThird.Value = MinValue;
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
                return;
            }
            else if (time > MaxValue)
            {
                MessageBox.Show(string.Format("Data is not in a valid range. The value entered as HH:MM:SS range between {0} sec to {1} hours.", MinValue, MaxValue_HH), "Invalid Entry");
                // Clears minutes and seconds but keeps hours, then returns without updating
                // TimeValue or raising OnOKEvent.
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
                return;
            }

            TimeValue = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;
            // Raised only after TimeValue holds the accepted total.
            if (OnOKEvent != null)
            {
                OnOKEvent();
            }
        }
    }
}
