/*
 * Contract for objects that fill their own state from a DataRow.
 */
using System.Data;

namespace BasePanel.Database {
    public interface IData {
        void LoadData(DataRow oDataRow);
    }
}
