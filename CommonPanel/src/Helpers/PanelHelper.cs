/*
 * Converts panel connection, account and phone values between the forms stored for a panel and the
 * forms the rest of the program uses. PanelHelper builds the comma-separated Ethernet pass code
 * and converts account numbers between digit strings and byte arrays, two digits per byte.
 * PhoneNumberHelper converts phone numbers between text and arrays of digit codes, in which 15
 * marks the end, and maps between the two reporting format enums.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using System;
using PanelTypes = Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;

namespace CommonPanel.Helpers
{
    /// <summary>
    /// FIle to hold panel specific items
    /// </summary>
    public static class PanelHelper
    {
        #region Temporary Passcode
        public static string GetTempPassCode(EthernetConnectionInfo ethernetConnectionInfo, string panelGuid, PanelTypes.PanelType panelType)
        {
            // With no connection info the result is an empty host, port 7700 and timeout 5, i.e.
            // ",7700,5", in the host,port,timeout layout that EthernetHelper.Split reads.
            string passCode = string.Format(",{0},{1}", 7700, 5);
            if (ethernetConnectionInfo == null)
                return passCode;
            string tempPasscode = string.Empty;
            if (!string.IsNullOrEmpty(ethernetConnectionInfo.HostAddress))
            {
                tempPasscode = ethernetConnectionInfo.HostAddress.Trim();                
            }
            // The host is trimmed and a blank host leaves a leading comma, e.g. host " panelhost
            // ", port 80 and timeout 5 give "panelhost,80,5".
            passCode = string.Format("{0},{1},{2}", tempPasscode, ethernetConnectionInfo.Port.ToString().Trim(), ethernetConnectionInfo.TimeoutSeconds);
            return passCode;
        }
        #endregion

        #region Account ID

        /// <summary>
        /// For version 3 and below, an account number has to be 10 digits long.
        /// This method creates an account number in such a format
        /// </summary>
        /// <param name="accountNumber"></param>
        /// <returns></returns>
        public static string GetAccountID(string accountNumber)
        {
            // Appends a fixed suffix to the given number; a null number yields the suffix alone.
            return accountNumber + ",,00000000,DB42,142E";
        }
        #endregion
        public static string FromByteArray(byte[] accountNumberBytes)
        {
            string accountNumber = string.Empty;
            // Each byte becomes two uppercase hex digits, e.g. {0x00, 0x12, 0x34} gives "001234".
            foreach (byte item in accountNumberBytes)
            {
                accountNumber += string.Format("{0:X2}",item);
            }

            long accountNumberValue;
            // The hex text is then read as a decimal number. Text containing A to F, or a value
            // beyond the range of long, fails to parse and leaves 0.
            long.TryParse(accountNumber, out accountNumberValue);

            // Zero gives "0000". Values under 10000 are right-aligned to four characters with
            // spaces, e.g. 42 gives "  42". Larger values keep the full hex-digit text, leading
            // zeros included.
            if (accountNumberValue == 0)
            {
                accountNumber = "0000";
            }
            else if (accountNumberValue < 10000)
            {
                accountNumber = string.Format("{0,4}", accountNumberValue);
            }

            return accountNumber;
        }


        public static byte[] ToByteArray(string accountNumber, int arrayLen)
        {
            byte[] accNum = new byte[arrayLen];
            string accountNum = accountNumber ?? "";
            for (int i = 0; i < arrayLen; i++)
            {
                accNum[i] = 0;
            }
            // A null or blank number returns the all-zero array.
            if (!string.IsNullOrWhiteSpace(accountNumber))
            {
                //pad originally 4-digit accountID with leading 0s to 10 characters
                if (accountNumber.Length < 10)
                {
                    int tmpint = 0;
                    int.TryParse(accountNumber, out tmpint);
                    accountNum = string.Format("{0:D10}", tmpint);
                }

                // Each pair of characters is read as hex into one byte, so "0000001234" with
                // arrayLen 5 gives 00 00 00 12 34, which FromByteArray turns back into "1234".
                // accountNum needs at least twice arrayLen characters.
                for (int i = 0; i < arrayLen; i++)
                {
                    string subset = accountNum.Substring(i * 2, 2);
                    int num = 0;
                    int.TryParse(subset, System.Globalization.NumberStyles.HexNumber, null, out num);
                    accNum[i] = (byte)num; //supports up to 10 digit string to byte conversion
                }
            }

            return accNum;
        }
    }

    /// <summary>
    /// Phone digits are held as ints: 0 to 9 for the digits, 10 '#', 11 '*', 12 'C', 13 'D', 14 'E'
    /// on write only, and 15 as the end marker and filler.
    /// </summary>
    class PhoneNumberHelper
    {
        public static string GetPhoneNumber(int[] phoneNum)
        {
             string strPhoneNum = string.Empty;
            if (phoneNum != null && phoneNum.Length > 0)
            {
                foreach (var item in phoneNum)
                {
                    // 15 ends the number, while 14 and any value outside 0 to 13 is skipped, so an
                    // 'E' written by SetPhoneNumber does not come back.
                    if (item == 15)
                        break;

                    if (item >= 0 && item <= 9)
                    {
                        strPhoneNum += string.Format("{0}", item);
                    }
                    else
                    {
                        switch (item)
                        {
                            case 10: strPhoneNum += "#"; break;
                            case 11: strPhoneNum += "*"; break;
                            case 12: strPhoneNum += "C"; break;
                            case 13: strPhoneNum += "D"; break;
                        }
                    }
                }
            }
            return strPhoneNum;
        }

        internal static ReportingFormats GetPhoneFormat(US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum phoneFormat)
        {
            ReportingFormats reportFormat = ReportingFormats.FBI;
            if (phoneFormat == US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum.SIA)
            {
                reportFormat = ReportingFormats.SIA;
            }
            return reportFormat;
        }

        internal static  US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum SetPhoneFormat(ReportingFormats reportingFormat)
        {
            US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum reportFormat = US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum.FBI;

            // Only SIA and FBI are accepted; any other reporting format throws
            // NotSupportedException.
            switch (reportingFormat)
            {
                case ReportingFormats.SIA:
                    reportFormat = US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum.SIA; break;
                case ReportingFormats.FBI: 
                    reportFormat = US1AV4Panel.Items.PhoneItem.PhoneFormatsEnum.FBI; break;
                default :
                    throw new NotSupportedException(string.Format("Phone Reporting format {0} is not supported", reportingFormat));
            }
            return reportFormat;
        }

        internal static int[] SetPhoneNumber(string phoneNumber, int length)
        {
            int[] phoneArray = new int[length];
            for (int i = 0; i < length; i++)
            {
                // Unused slots stay 15 so GetPhoneNumber stops there, e.g. "12#" with length 5
                // gives [1,2,10,15,15].
                phoneArray[i] = 15;
            }

            int next = 0;
            foreach (var item in phoneNumber)
            {
                // Characters beyond length are skipped instead of causing an error.
                if (next >= length)
                    continue;

                if (item >= '0' && item <= '9')
                {
                    int.TryParse(string.Format("{0}", item), out phoneArray[next]);
                }
                else
                {
                    switch (item)
                    {
                        case '#': phoneArray[next] = 10; break;
                        case '*': phoneArray[next] = 11; break;
                        case 'C': phoneArray[next] = 12; break;
                        case 'D': phoneArray[next] = 13; break;
                        case 'E': phoneArray[next] = 14; break;
                        // Unknown characters become 15, which ends the number early when it is
                        // read back.
                        default: phoneArray[next] = 15; break;
                    }
                }
                next++;
            }
            return phoneArray;
        }
    }
}
