/*
 * Holds the editable fields of one door for data binding and checks the door name through
 * IDataErrorInfo. Each property setter raises change notification only when the new value differs
 * from the stored one. When a binding asks the indexer about a column, the Name column is checked
 * against the panel text validator and a 32-character limit. The set of failing columns is then
 * updated, and a CanGoNextPageMessage is broadcast saying whether any column still fails, so the
 * page can allow or block moving on.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Validation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

#endregion

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors
{
    /// <summary>
    /// This class contains properties that a View can data bind to.
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class DoorInfoViewModel : ViewModelBase, IDataErrorInfo
    {
        #region Fields

        private DoorSources _doorSource;
        private int _keypadNumber;
        private string _name;
        private int _number;
        private int _pointNumber;
        /// <summary>
        /// Names of the columns whose most recent check failed; HasErrors reads this set, so it is
        /// the state shared between the indexer and the message it sends.
        /// </summary>
        private readonly HashSet<string> _columnErrors = new HashSet<string>();
        private IPanelTextValidator _panelTextValidator;

        #endregion

        #region Constructors

        public DoorInfoViewModel()
        {
            // Resolved from the bootstrapper's shared scope rather than passed in, so that scope
            // must already be able to supply an IPanelTextValidator whenever this view model is
            // constructed.
            _panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
        }

        #endregion

        #region Properties

        public DoorSources DoorSource
        {
            get { return _doorSource; }
            set
            {
                // Returning early on an equal value means bindings are notified only on a real
                // change; the other setters follow the same pattern.
                if (_doorSource == value)
                {
                    return;
                }

                _doorSource = value;
                RaisePropertyChanged("DoorSource");
            }
        }

        public int KeypadNumber
        {
            get { return _keypadNumber; }
            set
            {
                if (_keypadNumber == value)
                {
                    return;
                }

                _keypadNumber = value;
                RaisePropertyChanged("KeypadNumber");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                {
                    return;
                }

                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public int Number
        {
            get { return _number; }
            set
            {
                if (_number == value)
                {
                    return;
                }

                _number = value;
                RaisePropertyChanged("Number");
            }
        }

        public int PointNumber
        {
            get { return _pointNumber; }
            set
            {
                if (_pointNumber == value)
                {
                    return;
                }

                _pointNumber = value;
                RaisePropertyChanged("PointNumber");
            }
        }

        public string this[string columnName]
        {
            get
            {
                string result = null;

                // The column is cleared first and added back only if it fails again, so a
                // corrected name drops out of the set; columns other than Name are never added.
                _columnErrors.Remove(columnName);

                if (columnName == "Name")
                {
                    var response = _panelTextValidator.Validate(Name ?? string.Empty);

                    Log.Info($"Validate Door name '{Name}': {response}");

                    // A null name is treated as empty. The length limit applies on top of the
                    // validator, so a 33-character name that passes the character check still
                    // fails. The message returned depends only on which character set the response
                    // reports.
                    if ((Name ?? string.Empty).Length > 32 || !response.IsValid)
                    {
                        result = response.CharacterSetReasons == CharacterSetReasons.CxTextSet
                            ? "Must be 32 or less extended ascii characters(hex 20 - FF)."
                            : "Must be 32 or less printable ascii characters (hex 20 - 7E).";
                        _columnErrors.Add(columnName);
                    }
                }

                // Error reflects only the column checked last, while the message carries
                // HasErrors, which covers every column still in the set.
                Error = result;
                Messenger.Default.Send(new CanGoNextPageMessage(!HasErrors, this));
                return result;
            }
        }

        public string Error { get; private set; }

        public bool HasErrors => _columnErrors.Any();

        #endregion
        /// <summary>
        /// In a static field initializer the current method is the static constructor, so
        /// DeclaringType resolves to DoorInfoViewModel.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
    }
}
