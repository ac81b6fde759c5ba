/*
 * Supplies a fixed, in-memory set of four data plans through IDataPlanProvider. The list is built
 * once in the constructor. GetDataPlans hands back that same list on each call, so every caller
 * sees the same plan objects.
 */
using System.Collections.Generic;

using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Providers
{
    public class MockDataPlanProvider : IDataPlanProvider
    {
        private readonly List<DataPlan> _dataPlans;

        public MockDataPlanProvider()
        {
            // Ids run 0 to 3 in list order. Moving down the list, AllowedDataKb falls from 1000 to
            // 100 and AllowedNotifications falls from 500 to 5. Over the same plans,
            // RecommendedPollRate climbs from 10 to 40 and RecommendedRetryCount climbs from 5 to
            // 35. RecommendedWaitTime is 15 for every plan.
            _dataPlans = new List<DataPlan>
            {
                new DataPlan
                {
                    Name = "Plan A",
                    Id = 0,
                    AllowedDataKb = 1000,
                    AllowedNotifications = 500,
                    RecommendedPollRate = 10,
                    RecommendedRetryCount = 5,
                    RecommendedWaitTime = 15
                },
                new DataPlan
                {
                    Name = "Plan B",
                    Id = 1,
                    AllowedDataKb = 800,
                    AllowedNotifications = 100,
                    RecommendedPollRate = 20,
                    RecommendedRetryCount = 15,                    
                    RecommendedWaitTime = 15
                },
                new DataPlan
                {
                    Name = "Plan C",
                    Id = 2,
                    AllowedDataKb = 200,
                    AllowedNotifications = 50,
                    RecommendedPollRate = 30,
                    RecommendedRetryCount = 25,                    
                    RecommendedWaitTime = 15
                },
                new DataPlan
                {
                    Name = "Plan D",
                    Id = 3,
                    AllowedDataKb = 100,
                    AllowedNotifications = 5,
                    RecommendedPollRate = 40,
                    RecommendedRetryCount = 35,                    
                    RecommendedWaitTime = 15
                }
            };
        }
        
        /// <summary>
        /// Returns the stored list itself rather than a copy, typed as IEnumerable.
        /// </summary>
        public IEnumerable<DataPlan> GetDataPlans()
        {
            return _dataPlans;
        }
    }
}
