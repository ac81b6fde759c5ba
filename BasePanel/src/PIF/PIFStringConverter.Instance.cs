/*
 * Converts between text and typed values, and the type of a sample object picks which conversion
 * runs: string, byte, int, bool, int[] or byte[]. FromString reads the runtime type of
 * targetAttributes and, for arrays, its length, which fixes the size of the result. ToString
 * switches on the value's own type, writes numbers in decimal and puts spaces between array items,
 * so its output can be read back by FromString with a target of the same type and length. Other
 * types give null from FromString and an empty string from ToString. Disposal only sets a flag.
 */
using System;
using System.Text;

namespace BasePanel.PIF
{
    public class PIFStringConverter : IDisposable
    {
        private bool disposed = false;

        /// <summary>
        /// The contents of targetAttributes are never read, only its type and array length. A null
        /// target throws at GetType.
        /// </summary>
        public object FromString(string value, object targetAttributes)
        {
            object o = null;

            System.Type tpe = targetAttributes.GetType();

            // evaluate the target object types used by the PIF file's attributes
            if (tpe == typeof(string))
            {
                o = value;
            }
            else if (tpe == typeof(byte))
            {
                o = this.ConvertStringToByte(value);
            }
            else if (tpe == typeof(int))
            {
                o = this.ConvertStringToInt(value);
            }
            else if (tpe == typeof(int[]))
            {
                // For an int[3] target, "5 x 7 9" gives [5, 0, 7]: "x" fails to parse and becomes
                // 0, and "9" has no slot.
                int cnt = ((int[])targetAttributes).Length;
                o = this.ConvertStringToIntArray(value, cnt);
            }
            else if (tpe == typeof(byte[]))
            {
                int cnt = ((byte[])targetAttributes).Length;
                o = this.ConvertStringToByteArray(value, cnt);
            }
            else if (tpe == typeof(bool))
            {
                o = this.ConvertStringToBool(value);
            }

            return o;
        }

        private object ConvertStringToIntArray(string value, int count)
        {
            int[] arrayValues = null;
            // Splitting on a single space means two spaces in a row yield an empty token, which
            // parses to 0 and takes a slot. So "1  2" with count 3 gives [1, 0, 2]. Missing tokens
            // leave trailing zeros.
            var splitValues = value.Split(new char[] { ' ' });

            arrayValues = new int[count];

            int idx = 0;
            foreach (var val in splitValues)
            {
                // idx keeps counting past the end, so tokens beyond count are skipped rather than
                // overflowing the array.
                if (idx < arrayValues.Length)
                {
                    int temp = 0;
                    int.TryParse(val, out temp);
                    arrayValues[idx] = temp;
                }

                ++idx;
            }

            return arrayValues;
        }

        private object ConvertStringToByteArray(string value, int count)
        {
            byte[] arrayValues = null;
            var splitValues = value.Split(new char[] { ' ' });

            arrayValues = new byte[count];

            int idx = 0;
            foreach (var val in splitValues)
            {
                if (idx < arrayValues.Length)
                {
                    byte temp = 0;
                    // Text outside 0..255, such as "300" or "-1", fails TryParse and stores 0.
                    byte.TryParse(val, out temp);
                    arrayValues[idx] = temp;
                }

                ++idx;
            }

            return arrayValues;
        }

        private object ConvertStringToByte(string value)
        {
            byte bVal = 0;
            var lower = value.ToLower();

            // Digits are tried first, so "1" gives 1. Only if that fails are the words mapped. Any
            // other text, such as "maybe", keeps the 0 that the failed TryParse wrote.
            if (byte.TryParse(lower, out bVal) == false)
            {
                switch (value.ToLower())
                {
                    case "yes":
                    case "true":
                    case "one":
                        bVal = (byte)1;
                        break;

                    case "no":
                    case "false":
                    case "zero":
                        bVal = (byte)0;
                        break;
                }
            }

            return bVal;
        }

        private object ConvertStringToBool(string value)
        {
            bool bVal = false;

            // Matching is case-insensitive. Any text outside these six words, including "1",
            // leaves false.
            switch (value.ToLower())
            {
                case "yes":
                case "true":
                case "one":
                    bVal = true;
                    break;

                case "no":
                case "false":
                case "zero":
                    bVal = false;
                    break;
            }

            return bVal;
        }

        private object ConvertStringToInt(string value)
        {
            int iNum = 0;

            // Text that is not a number, or that overflows int, leaves iNum at 0.
            int.TryParse(value, out iNum);

            return iNum;
        }

        public string ToString(object value)
        {
            String sVal = string.Empty;

            // Types must match exactly, and a null value throws here.
            System.Type t = value.GetType();

            if (t == typeof(string))
            {
                sVal = (string)value;
            }
            else if (t == typeof(byte))
            {
                sVal = this.ConvertByteToString((byte)value);
            }
            else if (t == typeof(int))
            {
                sVal = ConvertIntToString((int)value);
            }
            else if (t == typeof(int[]))
            {
                sVal = ConvertIntArrayToString((int[])value);
            }
            else if (t == typeof(byte[]))
            {
                sVal = ConvertByteArrayToString((byte[])value);
            }
            else if (t == typeof(bool))
            {
                sVal = ConvertBoolToString((bool)value);
            }

            return sVal;
        }

        private string ConvertIntArrayToString(int[] intArrayValue)
        {
            StringBuilder sb = new StringBuilder();

            foreach (int i in intArrayValue)
            {
                String s = String.Format("{0} ", i);
                sb.Append(s);
            }

            string st = sb.ToString();
            // Removes the separator after the last item. An empty array gives "".
            st = st.TrimEnd(new char[] { ' ' });

            return st;
        }

        private string ConvertByteArrayToString(byte[] byteArrayValue)
        {
            StringBuilder sb = new StringBuilder();

            // Each byte is widened to int so it is written in decimal, for example {1, 255} gives
            // "1 255".
            foreach (int i in byteArrayValue)
            {
                String s = String.Format("{0} ", i);
                sb.Append(s);
            }

            string st = sb.ToString();
            st = st.TrimEnd(new char[] { ' ' });

            return st;
        }

        private string ConvertByteToString(byte byteValue)
        {
            string s = string.Empty;
            s = byteValue.ToString();
            return s;
        }

        private string ConvertIntToString(int intValue)
        {
            string s = string.Empty;
            s = intValue.ToString();
            return s;
        }

        private string ConvertBoolToString(bool boolValue)
        {
            string s = string.Empty;

            if (boolValue)
            {
                // Lowercase words are used so that both ConvertStringToBool and
                // ConvertStringToByte accept them back.
                s = "true";
            }
            else
            {
                s = "false";
            }

            return s;
        }

        public T ProtoXFromString<T>(string value, object targetAttributes)
        {
            // The cast fails if T differs from the type chosen by targetAttributes. It also fails
            // for a value-type T when FromString returns null for an unsupported target.
            return (T)this.FromString(value, targetAttributes);
        }

        //destructor
        ~PIFStringConverter()
        {
            // The finalizer passes false. Dispose(bool) sets the same flag either way, since
            // nothing is released.
            this.Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Indicate that the instance has been disposed.
                this.disposed = true;
            }
        }

        public virtual void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running again once Dispose has been called.
            GC.SuppressFinalize(this);
        }
    }
}
