/*
 * Exposes the time zone dialog and panel date helpers to COM callers under a ProgId. Offsets
 * travel as a total-minutes string plus a sign flag, where "1" means negative. The Show methods
 * pass these into TimezoneSelector, show it modally, and convert its two-digit hours and minutes
 * back into minutes. GetTimezoneInfo does the same conversion directly from a "[UTC±HH:MM]" label.
 * The GetPanelDateTime methods hand the offset and the daylight-saving flag to
 * Net_CustomUI.TimeZoneInfo and format the date it returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Net_CustomUI;
using System.IO;
using BRATEZA.GlobalSettings;

/// <summary>
/// Creates a timeZone Object for use with VB6 or any language that can use a Com Interface
/// </summary>
/// 

namespace ConfigWizard
{
    [ProgId("clsTimeZoneSelector_NET.clsTimeZoneSelector")]
    public class clsTimeZoneSelectorGV4_US1B
    {

        public void ShowTimezoneSelector(ref string vHours, ref string vSign)
        {

            TimezoneSelector f = new TimezoneSelector();
            f.sHours = vHours;
            f.sSign = vSign;
            
            f.ShowDialog();
            // Results are copied back only when the caller passed a non-empty offset and the
            // dialog was not cancelled. For example, hours "05" and minutes "30" become "330".
            if (vHours != "" && f.m_HoursUTC != "")
            {
                if (f.m_HoursUTC.Contains("-")) { f.m_HoursUTC = f.m_HoursUTC.Substring(1); }
                vHours = Convert.ToString(Math.Abs(Convert.ToDouble(f.m_HoursUTC) * 60) + Convert.ToDouble(f.m_MinsUTC));
                vSign = f.sSign;
            }
            f.Close();

        }


        public void GetTimezoneInfo(string timeZoneInput, ref string vHours, ref string vSign)
        {
            try
            {
                string HoursUTC = "0";
                string MinsUTC = "0";
                // For "[UTC-05:30]" this gives "330" and sign "1". Labels of five characters or
                // fewer, such as "[UTC]", give "0" and sign "0". Parse failures are swallowed,
                // leaving both refs unchanged.
                if (timeZoneInput.Length > 5)
                {
                    HoursUTC = timeZoneInput.Substring(5, 2);

                    MinsUTC = timeZoneInput.Substring(timeZoneInput.LastIndexOf(":") + 1, 2);
                }
                else
                {
                    HoursUTC = "0";
                    MinsUTC = "0";
                }

                vHours = Convert.ToString(Math.Abs(Convert.ToDouble(HoursUTC) * 60) + Convert.ToDouble(MinsUTC));
                vSign = (timeZoneInput.Contains("-")) ? "1" : "0";

            }
            catch { }
        }


        // Unique timezones per country.
        public void ShowTimezoneSelectorInformation(ref string vHours, ref string vSign, ref string vCountry)
        {
            TimezoneSelector f = new TimezoneSelector();
            f.sHours = vHours;
            f.sSign = vSign;
            // Also passes the region key, which comes back through vCountry under the same
            // condition as the offset.
            f.sCountry = vCountry;
            f.ShowDialog();
            if (vHours != "" && f.m_HoursUTC != "")
            {
                if (f.m_HoursUTC.Contains("-")) { f.m_HoursUTC = f.m_HoursUTC.Substring(1); }
                vHours = Convert.ToString(Math.Abs(Convert.ToDouble(f.m_HoursUTC) * 60) + Convert.ToDouble(f.m_MinsUTC));
                vSign = f.sSign;
                vCountry = f.sCountry;
            }
            f.Close();
        }

        public string GetPanelDateTime(int UTC, int DayLightSaving)
        {
            // Any non-zero DayLightSaving counts as true.
            bool _DayLightSaving = System.Convert.ToBoolean(DayLightSaving);

            try
            {
                Net_CustomUI.TimeZoneInfo tzinfo1 = Net_CustomUI.TimeZoneInfo.Create(UTC, _DayLightSaving);
                DateTime timezoneDate = tzinfo1.GetTimeZoneDate();
                // In this custom format, "/" is replaced by the current culture's date separator.
                return timezoneDate.ToString("MM/dd/yyyy HH:mm");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally { }
        }

        public string GetPanelDateTimeInfo(int UTC, int DayLightSaving, string CountryNum)
        {
            bool _DayLightSaving = System.Convert.ToBoolean(DayLightSaving);

            try
            {
                Net_CustomUI.TimeZoneInfo tzinfo1 = Net_CustomUI.TimeZoneInfo.CreateTime(UTC, _DayLightSaving, CountryNum);
                DateTime timezoneDate = tzinfo1.GetTimeZoneDate();
                return timezoneDate.ToString("MM/dd/yyyy HH:mm");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally { }
        }
    }
}
