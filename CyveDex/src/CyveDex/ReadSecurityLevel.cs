/*
 * Loads the logged-in operator's authority level and a set of per-feature minimum levels from the
 * shared database manager, and converts card numbers between decimal strings and byte arrays.
 * Callers run ReadLoggedUserSecurityLevel, or GetLoogedOperatorGUID for the operator part alone,
 * before reading the properties; until then the levels are 0 and OperatorGUID is empty. The card
 * helpers share no state with the security part. They come in encode/decode pairs: plain 32-bit, a
 * 4- or 8-byte variant, and packed site-code/card-code layouts in 5 bytes (37-bit) and 4 bytes
 * (35-bit).
 */
using System;

namespace CyveDex
{
    public class ReadSecurityLevel
    {
        #region Consatnts

        /// <summary>
        /// Each value must equal a row's SettingName exactly, because the switch in
        /// ReadLoggedUserSecurityLevel matches by ordinal string equality; a row whose name differs
        /// in any character is ignored.
        /// </summary>
        public const string DiagBasic = "Diagnostics: Basic";
        public const string DiagAreaArming = "Diagnostics: Area Arming";
        public const string DiagAreaDisarming = "Diagnostics: Area Disarming";
        public const string DiagDoor = "Diagnostics: Door";
        public const string MaskUserPasscode = "Mask User Passcodes";
        public const string Rap_Builder = "Remote Access Profile Builder, Manage Ixdalin Security Manager Users";
        public const string Panel_ViewOrEdit = "Lists: Panels, View/Edit";
        public const string DiagAdvanced = "Diagnostics: Advanced";

        #endregion

        private int m_UserAuthorityLevel;
        private int m_DiagnosticBasic;
        private int m_DiagnosticsAreaArming;
        private int m_DiagnosticsAreaDisarming;
        private int m_DiagnosticsDoor;
        private int m_MaskLevel;
        /// <summary>
        /// Holds a copy of the last table loaded by ReadLoggedUserSecurityLevel, so later changes
        /// to the table returned by the database manager do not reach it.
        /// </summary>
        private System.Data.DataTable securityLevelDataTable;
        private int m_RAPbuilder;
        private int m_PanelViewOrEdit;
        private int m_DiagnosticAdvanced;

        private string m_OperatoGUID = String.Empty;
        public ReadSecurityLevel()
        {
        }

