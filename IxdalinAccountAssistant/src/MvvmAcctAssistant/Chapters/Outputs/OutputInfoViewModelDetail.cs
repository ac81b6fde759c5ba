/*
 * Bindable detail for one output, holding its name, number and source text; each setter returns
 * early when the value is unchanged, so PropertyChanged fires only on a real change.
 */
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs
{
	public class OutputInfoViewModelDetail : ViewModelBase
	{
		/// <summary>
		/// Strings start empty rather than null.
		/// </summary>
		private string _name = "";

		public string Name
		{
			get { return _name; }
			set
			{
				if (_name == value)
					return;

				_name = value;
				RaisePropertyChanged("Name");
			}
		}

		private int _number;

		public int Number
		{
			get { return _number; }
			set
			{
				if (_number == value)
					return;

				_number = value;
				RaisePropertyChanged("Number");
			}
		}

		private string _outputSource = "";

		public string OutputSource
		{
			get { return _outputSource; }
			set
			{
				if (_outputSource == value)
					return;

				_outputSource = value;
				RaisePropertyChanged("OutputSource");
			}
		}
	}
}
