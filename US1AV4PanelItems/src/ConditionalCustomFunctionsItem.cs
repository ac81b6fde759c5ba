using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using BasePanel;
using BasePanel.Log;
using System.Reflection;
namespace US1AV4Panel.Items
{
	/// <summary>
	/// Holds one conditional custom function record. Each public field has a matching Changed flag
	/// that its setter raises unless LoadingFromPIF is set, so values read in from a file stay
	/// unmarked while later edits are tracked. The two text labels are the only fields with a rule
	/// on content, a 32-character limit.
	/// </summary>
	public class ConditionalCustomFunctionsItem : BaseSubItem
	{
	
		#region ChangedProperties

		/// <summary>
		/// Gets a value indicating whether [changed trigger a].
		/// </summary>
		/// <value><c>true</c> if [changed trigger a]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerA{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger d].
		/// </summary>
		/// <value><c>true</c> if [changed trigger d]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerD{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter d].
		/// </summary>
		/// <value><c>true</c> if [changed parameter d]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterD{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator d].
		/// </summary>
		/// <value><c>true</c> if [changed operator d]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorD{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger e].
		/// </summary>
		/// <value><c>true</c> if [changed trigger e]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerE{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter e].
		/// </summary>
		/// <value><c>true</c> if [changed parameter e]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterE{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator e].
		/// </summary>
		/// <value><c>true</c> if [changed operator e]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorE{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger f].
		/// </summary>
		/// <value><c>true</c> if [changed trigger f]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerF{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter f].
		/// </summary>
		/// <value><c>true</c> if [changed parameter f]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterF{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator f].
		/// </summary>
		/// <value><c>true</c> if [changed operator f]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorF{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger g].
		/// </summary>
		/// <value><c>true</c> if [changed trigger g]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerG{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter a].
		/// </summary>
		/// <value><c>true</c> if [changed parameter a]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterA{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter g].
		/// </summary>
		/// <value><c>true</c> if [changed parameter g]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterG{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator g].
		/// </summary>
		/// <value><c>true</c> if [changed operator g]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorG{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger h].
		/// </summary>
		/// <value><c>true</c> if [changed trigger h]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerH{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter h].
		/// </summary>
		/// <value><c>true</c> if [changed parameter h]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterH{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 01].
		/// </summary>
		/// <value><c>true</c> if [changed 01]; otherwise, <c>false</c>.</value>
		public Boolean ChangedReserved_01{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed code].
		/// </summary>
		/// <value><c>true</c> if [changed code]; otherwise, <c>false</c>.</value>
		public Boolean ChangedFunctionCode{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 1].
		/// </summary>
		/// <value><c>true</c> if [changed 1]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_1{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 2].
		/// </summary>
		/// <value><c>true</c> if [changed 2]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_2{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 3].
		/// </summary>
		/// <value><c>true</c> if [changed 3]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_3{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 4].
		/// </summary>
		/// <value><c>true</c> if [changed 4]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_4{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator a].
		/// </summary>
		/// <value><c>true</c> if [changed operator a]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorA{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 5].
		/// </summary>
		/// <value><c>true</c> if [changed 5]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_5{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 6].
		/// </summary>
		/// <value><c>true</c> if [changed 6]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_6{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 7].
		/// </summary>
		/// <value><c>true</c> if [changed 7]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_7{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 8].
		/// </summary>
		/// <value><c>true</c> if [changed 8]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_8{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 9].
		/// </summary>
		/// <value><c>true</c> if [changed 9]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_9{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 10].
		/// </summary>
		/// <value><c>true</c> if [changed 10]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_10{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 11].
		/// </summary>
		/// <value><c>true</c> if [changed 11]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_11{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed 12].
		/// </summary>
		/// <value><c>true</c> if [changed 12]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameter_12{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed text1].
		/// </summary>
		/// <value><c>true</c> if [changed text1]; otherwise, <c>false</c>.</value>
		public Boolean ChangedCCFText1{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger b].
		/// </summary>
		/// <value><c>true</c> if [changed trigger b]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerB{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed text2].
		/// </summary>
		/// <value><c>true</c> if [changed text2]; otherwise, <c>false</c>.</value>
		public Boolean ChangedCCFText2{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter b].
		/// </summary>
		/// <value><c>true</c> if [changed parameter b]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterB{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator b].
		/// </summary>
		/// <value><c>true</c> if [changed operator b]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorB{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed trigger c].
		/// </summary>
		/// <value><c>true</c> if [changed trigger c]; otherwise, <c>false</c>.</value>
		public Boolean ChangedTriggerC{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed parameter c].
		/// </summary>
		/// <value><c>true</c> if [changed parameter c]; otherwise, <c>false</c>.</value>
		public Boolean ChangedParameterC{get;set;}		
		/// <summary>
		/// Gets a value indicating whether [changed operator c].
		/// </summary>
		/// <value><c>true</c> if [changed operator c]; otherwise, <c>false</c>.</value>
		public Boolean ChangedOperatorC{get;set;}		
		
