using System;
using System.Data;

namespace Net_CustomUI
{
    /// <summary>
    /// Typed data set of the signal-strength chart: one table SignalStrength (ReferenceNum, Date, Signal,
    /// Value), which SignalStrengthReport.rpt reads.
    /// </summary>
    public class dsSignalStrength : DataSet
    {
        public dsSignalStrength()
        {
            DataSetName = "dsSignalStrength";
            Tables.Add(new SignalStrengthDataTable());
        }

        public SignalStrengthDataTable SignalStrength
        {
            get { return (SignalStrengthDataTable)Tables["SignalStrength"]; }
        }

        public class SignalStrengthDataTable : DataTable
        {
            public SignalStrengthDataTable() : base("SignalStrength")
            {
                Columns.Add("ReferenceNum", typeof(string));
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("Signal", typeof(string));
                Columns.Add("Value", typeof(int));
            }

            public SignalStrengthRow this[int index]
            {
                get { return (SignalStrengthRow)Rows[index]; }
            }

            public SignalStrengthRow AddSignalStrengthRow(string ReferenceNum, DateTime Date, string Signal, int Value)
            {
                SignalStrengthRow row = (SignalStrengthRow)NewRow();
                row.ItemArray = new object[] { ReferenceNum, Date, Signal, Value };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType()
            {
                return typeof(SignalStrengthRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SignalStrengthRow(builder);
            }
        }

        public class SignalStrengthRow : DataRow
        {
            internal SignalStrengthRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ReferenceNum
            {
                get { return (string)this["ReferenceNum"]; }
                set { this["ReferenceNum"] = value; }
            }

            public DateTime Date
            {
                get { return (DateTime)this["Date"]; }
                set { this["Date"] = value; }
            }

            public string Signal
            {
                get { return (string)this["Signal"]; }
                set { this["Signal"] = value; }
            }

            public int Value
            {
                get { return (int)this["Value"]; }
                set { this["Value"] = value; }
            }
        }
    }
}
