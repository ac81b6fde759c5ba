using System;
using System.Windows.Forms;

namespace UMM.Forms
{
    /// <summary>
    /// Shows and edits one panel user's authority level in each area. AreaNames labels the areas (plain
    /// "Area n" when not given); AreaAuthorityLevels holds one level per area, and the edited levels after OK.
    /// ReadOnly shows the levels without editing.
    /// </summary>
    public partial class AreaAuthoritiesDlg : Form
    {
        public string Panel { get; set; }
        public int UserNumber { get; set; }
        public string[] AreaNames { get; set; }
        public int[] AreaAuthorityLevels { get; set; }
        public bool ReadOnly { get; set; }

        public AreaAuthoritiesDlg()
        {
            InitializeComponent();
        }

        private void AreaAuthoritiesDlg_Load(object sender, EventArgs e)
        {
            Text = string.Format("Area Authorities - {0}, User {1}", Panel, UserNumber);
            int areas = Math.Max(AreaAuthorityLevels?.Length ?? 0, AreaNames?.Length ?? 0);
            _areasGrid.Rows.Clear();
            for (int area = 0; area < areas; area++)
            {
                string name = (AreaNames != null && area < AreaNames.Length && !string.IsNullOrWhiteSpace(AreaNames[area]))
                    ? AreaNames[area] : string.Format("Area {0}", area + 1);
                int level = (AreaAuthorityLevels != null && area < AreaAuthorityLevels.Length) ? AreaAuthorityLevels[area] : 0;
                _areasGrid.Rows.Add(area + 1, name, level.ToString());
            }
            _areasGrid.ReadOnly = ReadOnly;
            _levelCol.ReadOnly = ReadOnly;
            _OKBtn.Visible = !ReadOnly;
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            _areasGrid.EndEdit();
            int[] levels = new int[_areasGrid.Rows.Count];
            for (int row = 0; row < levels.Length; row++)
            {
                object cell = _areasGrid.Rows[row].Cells[_levelCol.Index].Value;
                if (!int.TryParse(Convert.ToString(cell), out levels[row]) || levels[row] < 0)
                {
                    MessageBox.Show(string.Format("The authority level of {0} must be a number of 0 or more.", _areasGrid.Rows[row].Cells[_nameCol.Index].Value),
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            AreaAuthorityLevels = levels;
            DialogResult = DialogResult.OK;
        }
    }
}
