using Flow.RaltaZo.Domain.Contacts;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// This base class gives IParkingOperatorRepository a background-task variant of LoadById and
  /// leaves the lookup itself to subclasses.
  /// </summary>
  public abstract class ParkingOperatorRepositoryBase : IParkingOperatorRepository
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ParkingOperatorRepositoryBase"/> class. 
    /// </summary>
    protected ParkingOperatorRepositoryBase()
    {
    }

    /// <summary>
    /// Calls the IParkingOperatorRepository.LoadById function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the IParkingOperatorRepository.LoadById function.</param>
    public Task<ParkingOperatorRepositoryLoadByIdResponse> LoadByIdAsync(ParkingOperatorRepositoryLoadByIdRequest request)
    {
      // LoadById runs on a background task. Its exceptions reach the caller only through the
      // returned task.
      return Task.Factory.StartNew<ParkingOperatorRepositoryLoadByIdResponse>(() => LoadById(request));
    }

    /// <summary>
    /// Calls the IParkingOperatorRepository.LoadById function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the IParkingOperatorRepository.LoadById function.</param>
    public abstract ParkingOperatorRepositoryLoadByIdResponse LoadById(ParkingOperatorRepositoryLoadByIdRequest request);

    /// <summary>
    /// Dispose does nothing here. There are no resources to release at this level.
    /// </summary>
    public void Dispose()
    {
    }
  }
}
