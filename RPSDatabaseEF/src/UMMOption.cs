/*
 * Named option row that stores its type, current value and default value, all as strings.
 */
namespace RPSDatabase.EF
{
    public partial class UMMOption
    {
        public string OptionName { get; set; }
        public string OptionType { get; set; }
        public string OptionValue { get; set; }
        public string DefaultValue { get; set; }
    }
}
