/*
 * Exposes the Mr, Mrs and Ms titles, plus all titles by key.
 */
namespace Flow.RaltaZo.Domain.Contacts {

	using System.Collections.Generic;

	public interface ITitles {
		ITitle Mr { get; }
		ITitle Mrs { get; }
		ITitle Ms { get; }
		Dictionary<TitleKey, ITitle> All();
	}
}
