using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace Net_CustomUI
{
    #region CLASS: UseAuthority
    /// <summary>
    /// One grid row. The Enabled, Authority and Level columns bind to IsEnabled, AuthorityName and
    /// AuthorityLevel.
    /// </summary>
    public class UserAuthority
    {
        /// <summary>
        /// ME_AUTHORITY_ID: Authority Index
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// AUTHORITY_NAME
        /// </summary>
        public string AuthorityName { get; set; }
        /// <summary>
        /// ME_LEVEL_T: AREA_AUTHORITY_T
        /// </summary>
        public int AuthorityLevel { get; set; }
        /// <summary>
        /// is checkbox enabled or diabled
        /// </summary>
        public bool IsEnabled { get; set; }

        public List<string> authLevelNameText { get; set; }
    }
    #endregion

    /// <summary>
    /// Interaction logic for UseAuthorityWPF.xaml; This ia a container UserControl is extended with WPF based UserAuthority Grid that has CheckBox and combobox to set authority
    /// </summary>
    public partial class UserAuthorityWPF : UserControl
    {
        /// <summary>
        /// Use as a commandBinign Object for Okategory Commando e.g. 
        /// use for passing command to another container like 
        /// Window or ContentControl
        /// </summary>
        SimpleDelegateCommand okCommand;

        /// <summary>
        /// eventHandle use to invoke handle OK click event
        /// </summary>
        public event OKHandler OnOKEvent;

        /// <summary>
        /// Command bind on OK Button
        /// This is a Public Property.
        /// </summary>
        public SimpleDelegateCommand OKCommand
        {
            get
            {
                return this.okCommand;
            }
        }

        /// <summary>
        /// This method will fire an Delegates Event method
        /// e.g. if there is a event Handle on OKCommand/Button Click Client get called
        /// </summary>
        /// <param name="sender"></param>
        private void btnOK_Click(object sender)
        {
            if (OnOKEvent != null)
                OnOKEvent();
        }

        /// <summary>
        /// UserControlContructor
        /// </summary>
        public UserAuthorityWPF()
        {
            InitializeComponent();

            // The command parameter is ignored. Executing the command only raises OnOKEvent.
            this.okCommand = new SimpleDelegateCommand(x => this.btnOK_Click(x));
            
            // The control is its own DataContext, so the XAML bindings to OKCommand and
            // DataContext.AuthorityLevels resolve to this class.
            this.DataContext = this;
            //AuthorityLevels to be mapped to UserAuthority.AuthorityLevel, 
            //and ComboBox Item Source is Bind to it
            this.AuthorityLevels = new System.Collections.ObjectModel.ObservableCollection<int>();

            // Offers levels 0 to 15, so an item's index equals its level.
            for (int i = 0; i <= 15; i++)
                this.AuthorityLevels.Add(i);

        }
        
        /// <summary>
        /// This is an Event fires on Mouse PreviewLeftMouseDown; 
        /// DataGrids cell to be focused and selected
        /// It send Cell focused, if the cell is editing
        /// Select the cells if the selection option is CellBased
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataGridCell cell = sender as DataGridCell;
            // Focuses and selects the cell on the first press, so one click reaches it. Cells that
            // are editing or read-only keep the default handling.
            if (cell != null && !cell.IsEditing && !cell.IsReadOnly)
            {
                if (!cell.IsFocused)
                {
                    cell.Focus();
                }
                if (dgUserAuthority != null)
                {
                    if (dgUserAuthority.SelectionUnit == DataGridSelectionUnit.Cell)
                    {
                        cell.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Generic find Child based on the DependancyObject
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="prop"></param>
        /// <returns></returns>
        private T GetFirstChildByType<T>(DependencyObject prop) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(prop); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(prop, i);

                if (child != null)
                {
                    T correctlyTyped = child as T;

                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }

                    T descendent = this.GetFirstChildByType<T>(child);

                    if (descendent != null)
                    {
                        return descendent;
                    }
                }
            }

            return null;
        }

        bool isEditCommit = false;

        /// <summary>
        /// Event to check the input if valid e.g. authority levels to be betwenze 0 to 14, otherwise, 
        /// Mesage get box if the authority level is out or range.
        /// Vallidation is not doe to prevent the invalid number; it is just Message, Claer old values
        /// and select there authority level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgUserAuthority_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // DisplayIndex 2 is the Level column in the declared order. isEditCommit stops
            // re-entry, because CancelEdit below raises CellEditEnding again.
            if (e.Column.DisplayIndex == 2 && !isEditCommit)
            {
                isEditCommit = true;
                var combo = e.Column.GetCellContent(e.Row) as ComboBox;
                // Accepts only a SelectedIndex of 0 to 14. No selection (-1) and the last item
                // are rejected.
                if (combo.SelectedIndex < 0 || combo.SelectedIndex > 14)
                {
                    System.Windows.MessageBox.Show("Please select Area Authority level between 0 to 14.", "Area Authority",
                MessageBoxButton.OK,
                MessageBoxImage.Asterisk);

                    // Cancelling and then calling CancelEdit puts the cell's previous value back.
                    e.Cancel = true;

                    (sender as DataGrid).CancelEdit(DataGridEditingUnit.Cell);

                }

                // Cleared so the next edit is checked again.
                isEditCommit = false;                
            }
        }

        /// <summary>
        /// Use to populate Area Authority Level 
        /// </summary>
        public ObservableCollection<int> AuthorityLevels
        {
            get;
            set;
        }

        /// <summary>
        /// Delegate command interface
        /// Use to be bind to a Command Behavior
        /// </summary>
        public class SimpleDelegateCommand : ICommand
        {
            Action<object> _executeDelegate;
            
            /// <summary>
            /// Public property use to set Keyboard Key e.g. Deletekey
            /// </summary>
            public Key GestureKey { get; set; }
            /// <summary>
            /// Public property use to set Keyboard Modifier e.g. Ctrl + E
            /// </summary>
            public ModifierKeys GestureModifier { get; set; }
            /// <summary>
            /// Public property use to set mouse action e.g. Right Key Click
            /// </summary>
            public MouseAction MouseGesture { get; set; }

            
            /// <summary>
            /// COSTRUCTOR: this will cosup and setup the ICommand.CankExecute = Execute, 
            /// e.g. execute delegate
            /// </summary>
            /// <param name="executeDelegate"></param>
            public SimpleDelegateCommand(Action<object> executeDelegate)
            {
                _executeDelegate = executeDelegate;
            }

            /// <summary>
            /// Command Binding will execute here
            /// Implementation of attached command holder e.g. window, content 
            /// controler
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                _executeDelegate(parameter);
            }

            /// <summary>
            /// If the command can Execute or disabled
            /// return true to be enabled, false is disabled and the commanding target will 
            /// not allow the command to be executed; 
            /// This method will always return true here
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Invoked when CanExecute() hase changed
            /// Not used on this contrlol  because CanExecute() will always
            /// return true
            /// it will get refreshed if the method return false essentially
            /// Trigerring Command Manager to requery the value when this event is invoked latter
            /// </summary>
            public event EventHandler CanExecuteChanged;
        }

        /// <summary>
        /// Use to be passed on any event handles e.g. OKButton Cklick
        /// </summary>
        public delegate void OKHandler();

        /// <summary>
        /// use to lood the DataGrid with focus
        /// Fires loaded after all the bindings are in place, focus set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {
            //load the data grid first on takestsetup authority
            if(this.dgUserAuthority.Items != null 
                && this.dgUserAuthority.Items.Count > 0
                && this.dgUserAuthority.Columns != null
                && this.dgUserAuthority.Columns.Count > 1)
            {
                // Null when the first row's container is not generated yet; focus is then skipped.
                // Column 2 is Level.
                var row = this.dgUserAuthority.ItemContainerGenerator.ContainerFromIndex(0) as DataGridRow;
                if(row!=null)
                {
                    DataGridCell cell = GetCell(this.dgUserAuthority, row,2);
                    if (cell != null)
                        cell.Focus();
                }
            }              
        }


        /// <summary>
        /// Applies the row template if the cells presenter is missing. If the cell is virtualized,
        /// scrolls it into view and tries once more, so the result can still be null. column
        /// indexes dataGrid.Columns.
        /// </summary>
        public static DataGridCell GetCell(DataGrid dataGrid, DataGridRow rowContainer, int column)
        {
            if (rowContainer != null)
            {
                DataGridCellsPresenter presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                if (presenter == null)
                {
                    rowContainer.ApplyTemplate();
                    presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                }
                if (presenter != null)
                {
                    DataGridCell cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    if (cell == null)
                    {
                        dataGrid.ScrollIntoView(rowContainer, dataGrid.Columns[column]);
                        cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    }
                    return cell;
                }
            }
            return null;
        }


        /// <summary>
        /// Depth-first search returning the first descendant of type T, or null.
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject obj) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is T)
                {
                    return (T)child;
                }
                else
                {
                    T childOfChild = FindVisualChild<T>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Disable 0User
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgUserAuthority_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Checked per row as it loads. An exact "User 0" text disables every row, so txtUser
            // must be set before rows load.
            if (this.txtUser.Text == @"User 0")
            {
                e.Row.IsEnabled = false;
            }
        }
    }
}
