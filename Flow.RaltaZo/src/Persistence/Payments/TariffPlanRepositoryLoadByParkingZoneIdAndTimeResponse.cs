using System;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The response class for the command class load by parking zone id and date of the tariff plan repository
    /// </summary>
    public class TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse
    {
        /// <summary>
        /// The tariffplan
        /// </summary>
        private TariffPlan _plan;

        /// <summary>
        /// Constructor for the response class
        /// </summary>
        /// <param name="tariffPlan">The tariffPlan</param>
        public TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse(TariffPlan tariffPlan)
        {
            // The plan may be null, for example when no tariff plan matches the zone and the
            // moment.
            _plan = tariffPlan;
        }

        /// <summary>
        /// Getter for the Tariff Plan
        /// </summary>
        public TariffPlan Plan { get { return _plan; } }


        /// <summary>
        /// The tariff plan with its variables
        /// </summary>
        public class TariffPlan
        {
            /// <summary>
            /// The tariffplan id
            /// </summary>
            private Guid _tariffPlanId;

            /// <summary>
            /// The plan name has no XML documentation, unlike the other members.
            /// </summary>
            private string _tariffPlanName;

            /// <summary>
            /// The constructor
            /// </summary>
            public TariffPlan()
            {
            }

            /// <summary>
            /// Getter and setter for the tariff plan id
            /// </summary>
            public Guid TariffPlanId { get { return _tariffPlanId; } set { if (_tariffPlanId == value) return; _tariffPlanId = value; } }

            /// <summary>
            /// The setter skips the assignment when the value is unchanged, just as TariffPlanId
            /// does.
            /// </summary>
            public string TariffPlanName
            {
                get
                {
                    return _tariffPlanName;
                }

                set
                {
                    // Strings are compared by value with ordinal equality, so setting the same
                    // text again does nothing.
                    if (_tariffPlanName == value) return;
                    _tariffPlanName = value;
                }
            }
        }
    }
}
