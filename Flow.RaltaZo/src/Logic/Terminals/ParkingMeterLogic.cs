/*
 * Builds parking-meter views, each with the current tariff plan of the meter's zone, for three
 * queries: the meters nearest a coordinate, a city's default meter, and one meter by id. Each
 * public method opens the scoped services it needs, converts the current UTC time through the
 * globalization service and loads meter rows from the terminals repository. It then passes each
 * row to a private mapper. The mapper copies the meter fields and looks up the zone's plan for
 * that time in the principal customer's culture. It then loads the plan's assembly bytes, turns
 * them into a calculator and stores the calculator's GetMaxParkTime result. Only the nearest-meter
 * path caches plans per zone, and only within one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Logic.Globalizations;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Terminals;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Logic.Terminals
{
    /// <summary>
    /// Holds no fields, so all per-call data, including the zone plan cache, lives in locals that
    /// are passed down to the mappers.
    /// </summary>
    public class ParkingMeterLogic : ParkingMeterLogicBase
    {
        public ParkingMeterLogic()
        {
        }

        /// <summary>
        /// Passes MaxAmount, latitude and longitude to the repository and maps each returned meter.
        /// The ToList inside the using block is required: the Select closes over the scoped
        /// tariff-plan repository and service, so deferred enumeration after return would run
        /// against disposed scopes.
        /// </summary>
        public override ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request)
        {
            using (Lifestyle<string, IAuthenticationLogic>.Current())
            using (ILifestyled<string, IGlobalizationLogic> globalizationLogic = Lifestyle<string, IGlobalizationLogic>.Current())
            using (ILifestyled<string, ITariffPlanLogic> tariffPlanLogic = Lifestyle<string, ITariffPlanLogic>.Current())
            using (ILifestyled<string, IPaymentsUnitOfWork> paymentsUnitOfWork = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            using (ILifestyled<string, ITerminalsUnitOfWork> parkingMetersUnitOfWork = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            {
                // This one converted timestamp is used for every plan lookup and every
                // max-park-time calculation in the call, so all meters in the result are evaluated
                // against the same moment.
                DateTime currentTime = globalizationLogic.Instance.ToRomanceStandardTime(new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow)).RomanceStandardTime;
                // Per-call cache keyed by parking zone id, holding the plan and its calculator. A
                // null pair is stored when a zone has no plan. For example, ten meters in one zone
                // cost one plan query and one assembly load instead of ten.
                Dictionary<Guid, Tuple<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan, ITariffPlanCalculatorLogic>> tariffPlans = new Dictionary<Guid, Tuple<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan, ITariffPlanCalculatorLogic>>();
                IEnumerable<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter> parkingMeters = parkingMetersUnitOfWork.Instance.ParkingMeterRepository.LoadNearestByGeoLocation(new ParkingMeterRepositoryLoadNearestByGeoLocationRequest(request.MaxAmount, request.Latitude, request.Longitude)).ParkingMeters.Select(p => GetParkingMeter(p, currentTime, paymentsUnitOfWork.Instance.TariffPlanRepository, tariffPlanLogic.Instance, tariffPlans)).ToList();

                return new ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse(parkingMeters);
            }
        }
        
        /// <summary>
        /// Maps one repository meter to the nearest-meter response model. Plan lookups go through
        /// the cache the caller passes in, so the order of meters decides which one triggers the
        /// load for its zone.
        /// </summary>
        private ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter GetParkingMeter(ParkingMeterRepositoryLoadNearestByGeoLocationResponse.ParkingMeter parkingMeter, DateTime currentTime, ITariffPlanRepository tariffPlanRepository, ITariffPlanLogic tariffPlanLogic, Dictionary<Guid, Tuple<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan, ITariffPlanCalculatorLogic>> tariffPlans)
        {
            // Read from the ambient principal for every meter; the customer's culture id is passed
            // to the plan query. The cache key is the zone id only.
            IPrincipal principal = Lifestyle<string, IPrincipal>.Current().Instance;
            Guid cultureId = principal.Customer.CultureId;
            ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter model = new ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter();

            model.ParkingMeterId = parkingMeter.ParkingMeterId;
            model.ParkingMeterName = parkingMeter.ParkingMeterName;
            model.ParkingMeterDescription = parkingMeter.ParkingMeterDescription;
            model.ZoneName = parkingMeter.ParkingZoneName;
            // Distance is copied only in this mapper, because the other two meter shapes have no
            // distance field.
            model.DistanceInMeters = parkingMeter.DistanceInMeters;
            model.CountryName = parkingMeter.CountryName;
            model.CityName = parkingMeter.CityName;

            TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan plan;
            ITariffPlanCalculatorLogic tariffPlanCalculatorLogic;
            // On a miss, the zone is queried and the result is cached even when it is null. A zone
            // without a plan is therefore not queried again for later meters in the same call.
            if (!tariffPlans.ContainsKey(parkingMeter.ParkingZoneId))
            {
                plan = tariffPlanRepository.LoadByParkingZoneIdAndTime(new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(parkingMeter.ParkingZoneId, currentTime, cultureId)).Plan;
                if (plan != null)
                {
                    // The calculator is stored as raw assembly bytes keyed by plan id and is built
                    // by the tariff-plan service. This costs a second repository call and a load,
                    // which is why the pair is cached.
                    byte[] assembly = tariffPlanRepository.LoadAssemblyByTariffPlanId(new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(plan.TariffPlanId)).Assembly;
                    tariffPlanCalculatorLogic = tariffPlanLogic.LoadFromAssembly(new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;
                }
                else
                {
                    tariffPlanCalculatorLogic = null;
                }

                // Add would throw on a duplicate key. That cannot happen here, because this branch
                // runs only after ContainsKey returned false, and the dictionary is filled
                // sequentially by a single Select.
                tariffPlans.Add(parkingMeter.ParkingZoneId, new Tuple<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan, ITariffPlanCalculatorLogic>(plan, tariffPlanCalculatorLogic));
            }
            else
            {
                Tuple<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan, ITariffPlanCalculatorLogic> tuple = tariffPlans[parkingMeter.ParkingZoneId];
                plan = tuple.Item1;
                tariffPlanCalculatorLogic = tuple.Item2;
            }

            // Both the plan and its calculator must be present. Otherwise TariffPlan stays unset
            // and the meter is still returned, without plan data.
            if (plan != null && tariffPlanCalculatorLogic != null)
            {
                model.TariffPlan = new ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.TariffPlan
                {
                    TarifPlanDescription = plan.TariffPlanName,
                    ZoneMaxEndTime = tariffPlanCalculatorLogic.GetMaxParkTime(currentTime)
                };
            }

            return model;
        }        

        /// <summary>
        /// Loads the city's default meter and maps it with a direct plan lookup. No cache is used
        /// because only one meter is mapped.
        /// </summary>
        public override ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request)
        {
            using (ILifestyled<string, IGlobalizationLogic> globalizationLogic = Lifestyle<string, IGlobalizationLogic>.Current())
            using (ILifestyled<string, ITariffPlanLogic> tariffPlanLogic = Lifestyle<string, ITariffPlanLogic>.Current())
            using (ILifestyled<string, IPaymentsUnitOfWork> paymentsUnitOfWork = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            using (ILifestyled<string, ITerminalsUnitOfWork> parkingMetersUnitOfWork = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            {
                DateTime currentTime = globalizationLogic.Instance.ToRomanceStandardTime(new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow)).RomanceStandardTime;
                ParkingMeterRepositoryLoadDefaultByCityResponse.ParkingMeter parkingMeter = parkingMetersUnitOfWork.Instance.ParkingMeterRepository.LoadDefaultByCity(new ParkingMeterRepositoryLoadDefaultByCityRequest(request.CityId)).Meter;
                ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter model = GetParkingMeter(parkingMeter, currentTime, paymentsUnitOfWork.Instance.TariffPlanRepository, tariffPlanLogic.Instance);

                return new ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse(model);
            }
        }
        
        /// <summary>
        /// Produces the default-by-city response shape with the same steps as the nearest-meter
        /// mapper, but uncached and without distance.
        /// </summary>
        private ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter GetParkingMeter(ParkingMeterRepositoryLoadDefaultByCityResponse.ParkingMeter parkingMeter, DateTime currentTime, ITariffPlanRepository tariffPlanRepository, ITariffPlanLogic tariffPlanLogic)
        {
            IPrincipal principal = Lifestyle<string, IPrincipal>.Current().Instance;
            Guid cultureId = principal.Customer.CultureId;

            ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter model = new ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter();

            model.ParkingMeterId = parkingMeter.ParkingMeterId;
            model.ParkingMeterName = parkingMeter.ParkingMeterName;
            model.ParkingMeterDescription = parkingMeter.ParkingMeterDescription;
            model.ZoneName = parkingMeter.ParkingZoneName;
            model.CountryName = parkingMeter.CountryName;
            model.CityName = parkingMeter.CityName;

            // For a meter in zone Z, this loads the plan valid for Z at currentTime in the
            // customer's culture. A null result leaves the model without a TariffPlan.
            TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan plan = tariffPlanRepository.LoadByParkingZoneIdAndTime(new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(parkingMeter.ParkingZoneId, currentTime, cultureId)).Plan;
            if (plan != null)
            {
                byte[] assembly = tariffPlanRepository.LoadAssemblyByTariffPlanId(new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(plan.TariffPlanId)).Assembly;
                // The calculator is built fresh on every call from the plan's assembly bytes.
                // GetMaxParkTime then receives the same converted time that was used for the plan
                // lookup.
                ITariffPlanCalculatorLogic tariffPlanCalculatorLogic = tariffPlanLogic.LoadFromAssembly(new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;
                model.TariffPlan = new ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.TariffPlan
                {
                    TarifPlanDescription = plan.TariffPlanName,
                    ZoneMaxEndTime = tariffPlanCalculatorLogic.GetMaxParkTime(currentTime)
                };
            }

            return model;
        }

        /// <summary>
        /// Loads one meter by id and maps it the same way as the default-city path.
        /// </summary>
        public override ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request)
        {
            using (ILifestyled<string, IGlobalizationLogic> globalizationLogic = Lifestyle<string, IGlobalizationLogic>.Current())
            using (ILifestyled<string, ITariffPlanLogic> tariffPlanLogic = Lifestyle<string, ITariffPlanLogic>.Current())
            using (ILifestyled<string, IPaymentsUnitOfWork> paymentsUnitOfWork = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            using (ILifestyled<string, ITerminalsUnitOfWork> parkingMetersUnitOfWork = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            {
                DateTime currentTime = globalizationLogic.Instance.ToRomanceStandardTime(new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow)).RomanceStandardTime;
                ParkingMeterRepositoryLoadByIdResponse.ParkingMeter parkingMeter = parkingMetersUnitOfWork.Instance.ParkingMeterRepository.LoadById(new ParkingMeterRepositoryLoadByIdRequest(request.ParkingMeterId)).Meter;
                ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter model = GetParkingMeterByParkingMeterId(parkingMeter, currentTime, paymentsUnitOfWork.Instance.TariffPlanRepository, tariffPlanLogic.Instance);

                return new ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse(model);
            }
        }
        
        /// <summary>
        /// Produces the by-id response shape with the same uncached steps as the default-city
        /// mapper: copy the fields, look up the zone plan at currentTime, load its calculator,
        /// store the max park time.
        /// </summary>
        private ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter GetParkingMeterByParkingMeterId(ParkingMeterRepositoryLoadByIdResponse.ParkingMeter parkingMeter, DateTime currentTime, ITariffPlanRepository tariffPlanRepository, ITariffPlanLogic tariffPlanLogic)
        {
            IPrincipal principal = Lifestyle<string, IPrincipal>.Current().Instance;
            Guid cultureId = principal.Customer.CultureId;

            ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter model = new ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter();

            model.ParkingMeterId = parkingMeter.ParkingMeterId;
            model.ParkingMeterName = parkingMeter.ParkingMeterName;
            model.ParkingMeterDescription = parkingMeter.ParkingMeterDescription;
            model.ZoneName = parkingMeter.ParkingZoneName;
            model.CountryName = parkingMeter.CountryName;
            model.CityName = parkingMeter.CityName;

            TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan plan = tariffPlanRepository.LoadByParkingZoneIdAndTime(new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(parkingMeter.ParkingZoneId, currentTime, cultureId)).Plan;
            if (plan != null)
            {
                byte[] assembly = tariffPlanRepository.LoadAssemblyByTariffPlanId(new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(plan.TariffPlanId)).Assembly;
                ITariffPlanCalculatorLogic tariffPlanCalculatorLogic = tariffPlanLogic.LoadFromAssembly(new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;
                model.TariffPlan = new ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.TariffPlan
                {
                    TarifPlanDescription = plan.TariffPlanName,
                    ZoneMaxEndTime = tariffPlanCalculatorLogic.GetMaxParkTime(currentTime)
                };
            }

            return model;
        }
    }
}
