/*
 * Exposes the frBE and nlBE cultures and returns all cultures by key.
 */
namespace Flow.RaltaZo.Domain.Globalizations {

	using System.Collections.Generic;

	public interface ICultures {
		ICulture frBE { get; }
		ICulture nlBE { get; }
		Dictionary<CultureKey, ICulture> All();
	}
}
