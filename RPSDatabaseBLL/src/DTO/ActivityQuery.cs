/*
 * Holds the filters and paging for an activity search. The date and paging setters ignore a null
 * value, so assigning null keeps the previous value. Until a value is set, there are no dates, the
 * page size is 100 and the page is 1.
 */
using System;

namespace RPSDatabase.BLL.DTO
{
    public class ActivityQuery
    {
        public string panelGUID { get; set; }
        public string panelName { get; set; }
        public string operatorUser { get; set; }
        DateTime? _startDate = null;
        DateTime? _endDate = null;
        Int32 _pageSize = 100;
        Int32 _page = 1;

        public DateTime? startDate
        {
            get { return _startDate; }
            set
            {
                if (value.HasValue)
                    _startDate = value.Value;
            }
        }

        public DateTime? endDate
        {
            get { return _endDate; }
            set
            {
                if (value.HasValue)
                    _endDate = value.Value;
            }
        }
        public int? pageSize
        {
            get { return _pageSize; }
            set
            {
                if (value.HasValue)
                    _pageSize = value.Value;
            }
        }
        public int? page
        {
            get { return _page; }
            set
            {
                if (value.HasValue)
                    _page = value.Value < 1 ? 1 : value.Value;
            }
        }
    }
}
