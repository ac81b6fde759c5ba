using SimpleDelegateCommand = Net_CustomUI.UserAuthorityWPF.SimpleDelegateCommand;
using System.Windows;
using System.Windows.Controls;


namespace Net_CustomUI
{
	/// <summary>
	/// Interaction logic for RPSTimeControl.xaml
	/// </summary>
	public partial class RPSTimeControl : UserControl
	{
		#region Private Members

        eTimeControlType eTime;

        /// <summary>
        /// MinValue, MaxValue and DefaultVal use the same unit as first × 60 + second.
        /// </summary>
        int MinValue;
        int MaxValue;
        int DefaultVal;
        int MaxValue_MM;

		private SimpleDelegateCommand okCommand;
        #endregion Private Members

        #region Constructor
        /// <summary>
		/// Constructor.
		/// </summary>
		public RPSTimeControl()
		{
			// Created before InitializeComponent because OKCommand has no change notification, so
			// the OK button's binding must find it already set.
			okCommand = new SimpleDelegateCommand((x) => { btnOK_Click(x); });
            InitializeComponent();
			// tmrFirst only exists once InitializeComponent has run.
			tmrFirst.SetFocus();
		}
		#endregion Constructor

        #region Properties
		public SimpleDelegateCommand OKCommand
		{
			get
			{
				return okCommand;
			}
		}

		public int TimeValue { get; set; }
        #endregion Properties

        #region Public methods
        public delegate void OKHandler();
		public event OKHandler OnOKEvent;

		/// <summary>
		/// Change event handler for Plus Button of Timer Control
		/// </summary>
		
		private void tmrValue_OnPlusValueChangeEvent()
		{
            ValidateData_Plus();
        }

		/// <summary>
		/// Change event handler for Minus Button of Timer Control
		/// </summary>
		private void tmrValue_OnMinusValueChangeEvent()
		{
            ValidateData_Minus();
        }