        /// <summary>
        /// Fills the operator fields (only when PanelGUID is non-empty and a row is found), then
        /// fetches the whole security-level table and copies each recognised MinLevel into its
        /// field.
        /// </summary>
        public void ReadLoggedUserSecurityLevel(string PanelGUID)
        {
            // Any exception stops the load where it happened and is passed on to the caller:
            // fields already set keep their new values and the rest keep their old ones.
            try
            {

                // With a null or empty PanelGUID the operator fields keep their previous values,
                // but the security levels are still loaded.
                if (!String.IsNullOrEmpty(PanelGUID))
                {
                    System.Data.DataRow tmpLoggedUserRecord = (System.Data.DataRow)BRATEZA.DataBaseManager.CDatabaseManager.GetInstance().GetRecord(BRATEZA.DataBaseManager.DataType.DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL, PanelGUID);

                    if (tmpLoggedUserRecord != null)
                    {
                        m_UserAuthorityLevel = Convert.ToInt32(tmpLoggedUserRecord["AuthorityLevel"]);
                        m_OperatoGUID = tmpLoggedUserRecord["GUID"].ToString();
                    }
                }

                // get the securitylevels from DB
                System.Data.DataTable datatable = (System.Data.DataTable)BRATEZA.DataBaseManager.CDatabaseManager.GetInstance().GetRecord(BRATEZA.DataBaseManager.DataType.DATATYPE_SECURITYLEVELDATA_GET, "");
                // If the manager returns null here, Copy throws and the exception reaches the
                // caller.
                securityLevelDataTable = datatable.Copy();

                // Set MinLevel
                foreach (System.Data.DataRow item in securityLevelDataTable.Rows)
                {
                    // Rows are applied in order, so with duplicate names the last row wins; a
                    // level with no row keeps its previous value.
                    switch (Convert.ToString(item["SettingName"]))
                    {
                        case DiagBasic:
                            {
                                m_DiagnosticBasic = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case DiagAreaArming:
                            {
                                m_DiagnosticsAreaArming = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case DiagAreaDisarming:
                            {
                                m_DiagnosticsAreaDisarming = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case DiagDoor:
                            {
                                m_DiagnosticsDoor = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case MaskUserPasscode:
                            {
                                m_MaskLevel = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case Rap_Builder:
                            {
                                m_RAPbuilder = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case Panel_ViewOrEdit:
                            {
                                m_PanelViewOrEdit = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                        case DiagAdvanced:
                            {
                                m_DiagnosticAdvanced = Convert.ToInt32(item["MinLevel"]);
                                break;
                            }
                    }
                }
            }


            catch (System.Exception)
            {
                throw;
            }
        }

        // Recall Panel Trace
        public int GETLoggedUserAuthorityLevel(string OperatorGUID)
        {
            try
            {

                // The record's text form must parse as an int; a null record, non-numeric text or
                // any database error falls through to -1. No field is changed.
                return int.Parse(BRATEZA.DataBaseManager.CDatabaseManager.GetInstance().GetRecord(BRATEZA.DataBaseManager.DataType.DATATYPE_GETLOGGEDIN_OPERATORAUTHORITY, OperatorGUID).ToString());


            }
            catch (System.Exception)
            {
            }

            return -1;
        }


        /// <summary>
        /// Runs the same operator lookup as the start of ReadLoggedUserSecurityLevel without
        /// loading the security table. Any exception is caught and dropped, leaving the fields
        /// unchanged.
        /// </summary>
        public void GetLoogedOperatorGUID(string PanelGUID)
        {
            try
            {

                if (!String.IsNullOrEmpty(PanelGUID))
                {
                    System.Data.DataRow tmpLoggedUserRecord = (System.Data.DataRow)BRATEZA.DataBaseManager.CDatabaseManager.GetInstance().GetRecord(BRATEZA.DataBaseManager.DataType.DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL, PanelGUID);

                    if (tmpLoggedUserRecord != null)
                    {
                        m_UserAuthorityLevel = Convert.ToInt32(tmpLoggedUserRecord["AuthorityLevel"]);
                        m_OperatoGUID = tmpLoggedUserRecord["GUID"].ToString();
                    }

                }
            }
            catch (System.Exception ex)
            {
                string strTrace = ex.Message;
            }


        }

        /// <summary>
        /// These accessors read and write the fields directly; a value set here stays until the
        /// next load overwrites it.
        /// </summary>
        public int UserAuthorityLevel
        {
            get
            {
                return m_UserAuthorityLevel;
            }
            set
            {
                m_UserAuthorityLevel = value;
            }
        }

        public int DiagnosticsBasic
        {
            get
            {
                return m_DiagnosticBasic;
            }
            set
            {
                m_DiagnosticBasic = value;
            }
        }

        public int DiagnosticsAreaArming
        {
            get
            {
                return m_DiagnosticsAreaArming;
            }
            set
            {
                m_DiagnosticsAreaArming = value;
            }
        }

        public int DiagnosticsAreaDisarming
        {
            get
            {
                return m_DiagnosticsAreaDisarming;
            }
            set
            {
                m_DiagnosticsAreaDisarming = value;
            }
        }

        public int DiagnosticsDoor
        {
            get
            {
                return m_DiagnosticsDoor;
            }
            set
            {
                m_DiagnosticsDoor = value;
            }
        }

        public string OperatorGUID
        {
            get
            {
                return m_OperatoGUID;
            }
            set
            {
                m_OperatoGUID = value;
            }
        }

        public int MaskLevel
        {
            get
            {
                return m_MaskLevel;
            }
            set
            {
                m_MaskLevel = value;
            }
        }

        public int RAPBuilderBasic
        {
            get
            {
                return m_RAPbuilder;
            }
            set
            {
                m_RAPbuilder = value;
            }
        }

        public int PanelViewOrEdit
        {
            get
            {
                return m_PanelViewOrEdit;
            }
            set
            {
                m_PanelViewOrEdit = value;
            }
        }

        public int DiagnosticsAdvanced
        {
            get
            {
                return m_DiagnosticAdvanced;
            }
            set
            {
                m_DiagnosticAdvanced = value;
            }
        }

        /// <summary>
        /// Returns the number as 4 bytes, most significant first, or null when the text is not a
        /// valid UInt32 (non-numeric, negative or above 4294967295). Example: "1000" gives {0x00,
        /// 0x00, 0x03, 0xE8}.
        /// </summary>
        public byte[] GetBytesForCardData(string strValue)
        {
            UInt32 v32out;
            if (UInt32.TryParse(strValue, out v32out))
            {
                byte[] bin = BitConverter.GetBytes(v32out); // gives 0xc8c61200 in MSFT's implementation
                // BitConverter follows machine byte order, so this manual swap produces
                // most-significant-first bytes on a little-endian machine.
                byte[] swapbin = new byte[bin.Length];
                swapbin[0] = bin[3];
                swapbin[1] = bin[2];
                swapbin[2] = bin[1];
                swapbin[3] = bin[0];
                return swapbin;            
            }
            else
                return null;
        }

        /// <summary>
        /// Inverse of GetBytesForCardData: reads the first four bytes as most significant first and
        /// ignores any after them. Fewer than four bytes throws IndexOutOfRangeException. Example:
        /// {0x00, 0x00, 0x03, 0xE8} gives "1000".
        /// </summary>
        public string GetCradDataValue(byte[] bytValue)
        {
            byte[] arr ={ bytValue[3], bytValue[2], bytValue[1], bytValue[0] };;
            return BitConverter.ToUInt32(arr, 0).ToString();
        }

        /// <summary>
        /// Len of 4 or less yields 4 bytes from a UInt32; any larger Len yields 8 bytes from a
        /// UInt64. Both are most significant first, and Len sets only the width, not the output
        /// length. Example: "1000" with Len 6 gives six zero bytes followed by 0x03, 0xE8.
        /// </summary>
        public byte[] GetBytesForCardDataForUS1A(string strValue, int Len)
        {
            if (Len <= 4)
            {
                uint v32out;
                // The TryParse result is not checked, so unparsable or out-of-range text encodes
                // as all zeros instead of returning null.
                uint.TryParse(strValue, out v32out);
                byte[] arr = BitConverter.GetBytes(v32out);
                Array.Reverse(arr);
                return arr;
            }
            else if (Len > 4)
            {
                ulong v64out;
                ulong.TryParse(strValue, out v64out);
                byte[] arr = BitConverter.GetBytes(v64out);
                Array.Reverse(arr);
                return arr;
            }
            else
                return null;
        }

        /// <summary>
        /// Reverses the caller's array in place, so the array passed in comes back in reversed
        /// order. It then zero-fills up to 8 bytes and reads 4 or 8 bytes depending on the input
        /// length. Example: {0x03, 0xE8} becomes {0xE8, 0x03}, read as 1000. Input longer than 8
        /// bytes makes CopyTo throw.
        /// </summary>
        public string GetCradDataValueForUS1A(byte[] bytValue)
        {
            byte[] b1 = new byte[8];
            Array.Reverse(bytValue);
            bytValue.CopyTo(b1, 0);
            if (bytValue.Length <= 4)
                return BitConverter.ToUInt32(b1, 0).ToString();
            else if (bytValue.Length > 4)
                return BitConverter.ToUInt64(b1, 0).ToString();
            else
                return null;
        }
        /// <summary>
        /// Splits 5 bytes into a 16-bit site code and a 19-bit card code. The site code takes byte
        /// 0, byte 1 and the top 5 bits of byte 2; the card code takes the low 3 bits of byte 2,
        /// byte 3 and byte 4. Example: {0x00, 0x03, 0x20, 0x03, 0xE8} gives "100" and "1000".
        /// </summary>
        public string[] GetSitecodeCardCode37bit(byte[] bytValue)
        {
            string sitecode, cardcode;
            string[] SLCCvalue = new string[2];
            Byte[] bytActualValue = new Byte[5];
            // Shorter input is zero-padded at the end; input longer than 5 bytes throws.
            bytValue.CopyTo(bytActualValue, 0);
            // PadLeft only adds zeros and never trims, so a byte 0 above 7 contributes more than 3
            // bits and shifts the site code left.
            string s1 = Convert.ToString(bytActualValue[0], 2).PadLeft(3, '0');
            string s2 = Convert.ToString(bytActualValue[1], 2).PadLeft(8, '0');
            string s3 = Convert.ToString(bytActualValue[2], 2).PadLeft(8, '0');
            s3 = s3.Substring(0, 5);//1i.e 5bits

            sitecode = s1 + s2 + s3;
            SLCCvalue[0] = Convert.ToUInt32(sitecode, 2).ToString();
            s1 = Convert.ToString(bytActualValue[2], 2).PadLeft(8, '0').Substring(5, 3);
            s2 = Convert.ToString(bytActualValue[3], 2).PadLeft(8, '0');
            s3 = Convert.ToString(bytActualValue[4], 2).PadLeft(8, '0');
            cardcode = s1 + s2 + s3;

            SLCCvalue[1] = Convert.ToUInt32(cardcode, 2).ToString();
            return SLCCvalue;
        }
        /// <summary>
        /// Inverse of GetSitecodeCardCode37bit. Example: "100" and "1000" give {0x00, 0x03, 0x20,
        /// 0x03, 0xE8}. An empty argument leaves its bytes at the defaults set below; a null
        /// argument reaches int.Parse and throws.
        /// </summary>
        public byte[] GetBytesFor37bitSitecodeCarddata(string sitecode, string carddata)
        {
            Decimal b1, b2, b3;
            string s1, s2, s3;
            //Для Sitecode=0,userid=4294967295
            Byte[] bytValue = new Byte[5];
            bytValue[0] = 0xFF; bytValue[1] = 0xFF; bytValue[3] = 0xFF; bytValue[4] = 0xFF; bytValue[2] = 0x00;
            s3 = "";
            if (sitecode != "")
            {
                // Splits the 16-bit site code 3/8/5. The last 5 bits are kept in s3 so that the
                // card-code step can place them above its own top 3 bits in byte 2. Example: 100
                // pads to 0000000001100100, giving 000, 00000011 and 00100.
                string strActualBinaryValue = Convert.ToString(int.Parse(sitecode), 2).PadLeft(16, '0');
                 s1 = strActualBinaryValue.Substring(0, 3);
                 s2 = strActualBinaryValue.Substring(3, 8);
                 s3 = strActualBinaryValue.Substring(11, 5);
                 b1 = Convert.ToByte(s1, 2);
                 b2 = Convert.ToByte(s2, 2);
                 b3 = Convert.ToByte(s3, 2);
                bytValue[0] = Convert.ToByte(b1);
                bytValue[1] = Convert.ToByte(b2);
                bytValue[2] = Convert.ToByte(b3);
            }
            // The 19-bit card code is split 3/8/8. Example: 1000 gives 000, 00000011 and 11101000.
            if (carddata != "")
            {
                string strActualBinaryValue = Convert.ToString(int.Parse(carddata), 2).PadLeft(19, '0');

                s1 = strActualBinaryValue.Substring(0, 3);
                s2 = strActualBinaryValue.Substring(3, 8);
                 string s4 = strActualBinaryValue.Substring(11, 8);
                 // Byte 2 is shared: the site code's low 5 bits plus the card code's top 3 bits,
                 // 00100 + 000 = 0x20. With an empty site code s3 is empty, so only the card bits
                 // fill byte 2. With an empty card code byte 2 holds just the 5 site bits,
                 // unshifted.
                 b1 = Convert.ToByte(s3 + s1, 2);
                 b2 = Convert.ToByte(s2, 2);
                 b3 = Convert.ToByte(s4, 2);


                bytValue[2] = Convert.ToByte(b1);
                bytValue[3] = Convert.ToByte(b2);
                bytValue[4] = Convert.ToByte(b3);

            }
            return bytValue;

        }


        /// <summary>
        /// Splits 4 bytes into a 12-bit site code (byte 0 and the top 4 bits of byte 1) and a
        /// 20-bit card code (the low 4 bits of byte 1, then bytes 2 and 3). Example: {0x06, 0x40,
        /// 0x03, 0xE8} gives "100" and "1000". Input longer than 4 bytes throws on CopyTo.
        /// </summary>
        public string[] GetSitecodeCardCode35bit(byte[] bytValue)
        {
            string sitecode, cardcode;
            string[] SLCCvalue = new string[2];
            Byte[] bytActualValue = new Byte[4];
            bytValue.CopyTo(bytActualValue, 0);
            string s1 = Convert.ToString(bytActualValue[0], 2).PadLeft(8, '0');
            string s2 = Convert.ToString(bytActualValue[1], 2).PadLeft(8, '0');

            s2 = s2.Substring(0, 4);//1i.e 4bits
            sitecode = s1 + s2;
            SLCCvalue[0] = Convert.ToUInt32(sitecode, 2).ToString();

            s1 = Convert.ToString(bytActualValue[1], 2).PadLeft(8, '0').Substring(4, 4);
            s2 = Convert.ToString(bytActualValue[2], 2).PadLeft(8, '0');
            string s3 = Convert.ToString(bytActualValue[3], 2).PadLeft(8, '0');
            cardcode = s1 + s2 + s3;

            SLCCvalue[1] = Convert.ToUInt32(cardcode, 2).ToString();
            return SLCCvalue;
        }


        //Средствами .NET добавить значения для 35 bit формата SLCC
        public byte[] GetBytesFor35bitSitecodeCarddata(string sitecode, string carddata)
        {
            // Inverse of GetSitecodeCardCode35bit. Example: "100" and "1000" give {0x06, 0x40,
            // 0x03, 0xE8}. Empty arguments leave the default bytes, and null arguments throw in
            // int.Parse.
            Decimal b1, b2, b3;
            string s1, s2, s3;
            //Для Sitecode=0,userid=4294967295
            Byte[] bytValue = new Byte[4];
            bytValue[0] = 0xFF; bytValue[2] = 0xFF; bytValue[3] = 0xFF; bytValue[1] = 0x00;


            s2 = "";
            s3 = "";
            if (sitecode != "")
            {
                // A 12-bit site code splits 8/4; example 100 gives 00000110 and 0100.
                string strActualBinaryValue = Convert.ToString(int.Parse(sitecode), 2).PadLeft(12, '0');

                s1 = strActualBinaryValue.Substring(0, 8);
                s2 = strActualBinaryValue.Substring(8, 4);

                b1 = Convert.ToByte(s1, 2);
                b2 = Convert.ToByte(s2, 2);
                bytValue[0] = Convert.ToByte(b1);
                bytValue[1] = Convert.ToByte(b2);
            }
            if (carddata != "")
            {
                // A 20-bit card code splits 4/8/8; example 1000 gives 0000, 00000011 and 11101000.
                string strActualBinaryValue = Convert.ToString(int.Parse(carddata), 2).PadLeft(20, '0');
                s3 = strActualBinaryValue.Substring(0, 4);
                s1 = strActualBinaryValue.Substring(4, 8);
                string s4 = strActualBinaryValue.Substring(12, 8);
                // Byte 1 joins the site code's low 4 bits (s2) with the card code's top 4 bits,
                // 0100 + 0000 = 0x40. When the site code is empty, s2 is "" and only the card bits
                // remain.
                b1 = Convert.ToByte(s2 + s3, 2);
                b2 = Convert.ToByte(s1, 2);
                b3 = Convert.ToByte(s4, 2);
                bytValue[1] = Convert.ToByte(b1);
                bytValue[2] = Convert.ToByte(b2);
                bytValue[3] = Convert.ToByte(b3);

            }
            return bytValue;
        }
    }
}
