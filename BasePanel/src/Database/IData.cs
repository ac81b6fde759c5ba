/*
 * Lets a type fill its own fields from a single DataRow.
 */
using System.Data;

namespace BasePanel.Database
{
    public interface IData
    {
        public void LoadData(DataRow oDataRow);
    }
}
