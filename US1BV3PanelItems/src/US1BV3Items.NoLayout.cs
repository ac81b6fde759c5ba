using System;
using System.Collections.Generic;
using BasePanel;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// The parameter image layout of this family (item offsets, sizes and the reader and writer)
    /// is not part of this version: the offset table stays empty and reading or writing an image
    /// reports that, so callers fail with a clear reason instead of a wrong image.
    /// </summary>
    public partial class US1BV3Items
    {
        private const string NoLayout = "The parameter image layout of the US1B V3 panels is not available in this version.";

        public void PopulateItemAttributes()
        {
            PIFOffsets = new List<PIFItemAttributes>();
        }

        public override List<string> FromPIF(bool ignoreException)
        {
            throw new NotSupportedException(NoLayout);
        }

        public override byte[] ToPIF()
        {
            throw new NotSupportedException(NoLayout);
        }
    }
}
