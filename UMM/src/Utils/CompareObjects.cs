using System.Collections.Generic;
using KellermanSoftware.CompareNetObjects;

namespace BasePanel.Utils
{
    /// <summary>
    /// Deep comparison of two objects (UMM compares panel users field by field), handed on to the
    /// CompareNETObjects package.
    /// </summary>
    public class CompareObjects
    {
        public int MaxDifferences { get; set; } = 1;
        public List<string> ElementsToIgnore { get; set; } = new List<string>();
        public List<Difference> Differences { get; private set; } = new List<Difference>();

        public bool Compare(object object1, object object2)
        {
            CompareLogic logic = new CompareLogic();
            logic.Config.MaxDifferences = MaxDifferences;
            logic.Config.MembersToIgnore = ElementsToIgnore;
            ComparisonResult result = logic.Compare(object1, object2);
            Differences = result.Differences;
            return result.AreEqual;
        }
    }
}
