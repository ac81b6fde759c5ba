/*
 * Gathers signal-strength readings into a dataset and then shows them in the paged graph form. Add
 * may be called any number of times before DisplaySignalStrengthChart. Display numbers the rows
 * and hands that same dataset to the form.
 */
using System;

namespace Net_CustomUI
{
    public class clsSignalStrength
    {
        dsSignalStrength dsSignal = null;

        public clsSignalStrength()
        {
            dsSignal = new dsSignalStrength();
        }
        public void Add(string date, int signalValue, string Signal)
        {
            try
            {
                if (dsSignal != null && dsSignal.SignalStrength != null)
                {
                    // The date is parsed with Convert.ToDateTime in the current culture, so
                    // unparsable text throws FormatException. The reference number starts empty
                    // and is filled in at display time.
                    dsSignal.SignalStrength.AddSignalStrengthRow(string.Empty, System.Convert.ToDateTime(date), Signal, signalValue);
                }
            }
            catch
            {
                throw;
            }
        }

        public void DisplaySignalStrengthChart()
        {
            if (dsSignal != null && dsSignal.SignalStrength != null)
            {
                for (int index = 0; index < dsSignal.SignalStrength.Rows.Count; index++)
                {
                    // Labels the rows "X1", "X2" and so on, in insertion order.
                    dsSignal.SignalStrength[index].ReferenceNum = "X"+Convert.ToString(index+1);
                }

                CellularSignalStrengthGraph sigGraph = new CellularSignalStrengthGraph(dsSignal);
                // Show is modeless, so this method returns while the graph stays open.
                sigGraph.Show();
            }
        }

    }
}
