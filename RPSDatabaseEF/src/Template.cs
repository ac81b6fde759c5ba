using System;

namespace RPSDatabase.EF
{
    public partial class Template
    {
        public int TemplateID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> LastModified { get; set; }
        public bool Active { get; set; }
        public string Notes { get; set; }
        public string DataPhone { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; }
        public string PanelType { get; set; }
        public string PIFDataFile { get; set; }
        public Nullable<short> Locked { get; set; }
    }
}
