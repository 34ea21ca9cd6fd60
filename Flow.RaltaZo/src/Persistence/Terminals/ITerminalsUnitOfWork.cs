/*
 * Declares persistence members for parking meters, cities and parking zones. Each set appears as
 * an IQueryable property, an All method taking a CultureKey, and Find/Add/Attach/Remove overloads
 * chosen by parameter type. Three repository properties expose the request/response lookups for
 * the same three entities.
 */
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Globalizations;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Terminals
{
	public interface ITerminalsUnitOfWork
		: IUnitOfWork
	{
		IQueryable<IParkingMeter> ParkingMeters
		{
			get;
		}

		IQueryable<ICity> Cities
		{
			get;
		}

		IQueryable<IParkingZone> ParkingZones
		{
			get;
		}

		IParkingMeterRepository ParkingMeterRepository
		{
			get;
		}

		ICityRepository CityRepository
		{
			get;
		}

		IParkingZoneRepository ParkingZoneRepository
		{
			get;
		}

		IEnumerable<IParkingMeter> AllParkingMeters(
			CultureKey cultureKey);

		/// <summary>
		/// Find(cityKey) returns ICity and Find(parkingZoneKey) returns IParkingZone, because the
		/// key's type alone decides which overload is called.
		/// </summary>
		IParkingMeter Find(
			ParkingMeterKey parkingMeterKey);

		IParkingMeter Add(
			IParkingMeter parkingMeter);

		IParkingMeter Attach(
			IParkingMeter parkingMeter);

		IParkingMeter Remove(
			IParkingMeter parkingMeter);

		IEnumerable<ICity> AllCities(
			CultureKey cultureKey);

		ICity Find(
			CityKey cityKey);

		ICity Add(
			ICity city);

		ICity Attach(
			ICity city);

		ICity Remove(
			ICity city);

		IEnumerable<IParkingZone> AllParkingZones(
			CultureKey cultureKey);

		IParkingZone Find(
			ParkingZoneKey parkingZoneKey);

		IParkingZone Add(
			IParkingZone parkingZone);

		IParkingZone Attach(
			IParkingZone parkingZone);

		IParkingZone Remove(
			IParkingZone parkingZone);
	}
}