		#endregion			

		/// <summary>
		/// The shared log instance receives the over-length messages from both text setters.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		/// <summary>
		/// Initializes a new instance of the <see cref="ConditionalCustomFunctionsItem"/> class.
		/// </summary>
		public ConditionalCustomFunctionsItem()
		{
		
			// All change flags start cleared, so a new record reports no edits until a setter runs
			// outside file loading. A field added later needs its flag cleared here as well as a
			// setter and both switch cases.
			ChangedTriggerA=false;
			ChangedTriggerD=false;
			ChangedParameterD=false;
			ChangedOperatorD=false;
			ChangedTriggerE=false;
			ChangedParameterE=false;
			ChangedOperatorE=false;
			ChangedTriggerF=false;
			ChangedParameterF=false;
			ChangedOperatorF=false;
			ChangedTriggerG=false;
			ChangedParameterA=false;
			ChangedParameterG=false;
			ChangedOperatorG=false;
			ChangedTriggerH=false;
			ChangedParameterH=false;
			ChangedReserved_01=false;
			ChangedFunctionCode=false;
			ChangedParameter_1=false;
			ChangedParameter_2=false;
			ChangedParameter_3=false;
			ChangedParameter_4=false;
			ChangedOperatorA=false;
			ChangedParameter_5=false;
			ChangedParameter_6=false;
			ChangedParameter_7=false;
			ChangedParameter_8=false;
			ChangedParameter_9=false;
			ChangedParameter_10=false;
			ChangedParameter_11=false;
			ChangedParameter_12=false;
			ChangedCCFText1=false;
			ChangedTriggerB=false;
			ChangedCCFText2=false;
			ChangedParameterB=false;
			ChangedOperatorB=false;
			ChangedTriggerC=false;
			ChangedParameterC=false;
			ChangedOperatorC=false;
		}

