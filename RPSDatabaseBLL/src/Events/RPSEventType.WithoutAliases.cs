/*
 * Event kinds with explicit values from 0 to 8, so the numbers stay fixed if members are
 * reordered.
 */
namespace RPSDatabase.BLL.Events {
    public enum RPSEventType {
        Add = 0,
        Remove = 1,
        Insert = 2,
        Change = 3,
        StartLongTransaction = 4,
        EndLongTransaction = 5,
        UpdateDB = 6,
        Clear = 7,
        RefreshAll = 8,
    }

}
