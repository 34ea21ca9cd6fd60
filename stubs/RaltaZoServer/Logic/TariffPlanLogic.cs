// Stands in for the parking service: its tariff plan logic, which loads a plan's calculator from
// the assembly bytes the tariff plan repository returns.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Flow.RaltaZo.Logic.Payments;

namespace RaltaZoServer.Logic
{
    /// <summary>
    /// Loads the assembly from its bytes and creates the one public ITariffPlanCalculatorLogic type
    /// in it. An assembly is loaded once per distinct content; each call gets a new calculator.
    /// </summary>
    public sealed class TariffPlanLogic : ITariffPlanLogic
    {
        private static readonly Dictionary<string, Type> CalculatorTypes = new Dictionary<string, Type>();

        public static ITariffPlanCalculatorLogic Load(byte[] assembly)
        {
            var hash = Convert.ToHexString(SHA256.HashData(assembly));
            Type calculatorType;
            lock (CalculatorTypes)
            {
                if (!CalculatorTypes.TryGetValue(hash, out calculatorType))
                {
                    calculatorType = Assembly.Load(assembly).GetExportedTypes()
                                             .Single(t => !t.IsAbstract && typeof(ITariffPlanCalculatorLogic).IsAssignableFrom(t));
                    CalculatorTypes.Add(hash, calculatorType);
                }
            }
            return (ITariffPlanCalculatorLogic)Activator.CreateInstance(calculatorType);
        }

        public TariffPlanLogicLoadFromAssemblyResponse LoadFromAssembly(TariffPlanLogicLoadFromAssemblyRequest request)
        {
            return new TariffPlanLogicLoadFromAssemblyResponse(Load(request.Assembly));
        }

        public Task<TariffPlanLogicLoadFromAssemblyResponse> LoadFromAssemblyAsync(TariffPlanLogicLoadFromAssemblyRequest request)
        {
            return Task.Run(() => LoadFromAssembly(request));
        }

        public void Dispose()
        {
        }
    }
}
