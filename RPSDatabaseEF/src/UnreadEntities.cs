namespace RPSDatabase.EF
{
    // Entity sets that RPSContext declares and no code reads or writes; their tables are not in
    // the model, so the classes carry no columns.
    public partial class CustomTextDetail { }
    public partial class HistoryEventGroup { }
    public partial class LocalFirmware { }
    public partial class Manufacturer { }
    public partial class tblEncryptionKey { }
}
