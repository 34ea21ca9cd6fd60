/*
 * Read-only culture record holding a key, a name, and language and locale strings.
 */
namespace Flow.RaltaZo.Domain.Globalizations {
	using System;

	public interface ICulture {
		CultureKey Key { get; }
		String Name { get; }
		String Language { get; }
		String Locale { get; }
	}
}
