/*
 * Declares persistence members for severities, validation messages and validation results. Each
 * set appears as an IQueryable property, a parameterless All method, and Find/Add/Attach/Remove
 * overloads selected by argument type. SeverityRepository adds a request/response load of all
 * severities.
 */
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Validations;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Validations
{
	public interface IValidationsUnitOfWork
		: IUnitOfWork
	{
		IQueryable<ISeverity> Severities
		{
			get;
		}

		IQueryable<IValidationMessage> ValidationMessages
		{
			get;
		}

		IQueryable<IValidationResult> ValidationResults
		{
			get;
		}

		ISeverityRepository SeverityRepository
		{
			get;
		}

		/// <summary>
		/// AllSeverities takes no arguments, while SeverityRepository.LoadAllSeverities needs a
		/// SeverityRepositoryLoadAllSeveritiesRequest and returns a response object rather than
		/// IEnumerable&lt;ISeverity&gt;.
		/// </summary>
		IEnumerable<ISeverity> AllSeverities();

		ISeverity Find(
			SeverityKey severityKey);

		ISeverity Add(
			ISeverity severity);

		ISeverity Attach(
			ISeverity severity);

		ISeverity Remove(
			ISeverity severity);

		IEnumerable<IValidationMessage> AllValidationMessages();

		IValidationMessage Find(
			ValidationMessageKey validationMessageKey);

		IValidationMessage Add(
			IValidationMessage validationMessage);

		IValidationMessage Attach(
			IValidationMessage validationMessage);

		IValidationMessage Remove(
			IValidationMessage validationMessage);

		IEnumerable<IValidationResult> AllValidationResults();

		IValidationResult Find(
			ValidationResultKey validationResultKey);

		IValidationResult Add(
			IValidationResult validationResult);

		IValidationResult Attach(
			IValidationResult validationResult);

		IValidationResult Remove(
			IValidationResult validationResult);
	}
}
