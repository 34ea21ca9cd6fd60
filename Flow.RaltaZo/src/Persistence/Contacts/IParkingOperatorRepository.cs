namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'ParkingOperator' operations.
    /// </summary>
    public interface IParkingOperatorRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadById operation.
        /// </summary>
        ParkingOperatorRepositoryLoadByIdResponse LoadById(ParkingOperatorRepositoryLoadByIdRequest request);

        /// <summary>
        /// Specifies the LoadById operation.
        /// </summary>
        Task<ParkingOperatorRepositoryLoadByIdResponse> LoadByIdAsync(ParkingOperatorRepositoryLoadByIdRequest request);
    }
}
