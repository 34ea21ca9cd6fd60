using System;
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Class representing the request for the asynchronous method: Delete
    /// </summary>
    public class LicensePlateRepositoryDeleteRequest
    {
        /// <summary>
        /// Only the id is carried; an empty Guid is not rejected here.
        /// </summary>
        public LicensePlateRepositoryDeleteRequest(Guid licensePlateId)
        {
            _licensePlateId = licensePlateId;
        }
        private Guid _licensePlateId;
        /// <summary>
        /// Gets the license plate id.
        /// </summary>
        public Guid LicensePlateId
        {
            get
            {
                return _licensePlateId;
            }
        }
    }

    /// <summary>
    /// Class representing the request for the asynchronous method: Save
    /// </summary>
    public class LicensePlateRepositorySaveRequest
    {
        /// <summary>
        /// Holds the plate object itself rather than a copy, so later changes made by the caller
        /// show through this request.
        /// </summary>
        public LicensePlateRepositorySaveRequest(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        private LicensePlate _licensePlate;
        /// <summary>
        /// Gets the license plate.
        /// </summary>
        public LicensePlate LicensePlate
        {
            get
            {
                return _licensePlate;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: Save
    /// </summary>
    public class LicensePlateRepositorySaveResponse
    {
        public LicensePlateRepositorySaveResponse(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        private LicensePlate _licensePlate;
        /// <summary>
        /// Gets the license plate.
        /// </summary>
        public LicensePlate LicensePlate
        {
            get
            {
                return _licensePlate;
            }
        }
    }

    /// <summary>
    /// Class representing the request for the asynchronous method: Add
    /// </summary>
    public class LicensePlateRepositoryAddRequest
    {
        /// <summary>
        /// Remains null when the two-argument constructor is used.
        /// </summary>
        private readonly ICustomer _customer;
        private readonly Guid _countryPlateId;
        private readonly string _plateNumber;

        /// <summary>
        /// Leaves Customer null, so a consumer of this request must handle a request that names no
        /// customer.
        /// </summary>
        public LicensePlateRepositoryAddRequest(string plateNumber, Guid countryPlateId)
        {
            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;
        }

        /// <summary>
        /// Customer is stored without a null check, so passing null gives the same state as the
        /// shorter constructor.
        /// </summary>
        public LicensePlateRepositoryAddRequest(ICustomer customer, string plateNumber, Guid countryPlateId)
        {
            _customer = customer;
            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;
        }

        /// <summary>
        /// Gets the customer.
        /// </summary>
        public ICustomer Customer
        {
            get
            {
                return _customer;
            }
        }

        /// <summary>
        /// Gets the country plate id.
        /// </summary>
        public Guid CountryPlateId
        {
            get
            {
                return _countryPlateId;
            }
        }

        /// <summary>
        /// Gets the license plate number.
        /// </summary>
        public string PlateNumber
        {
            get
            {
                return _plateNumber;
            }
        }
    }

    /// <summary>
    /// Result of Add, carrying the plate object that the add produced.
    /// </summary>
    public class LicensePlateRepositoryAddResponse
    {
        public LicensePlateRepositoryAddResponse(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        private LicensePlate _licensePlate;
        /// <summary>
        /// Gets the license plate.
        /// </summary>
        public LicensePlate LicensePlate
        {
            get
            {
                return _licensePlate;
            }
        }
    }

    /// <summary>
    /// Class representing the request for the asynchronous method: LoadById
    /// </summary>
    public class LicensePlateRepositoryLoadByIdRequest
    {
        public LicensePlateRepositoryLoadByIdRequest(Guid licensePlateId)
        {
            _licensePlateId = licensePlateId;
        }
        private Guid _licensePlateId;
        /// <summary>
        /// Gets the license plate id.
        /// </summary>
        public Guid LicensePlateId
        {
            get
            {
                return _licensePlateId;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: LoadById
    /// </summary>
    public class LicensePlateRepositoryLoadByIdResponse
    {
        public LicensePlateRepositoryLoadByIdResponse(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        private LicensePlate _licensePlate;
        /// <summary>
        /// Gets the license plate.
        /// </summary>
        public LicensePlate LicensePlate
        {
            get
            {
                return _licensePlate;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: LoadByCurrentUser
    /// </summary>
    public class LicensePlateRepositoryLoadByCurrentUserResponse
    {
        /// <summary>
        /// The sequence is held as passed; it may be lazy or null, and each read of LicensePlates
        /// enumerates the same source again.
        /// </summary>
        public LicensePlateRepositoryLoadByCurrentUserResponse(IEnumerable<LicensePlate> licensePlates)
        {
            _licensePlates = licensePlates;
        }

        private IEnumerable<LicensePlate> _licensePlates;
        /// <summary>
        /// Gets the license plates.
        /// </summary>
        public IEnumerable<LicensePlate> LicensePlates
        {
            get
            {
                return _licensePlates;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: LoadDefaultWithCountryByCurrentUser
    /// </summary>
    public class LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse
    {
        /// <summary>
        /// The plate may be null; nothing here rejects that.
        /// </summary>
        public LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse(LicensePlate plate)
        {
            _plate = plate;
        }

        private LicensePlate _plate;
        /// <summary>
        /// Gets the license plate.
        /// </summary>
        public LicensePlate Plate
        {
            get
            {
                return _plate;
            }
        }

        /// <summary>
        /// Nested type that shadows the domain LicensePlate inside this response; data contract
        /// serialization uses the member names below, not the field names, so renaming a field
        /// keeps the wire format.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class LicensePlate
        {
            /// <summary>
            /// Changing Name alters the serialized shape and breaks data written or read under the
            /// old name.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "PlateNumber")]
            private string _plateNumber;
            
            [System.Runtime.Serialization.DataMember(Name = "CountryPlateId")]
            private Guid _countryPlateId;

            [System.Runtime.Serialization.DataMember(Name = "CountryPlateName")]
            private string _countryPlateName;

            public LicensePlate()
            {
            }

            public string PlateNumber
            {
                get
                {
                    return _plateNumber;
                }
                set
                {
                    // Assigning the current value returns early, so the field is written only on a
                    // real change.
                    if (_plateNumber == value)
                    {
                        return;
                    }

                    _plateNumber = value;
                }
            }

            public Guid CountryPlateId
            {
                get
                {
                    return _countryPlateId;
                }
                set
                {
                    if (_countryPlateId == value)
                    {
                        return;
                    }

                    _countryPlateId = value;
                }
            }

            public string CountryPlateName
            {
                get
                {
                    return _countryPlateName;
                }
                set
                {
                    if (_countryPlateName == value)
                    {
                        return;
                    }

                    _countryPlateName = value;
                }
            }
        }
    }
}
