/*
 * Exposes the BE country plate directly, and every plate keyed by CountryPlateKey.
 */
namespace Flow.RaltaZo.Domain.Contacts {

	using System.Collections.Generic;

	public interface ICountryPlates {
		ICountryPlate BE { get; }
		Dictionary<CountryPlateKey, ICountryPlate> All();
	}
}
