using System.Collections.Generic;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Persistence.Globalizations
{
  /// <summary>
  /// Encapsulates the returnvalues and response state for the ICultureRepository.LoadAll function.
  /// </summary>
  public class CultureRepositoryLoadAllResponse
  {
    #region Private Fields

    /// <summary>
    /// The reference is read-only, but the sequence it points to may be lazy or may be changed by
    /// the caller who supplied it.
    /// </summary>
    private readonly IEnumerable<Culture> _cultures;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureRepositoryLoadAllResponse"/> class. 
    /// </summary>
    /// <param name="cultures">
    /// Contains the returned Culture <see cref="IEnumerable{Culture}"/>
    /// </param>
    public CultureRepositoryLoadAllResponse(IEnumerable<Culture> cultures)
    {
      // The sequence is stored without being enumerated or copied. A lazy query runs again on each
      // enumeration of Cultures.
      _cultures = cultures;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the cultures.
    /// </summary>
    public IEnumerable<Culture> Cultures { get { return _cultures; } }

    #endregion
  }
}
