using SimpleDelegateCommand = Net_CustomUI.UserAuthorityWPF.SimpleDelegateCommand;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;

namespace Net_CustomUI
{
    #region Time Control Class
    /// <summary>
    /// Interaction logic for TimerControl.xaml
    /// </summary>
    public partial class TimerControl : UserControl, INotifyPropertyChanged
    {
        #region Private Data

        /// <summary>
        /// These are plain fields without change notification. Changing them does not recoerce the
        /// current Value.
        /// </summary>
        private int mMinValue;
        private int mMaxValue;
        private string txtDisplay;

        private SimpleDelegateCommand plusCommand;
        private SimpleDelegateCommand minusCommand;
       
        /// <summary>
        /// Defines a dependency property for Value of this control. This is used to bind with other UIElements exist in the application.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int), typeof(TimerControl),
                new FrameworkPropertyMetadata(0,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(OnValuePropertyChanged),
                new CoerceValueCallback(OnCoerceTimeProperty)),
                new ValidateValueCallback(OnValidateValueProperty));

        #endregion Private Data

        #region Public Methods
        /// <summary>
        /// Raised after Value has already changed, including when it wraps around.
        /// </summary>
        public delegate void PlusChangeHandler();
        public delegate void MinusChangeHandler();

        public event PlusChangeHandler OnPlusValueChangeEvent;
        public event MinusChangeHandler OnMinusValueChangeEvent;
        public event PropertyChangedEventHandler PropertyChanged;

        public SimpleDelegateCommand PlusCommand
        {
            get
            {
                return plusCommand;
            }
        }

        public SimpleDelegateCommand MinusCommand
        {
            get
            {
                return minusCommand;
            }
        }

        public TimerControl()
        {
            plusCommand = new SimpleDelegateCommand((x) => { btnPlus_Click(x); });
            minusCommand = new SimpleDelegateCommand((x) => { btnMinus_Click(x); });
            InitializeComponent();
        }

        /// <summary>
        /// This function is used to Increment the value of Hours and Mins.
        /// </summary>
        /// <param name="sender"></param>
        private void btnPlus_Click(object sender)
        {
            // A read-only text box, set through EnableDisableControl, also blocks the buttons and
            // the mouse wheel.
            if (!txtValue.IsReadOnly)
            {
                int val = Value + 1; 
                // Wraps around: one above MaxValue becomes MinValue, and btnMinus does the
                // reverse.
                if ( val > MaxValue)
                    Value = MinValue;
                else
                    Value = val;

                if (OnPlusValueChangeEvent != null)
                    OnPlusValueChangeEvent.Invoke();
            }
        }

        /// <summary>
        /// This function is used to Decrement the value of Hours and Mins.
        /// </summary>
        /// <param name="sender"></param>
        private void btnMinus_Click(object sender)
        {
            if (!txtValue.IsReadOnly)
            {
                int val = Value - 1;
                if (val < MinValue)
                    Value = MaxValue;
                else
                    Value = val;

                if (OnMinusValueChangeEvent != null)
                    OnMinusValueChangeEvent.Invoke();
            }
        }

        /// <summary>
        /// Defines a property to bind this control with other controls available in the application
        /// </summary>
        public int Value
        {
            // Also written on every keystroke, because the text box binding uses an explicit
            // trigger that TextChanged fires. Typed text that is out of range or not a number
            // leaves Value unchanged.
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Coerce callback to validate value of the bound property.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        static object OnCoerceTimeProperty(DependencyObject sender, object data)
        {
            int val = (int)data;
            TimerControl tmrCtrl = sender as TimerControl;

            // An out-of-range value is not clamped. The current value is returned, so the set is
            // ignored without notice. The range is read from this control at the moment of the
            // set.
            if (val < tmrCtrl.MinValue || val > tmrCtrl.MaxValue)
                return tmrCtrl.Value;

            return data;
        }

        /// <summary>
        /// Validate Callback for the value of bound property to check if it is in the value range.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        static bool OnValidateValueProperty(object data)
        {
            return true;
        }

        /// <summary>
        /// PropertyChanged callback for the value of bound property.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private static void OnValuePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Defines Minimum value of this control.
        /// </summary>
        public int MinValue 
        {
            get
            {
                return mMinValue;
            }
            set
            {
                mMinValue = value;
            }
        }

        /// <summary>
        /// Defines Maximum value of this control.
        /// </summary>
        public int MaxValue 
        {
            get
            {
                return mMaxValue;
            }
            set
            {
                mMaxValue = value;
            }
        }

        /// <summary>
        /// Defines Text Display for this control.
        /// </summary>
        public string TextDisplay 
        {
            get
            {
                return txtDisplay;
            }
            set
            {
                txtDisplay = value;
                // The label TextBlock binds to TextDisplay, so the change must be announced.
                OnPropertyChanged("TextDisplay");
            }
        }

        /// <summary>
        /// Pushes the entered text to the bound value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
        {
            ((TextBox)sender).GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        /// <summary>
        /// This function is used to trigger the PropertyChangedEvent when a property value changes.
        /// </summary>
        /// <param name="name"></param>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Returns whethter the inputed character is number or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsValidNumber(string value)
        {
            // Matches any character outside 0 to 9, so the result is true for input that should be
            // rejected. The caller sets Handled from it.
            Regex digitinput = new Regex("[^0-9]+");
            return (digitinput.IsMatch(value));
        }

        /// <summary>
        /// This function is used to accept the values from 0 to 9 as a valid input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtValue_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Setting Handled to true discards the typed text before it reaches the box.
            e.Handled = IsValidNumber(e.Text);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// This function enables or disable the controls based on the boolean variable sent from parent.
        /// </summary>
        /// <param name="status"></param>
        public void EnableDisableControl(bool status)
        {
            // A status of true means disabled: the text becomes read-only and both buttons are
            // turned off.
            txtValue.IsReadOnly = status;
            btnPlus.IsEnabled = !status;
            btnMinus.IsEnabled = !status;
        }

        public void SetFocus()
        {
            System.Windows.Input.Keyboard.Focus(txtValue);
            txtValue.Focus();
            // Selects all text so that typing replaces the two digits instead of appending to
            // them.
            txtValue.SelectAll();
        }

        private void txtValue_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // A positive delta (wheel up) steps up; zero or negative steps down.
            if (e.Delta > 0)
                this.btnPlus_Click(null);
            else
                this.btnMinus_Click(null);
        }
        #endregion Public Methods
    }
    #endregion Time Control Class
}
