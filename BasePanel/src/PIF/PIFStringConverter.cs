using System;

namespace BasePanel.PIF
{
    /// <summary>
    /// object is a type of T[ x ] where T is a byte, int, bool or string and x is the size of the array when creation the target attributes passed in. 
    /// It can also be a single byte, int, bool, or string as well.   In the latter case the size will be 1, i.e. arraysize == 1.
    /// 
    /// The string type used in this module's methods are what we read from the buffer as a string using encoding defined for the string attribute 
    ///         
    /// </summary>
    public class PIFStringConverter : IDisposable
    {
        /// <summary>
        /// FromString typed as its template, for callers that assign the result directly.
        /// </summary>
        public static T FromString<T>( string value, T targetAttributes )
        {
            return ( T )FromString( value, ( object )targetAttributes );
        }

        /// <summary>
        /// Nothing to release; items dispose the converter they hold.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// ProtoXFromString   A wrapper around FromString that returns a the proper data type
        /// </summary>
        /// <typeparam name="T">type of the value to convert, can be a string, int, byte or bool</typeparam>
        /// <param name="value"></param>
        /// <param name="targetAttributes"></param>
        /// <returns></returns>
        public static T ProtoXFromString<T>( string value, object targetAttributes )
        {
            // The cast unboxes, so T must be exactly the type FromString returns for this
            // template. For example, asking for int with a byte template throws
            // InvalidCastException. An unsupported template returns null, which throws for any
            // value-type T.
            return ( T )FromString( value, targetAttributes );
        }

        /// <summary>
        /// FromString     Returns an object of the type of the targetAttributes 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetAttributes"></param>
        /// <returns></returns>
        public static object FromString( string value, object targetAttributes )
        {
            object retObj = null;
            // Only the runtime type of targetAttributes is used, plus the length when it is an
            // array; its contents are ignored. A null template throws NullReferenceException.
            Type type = targetAttributes.GetType();

            // Types not listed here, such as bool[] or string[], fall through and return null.
            if ( type == typeof( string ) )
            {
                retObj = value;
            }
            else if ( type == typeof( byte ) )
            {
                retObj = ConvertStringToByte( value );
            }
            else if ( type == typeof( int ) )
            {
                retObj = ConvertStringToInt( value );
            }
            else if ( type == typeof( int[] ) )
            {
                // The result always has the template's length, however many values the text holds.
                int size = (( int[] )targetAttributes ).Length;
                retObj = ConvertStringToIntArray( value, size );
            }
            else if ( type == typeof( byte[] ) )
            {
                int size = ( ( byte[] )targetAttributes ).Length;
                retObj = ConvertStringToByteArray( value, size );
            }
            else if ( type == typeof( bool ) )
            {
                retObj = ConvertStringToBool( value );
            }

            return retObj;
        }

        private static object ConvertStringToIntArray( string value, int count )
        {
            int[] retObj = null;

            char[] separator = { ' ' };
            // The split is on single spaces only, so two spaces in a row leave an empty entry that
            // takes a slot and becomes 0.
            string [] strIntVals = value.Split( separator );

            retObj = new int[count];
            int index = 0;
            foreach ( string val in strIntVals )
            {
                // Values beyond count are dropped and missing ones stay 0. For example, "1 x 3"
                // with count 4 gives {1,0,3,0}.
                if ( index >= retObj.Length ) break;

                int intVal = 0;
                Int32.TryParse( val, out intVal );
                retObj[index] = intVal;
                index++;
            }

            return retObj;
        }

        private static object ConvertStringToByteArray( string value, int count )
        {
            byte[] ret = null;

            char[] separator = { ' ' };
            string[] vals = value.Split( separator );

            ret = new byte[count];
            int i = 0;
            foreach ( string byteStr in vals )
            {
                if ( i >= ret.Length )
                {
                    i++;
                    continue;
                }
                
                byte byteVal;
                // Text that does not parse or lies outside 0..255 leaves the slot at 0.
                if ( Byte.TryParse( byteStr, out byteVal ) )
                {
                    ret[i] = byteVal;
                }
                i++;
            }

