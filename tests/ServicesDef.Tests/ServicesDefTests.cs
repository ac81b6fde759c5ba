using System;
using System.ComponentModel;
using System.Linq;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Xunit;

namespace ServicesDef.Tests
{
    public class ServicesDefTests
    {
        // GET panels binds ?createDate=...&account=... through the types' TypeConverters.
        [Fact]
        public void QueryStringRangesBindThroughTheirConverters()
        {
            var dates = TypeDescriptor.GetConverter(typeof(DateRange));
            var full = (DateRange)dates.ConvertFrom("2020-01-02,2021-03-04");
            Assert.Equal(new DateTime(2020, 1, 2), full.StartDate);
            Assert.Equal(new DateTime(2021, 3, 4), full.EndDate);
            var yearOnly = (DateRange)dates.ConvertFrom("2020-xx");
            Assert.Equal(new DateTime(2020, 1, 1), yearOnly.StartDate);
            Assert.Null(yearOnly.EndDate);
            Assert.Throws<NotSupportedException>(() => dates.ConvertFrom("not a date"));

            var accounts = (AccountRange)TypeDescriptor.GetConverter(typeof(AccountRange)).ConvertFrom("A0");
            Assert.Equal(160UL, accounts.Start);
            Assert.Equal(ulong.MaxValue, accounts.End);
        }

        // Callers read the text by the member name the value prints as (HandleResult, Reason, RPSApiException);
        // a queued task's TaskStarting must read as the success code the task helper tests for.
        [Fact]
        public void EveryErrorCodeNameCarriesTheTextCallersRead()
        {
            foreach (var name in Enum.GetNames(typeof(ErrorCode)))
            {
                var attribute = typeof(ErrorCode).GetMember(name)[0].GetCustomAttributes(typeof(ErrorCodeAttribute), false).FirstOrDefault();
                Assert.True(attribute != null, name);
            }
            Assert.Equal(ErrorCode.NoError, ErrorCode.TaskStarting);
            Assert.Equal("Request successful.", new RPSApiException(ErrorCode.TaskStarting).Message);
        }

        // The service constructor starts the event log from the embedded resource.
        [Fact]
        public void EventLogStartsFromTheEmbeddedResource()
        {
            new LoggerHelper().InitEventLog();
        }
    }
}
