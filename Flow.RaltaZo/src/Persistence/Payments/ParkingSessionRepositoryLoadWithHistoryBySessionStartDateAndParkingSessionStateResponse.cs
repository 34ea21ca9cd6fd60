using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The response from the command class to load the parking sessions with history
    /// </summary>
    public class ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse
    {
        /// <summary>
        /// The list of parking sessions
        /// </summary>
        private readonly List<ParkingSession> _parkingSessions;

        /// <summary>
        /// Constructor for the response class
        /// </summary>
        /// <param name="parkingSessions">The parking sessions</param>
        public ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse(List<ParkingSession> parkingSessions)
        {
            // The list is stored as given, not copied, so later changes by the caller show through
            // ParkingSessions, and a null list stays null.
            _parkingSessions = parkingSessions;
        }

        /// <summary>
        /// Getter for the parking sessions
        /// </summary>
        public List<ParkingSession> ParkingSessions { get { return _parkingSessions; } }

        /// <summary>
        /// Data Contract for the parking session.
        /// The result of the query of the stored procedure [Payments].[ParkingSessionWithHistoryLoadBySessionStartDateAndParkingSessionState]
        /// </summary>
        [DataContract(Namespace = "http://Flow.RaltaZo/Persistance/Payments")]
        public class ParkingSession
        {
            /// <summary>
            /// The parking session id
            /// </summary>
            [DataMember(Name = "ParkingSessionId")]
            private Guid _parkingSessionId;

            /// <summary>
            /// The customer id
            /// </summary>
            [DataMember(Name = "CustomerId")]
            private Guid _customerId;

            /// <summary>
            /// The email
            /// </summary>
            [DataMember(Name = "Email")]
            private string _email ;

            /// <summary>
            /// The mobile phone number 
            /// </summary>
            [DataMember(Name = "MobilePhoneNumber")]
            private string _mobilePhoneNumber ;

            /// <summary>
            /// The title
            /// </summary>
            [DataMember(Name = "Title")]
            private string _title ;

            /// <summary>
            /// The first name
            /// </summary>
            [DataMember(Name = "FirstName")]
            private string _firstName ;

            /// <summary>
            /// The last name
            /// </summary>
            [DataMember(Name = "LastName")]
            private string _lastName ;

            /// <summary>
            /// The address line 1
            /// </summary>
            [DataMember(Name = "AddressLine1")]
            private string _addressLine1 ;

            /// <summary>
            /// The address line 2
            /// </summary>
            [DataMember(Name = "AddressLine2")]
            private string _addressLine2 ;

            /// <summary>
            /// The postal code
            /// </summary>
            [DataMember(Name = "PostalCode")]
            private string _postalCode ;

            /// <summary>
            /// The city
            /// </summary>
            [DataMember(Name = "City")]
            private string _city ;

            /// <summary>
            /// The country code
            /// </summary>
            [DataMember(Name = "CountryCode")]
            private string _countryCode ;

            /// <summary>
            /// The country
            /// </summary>
            [DataMember(Name = "Country")]
            private string _country ;

            /// <summary>
            /// The company name
            /// </summary>
            [DataMember(Name = "CompanyName")]
            private string _companyName ;

            /// <summary>
            /// The VAT number
            /// </summary>
            [DataMember(Name = "VATNumber")]
            private string _VATNumber ;

            /// <summary>
            /// The culture id
            /// </summary>
            [DataMember(Name = "CustomerCultureID")]
            private Guid _cultureId ;

            /// <summary>
            /// The language
            /// </summary>
            [DataMember(Name = "CustomerLanguage")]
            private string _language ;

            /// <summary>
            /// The country of the licenseplate
            /// </summary>
            [DataMember(Name = "CountryPlate")]
            private string _countryPlate;

            /// <summary>
            /// The plate number
            /// </summary>
            [DataMember(Name = "PlateNumber")]
            private string _plateNumber;

            /// <summary>
            /// The parking session state
            /// </summary>
            [DataMember(Name = "ParkingSessionState")]
            private string _parkingSessionState;

            /// <summary>
            /// The parking session origin
            /// </summary>
            [DataMember(Name = "ParkingSessionOrigin")]
            private string _parkingSessionOrigin;

            /// <summary>
            /// The session start
            /// </summary>
            [DataMember(Name = "SessionStart")]
            private DateTime? _sessionStart;

            /// <summary>
            /// The session end
            /// </summary>
            [DataMember(Name = "SessionEnd")]
            private DateTime? _sessionEnd ;

            /// <summary>
            /// The tariff plan
            /// </summary>
            [DataMember(Name = "TariffPlan")]
            private string _tariffPlan ;

            /// <summary>
            /// The parking country code
            /// </summary>
            [DataMember(Name = "ParkingCountryCode")]
            private string _parkingCountryCode ;

            /// <summary>
            /// The parking country
            /// </summary>
            [DataMember(Name = "ParkingCountry")]
            private string _parkingCountry ;

            /// <summary>
            /// The parking city
            /// </summary>
            [DataMember(Name = "ParkingCity")]
            private string _parkingCity ;

            /// <summary>
            /// The parking zone id
            /// </summary>
            [DataMember(Name = "ParkingZoneId")]
            private Guid _parkingZoneId;

            /// <summary>
            /// The parking zone
            /// </summary>
            [DataMember(Name = "ParkingZone")]
            private string _parkingZone ;

            /// <summary>
            /// The parking meter id
            /// </summary>
            [DataMember(Name = "ParkingMeterId")]
            private Guid _parkingMeterId;

            /// <summary>
            /// The parking meter
            /// </summary>
            [DataMember(Name = "ParkingMeter")]
            private string _parkingMeter ;

            /// <summary>
            /// The parking meter description
            /// </summary>
            [DataMember(Name = "ParkingMeterDescription")]
            private string _parkingMeterDescription ;

            /// <summary>
            /// The total amount tax excluded
            /// </summary>
            [DataMember(Name = "TotalAmountTaxExcl")]
            private decimal? _totalAmountTaxExcl;

            /// <summary>
            /// The tax percentage amount
            /// </summary>
            [DataMember(Name = "TaxPercentageAmount")]
            private decimal? _taxPercentageAmount ;

            /// <summary>
            /// The tax amount
            /// </summary>
            [DataMember(Name = "TaxAmount")]
            private decimal? _taxAmount ;

            /// <summary>
            /// The total margin tax excluded
            /// </summary>
            [DataMember(Name = "TotalMarginTaxExcl")]
            private decimal? _totalMarginTaxExcl;

            /// <summary>
            /// The tax percentage margin
            /// </summary>
            [DataMember(Name = "TaxPercentageMargin")]
            private decimal? _taxPercentageMargin ;

            /// <summary>
            /// The tax margin
            /// </summary>
            [DataMember(Name = "TaxMargin")]
            private decimal? _taxMargin ;

            /// <summary>
            /// The total tax included
            /// </summary>
            [DataMember(Name = "TotalTaxIncl")]
            private decimal? _totalTaxIncl ;

            /// <summary>
            /// The invoice date
            /// </summary>
            [DataMember(Name = "InvoiceDate")]
            private DateTime? _invoiceDate;

            /// <summary>
            /// The parking operator id
            /// </summary>
            [DataMember(Name = "ParkingOperatorId")]
            private Guid _parkingOperatorId;

            /// <summary>
            /// The parking operator
            /// </summary>
            [DataMember(Name = "ParkingOperator")]
            private string _parkingOperator ;

            /// <summary>
            /// The parking operator address line 1
            /// </summary>
            [DataMember(Name = "ParkingOperatorAddressLine1")]
            private string _parkingOperatorAddressLine1 ;

            /// <summary>
            /// The parking operator address line 2
            /// </summary>
            [DataMember(Name = "ParkingOperatorAddressLine2")]
            private string _parkingOperatorAddressLine2 ;

            /// <summary>
            /// The parking operator postal code
            /// </summary>
            [DataMember(Name = "ParkingOperatorPostalCode")]
            private string _parkingOperatorPostalCode ;

            /// <summary>
            /// The parking operator city
            /// </summary>
            [DataMember(Name = "ParkingOperatorCity")]
            private string _parkingOperatorCity ;

            /// <summary>
            /// The parking operator country code
            /// </summary>
            [DataMember(Name = "ParkingOperatorCountryCode")]
            private string _parkingOperatorCountryCode ;

            /// <summary>
            /// The parking operator country
            /// </summary>
            [DataMember(Name = "ParkingOperatorCountry")]
            private string _parkingOperatorCountry ;
            
            /// <summary>
            /// DataContractSerializer fills the private [DataMember] fields directly and never runs
            /// a constructor, so this parameterless constructor is used only by code that builds
            /// the object and fills it through the setters.
            /// </summary>
            public ParkingSession() 
            {
            }

            /// <summary>
            /// Constructor for the parking session datacontract
            /// </summary>
            public ParkingSession(Guid parkingSessionId, Guid customerId, string email, string mobilePhoneNumber, string title, string firstName, string lastName, string addressLine1, string addressLine2, string postalCode, string city, string countryCode, string country, string companyName, string VATNumber, Guid cultureId, string language, string countryPlate, string plateNumber, string parkingSessionState, string parkingSessionOrigin, DateTime? sessionStart, DateTime? sessionEnd, string tariffPlan, string parkingCountryCode, string parkingCountry, string parkingCity, Guid parkingZoneId, string parkingZone, Guid parkingMeterId, string parkingMeter, string parkingMeterDescription, decimal? totalAmountTaxExcl, decimal? taxPercentageAmount, decimal? taxAmount, decimal? totalMarginTaxExcl, decimal? taxPercentageMargin, decimal? taxMargin, decimal? totalTaxIncl, DateTime? invoiceDate, Guid parkingOperatorId, string parkingOperator, string parkingOperatorAddressLine1, string parkingOperatorAddressLine2, string parkingOperatorPostalCode, string parkingOperatorCity, string parkingOperatorCountryCode, string parkingOperatorCountry)
            {
                // Every field is assigned straight from its argument with no check, so null
                // strings, null amounts and empty Guids pass through unchanged.
                this._parkingSessionId = parkingSessionId;
                // The Guid fields are not nullable, so a record without a customer, zone, meter or
                // operator would carry Guid.Empty here rather than null.
                this._customerId = customerId;
                this._email = email;
                this._mobilePhoneNumber = mobilePhoneNumber;
                this._title = title;
                this._firstName = firstName;
                this._lastName = lastName;
                this._addressLine1 = addressLine1;
                this._addressLine2 = addressLine2;
                this._postalCode = postalCode;
                this._city = city;
                this._countryCode = countryCode;
                this._country = country;
                this._companyName = companyName;
                this._VATNumber = VATNumber;
                // The culture id is serialized under the name "CustomerCultureID", which differs
                // from the field and property names; the serialized name is what the data contract
                // matches on.
                this._cultureId = cultureId;
                // The language is serialized as "CustomerLanguage", so renaming the field or the
                // property leaves the contract unchanged, while changing the Name in the attribute
                // breaks it.
                this._language = language;
                this._countryPlate = countryPlate;
                this._plateNumber = plateNumber;
                this._parkingSessionState = parkingSessionState;
                this._parkingSessionOrigin = parkingSessionOrigin;
                // Session start and end are nullable, so a session that is still running can carry
                // a null end.
                this._sessionStart = sessionStart;
                this._sessionEnd = sessionEnd;
                this._tariffPlan = tariffPlan;
                this._parkingCountryCode = parkingCountryCode;
                this._parkingCountry = parkingCountry;
                this._parkingCity = parkingCity;
                this._parkingZoneId = parkingZoneId;
                this._parkingZone = parkingZone;
                this._parkingMeterId = parkingMeterId;
                this._parkingMeter = parkingMeter;
                this._parkingMeterDescription = parkingMeterDescription;
                // All amounts are nullable decimals, so a session that has not been priced yet can
                // carry nulls here instead of zeros; code that reads them must handle HasValue.
                this._totalAmountTaxExcl = totalAmountTaxExcl;
                // The amount and the margin each carry their own tax percentage and tax value;
                // nothing in this class checks that they add up to TotalTaxIncl.
                this._taxPercentageAmount = taxPercentageAmount;
                this._taxAmount = taxAmount;
                this._totalMarginTaxExcl = totalMarginTaxExcl;
                this._taxPercentageMargin = taxPercentageMargin;
                this._taxMargin = taxMargin;
                this._totalTaxIncl = totalTaxIncl;
                // The invoice date is nullable, so a session that has not been invoiced yet can
                // hold null here.
                this._invoiceDate = invoiceDate;
                this._parkingOperatorId = parkingOperatorId;
                this._parkingOperator = parkingOperator;
                this._parkingOperatorAddressLine1 = parkingOperatorAddressLine1;
                this._parkingOperatorAddressLine2 = parkingOperatorAddressLine2;
                this._parkingOperatorPostalCode = parkingOperatorPostalCode;
                this._parkingOperatorCity = parkingOperatorCity;
                this._parkingOperatorCountryCode = parkingOperatorCountryCode;
                // The operator fields are the last constructor arguments; all 48 arguments are
                // positional and many share the type string, so swapping two of them compiles
                // without error.
                this._parkingOperatorCountry = parkingOperatorCountry;
            }

            /// <summary>
            /// Getter and setter for the custumer id
            /// </summary>
            public Guid CustomerId { get { return _customerId; } set { _customerId = value; } }

            /// <summary>
            /// Getter and setter for the parking session id
            /// </summary>
            public Guid ParkingSessionId { get { return _parkingSessionId; } set { _parkingSessionId = value; } }

            /// <summary>
            /// Getter and setter for the email
            /// </summary>
            public string Email { get { return _email; } set { _email = value; } }

            /// <summary>
            /// Getter and setter for the mobile phone number
            /// </summary>
            public string MobilePhoneNumber { get { return _mobilePhoneNumber; } set { _mobilePhoneNumber = value; } }

            /// <summary>
            /// Getter and setter for the title
            /// </summary>
            public string Title { get { return _title; } set { _title = value; } }

            /// <summary>
            /// Getter and setter for the first name
            /// </summary>
            public string FirstName { get { return _firstName; } set { _firstName = value; } }

            /// <summary>
            /// Getter and setter for the last name
            /// </summary>
            public string LastName { get { return _lastName; } set { _lastName = value; } }

            /// <summary>
            /// Getter and setter for the address line 1
            /// </summary>
            public string AddressLine1 { get { return _addressLine1; } set { _addressLine1 = value; } }

            /// <summary>
            /// Getter and setter for the address line 2
            /// </summary>
            public string AddressLine2 { get { return _addressLine2; } set { _addressLine2 = value; } }

            /// <summary>
            /// Getter and setter for the postal code
            /// </summary>
            public string PostalCode { get { return _postalCode; } set { _postalCode = value; } }

            /// <summary>
            /// Getter and setter for the city
            /// </summary>
            public string City { get { return _city; } set { _city = value; } }

            /// <summary>
            /// Getter and setter for the country code
            /// </summary>
            public string CountryCode { get { return _countryCode; } set { _countryCode = value; } }

            /// <summary>
            /// Getter and setter for the country
            /// </summary>
            public string Country { get { return _country; } set { _country = value; } }

            /// <summary>
            /// Getter and setter for the company name
            /// </summary>
            public string CompanyName { get { return _companyName; } set { _companyName = value; } }

            /// <summary>
            /// Getter and setter for the VAT number
            /// </summary>
            public string VATNumber { get { return _VATNumber; } set { _VATNumber = value; } }

            /// <summary>
            /// Getter and setter for the culture id
            /// </summary>
            public Guid CultureId { get { return _cultureId; } set { _cultureId = value; } }

            /// <summary>
            /// Getter and setter for the language
            /// </summary>
            public string Language { get { return _language; } set { _language = value; } }

            /// <summary>
            /// Getter and setter for the country plate
            /// </summary>
            public string CountryPlate { get { return _countryPlate; } set { _countryPlate = value; } }

            /// <summary>
            /// Getter and setter for the plate number
            /// </summary>
            public string PlateNumber { get { return _plateNumber; } set { _plateNumber = value; } }

            /// <summary>
            /// Getter and setter for the parking session state
            /// </summary>
            public string ParkingSessionState { get { return _parkingSessionState; } set { _parkingSessionState = value; } }

            /// <summary>
            /// Getter and setter for the parking session origin
            /// </summary>
            public string ParkingSessionOrigin { get { return _parkingSessionOrigin; } set { _parkingSessionOrigin = value; } }

            /// <summary>
            /// Getter and setter for the session start
            /// </summary>
            public DateTime? SessionStart { get { return _sessionStart; } set { _sessionStart = value; } }

            /// <summary>
            /// Setter and getter for the session end
            /// </summary>
            public DateTime? SessionEnd { get { return _sessionEnd; } set { _sessionEnd = value; } }

            /// <summary>
            /// Getter and setter for the tariff plan
            /// </summary>
            public string TariffPlan { get { return _tariffPlan; } set { _tariffPlan = value; } }

            /// <summary>
            /// Getter and setter for the parking country code
            /// </summary>
            public string ParkingCountryCode { get { return _parkingCountryCode; } set { _parkingCountryCode = value; } }

            /// <summary>
            /// Getter and setter for the parking country
            /// </summary>
            public string ParkingCountry { get { return _parkingCountry; } set { _parkingCountry = value; } }

            /// <summary>
            /// Getter and setter for the parking city
            /// </summary>
            public string ParkingCity { get { return _parkingCity; } set { _parkingCity = value; } }

            /// <summary>
            /// Getter and setter for the parking zone id
            /// </summary>
            public Guid ParkingZoneId { get { return _parkingZoneId; } set { _parkingZoneId = value; } }

            /// <summary>
            /// Getter and setter for the parking zone
            /// </summary>
            public string ParkingZone { get { return _parkingZone; } set { _parkingZone = value; } }

            /// <summary>
            /// Getter and setter for the parking meter id
            /// </summary>
            public Guid ParkingMeterId { get { return _parkingMeterId; } set { _parkingMeterId = value; } }

            /// <summary>
            /// Getter and setter for the parking meter
            /// </summary>
            public string ParkingMeter { get { return _parkingMeter; } set { _parkingMeter = value; } }

            /// <summary>
            /// Getter and setter for the parking meter description
            /// </summary>
            public string ParkingMeterDescription { get { return _parkingMeterDescription; } set { _parkingMeterDescription = value; } }

            /// <summary>
            /// Getter and setter for the total amount tax excl
            /// </summary>
            public decimal? TotalAmountTaxExcl { get { return _totalAmountTaxExcl; } set { _totalAmountTaxExcl = value; } }

            /// <summary>
            /// Getter and setter for the tax percentage amount
            /// </summary>
            public decimal? TaxPercentageAmount { get { return _taxPercentageAmount; } set { _taxPercentageAmount = value; } }

            /// <summary>
            /// Getter and setter for the tax amount
            /// </summary>
            public decimal? TaxAmount { get { return _taxAmount; } set { _taxAmount = value; } }

            /// <summary>
            /// Getter and setter for the total margin tax excl
            /// </summary>
            public decimal? TotalMarginTaxExcl { get { return _totalMarginTaxExcl; } set { _totalMarginTaxExcl = value; } }

            /// <summary>
            /// Getter and setter for the tax percentage margin
            /// </summary>
            public decimal? TaxPercentageMargin { get { return _taxPercentageMargin; } set { _taxPercentageMargin = value; } }

            /// <summary>
            /// Getter and setter for the tax margin
            /// </summary>
            public decimal? TaxMargin { get { return _taxMargin; } set { _taxMargin = value; } }

            /// <summary>
            /// Getter and setter for the total tax included
            /// </summary>
            public decimal? TotalTaxIncl { get { return _totalTaxIncl; } set { _totalTaxIncl = value; } }

            /// <summary>
            /// Getter and setter for the invoice date
            /// </summary>
            public DateTime? InvoiceDate { get { return _invoiceDate; } set { _invoiceDate = value; } }

            /// <summary>
            /// Getter and setter for the parking operator id
            /// </summary>
            public Guid ParkingOperatorId { get { return _parkingOperatorId; } set { _parkingOperatorId = value; } }

            /// <summary>
            /// Getter and setter for the parking operator
            /// </summary>
            public string ParkingOperator { get { return _parkingOperator; } set { _parkingOperator = value; } }

            /// <summary>
            /// Getter and setter for the parking operator address line 1
            /// </summary>
            public string ParkingOperatorAddressLine1 { get { return _parkingOperatorAddressLine1; } set { _parkingOperatorAddressLine1 = value; } }

            /// <summary>
            /// Getter and setter for the parking operator address line 2
            /// </summary>
            public string ParkingOperatorAddressLine2 { get { return _parkingOperatorAddressLine2; } set { _parkingOperatorAddressLine2 = value; } }

            /// <summary>
            /// Getter and setter for the parking operator postal code
            /// </summary>
            public string ParkingOperatorPostalCode { get { return _parkingOperatorPostalCode; } set { _parkingOperatorPostalCode = value; } }

            /// <summary>
            /// Getter and setter for the parking operator city
            /// </summary>
            public string ParkingOperatorCity { get { return _parkingOperatorCity; } set { _parkingOperatorCity = value; } }
            
            /// <summary>
            /// Getter and setter for the parking operator country code
            /// </summary>
            public string ParkingOperatorCountryCode { get { return _parkingOperatorCountryCode; } set { _parkingOperatorCountryCode = value; } }

            /// <summary>
            /// Getter and setter for the parking operator country
            /// </summary>
            public string ParkingOperatorCountry { get { return _parkingOperatorCountry; } set { _parkingOperatorCountry = value; } }
        }
    }
}
