using System;

namespace RPSDatabase.EF
{
    public partial class Operator
    {
        public string GUID { get; set; }
        public Nullable<int> OperatorID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> LastModified { get; set; }
        public Nullable<bool> Active { get; set; }
        public string Notes { get; set; }
        public string Phone { get; set; }
        public Nullable<short> AuthorityLevel { get; set; }
        public Nullable<bool> BuiltIn { get; set; }
        public string CheckSum { get; set; }
        public Nullable<int> LangID { get; set; }
        public int DefaultPanelViewerID { get; set; }
        public bool HideIntroPages { get; set; }
    }
}
