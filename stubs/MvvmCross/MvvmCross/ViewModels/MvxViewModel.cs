// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.ViewModels
{
    /// <summary>
    /// Base of every screen model: property change notification, and navigation through the
    /// IMvxViewPresenter registered in Mvx.
    /// </summary>
    public abstract class MvxViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The IMvxMainThreadDispatcher registered in Mvx, or one that runs actions at once.
        /// </summary>
        public IMvxMainThreadDispatcher Dispatcher
        {
            get { return MvxMainThreadDispatcher.Current; }
        }

        public virtual void Start()
        {
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body;
            var unary = body as UnaryExpression;
            if (unary != null)
            {
                body = unary.Operand;
            }

            RaisePropertyChanged(((MemberExpression)body).Member.Name);
        }

        /// <summary>
        /// Tells the view that every property may have changed (an empty property name).
        /// </summary>
        public void RaiseAllPropertiesChanged()
        {
            RaisePropertyChanged(string.Empty);
        }

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void InvokeOnMainThread(Action action)
        {
            Dispatcher.RequestMainThreadAction(action);
        }

        protected void ShowViewModel<TViewModel>()
            where TViewModel : MvxViewModel
        {
            ShowViewModel<TViewModel>(null);
        }

        /// <summary>
        /// Makes the view model through Mvx, calls its Init with the parameter, then hands it to
        /// the presenter, whose view calls Start once it is made (as a view's creation loads its
        /// view model).
        /// </summary>
        protected void ShowViewModel<TViewModel>(object parameter)
            where TViewModel : MvxViewModel
        {
            var viewModel = Mvx.IocConstruct<TViewModel>();
            CallInit(viewModel, parameter);
            Mvx.Resolve<IMvxViewPresenter>().Show(viewModel);
        }

        protected void Close(MvxViewModel viewModel)
        {
            Mvx.Resolve<IMvxViewPresenter>().Close(viewModel);
        }

        /// <summary>
        /// With a parameter: the public Init whose one parameter accepts it. Without: the
        /// parameterless Init, else a one-parameter Init given a new instance of its parameter
        /// type (the navigation DTOs' parameterless constructors give their default mode).
        /// </summary>
        private static void CallInit(MvxViewModel viewModel, object parameter)
        {
            var inits = viewModel.GetType()
                .GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "Init")
                .ToList();

            if (parameter != null)
            {
                var init = inits.FirstOrDefault(m => m.GetParameters().Length == 1
                    && m.GetParameters()[0].ParameterType.IsInstanceOfType(parameter));
                if (init != null)
                {
                    Invoke(init, viewModel, parameter);
                }
                return;
            }

            var parameterless = inits.FirstOrDefault(m => m.GetParameters().Length == 0);
            if (parameterless != null)
            {
                Invoke(parameterless, viewModel);
                return;
            }

            var withDto = inits.FirstOrDefault(m => m.GetParameters().Length == 1
                && m.GetParameters()[0].ParameterType.IsClass
                && m.GetParameters()[0].ParameterType.GetConstructor(Type.EmptyTypes) != null);
            if (withDto != null)
            {
                Invoke(withDto, viewModel, Activator.CreateInstance(withDto.GetParameters()[0].ParameterType));
            }
        }

        // Exceptions thrown by Init reach the caller as they are, not wrapped.
        private static void Invoke(MethodInfo init, MvxViewModel viewModel, params object[] arguments)
        {
            init.Invoke(viewModel, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }
}
