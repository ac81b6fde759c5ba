namespace Ixdalin.RpsSystemData.Interfaces.Model
{
    public class RpsCallbackInfo
    {
        public string CallbackHostAddress { get; set; }
        public int? CallbackPort { get; set; }
    }
}
