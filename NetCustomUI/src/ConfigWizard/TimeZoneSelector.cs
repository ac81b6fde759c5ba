/*
 * Shows a modal dialog where the user picks a UTC offset, and a region listed for it, from a
 * two-column drop-down built from the Windows time zone registry entries. Before showing it, the
 * caller sets sHours (an offset in minutes) and sSign, and may set sCountry. On load, the minutes
 * become an "[UTC±HH:MM]" label that preselects the matching group. SetData fills three tables:
 * dataTZCountries and dataComplete keep the offset on every region row, while dataTable, which is
 * bound to the combo, keeps it only on the first row of each group. Selection and key handlers map
 * a chosen region back to its offset through dataComplete and store the result in m_HoursUTC,
 * m_MinsUTC and sSign. OK and Cancel only hide the form, so the caller can still read those public
 * fields; an empty m_HoursUTC means cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRATEZA.GlobalSettings;
using System.Linq;
using Microsoft.Win32;
/// <summary>
/// Creates a timeZone Object for use with VB6 or any language that can use a Com Interface
/// </summary>
/// 
namespace ConfigWizard
{
    /// <summary>
    /// TimezoneSelector
    /// </summary>
    public partial class TimezoneSelector : Form
    {
        #region Variables

        /// <summary>
        /// dataTZCountries and dataComplete hold one row per registry time zone, with its "[UTC…]"
        /// label on every row. dataComplete serves the lookups from a region name back to its
        /// offset.
        /// </summary>
        DataTable dataTZCountries;
        DataTable dataComplete;
        /// <summary>
        /// Rows of dataTable whose label matches the starting offset; ApplyView shows the first of
        /// them.
        /// </summary>
        DataRow[] drsearch;

        // holds timezone values (changes after datatable inserted for comboEdit
        DataTable dataTable;

        /// <summary>
        /// Set by the caller and updated by the dialog. sHours is an offset in total minutes. sSign
        /// is "1" for offsets shown with a minus and "0" otherwise. sCountry is a key into
        /// CGlobalSettings._tzRegions.
        /// </summary>
        public string sHours;
        public string sSign;
        public string sCountry;

        /// <summary>
        /// Results as two-digit strings taken from the chosen label. An empty value means the
        /// dialog was cancelled or failed, and callers then keep their old values.
        /// </summary>
        public string m_HoursUTC;
        public string m_MinsUTC;

        /// <summary>
        /// Region text of the chosen row; OK converts it back into an sCountry key.
        /// </summary>
        public string m_countryName;

        /// <summary>
        /// bKeyDown marks a Down arrow pressed while the list was closed. bKeyEnter marks an Enter
        /// already handled in cbotimezone_KeyDown, so the next selection change does not repeat
        /// that work.
        /// </summary>
        private bool bKeyDown=false;
        private bool bKeyEnter = false;

        #endregion


        public TimezoneSelector()
        {
            InitializeComponent();
           
        }

       
        // load combo values,views and setting default values
        private void TimezoneSelector_Load(object sender, EventArgs e)
        {
            try
            {
                // sHours is a whole number of minutes. For "330", integer division gives 5 hours
                // and the remainder gives 30 minutes. A non-numeric or null sHours throws and ends
                // up in the catch below.
                double dHours = (int.Parse(sHours) / 60);
                double dMins = int.Parse(sHours) - ((int)dHours * 60);
                dataTable = new DataTable("TimeZone");
                dataTZCountries = new DataTable("TZCountries");
                dataComplete = new DataTable("Complete");

                // SetData needs the three tables created above, and must run before the combo is
                // bound to dataTable.
                SetData();

                cbotimezone.SourceDataString = new string[2] { "UTC", "Countries" };
                cbotimezone.SourceDataTable = dataTable;

                Math.Sign(Convert.ToDouble(m_HoursUTC));      

                string utcvalue = null;

                // D2 pads to two digits, so 5 and 30 become "05" and "30".
                m_HoursUTC = string.Format("{0:D2}", Convert.ToInt32(dHours));
                m_MinsUTC = string.Format("{0:D2}", Convert.ToInt32(dMins));
                
                if (m_HoursUTC != "")
                {
                    // Continuing the example, sSign "1" gives "[UTC-05:30]" and any other sign
                    // gives "[UTC+05:30]". A zero hour part gives "[UTC]", so an sHours of "30"
                    // also gives "[UTC]".
                    if (m_HoursUTC != "00")
                    {
                        if (sSign == "1") // signs next to UTC
                        {
                            utcvalue = "[UTC-" + m_HoursUTC + ":" + m_MinsUTC + "]";
                        }
                        else
                        {
                            utcvalue = "[UTC+" + m_HoursUTC + ":" + m_MinsUTC + "]";
                        }
                    }
                    else
                    {
                        utcvalue = "[UTC]";
                    }
                   
                }
                else
                {
                    TimeZone localZone = TimeZone.CurrentTimeZone;

                    TimeSpan currentOffset = localZone.GetUtcOffset(DateTime.Now);
                    
                    // check if hours UTC are negative
                    m_HoursUTC = currentOffset.Hours.ToString("00");
                    m_MinsUTC = currentOffset.Minutes.ToString("00");

                    if (localZone.IsDaylightSavingTime(DateTime.Now))
                    {
                        m_HoursUTC = (currentOffset.Hours - 1).ToString("00");
                    }

                    if (currentOffset.Hours < 0)
                    {
                        utcvalue = "[UTC" + m_HoursUTC + ":" + m_MinsUTC + "]";
                    }
                    else if (currentOffset.Hours > 0)
                    {
                        utcvalue = "[UTC+" + m_HoursUTC + ":" + m_MinsUTC + "]";
                    }
                    else if (currentOffset.Hours == 0)
                    {
                        utcvalue = "[UTC]";
                    }
                    else
                    {
                        utcvalue = "[UTC]";
                    }
                }

                // The label only appears on the first row of each group in dataTable, so this
                // finds that header row. When nothing matches, the combo text stays unchanged.
                drsearch = dataTable.Select("UTC = '" + utcvalue + "'");
                ApplyView();

                int iVal = 0;

                // Set country default value
                if (int.TryParse(sCountry, out iVal))
                {
                    // A parsable country key that exists in _tzRegions selects that region. A
                    // missing or unknown key falls back to the region stored under key 0.
                    if (CGlobalSettings._tzRegions.ContainsKey(iVal))
                    {
                        // For keys 46, 47 and 48, the combo text is forced to "[UTC+00:00]" in
                        // place of the label chosen above.
                        if (iVal == 46 || iVal == 47 || iVal == 48)
                        {
                            cbotimezone.Text = "[UTC+00:00]";
                        }

                        m_countryName = CGlobalSettings._tzRegions[iVal];
                    }
                    else
                    {
                        m_countryName = CGlobalSettings._tzRegions[0];
                    }
                }
                else
                {
                    m_countryName = CGlobalSettings._tzRegions[0];
                }

            }
            catch (System.Exception ex)
            {
                // Any load failure clears the results and hides the dialog, which the caller
                // treats as a cancel.
                m_HoursUTC = "";
                m_MinsUTC = "";
                this.Hide();
            }
        }

        #region WorkingWindowsTimeZone

        #region SetData
        // set datatable values
        private void SetData()
        {
            // Collects one display string per registry time zone, with GMT renamed to UTC, for
            // example "(UTC+05:30) Chennai, Kolkata".
            ArrayList UTCCountries = new ArrayList();
            ReadOnlyCollection<TimeZoneInfo> timezones = TimeZoneInfo.GetSystemTimeZones();

            // Each subkey's "Display" value is matched against the DisplayName of the system time
            // zones.
            RegistryKey oRegistryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones\", false);

            foreach (string itemSubKeyName in oRegistryKey.GetSubKeyNames())
            {
                // A failure on one subkey, such as a missing Display value, skips only that entry,
                // and the loop carries on.
                try
                {
                    using (RegistryKey subKey = oRegistryKey.OpenSubKey(itemSubKeyName, false))
                    {
                        string strDisplay = subKey.GetValue("Display").ToString();
                        TimeZoneInfo oTimeZoneInfo = timezones.FirstOrDefault(x => x.DisplayName == strDisplay);

                        if (oTimeZoneInfo != null)
                        {
                            // GMT
                            TimeSpan oTimeSpan = oTimeZoneInfo.BaseUtcOffset;
                            // A matched zone is kept only when its base offset lies from -12:00 to
                            // +13:00 inclusive, that is -720 to 780 minutes. Display strings with
                            // no matching TimeZoneInfo are kept without this check.
                            if (oTimeZoneInfo.BaseUtcOffset.TotalMinutes >= (-12 * 60)) // -12 hrs shown utc is dated back by 1 day
                            {
                                if (oTimeZoneInfo.BaseUtcOffset.TotalMinutes <= (13 * 60)) // 13hrs
                                {                        
                                    strDisplay = strDisplay.Replace("GMT", "UTC");
                                    UTCCountries.Add(strDisplay);
                                }
                            }

                        }

                        else //DST
                        {
                            strDisplay = strDisplay.Replace("GMT", "UTC");
                            UTCCountries.Add(strDisplay);
                        }
                       
                    }

                }
                catch (System.Exception ex)
                {
                }
            }

            // After sorting and reversing, the list runs in descending string order. The entries
            // from the first one containing "UTC+" to the end are then reversed back into
            // ascending order. When no entry contains "UTC+", MinUTC stays 0 and the whole list
            // returns to ascending order.
            UTCCountries.Sort(); // Ascending
            UTCCountries.Reverse(); // Descending

            int MinUTC = 0;

            for (int i = 0; i < UTCCountries.Count; i++)
            {
                if (UTCCountries[i].ToString().Contains("UTC+"))
                {
                    MinUTC = i;
                    break;
                }
            }

            int count = UTCCountries.Count - MinUTC;
            UTCCountries.Reverse(MinUTC, count);

            #region Create Datatables
           dataTZCountries.Columns.Add("UTC", typeof(string));
           dataTZCountries.Columns.Add("Countries", typeof(string));
                     
            dataTable.Columns.Add("UTC", typeof(string));
            dataTable.Columns.Add("Countries", typeof(string));

            dataComplete.Columns.Add("UTC", typeof(string));
            dataComplete.Columns.Add("Countries", typeof(string));

            #endregion

            foreach (object item in UTCCountries)
            {
                // For "(UTC+05:30) Chennai, Kolkata" the first match is "UTC+05:30", because the
                // trailing \b cannot fall after the closing parenthesis. Removing the match and
                // the leftover "()" leaves " Chennai, Kolkata" with a leading space, and the
                // offset column gets "[UTC+05:30]". A string like "(UTC) …" gives "[UTC]".
                string pattern = @"\b(\S*)\b";
                Match regexp = Regex.Match(item.ToString(), pattern, RegexOptions.ExplicitCapture | RegexOptions.IgnoreCase);                

                string strCountries = item.ToString().Replace(regexp.Value, "").ToString().Replace("()","");

                dataTZCountries.Rows.Add("[" + regexp.Value + "]", strCountries);
                dataComplete.Rows.Add("[" + regexp.Value + "]", strCountries);
            }

            // Groups rows by label on a copy. Each pass takes every row that shares the first
            // remaining row's label, appends them to dataTable through FillData, and removes them,
            // until the copy is empty. Groups appear in the order of their first row, and rows
            // inside a group keep their list order.
            DataTable tempTimeZoneCountries = dataTZCountries.Copy();

            while (tempTimeZoneCountries.Rows.Count != 0)
            {
                DataRow[] drs = tempTimeZoneCountries.Select("UTC ='" + tempTimeZoneCountries.Rows[0][0] + "'");
                FillData(tempTimeZoneCountries.Rows[0][0].ToString(), drs);

                for (int i = 0; i <= drs.GetUpperBound(0); i++) {
                    tempTimeZoneCountries.Rows.Remove(drs[i]);
                }
            }
            
        }
        #endregion

        #region SortingData
        // sort datatables -> not in use
        public static DataTable SortData(DataTable dtStart, string sort)
        {
            // Returns a new table with dtStart's schema and its rows copied in the order set by
            // the sort expression; dtStart itself is left as it was.
            DataTable dtNew = dtStart.Clone();
            DataRow[] rows = dtStart.Select("", sort);

            foreach (DataRow row in rows)
            {
                dtNew.ImportRow(row);
            }
            return dtNew;
        }
        #endregion
        
        #region Apply view
        // apply view for time zone combo
        public void ApplyView()
        {
            // Shows the first matching row's label; with no matches, the combo text is left as it
            // is.
            if (drsearch != null && drsearch.GetLength(0) > 0)
            {
                cbotimezone.Text = drsearch[0][0].ToString();
            }
        }
        #endregion

        #region FillData
        // impletion comboEdit rule
        private void FillData(string SearchRow, DataRow[] ReturnedRows)
        {
            // Only the first row of a group carries the label. Later rows get an empty UTC cell,
            // so the combo shows the offset once per group.
            bool FirstTime = false;
            foreach (DataRow dtrow in ReturnedRows)
            {                
                if (!FirstTime)
                {
                    SearchRow = SearchRow.Replace("GMT", "UTC");
                    dataTable.Rows.Add(SearchRow, dtrow[1].ToString());
                    FirstTime = true;
                }
                else
                {
                    dataTable.Rows.Add("", dtrow[1].ToString());
                }
            }
        }
        #endregion


        private void cbotimezone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes while the list is open are ignored; the work happens once the list is
            // closed.
            if (!cbotimezone.DroppedDown)
            {
                #region Keydown arrow

                // Down-arrow path, flagged by cbotimezone_KeyDown when the list was closed.
                if (bKeyDown)
                {
                    // Col2 is the region text of the selected row. Quotes are doubled so the name
                    // can sit inside the Select filter, and the first dataComplete row with that
                    // name supplies its label.
                    string Country = cbotimezone.SelectedItem.Col2;

                    // retrieve from which column and row the correspondent time zone is 
                    String data_selecter = "Countries = '" + Country.Replace("'", "''") + "'";
                    string timeZoneValue = dataComplete.Select(data_selecter)[0].ItemArray[0].ToString();

                    int icount = dataTable.Rows.Count;
                    int iRow = 0;
                    // Finds the group's header row in dataTable by its label. Without a match,
                    // iRow stops at the last index.
                    for (; iRow < icount - 1; iRow++)
                    {
                        if (dataTable.Rows[iRow][0].ToString() == timeZoneValue)
                            break;
                    }

                    // see if the next rows have a repeated countries.
                    // e.g USA has 1 time zone there is no need for this.
                    String newTimeZoneValue = timeZoneValue;
                    // An empty Col1 means the selected row sits inside a group. The scan then
                    // moves forward to the next row holding a different, non-empty label, which is
                    // the next group's header. If the table ends first, the last row's value is
                    // used, and an empty value falls back to the original label.
                    if (cbotimezone.SelectedItem.Col1 == "")
                    {
                        // loop if value is not the same then set it to new value
                        icount = dataTable.Rows.Count;
                        for (; iRow < icount - 1; iRow++)
                        {
                            newTimeZoneValue = dataTable.Rows[iRow + 1][0].ToString();
                            
                            // time zone value that shows on the selected combo pick up control
                            if (newTimeZoneValue != timeZoneValue
                                    && newTimeZoneValue != "")
                                {
                                    break;
                                }
                        }
                    }

                    if (iRow != -1)
                    {
                        // The handler is detached while Text is set, so the change does not
                        // re-enter this method, and is attached again afterwards.
                        cbotimezone.SelectedIndexChanged -= new EventHandler(cbotimezone_SelectedIndexChanged);

                        if (newTimeZoneValue != "")
                        {
                            cbotimezone.Text = newTimeZoneValue;
                        }
                        else
                        {
                            cbotimezone.Text = timeZoneValue;
                        }
                        
                        // Labels have a fixed layout. In "[UTC-05:30]" the hours start at index 5,
                        // so Substring(5, 2) is "05", the two characters after the last colon are
                        // "30", and the minus sets sSign to "1". "[UTC]" is only 5 characters long
                        // and gives "0" and "0", leaving sSign as it was.
                        if (cbotimezone.Text.Length > 5)
                        {
                            m_HoursUTC = cbotimezone.Text.Substring(5, 2);
                            m_MinsUTC = cbotimezone.Text.Substring(cbotimezone.Text.LastIndexOf(":") + 1, 2);
                            sSign = (cbotimezone.Text.Contains("-")) ? "1" : "0";
                        }
                        else
                        {
                            m_HoursUTC = "0";
                            m_MinsUTC = "0";
                        }

                        cbotimezone.SelectedIndexChanged += new EventHandler(cbotimezone_SelectedIndexChanged);
                    }

                    m_countryName = cbotimezone.SelectedItem.Col2;
                    bKeyDown = false;
                }

                #endregion

                else if (!bKeyEnter)
                {
                    //Get Country
                    String Country = cbotimezone.SelectedItem.Col2;
                    // Mouse or other selection path. It uses the same region-to-label lookup as
                    // Enter in cbotimezone_KeyDown, but sSign is always recomputed, so "[UTC]"
                    // resets it to "0".
                    m_countryName = cbotimezone.SelectedItem.Col2;

                    // retrieve from which column and row the correspondent time zone is 
                    String data_selecter = "Countries = '" + Country.Replace("'", "''") + "'";
                    DataRow[] drTimeZoneValue = dataComplete.Select(data_selecter);
                    // The row's index in dataComplete is found so the label can be read back
                    // through Rows[i].
                    int i = dataComplete.Rows.IndexOf(drTimeZoneValue[0]);

                    // time zone value that shows on the selected combo pick up control
                    cbotimezone.SelectedIndexChanged -= new EventHandler(cbotimezone_SelectedIndexChanged);
                    cbotimezone.Text = dataComplete.Rows[i][0].ToString();
                    
                    if (dataComplete.Rows[i][0].ToString().Length > 5)
                    {                        
                        m_HoursUTC = dataComplete.Rows[i][0].ToString().Substring(5, 2);
                        m_MinsUTC = dataComplete.Rows[i][0].ToString().Substring(dataComplete.Rows[i][0].ToString().LastIndexOf(":") + 1, 2);
                    }
                    else
                    {
                        m_HoursUTC = "0";
                        m_MinsUTC = "0";
                    }
                    
                    sSign = (dataComplete.Rows[i][0].ToString().Contains("-")) ? "1" : "0"; 
                    cbotimezone.SelectedIndexChanged += new EventHandler(cbotimezone_SelectedIndexChanged);
                }

                else
                {
                    // Enter was already handled by cbotimezone_KeyDown; only the flag is cleared
                    // here.
                    bKeyEnter = false;
                }
            }
        }

        private void cbotimezone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Dropdown down arrow values


                // With the list closed, Down sets bKeyDown and returns at once; any other key
                // clears it.
                if (!cbotimezone.DroppedDown)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Down)
                    {
                        bKeyDown = true;
                        return;
                    }
                    bKeyDown = false;
                }
                #endregion

                // Enter applies the selected region's label the same way the selection-change path
                // does. It then closes the list and sets bKeyEnter, so the next closed-list
                // selection change only clears the flag.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    #region Enter key

                    //Get Country
                    String Country = cbotimezone.SelectedItem.Col2;
                    m_countryName = cbotimezone.SelectedItem.Col2;

                    // retrieve from which column and row the correspondent time zone is 
                    String data_selecter = "Countries = '" + Country.Replace("'", "''") + "'";
                    DataRow[] drTimeZoneValue = dataComplete.Select(data_selecter);
                    int i = dataComplete.Rows.IndexOf(drTimeZoneValue[0]);
                    
                    // time zone value that shows on the selected combo pick up control
                    cbotimezone.SelectedIndexChanged -= new EventHandler(cbotimezone_SelectedIndexChanged);
                    cbotimezone.Text = dataComplete.Rows[i][0].ToString();

                    if (dataComplete.Rows[i][0].ToString().Length > 5)
                    {                        
                        m_HoursUTC = dataComplete.Rows[i][0].ToString().Substring(5, 2);
                        m_MinsUTC = dataComplete.Rows[i][0].ToString().Substring(dataComplete.Rows[i][0].ToString().LastIndexOf(":") + 1, 2);
                    }
                    else
                    {
                        m_HoursUTC = "0";
                        m_MinsUTC = "0";
                    }

                    sSign = (dataComplete.Rows[i][0].ToString().Contains("-")) ? "1" : "0";  
                    cbotimezone.SelectedIndexChanged += new EventHandler(cbotimezone_SelectedIndexChanged);
                    cbotimezone.DroppedDown = false;

                    bKeyEnter = true;

                    #endregion

                }
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    cbotimezone.DroppedDown = false;
                }
                // bKeyDown is cleared after every key except a closed-list Down, which returned
                // earlier.
                bKeyDown = false;
            }
            catch (System.Exception ex)
            {
                // Any failure here clears the results and hides the dialog, the same as Cancel.
                m_HoursUTC = "";
                m_MinsUTC = "";
                this.Hide();
            }
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            // Maps the region text back to its _tzRegions key. The name is trimmed because SetData
            // leaves a leading space on each one. When no value matches, sCountry keeps its
            // previous value.
            if (!String.IsNullOrEmpty(m_countryName))
            {
                foreach (KeyValuePair<int, string> item in CGlobalSettings._tzRegions)
                {
                    if(item.Value == m_countryName.Trim())
                    {
                        sCountry = item.Key.ToString();
                        break;
                    }
                }
            }
            
            // Hiding rather than closing keeps the public result fields readable; the caller
            // closes the form.
            this.Hide();
        }

        private TimeZoneRegionInfo[] EnumZones()
        {
            TimeZoneRegionInfo[] zones = null;

            // Builds one entry per Time Zones subkey that has a Tzi value, holding the subkey name
            // and its Display text (empty when that value is absent). Subkeys without Tzi are
            // skipped.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(
                @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones"))
            {
                ArrayList infos = new ArrayList();
                foreach (string subkeyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subkey = key.OpenSubKey(subkeyName))
                    {
                        string displayName = string.Empty;
                        if (subkey.GetValue("Display") != null)
                            displayName = (string)subkey.GetValue("Display");
                        if (subkey.GetValue("Tzi") != null)
                        {
                            byte[] zoneData = (byte[])subkey.GetValue("Tzi", null, Microsoft.Win32.RegistryValueOptions.None);
                            TimeZoneRegionInfo info = new TimeZoneRegionInfo(zoneData);
                            info.DisplayName = displayName;
                            info.Name = subkeyName;
                            infos.Add(info);
                        }
                    }
                }
                zones = new TimeZoneRegionInfo[infos.Count];
                infos.CopyTo(zones);
            }
            return zones;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Empty results tell the caller to keep its original values.
            m_HoursUTC = "";
            m_MinsUTC = "";
            this.Hide();

        }

        internal struct TimeZoneRegionInfo
        {
            public string DisplayName;
            public string Name;

            public TimeZoneRegionInfo(byte[] bytes)
            {
                DisplayName = string.Empty;
                Name = string.Empty;
            }
        }


        #endregion
    }
}
