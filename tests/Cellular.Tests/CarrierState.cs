using System.IO;

/// <summary>
/// A carrier state file for the carrier SOAP stand-in: one dealer account, three plans, two IP segments, an
/// unactivated SIM (ICCID) and an unactivated CDMA radio (decimal MEID of A0000000000001).
/// </summary>
internal static class CarrierState
{
    public const string Iccid = "89013106900000000001";
    public const string CdmaMeidHex = "A0000000000001";

    public static string Write()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, @"<carrier>
  <account login='dealer' password='secret' partnerId='42'/>
  <plan id='101' name='Name=WGNU 5MB|SimpleName=5 MB|DataplanMax=5120|SMSMax=10|PlanType=GSM'/>
  <plan id='102' name='Name=WGNU 25MB|SimpleName=25 MB|DataplanMax=25600|SMSMax=50|PlanType=GSM'/>
  <plan id='201' name='Name=VZST 5MB|DataplanMax=5120|SMSMax=10|PlanType=CDMA'/>
  <segment name='Wyless Global Network-US Alarm' ip='10.64.0.0' apn='alarm.wyless' operator='Wyless'/>
  <segment name='Verizon Alarm' ip='10.72.0.0' apn='alarm.vzw' operator='Verizon'/>
  <sim id='89013106900000000001' phone='15550100001' status='Inactive' plan='0' ip=''/>
  <sim id='268435456000000001' meid='A0000000000001' phone='15550100002' status='Inactive' plan='0' ip=''/>
</carrier>");
        return path;
    }
}
