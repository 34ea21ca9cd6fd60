using System.Collections.Generic;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the returnvalues and response state for the ITitleRepository.LoadAll function.
  /// </summary>
  public class TitleRepositoryLoadAllResponse
  {

    #region Private Fields

    /// <summary>
    /// The collection is stored as given and is not enumerated here. If the caller passes a lazy
    /// query, it runs again each time Titles is enumerated.
    /// </summary>
    private IEnumerable<Title> _titles;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TitleRepositoryLoadAllResponse"/> class. 
    /// </summary>
    /// <param name="titles">
    /// Contains the returned titles.
    /// </param>
    public TitleRepositoryLoadAllResponse(IEnumerable<Title> titles)
    {
      // No null check is made and no copy is taken of the titles.
      _titles = titles;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the titles.
    /// </summary>
    public IEnumerable<Title> Titles { get { return _titles; } }

    #endregion
  }
}
