// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.Collections.Generic;

namespace Cirrious.CrossCore.IoC
{
    /// <summary>
    /// A class and the service types it is to be registered under.
    /// </summary>
    public class ServiceTypeAndImplementationTypePair
    {
        private readonly List<Type> _serviceTypes;
        private readonly Type _implementationType;

        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            _serviceTypes = serviceTypes;
            _implementationType = implementationType;
        }

        public List<Type> ServiceTypes
        {
            get { return _serviceTypes; }
        }

        public Type ImplementationType
        {
            get { return _implementationType; }
        }
    }
}
