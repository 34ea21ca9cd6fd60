/*
 * Declares persistence members for traces, inputs and outputs. Each set has an IQueryable
 * property, a parameterless All method, and Find/Add/Attach/Remove overloads chosen by argument
 * type. Unlike the payments, security, terminals and validations interfaces, it exposes no
 * repository property.
 */
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Tracing;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Tracing
{
	public interface ITracingUnitOfWork
		: IUnitOfWork
	{
		IQueryable<ITrace> Traces
		{
			get;
		}

		IQueryable<IInput> Inputs
		{
			get;
		}

		IQueryable<IOutput> Outputs
		{
			get;
		}

		IEnumerable<ITrace> AllTraces();

		ITrace Find(
			TraceKey traceKey);

		ITrace Add(
			ITrace trace);

		ITrace Attach(
			ITrace trace);

		ITrace Remove(
			ITrace trace);

		IEnumerable<IInput> AllInputs();

		IInput Find(
			InputKey inputKey);

		IInput Add(
			IInput input);

		IInput Attach(
			IInput input);

		IInput Remove(
			IInput input);

		IEnumerable<IOutput> AllOutputs();

		IOutput Find(
			OutputKey outputKey);

		IOutput Add(
			IOutput output);

		IOutput Attach(
			IOutput output);

		IOutput Remove(
			IOutput output);
	}
}