        private void ValidateData_Plus()
        {
            // Total is first × 60 + second; for example, 02:30 gives 150.
            int temp = (tmrFirst.Value * 60) + tmrSecond.Value;
            // Checked first so that stepping onto the default value is kept rather than raised to
            // MinValue.
            if (temp == DefaultVal)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = DefaultVal;
            }
            else if (temp < MinValue)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                // MinValue and DefaultVal are placed in the second field, so they must lie within
                // its 0 to 59 range; otherwise coercion keeps the old value.
                tmrSecond.Value = MinValue;
            }
            else if (temp > MaxValue)
                tmrSecond.Value = tmrSecond.MinValue;
            
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2");
        }

        private void ValidateData_Minus()
        {
            // Stepping below MinValue jumps to the default instead of wrapping. Example: with
            // MinValue 10 and default 0, 00:10 minus one gives 00:00.
            int temp = (tmrFirst.Value * 60) + tmrSecond.Value;
            if (temp < MinValue)
            {
                tmrFirst.Value = tmrFirst.MinValue;
                tmrSecond.Value = DefaultVal;
            }
            else if (temp > MaxValue)
                tmrSecond.Value = tmrSecond.MinValue;
            
            txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2");
        }

		private void txtValue_LostFocus(object sender, RoutedEventArgs e)
		{
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

		/// <summary>
		/// This function display the entry screen for a particular Circuit Setting
		/// </summary>
		/// <param name="ctrlType"></param>
		/// <param name="title"></param>
		/// <param name="value"></param>
		/// <param name="StartValue"></param>
		/// <param name="EndValue"></param>
		/// <param name="DefaultValue"></param>
        public void DisplayTimeControl(eTimeControlType ctrlType, string title, int value, int StartValue, int EndValue, int DefaultValue)
        {
			eTime = ctrlType;
			TimeValue = value;

            // Each range is set before its Value, because coercion rejects values outside the
            // current range and both ranges start at 0.
            tmrSecond.MinValue = 0;
            tmrSecond.MaxValue = 59;

            MinValue = StartValue;
            MaxValue = EndValue;
            // Used only in the error message. Integer division; for example, 3600 gives 60.
            MaxValue_MM = EndValue / 60;
            DefaultVal = DefaultValue;
			
			// Set minimum and maximum value of Timer Control as Hours:Mins
			if (ctrlType == eTimeControlType.HH)
			{
				tmrFirst.MinValue = 0;
                tmrFirst.MaxValue = 23;

                tmrFirst.TextDisplay = "hh:";
                tmrSecond.TextDisplay = "mm:";
			}
			else // Set minimum and maximum value of Timer Control as Min:Sec
			{
				// This branch serves both MM and CLOCK.
				tmrFirst.MinValue = 0;
                // A maximum of 60 allows 60:00 as the top value.
                tmrFirst.MaxValue = 60;

                tmrFirst.TextDisplay = "mm:";
                tmrSecond.TextDisplay = "ss:";
			}

			// Get value of Hours or Mins based on the parameter
            int temp1 = value / 60;
            // For example, 150 splits into 2 and 30. A quotient above tmrFirst.MaxValue is
            // rejected by coercion, and the previous value stays.
            int temp2 = value % 60;
            tmrFirst.Value = temp1;
            tmrSecond.Value = temp2;

            // The default value is always shown as 00:00, whatever digits the spinners hold.
            if (value == DefaultValue)
                txtTimeValue.Text = "00:00";
            else
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2");


            // Each call adds these handlers again, so after repeated calls one click runs
            // validation several times.
            tmrFirst.txtValue.LostFocus += new RoutedEventHandler(txtValue_LostFocus);
            tmrFirst.OnPlusValueChangeEvent += new TimerControl.PlusChangeHandler(tmrValue_OnPlusValueChangeEvent);
			tmrFirst.OnMinusValueChangeEvent += new TimerControl.MinusChangeHandler(tmrValue_OnMinusValueChangeEvent);

            tmrSecond.txtValue.LostFocus += new RoutedEventHandler(txtValue_LostFocus);
            tmrSecond.OnPlusValueChangeEvent += new TimerControl.PlusChangeHandler(tmrValue_OnPlusValueChangeEvent);
            tmrSecond.OnMinusValueChangeEvent += new TimerControl.MinusChangeHandler(tmrValue_OnMinusValueChangeEvent);
        }

        /// <summary>
        /// This function is used to save the inputed time (Hours or Mins) value for a particular fields.
        /// </summary>
        /// <param name="sender"></param>
        private void btnOK_Click(object sender)
        {
            int temp = (tmrFirst.Value * 60) + tmrSecond.Value;
            // Only values strictly between DefaultVal and MinValue are rejected here, so the
            // default itself is accepted.
            if (temp > DefaultVal && temp < MinValue)
            {
                MessageBox.Show("Data is not in a valid range. The value entered as MM:SS range between " + MinValue + " sec to " + MaxValue_MM + " minutes. To disable use 00:00.", "Invalid Entry");
                tmrSecond.Value = MinValue;
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2");
                return;
            }
            else if (temp > MaxValue)
            {
                MessageBox.Show("Data is not in a valid range. The value entered as MM:SS range between " + MinValue + " sec to " + MaxValue_MM + " minutes. To disable use 00:00.", "Invalid Entry");
                // Clamps to the allowed maximum split across both spinners; for example,
                // 10:00 for a 600 limit in MM mode.
                tmrFirst.Value = MaxValue / 60;
                tmrSecond.Value = MaxValue % 60;
                txtTimeValue.Text = tmrFirst.Value.ToString("d2") + ":" + tmrSecond.Value.ToString("d2");
                return;
            }
            // Reached only for an accepted value. Listeners read TimeValue when OnOKEvent fires.
            TimeValue = (tmrFirst.Value * 60) + tmrSecond.Value;

            if (OnOKEvent != null)
                OnOKEvent.Invoke();
        }
        #endregion Public methods
    }

    public enum eTimeControlType
    {
        HH,
        MM,
        CLOCK
    }
}