            return ret;
        }

        private static object ConvertStringToByte( string value )
        {
            byte ret = 0x00;
            // Numeric text is tried first, so "2" gives 2. "300" fails the byte parse and falls to
            // the word match, giving 0. Only yes, true and one give 1; every other word gives 0.
            string lowerStr = value.ToLower();
            if ( !Byte.TryParse( lowerStr, out ret ) )
            {
                switch ( lowerStr )
                {
                    case "yes":
                    case "true":
                    case "one":
                        ret = 0x01;
                        break;
                    case "no":
                    case "false":
                    case "zero":
                    default:
                        ret = 0x00;
                        break;
                }
            }

            return ret;
        }

        private static object ConvertStringToBool( string value )
        {
            bool ret = false;
            // The match ignores case. Anything other than yes, true or one, including "1", gives
            // false.
            switch ( value.ToLower() )
            {
                case "yes":
                case "true":
                case "one":
                    ret = true;
                    break;
                case "no":
                case "false":
                case "zero":
                default:
                    ret = false;
                    break;
            }
            return ret;
        }

        private static object ConvertStringToInt( string value )
        {
            int retVal = 0;
            // Text that does not parse, or is out of Int32 range, gives 0 with no error.
            Int32.TryParse( value, out retVal );
            return retVal;
        }

        /// <summary>
        /// ToString   Converts an object of the type byte, int, int[], byte[] or bool to string.  It does not convert strings
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString ( object value )
        {
            string retStr = String.Empty;
            // A null value throws NullReferenceException. Strings come back unchanged, and
            // unsupported types give an empty string.
            Type type = value.GetType();

            if ( type == typeof( string ) )
            {
                 retStr = ( string )value;
            }
            else if ( type == typeof( byte ) )
            {
                retStr = ConvertByteToString( ( byte )value );
            }
            else if ( type == typeof ( int ) )
            {
                retStr = ConvertIntToString( ( int )value );
            }
            else if ( type == typeof ( int[] ) )
            {
                retStr = ConvertIntArrayToString( ( int[] )value );
            }
            else if ( type == typeof ( byte[] ) )
            {
                retStr = ConvertByteArrayToString( ( byte[] )value );
            }
            else if ( type == typeof ( bool ) )
            {
                retStr = ConvertBoolToString( ( bool )value );
            }

            return retStr;
        }

        private static string ConvertIntArrayToString( int[] intArrayValue )
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            
            foreach ( int value in intArrayValue )
            {
                // This writes the space-separated form the array parsers read back, e.g. {1,2,3}
                // gives "1 2 3". An empty array gives "".
                string intAsString = String.Format( "{0} ", value );
                sb.Append( intAsString );
            }

            // remove training space
            string retStr = sb.ToString();
            char[] space = { ' ' };
            retStr = retStr.TrimEnd( space );
            return retStr;
        }

        private static string ConvertByteArrayToString( byte [] byteArrayValue )
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach ( byte value in byteArrayValue )
            {
                string intAsString = String.Format( "{0} ", value );
                sb.Append( intAsString );
            }

            // remove training space
            string retStr = sb.ToString();
            char[] space = { ' ' };
            retStr = retStr.TrimEnd( space );
            return retStr;
        }

        private static string ConvertByteToString( byte byteValue )
        {
            string retStr = String.Empty;
            return byteValue.ToString();
        }

        private static string ConvertIntToString( int intValue )
        {
            string retStr = String.Empty;
            return intValue.ToString();
        }

        private static string ConvertBoolToString( bool boolValue )
        {
            string retStr = String.Empty;
            // These are lower-case words that ConvertStringToBool maps back to the same value.
            if ( boolValue ) retStr = "true"; else retStr = "false";
            return retStr;
        }


    }
}
