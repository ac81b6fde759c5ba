/*
 * Edits a duration as hour, minute and second fields and turns it into a total in seconds.
 * DisplayTimeControl must run first: it stores the range, splits the starting value into the
 * fields and attaches the plus and minus handlers. After that, each plus or minus click re-checks
 * the total against MinValue and MaxValue, adjusts the fields and redraws txtTimeValue.
 * TimeCalculation reads the final total, after applying the same range correction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Net_CustomUI
{
    public partial class OutputDuration : UserControl, IComponentConnector
    {
        /// <summary>
        /// Holds the starting value passed to DisplayTimeControl until TimeCalculation overwrites
        /// it with the checked total.
        /// </summary>
        public int TimeValue { get; set; }

        /// <summary>
        /// Bounds in seconds, set by DisplayTimeControl. Both stay 0 until then, so any positive
        /// total counts as above MaxValue.
        /// </summary>
        private int MinValue = 0;
        private int MaxValue = 0;
        private int DefaultVal = 5;
        private int MaxValue_MM = 0;
        private int MaxValue_HH = 0;
        public OutputDuration()
        {
            InitializeComponent();
            tmrFirst.SetFocus();
            
        }

        /// <summary>
        /// Attached to all three fields by DisplayTimeControl, so a click on any field re-checks
        /// the whole total.
        /// </summary>
        void tmrValue_OnPlusValueChangeEvent()
        {
            ValidateData_Plus();
        }

        void tmrValue_OnMinusValueChangeEvent()
        {
            ValidateData_Minus();
        }

        /// <summary>
        /// Plus and minus apply the same rule here. Below MinValue gives 00:00:MinValue, and above
        /// MaxValue keeps the hours and clears the minutes and seconds.
        /// </summary>
        private void ValidateData_Plus()
        {
            int totalSeconds = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;
            // For example, with min 5, 00:00:02 becomes 00:00:05.
            if (totalSeconds < MinValue)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = MinValue;
            }
            else if (totalSeconds > MaxValue)
            {
                // For example, with max 5400, 01:45:00 (6300) becomes 01:00:00 (3600).
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
            }
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
        }

        private void ValidateData_Minus()
        {
            int totalSeconds = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;

            if (totalSeconds < MinValue)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = MinValue;
            }
            else if (totalSeconds > MaxValue)
            {
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
            }
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
        }

        /// <summary>
        /// This handler has an empty body, so losing focus runs no validation in this class.
        /// </summary>
        private void txtValue_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The ref value is only read. The edited total comes from TimeCalculation.
        /// </summary>
        public void DisplayTimeControl(ref int value, int StartValue, int EndValue)
        {
            TimeValue = value;
            MinValue = StartValue;
            MaxValue = EndValue;
            MaxValue_MM = EndValue / 60;

            tmrFirst.MinValue = 0;
            tmrSecond.MinValue = 0;
            tmrThird.MinValue = 0;

            // The hours limit is EndValue / 3600, capped at 2. For example, EndValue 5400 gives 1,
            // 10800 gives 2, and 3000 gives 0, so the hours cannot be raised.
            tmrFirst.MaxValue = EndValue / 3600 < 2 ? EndValue / 3600 : 2;
            tmrSecond.MaxValue = 59;
            tmrThird.MaxValue = 59;
            // Used only in messages, e.g. EndValue 7200 shows 2 hours.
            MaxValue_HH = EndValue / 3600;
            tmrFirst.TextDisplay = "hh:";
            tmrSecond.TextDisplay = "mm:";
            tmrThird.TextDisplay = "ss:";
            // Runs before the handlers below are attached, so this class's validation does not
            // adjust the starting value.
            GetTimeSplitData(value);
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");

            // Handlers are added on every call, so calling this twice runs validation twice per
            // click.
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

        /// <summary>
        /// Splits seconds into fields, e.g. 3725 becomes 01:02:05.
        /// </summary>
        private void GetTimeSplitData(int time_input)
        {
            int hh = 0;
            int mm = 0;
            int ss = 5;
            hh = time_input / 3600;
            mm = (time_input % 3600) / 60;
            ss = time_input % 60;
            tmrFirst.Value = hh;
            tmrSecond.Value = mm;
            tmrThird.Value = ss;
        }

        /// <summary>
        /// Unlike OutputDelay, zero is not exempt. An out-of-range total shows a message, corrects
        /// the fields and still returns the corrected total. For example, with min 5, 00:00:02
        /// returns 5, and with max 7200, 02:10:00 returns 7200.
        /// </summary>
        public int TimeCalculation()
        {
            int time = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;
            if (time < MinValue)
            {
                MessageBox.Show(string.Format("Data is not in a valid range. The value entered as HH:MM:SS range between {0}  sec to {1}  hours.", MinValue, MaxValue_HH), "Invalid Entry");
                // Only the seconds field is replaced. Hours and minutes keep their values, and
                // they are counted in the returned total.
                tmrThird.Value = MinValue;
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
            }
            else if (time > MaxValue)
            {
                MessageBox.Show(string.Format("Data is not in a valid range. The value entered as HH:MM:SS range between {0} sec to {1} hours.", MinValue, MaxValue_HH), "Invalid Entry");
                // As in the plus and minus paths, the hours stay, so the corrected total is a
                // whole number of hours.
                tmrSecond.Value = tmrSecond.MinValue;
                tmrThird.Value = tmrThird.MinValue;
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2") + ":" + tmrThird.Value.ToString("d2");
            }

            // Always recomputed from the fields, so any correction above is included.
            TimeValue = (tmrFirst.Value * 3600) + (tmrSecond.Value * 60) + tmrThird.Value;

            return TimeValue;
        }

        private void tmrFirst_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