		byte m_TriggerA;
		/// <summary>
		/// Gets or sets the trigger a.
		/// </summary>
		/// <value>The trigger a.</value>
		[DescriptionAttribute(@"Trigger A: ")]
		public byte TriggerA
		{
			get
			{
				
				return this.m_TriggerA;
			}
			set
			{
				// While LoadingFromPIF is true the value is stored without raising
				// ChangedTriggerA. Setting the same value again outside loading still raises the
				// flag, because no comparison with the old value is made.
				if (!this.LoadingFromPIF)
				{
					// The flag is only ever set to true here. Nothing in this class clears it
					// after construction, so it stays raised until other code resets it.
					this.ChangedTriggerA = true;
				}
				this.m_TriggerA = value;
				
				
				
				
				
			}
		}
		byte m_TriggerD;
		/// <summary>
		/// Gets or sets the trigger d.
		/// </summary>
		/// <value>The trigger d.</value>
		[DescriptionAttribute(@"Trigger D: ")]
		public byte TriggerD
		{
			get
			{
				
				return this.m_TriggerD;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerD = true;
				}
				this.m_TriggerD = value;
				
				
				
				
				
			}
		}
		byte m_ParameterD;
		/// <summary>
		/// Gets or sets the parameter d.
		/// </summary>
		/// <value>The parameter d.</value>
		[DescriptionAttribute(@"Parameter D: ")]
		public byte ParameterD
		{
			get
			{
				
				return this.m_ParameterD;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterD = true;
				}
				this.m_ParameterD = value;
				
				
				
				
				
			}
		}
		byte m_OperatorD;
		/// <summary>
		/// Gets or sets the operator d.
		/// </summary>
		/// <value>The operator d.</value>
		[DescriptionAttribute(@"Operator D: ")]
		public byte OperatorD
		{
			get
			{
				
				return this.m_OperatorD;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorD = true;
				}
				this.m_OperatorD = value;
				
				
				
				
				
			}
		}
		byte m_TriggerE;
		/// <summary>
		/// Gets or sets the trigger e.
		/// </summary>
		/// <value>The trigger e.</value>
		[DescriptionAttribute(@"Trigger E: ")]
		public byte TriggerE
		{
			get
			{
				
				return this.m_TriggerE;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerE = true;
				}
				this.m_TriggerE = value;
				
				
				
				
				
			}
		}
		byte m_ParameterE;
		/// <summary>
		/// Gets or sets the parameter e.
		/// </summary>
		/// <value>The parameter e.</value>
		[DescriptionAttribute(@"Parameter E: ")]
		public byte ParameterE
		{
			get
			{
				
				return this.m_ParameterE;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterE = true;
				}
				this.m_ParameterE = value;
				
				
				
				
				
			}
		}
		byte m_OperatorE;
		/// <summary>
		/// Gets or sets the operator e.
		/// </summary>
		/// <value>The operator e.</value>
		[DescriptionAttribute(@"Operator E: ")]
		public byte OperatorE
		{
			get
			{
				
				return this.m_OperatorE;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorE = true;
				}
				this.m_OperatorE = value;
				
				
				
				
				
			}
		}
		byte m_TriggerF;
		/// <summary>
		/// Gets or sets the trigger f.
		/// </summary>
		/// <value>The trigger f.</value>
		[DescriptionAttribute(@"Trigger F: ")]
		public byte TriggerF
		{
			get
			{
				
				return this.m_TriggerF;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerF = true;
				}
				this.m_TriggerF = value;
				
				
				
				
				
			}
		}
		byte m_ParameterF;
		/// <summary>
		/// Gets or sets the parameter f.
		/// </summary>
		/// <value>The parameter f.</value>
		[DescriptionAttribute(@"Parameter F: ")]
		public byte ParameterF
		{
			get
			{
				
				return this.m_ParameterF;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterF = true;
				}
				this.m_ParameterF = value;
				
				
				
				
				
			}
		}
		byte m_OperatorF;
		/// <summary>
		/// Gets or sets the operator f.
		/// </summary>
		/// <value>The operator f.</value>
		[DescriptionAttribute(@"Operator F: ")]
		public byte OperatorF
		{
			get
			{
				
				return this.m_OperatorF;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorF = true;
				}
				this.m_OperatorF = value;
				
				
				
				
				
			}
		}
		byte m_TriggerG;
		/// <summary>
		/// Gets or sets the trigger g.
		/// </summary>
		/// <value>The trigger g.</value>
		[DescriptionAttribute(@"Trigger G: ")]
		public byte TriggerG
		{
			get
			{
				
				return this.m_TriggerG;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerG = true;
				}
				this.m_TriggerG = value;
				
				
				
				
				
			}
		}
		byte m_ParameterA;
		/// <summary>
		/// Gets or sets the parameter a.
		/// </summary>
		/// <value>The parameter a.</value>
		[DescriptionAttribute(@"Parameter A: ")]
		public byte ParameterA
		{
			get
			{
				
				return this.m_ParameterA;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterA = true;
				}
				this.m_ParameterA = value;
				
				
				
				
				
			}
		}
		byte m_ParameterG;
		/// <summary>
		/// Gets or sets the parameter g.
		/// </summary>
		/// <value>The parameter g.</value>
		[DescriptionAttribute(@"Parameter G: ")]
		public byte ParameterG
		{
			get
			{
				
				return this.m_ParameterG;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterG = true;
				}
				this.m_ParameterG = value;
				
				
				
				
				
			}
		}
		byte m_OperatorG;
		/// <summary>
		/// Gets or sets the operator g.
		/// </summary>
		/// <value>The operator g.</value>
		[DescriptionAttribute(@"Operator G: ")]
		public byte OperatorG
		{
			get
			{
				
				return this.m_OperatorG;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorG = true;
				}
				this.m_OperatorG = value;
				
				
				
				
				
			}
		}
		byte m_TriggerH;
		/// <summary>
		/// Gets or sets the trigger h.
		/// </summary>
		/// <value>The trigger h.</value>
		[DescriptionAttribute(@"Trigger H: ")]
		public byte TriggerH
		{
			get
			{
				
				return this.m_TriggerH;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerH = true;
				}
				this.m_TriggerH = value;
				
				
				
				
				
			}
		}
		byte m_ParameterH;
		/// <summary>
		/// Gets or sets the parameter h.
		/// </summary>
		/// <value>The parameter h.</value>
		[DescriptionAttribute(@"Parameter H: ")]
		public byte ParameterH
		{
			get
			{
				
				return this.m_ParameterH;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterH = true;
				}
				this.m_ParameterH = value;
				
				
				
				
				
			}
		}
		byte m_Reserved_01;
		/// <summary>
		/// Gets or sets the 01.
		/// </summary>
		/// <value>The 01.</value>
		[DescriptionAttribute(@"Reserved_01: ")]
		public byte Reserved_01
		{
			get
			{
				
				return this.m_Reserved_01;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedReserved_01 = true;
				}
				this.m_Reserved_01 = value;
				
				
				
				
				
			}
		}
		/// <summary>
		/// FunctionCode follows the same rule as the other byte fields: stored as given, with any
		/// value from 0 to 255 accepted and no range check.
		/// </summary>
		byte m_FunctionCode;
		/// <summary>
		/// Gets or sets the code.
		/// </summary>
		/// <value>The code.</value>
		[DescriptionAttribute(@"Function Code: ")]
		public byte FunctionCode
		{
			get
			{
				
				return this.m_FunctionCode;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedFunctionCode = true;
				}
				this.m_FunctionCode = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_1;
		/// <summary>
		/// Gets or sets the 1.
		/// </summary>
		/// <value>The 1.</value>
		[DescriptionAttribute(@"Parameter_1: ")]
		public byte Parameter_1
		{
			get
			{
				
				return this.m_Parameter_1;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_1 = true;
				}
				this.m_Parameter_1 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_2;
		/// <summary>
		/// Gets or sets the 2.
		/// </summary>
		/// <value>The 2.</value>
		[DescriptionAttribute(@"Parameter_2: ")]
		public byte Parameter_2
		{
			get
			{
				
				return this.m_Parameter_2;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_2 = true;
				}
				this.m_Parameter_2 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_3;
		/// <summary>
		/// Gets or sets the 3.
		/// </summary>
		/// <value>The 3.</value>
		[DescriptionAttribute(@"Parameter_3: ")]
		public byte Parameter_3
		{
			get
			{
				
				return this.m_Parameter_3;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_3 = true;
				}
				this.m_Parameter_3 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_4;
		/// <summary>
		/// Gets or sets the 4.
		/// </summary>
		/// <value>The 4.</value>
		[DescriptionAttribute(@"Parameter_4: ")]
		public byte Parameter_4
		{
			get
			{
				
				return this.m_Parameter_4;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_4 = true;
				}
				this.m_Parameter_4 = value;
				
				
				
				
				
			}
		}
		byte m_OperatorA;
		/// <summary>
		/// Gets or sets the operator a.
		/// </summary>
		/// <value>The operator a.</value>
		[DescriptionAttribute(@"Operator A: ")]
		public byte OperatorA
		{
			get
			{
				
				return this.m_OperatorA;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorA = true;
				}
				this.m_OperatorA = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_5;
		/// <summary>
		/// Gets or sets the 5.
		/// </summary>
		/// <value>The 5.</value>
		[DescriptionAttribute(@"Parameter_5: ")]
		public byte Parameter_5
		{
			get
			{
				
				return this.m_Parameter_5;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_5 = true;
				}
				this.m_Parameter_5 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_6;
		/// <summary>
		/// Gets or sets the 6.
		/// </summary>
		/// <value>The 6.</value>
		[DescriptionAttribute(@"Parameter_6: ")]
		public byte Parameter_6
		{
			get
			{
				
				return this.m_Parameter_6;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_6 = true;
				}
				this.m_Parameter_6 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_7;
		/// <summary>
		/// Gets or sets the 7.
		/// </summary>
		/// <value>The 7.</value>
		[DescriptionAttribute(@"Parameter_7: ")]
		public byte Parameter_7
		{
			get
			{
				
				return this.m_Parameter_7;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_7 = true;
				}
				this.m_Parameter_7 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_8;
		/// <summary>
		/// Gets or sets the 8.
		/// </summary>
		/// <value>The 8.</value>
		[DescriptionAttribute(@"Parameter_8: ")]
		public byte Parameter_8
		{
			get
			{
				
				return this.m_Parameter_8;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_8 = true;
				}
				this.m_Parameter_8 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_9;
		/// <summary>
		/// Gets or sets the 9.
		/// </summary>
		/// <value>The 9.</value>
		[DescriptionAttribute(@"Parameter_9: ")]
		public byte Parameter_9
		{
			get
			{
				
				return this.m_Parameter_9;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_9 = true;
				}
				this.m_Parameter_9 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_10;
		/// <summary>
		/// Gets or sets the 10.
		/// </summary>
		/// <value>The 10.</value>
		[DescriptionAttribute(@"Parameter_10: ")]
		public byte Parameter_10
		{
			get
			{
				
				return this.m_Parameter_10;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_10 = true;
				}
				this.m_Parameter_10 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_11;
		/// <summary>
		/// Gets or sets the 11.
		/// </summary>
		/// <value>The 11.</value>
		[DescriptionAttribute(@"Parameter_11: ")]
		public byte Parameter_11
		{
			get
			{
				
				return this.m_Parameter_11;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_11 = true;
				}
				this.m_Parameter_11 = value;
				
				
				
				
				
			}
		}
		byte m_Parameter_12;
		/// <summary>
		/// Gets or sets the 12.
		/// </summary>
		/// <value>The 12.</value>
		[DescriptionAttribute(@"Parameter_12: ")]
		public byte Parameter_12
		{
			get
			{
				
				return this.m_Parameter_12;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameter_12 = true;
				}
				this.m_Parameter_12 = value;
				
				
				
				
				
			}
		}
		string m_CCFText1;
		/// <summary>
		/// Gets or sets the text1.
		/// </summary>
		/// <value>The text1.</value>
		[DescriptionAttribute(@"Conditional Custom Function Text 1: ")]
		public string CCFText1
		{
			get
			{
				
				return this.m_CCFText1;
			}
			set
			{
				string tmpValue=value;
				
				// A null, empty or whitespace-only value skips the length check entirely, so a
				// string of 40 spaces is accepted. Otherwise 32 characters passes and 33 fails.
				if (!string.IsNullOrWhiteSpace(tmpValue) && tmpValue.Length > 32)
				{
					  // The property name for the message is read from the running accessor via
					  // reflection, so "set_CCFText1" becomes "CCFText1"; the prefix is stripped
					  // only when present, leaving any other name unchanged.
					  string propertyName=System.Reflection.MethodInfo.GetCurrentMethod().Name;
					 if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
					 {
					  	propertyName=propertyName.Substring(4);
					 }
					 // The log entry is written before the throw decision, so every over-long
					 // value is recorded whether or not an exception follows.
					 m_RPSLog.Info(string.Format(@"Input length exception. {0}.{1} length must not exceed 32 characters : ",this.GetType().Name,propertyName));
					 
					 // When IgnoreLoadException is set, an over-long value is logged and then
					 // stored unshortened, so a 40-character label survives in m_CCFText1. Only
					 // when the flag is clear does the setter throw before anything is assigned,
					 // leaving both the old value and ChangedCCFText1 untouched.
					 if (!this.IgnoreLoadException)
					 	throw new ValidationException(string.Format(@"Input length exception. {0}.{1} length must not exceed 32 characters : ",this.GetType().Name,propertyName));
				}

				// The change flag is raised only after the length check has passed or been
				// ignored, so a rejected value never marks the label as changed.
				if (!this.LoadingFromPIF)
				{
					this.ChangedCCFText1 = true;
				}
				this.m_CCFText1 = value;
				
				
				
				
				
			}
		}
		byte m_TriggerB;
		/// <summary>
		/// Gets or sets the trigger b.
		/// </summary>
		/// <value>The trigger b.</value>
		[DescriptionAttribute(@"Trigger B: ")]
		public byte TriggerB
		{
			get
			{
				
				return this.m_TriggerB;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerB = true;
				}
				this.m_TriggerB = value;
				
				
				
				
				
			}
		}
		string m_CCFText2;
		/// <summary>
		/// Gets or sets the text2.
		/// </summary>
		/// <value>The text2.</value>
		[DescriptionAttribute(@"Conditional Custom Function Text 2: ")]
		public string CCFText2
		{
			get
			{
				
				return this.m_CCFText2;
			}
			set
			{
				string tmpValue=value;
				
				// Same rule as CCFText1: null, empty or whitespace-only values bypass the check,
				// and only values of 33 characters or more are rejected or logged.
				if (!string.IsNullOrWhiteSpace(tmpValue) && tmpValue.Length > 32)
				{
					  // The reflected accessor name "set_CCFText2" is cut to "CCFText2" so the
					  // message names the property rather than the accessor.
					  string propertyName=System.Reflection.MethodInfo.GetCurrentMethod().Name;
					 if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
					 {
					  	propertyName=propertyName.Substring(4);
					 }
					 m_RPSLog.Info(string.Format(@"Input length exception. {0}.{1} length must not exceed 32 characters : ",this.GetType().Name,propertyName));
					 
					 // With IgnoreLoadException set, the over-long value is kept as given.
					 // Otherwise ValidationException leaves m_CCFText2 and ChangedCCFText2 as they
					 // were.
					 if (!this.IgnoreLoadException)
					 	throw new ValidationException(string.Format(@"Input length exception. {0}.{1} length must not exceed 32 characters : ",this.GetType().Name,propertyName));
				}

				// The flag is set before the assignment and whether or not the new value differs,
				// so writing back the same text still counts as a change.
				if (!this.LoadingFromPIF)
				{
					this.ChangedCCFText2 = true;
				}
				this.m_CCFText2 = value;
				
				
				
				
				
			}
		}
		byte m_ParameterB;
		/// <summary>
		/// Gets or sets the parameter b.
		/// </summary>
		/// <value>The parameter b.</value>
		[DescriptionAttribute(@"Parameter B: ")]
		public byte ParameterB
		{
			get
			{
				
				return this.m_ParameterB;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterB = true;
				}
				this.m_ParameterB = value;
				
				
				
				
				
			}
		}
		byte m_OperatorB;
		/// <summary>
		/// Gets or sets the operator b.
		/// </summary>
		/// <value>The operator b.</value>
		[DescriptionAttribute(@"Operator B: ")]
		public byte OperatorB
		{
			get
			{
				
				return this.m_OperatorB;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorB = true;
				}
				this.m_OperatorB = value;
				
				
				
				
				
			}
		}
		byte m_TriggerC;
		/// <summary>
		/// Gets or sets the trigger c.
		/// </summary>
		/// <value>The trigger c.</value>
		[DescriptionAttribute(@"Trigger C: ")]
		public byte TriggerC
		{
			get
			{
				
				return this.m_TriggerC;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedTriggerC = true;
				}
				this.m_TriggerC = value;
				
				
				
				
				
			}
		}
		byte m_ParameterC;
		/// <summary>
		/// Gets or sets the parameter c.
		/// </summary>
		/// <value>The parameter c.</value>
		[DescriptionAttribute(@"Parameter C: ")]
		public byte ParameterC
		{
			get
			{
				
				return this.m_ParameterC;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedParameterC = true;
				}
				this.m_ParameterC = value;
				
				
				
				
				
			}
		}
		byte m_OperatorC;
		/// <summary>
		/// Gets or sets the operator c.
		/// </summary>
		/// <value>The operator c.</value>
		[DescriptionAttribute(@"Operator C: ")]
		public byte OperatorC
		{
			get
			{
				
				return this.m_OperatorC;
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedOperatorC = true;
				}
				this.m_OperatorC = value;
				
				
				
				
				
			}
		}
		
		#region IXPathAccessible
		/// <summary>
		/// XPaths the getter.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="propertyIndex">Index of the property.</param>
		/// <returns>System.String.</returns>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// An unknown name matches no case and returns the empty string rather than failing. A
			// caller cannot tell an unknown name from a field whose text form is empty.
			string str=string.Empty;
			// Names are lowercased before matching, so "TriggerA", "triggera" and "TRIGGERA" all
			// select the same field. Each case label must therefore be written in lowercase.
			propertyName=propertyName.ToLower();
            // propertyIndex is not used by this record, since every field here is a single value
            // rather than a list.
            switch(propertyName)
            {
            	
		        case @"triggera":
		            {
		                str=converter.ToString(this.TriggerA);
		                break;
		            }
		        case @"triggerd":
		            {
		                str=converter.ToString(this.TriggerD);
		                break;
		            }
		        case @"parameterd":
		            {
		                str=converter.ToString(this.ParameterD);
		                break;
		            }
		        case @"operatord":
		            {
		                str=converter.ToString(this.OperatorD);
		                break;
		            }
		        case @"triggere":
		            {
		                str=converter.ToString(this.TriggerE);
		                break;
		            }
		        case @"parametere":
		            {
		                str=converter.ToString(this.ParameterE);
		                break;
		            }
		        case @"operatore":
		            {
		                str=converter.ToString(this.OperatorE);
		                break;
		            }
		        case @"triggerf":
		            {
		                str=converter.ToString(this.TriggerF);
		                break;
		            }
		        case @"parameterf":
		            {
		                str=converter.ToString(this.ParameterF);
		                break;
		            }
		        case @"operatorf":
		            {
		                str=converter.ToString(this.OperatorF);
		                break;
		            }
		        case @"triggerg":
		            {
		                str=converter.ToString(this.TriggerG);
		                break;
		            }
		        case @"parametera":
		            {
		                str=converter.ToString(this.ParameterA);
		                break;
		            }
		        case @"parameterg":
		            {
		                str=converter.ToString(this.ParameterG);
		                break;
		            }
		        case @"operatorg":
		            {
		                str=converter.ToString(this.OperatorG);
		                break;
		            }
		        case @"triggerh":
		            {
		                str=converter.ToString(this.TriggerH);
		                break;
		            }
		        case @"parameterh":
		            {
		                str=converter.ToString(this.ParameterH);
		                break;
		            }
		        case @"reserved_01":
		            {
		                str=converter.ToString(this.Reserved_01);
		                break;
		            }
		        case @"functioncode":
		            {
		                str=converter.ToString(this.FunctionCode);
		                break;
		            }
		        case @"parameter_1":
		            {
		                str=converter.ToString(this.Parameter_1);
		                break;
		            }
		        case @"parameter_2":
		            {
		                str=converter.ToString(this.Parameter_2);
		                break;
		            }
		        case @"parameter_3":
		            {
		                str=converter.ToString(this.Parameter_3);
		                break;
		            }
		        case @"parameter_4":
		            {
		                str=converter.ToString(this.Parameter_4);
		                break;
		            }
		        case @"operatora":
		            {
		                str=converter.ToString(this.OperatorA);
		                break;
		            }
		        case @"parameter_5":
		            {
		                str=converter.ToString(this.Parameter_5);
		                break;
		            }
		        case @"parameter_6":
		            {
		                str=converter.ToString(this.Parameter_6);
		                break;
		            }
		        case @"parameter_7":
		            {
		                str=converter.ToString(this.Parameter_7);
		                break;
		            }
		        case @"parameter_8":
		            {
		                str=converter.ToString(this.Parameter_8);
		                break;
		            }
		        case @"parameter_9":
		            {
		                str=converter.ToString(this.Parameter_9);
		                break;
		            }
		        case @"parameter_10":
		            {
		                str=converter.ToString(this.Parameter_10);
		                break;
		            }
		        case @"parameter_11":
		            {
		                str=converter.ToString(this.Parameter_11);
		                break;
		            }
		        case @"parameter_12":
		            {
		                str=converter.ToString(this.Parameter_12);
		                break;
		            }
		        case @"ccftext1":
		            {
		                // The label is read through the property, so it returns whatever text was
		                // stored, including an over-long value kept while IgnoreLoadException was
		                // set.
		                str=converter.ToString(this.CCFText1);
		                break;
		            }
		        case @"triggerb":
		            {
		                str=converter.ToString(this.TriggerB);
		                break;
		            }
		        case @"ccftext2":
		            {
		                str=converter.ToString(this.CCFText2);
		                break;
		            }
		        case @"parameterb":
		            {
		                str=converter.ToString(this.ParameterB);
		                break;
		            }
		        case @"operatorb":
		            {
		                str=converter.ToString(this.OperatorB);
		                break;
		            }
		        case @"triggerc":
		            {
		                str=converter.ToString(this.TriggerC);
		                break;
		            }
		        case @"parameterc":
		            {
		                str=converter.ToString(this.ParameterC);
		                break;
		            }
		        case @"operatorc":
		            {
		                str=converter.ToString(this.OperatorC);
		                break;
		            }
            }
			return str;
		}
	

		/// <summary>
		/// XPaths the setter.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="propertyIndex">Index of the property.</param>
		/// <param name="value">The value.</param>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// An unknown name falls through the switch and nothing is set, with no error and no
			// change flag raised. A null name fails at ToLower before the switch is reached.
			propertyName=propertyName.ToLower();
			switch(propertyName)
			{
		        case @"triggera":
		            {
		                // The current value is passed as the second argument to FromString, and
		                // its result is cast to byte. The setter then runs as usual, so a value
		                // set through this path outside file loading raises the change flag.
		                TriggerA = (byte)converter.FromString(value,this.TriggerA);
		                break;
		            }
		        case @"triggerd":
		            {
		                TriggerD = (byte)converter.FromString(value,this.TriggerD);
		                break;
		            }
		        case @"parameterd":
		            {
		                ParameterD = (byte)converter.FromString(value,this.ParameterD);
		                break;
		            }
		        case @"operatord":
		            {
		                OperatorD = (byte)converter.FromString(value,this.OperatorD);
		                break;
		            }
		        case @"triggere":
		            {
		                TriggerE = (byte)converter.FromString(value,this.TriggerE);
		                break;
		            }
		        case @"parametere":
		            {
		                ParameterE = (byte)converter.FromString(value,this.ParameterE);
		                break;
		            }
		        case @"operatore":
		            {
		                OperatorE = (byte)converter.FromString(value,this.OperatorE);
		                break;
		            }
		        case @"triggerf":
		            {
		                TriggerF = (byte)converter.FromString(value,this.TriggerF);
		                break;
		            }
		        case @"parameterf":
		            {
		                ParameterF = (byte)converter.FromString(value,this.ParameterF);
		                break;
		            }
		        case @"operatorf":
		            {
		                OperatorF = (byte)converter.FromString(value,this.OperatorF);
		                break;
		            }
		        case @"triggerg":
		            {
		                TriggerG = (byte)converter.FromString(value,this.TriggerG);
		                break;
		            }
		        case @"parametera":
		            {
		                ParameterA = (byte)converter.FromString(value,this.ParameterA);
		                break;
		            }
		        case @"parameterg":
		            {
		                ParameterG = (byte)converter.FromString(value,this.ParameterG);
		                break;
		            }
		        case @"operatorg":
		            {
		                OperatorG = (byte)converter.FromString(value,this.OperatorG);
		                break;
		            }
		        case @"triggerh":
		            {
		                TriggerH = (byte)converter.FromString(value,this.TriggerH);
		                break;
		            }
		        case @"parameterh":
		            {
		                ParameterH = (byte)converter.FromString(value,this.ParameterH);
		                break;
		            }
		        case @"reserved_01":
		            {
		                Reserved_01 = (byte)converter.FromString(value,this.Reserved_01);
		                break;
		            }
		        case @"functioncode":
		            {
		                FunctionCode = (byte)converter.FromString(value,this.FunctionCode);
		                break;
		            }
		        case @"parameter_1":
		            {
		                Parameter_1 = (byte)converter.FromString(value,this.Parameter_1);
		                break;
		            }
		        case @"parameter_2":
		            {
		                Parameter_2 = (byte)converter.FromString(value,this.Parameter_2);
		                break;
		            }
		        case @"parameter_3":
		            {
		                Parameter_3 = (byte)converter.FromString(value,this.Parameter_3);
		                break;
		            }
		        case @"parameter_4":
		            {
		                Parameter_4 = (byte)converter.FromString(value,this.Parameter_4);
		                break;
		            }
		        case @"operatora":
		            {
		                OperatorA = (byte)converter.FromString(value,this.OperatorA);
		                break;
		            }
		        case @"parameter_5":
		            {
		                Parameter_5 = (byte)converter.FromString(value,this.Parameter_5);
		                break;
		            }
		        case @"parameter_6":
		            {
		                Parameter_6 = (byte)converter.FromString(value,this.Parameter_6);
		                break;
		            }
		        case @"parameter_7":
		            {
		                Parameter_7 = (byte)converter.FromString(value,this.Parameter_7);
		                break;
		            }
		        case @"parameter_8":
		            {
		                Parameter_8 = (byte)converter.FromString(value,this.Parameter_8);
		                break;
		            }
		        case @"parameter_9":
		            {
		                Parameter_9 = (byte)converter.FromString(value,this.Parameter_9);
		                break;
		            }
		        case @"parameter_10":
		            {
		                Parameter_10 = (byte)converter.FromString(value,this.Parameter_10);
		                break;
		            }
		        case @"parameter_11":
		            {
		                Parameter_11 = (byte)converter.FromString(value,this.Parameter_11);
		                break;
		            }
		        case @"parameter_12":
		            {
		                Parameter_12 = (byte)converter.FromString(value,this.Parameter_12);
		                break;
		            }
		        case @"ccftext1":
		            {
		                // Assigning through the CCFText1 property rather than the field applies
		                // the 32-character check here too. Unless IgnoreLoadException is set, an
		                // over-long value read by name throws ValidationException out of this
		                // method.
		                CCFText1 = (string)converter.FromString(value,this.CCFText1);
		                break;
		            }
		        case @"triggerb":
		            {
		                TriggerB = (byte)converter.FromString(value,this.TriggerB);
		                break;
		            }
		        case @"ccftext2":
		            {
		                // Like CCFText1, this goes through the property setter, so the length rule
		                // and change tracking both apply to values set by name.
		                CCFText2 = (string)converter.FromString(value,this.CCFText2);
		                break;
		            }
		        case @"parameterb":
		            {
		                ParameterB = (byte)converter.FromString(value,this.ParameterB);
		                break;
		            }
		        case @"operatorb":
		            {
		                OperatorB = (byte)converter.FromString(value,this.OperatorB);
		                break;
		            }
		        case @"triggerc":
		            {
		                TriggerC = (byte)converter.FromString(value,this.TriggerC);
		                break;
		            }
		        case @"parameterc":
		            {
		                ParameterC = (byte)converter.FromString(value,this.ParameterC);
		                break;
		            }
		        case @"operatorc":
		            {
		                OperatorC = (byte)converter.FromString(value,this.OperatorC);
		                break;
		            }
			}
		}
		#endregion
	}
}
