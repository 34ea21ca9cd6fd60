// Stands in for the Android device: its screen (MvvmCross's Android view presenter, the activities
// and their bindings) and the user's taps on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace RaltaZoDevice
{
    /// <summary>
    /// The view model shown last is the current screen. When the app comes to rest after a change,
    /// the screen is printed: its name, its properties with their values (list items numbered) and
    /// its commands. As an activity's OnCreate, OnResume and OnPause would, a shown screen's Start
    /// runs, its OnMadeVisible runs when it comes on top and its OnPause or OnPausing when it
    /// leaves the top.
    /// </summary>
    internal sealed class ConsolePresenter : IMvxViewPresenter
    {
        private const string Help =
            "commands: set PROP VALUE | pick PROP LIST N | run COMMAND [VALUE | LIST N] | tap CONVERTER LIST N | call METHOD | back | show | quit";

        private readonly List<MvxViewModel> _screens = new List<MvxViewModel>();
        private readonly MainThread _mainThread;
        private readonly TextWriter _output;
        private volatile bool _changed;

        public ConsolePresenter(MainThread mainThread, TextWriter output)
        {
            _mainThread = mainThread;
            _output = output;
        }

        private MvxViewModel Current
        {
            get { lock (_screens) { return _screens.LastOrDefault(); } }
        }

        /// <summary>The current screen shows its busy overlay (ViewModelBase.IsBusy).</summary>
        public bool IsBusy()
        {
            var screen = Current as CoreClient.ViewModels.ViewModelBase;
            return screen != null && screen.IsBusy;
        }

        public void Show(MvxViewModel viewModel)
        {
            MvxViewModel previous;
            lock (_screens)
            {
                previous = _screens.LastOrDefault();
                _screens.Add(viewModel);
            }
            viewModel.PropertyChanged += OnPropertyChanged;
            if (previous != null)
            {
                RunLifecycle(previous, "OnPause", "OnPausing");
            }
            // The about view shows the app's version, as AndroidClient's views show the package's.
            var about = viewModel as CoreClient.ViewModels.AboutViewModel;
            if (about != null)
            {
                about.Version = typeof(CoreClient.App).Assembly.GetName().Version.ToString();
            }
            // The activity is made (its view model started), then resumed unless it closed itself.
            viewModel.Start();
            lock (_screens)
            {
                if (!_screens.Contains(viewModel))
                {
                    return;
                }
            }
            RunLifecycle(viewModel, "OnMadeVisible");
            Redraw();
        }

        public void Close(MvxViewModel viewModel)
        {
            bool wasCurrent;
            MvxViewModel revealed;
            lock (_screens)
            {
                var index = _screens.IndexOf(viewModel);
                if (index < 0)
                {
                    return;
                }
                wasCurrent = index == _screens.Count - 1;
                _screens.RemoveAt(index);
                revealed = _screens.LastOrDefault();
            }
            viewModel.PropertyChanged -= OnPropertyChanged;
            if (wasCurrent)
            {
                RunLifecycle(viewModel, "OnPause", "OnPausing");
                if (revealed != null)
                {
                    // Its slide menu is closed again, so its entries can be tapped once more.
                    var menu = revealed as CoreClient.ViewModels.ViewModelBase;
                    if (menu != null)
                    {
                        menu.IsMenuSelected = false;
                    }
                    RunLifecycle(revealed, "OnMadeVisible");
                }
            }
            Redraw();
        }

        /// <summary>
        /// The screen is printed again at the next rest (an activity restarted in a new language).
        /// </summary>
        public void Redraw()
        {
            // Unlike an activity restarted on Android, which is destroyed and created anew, this
            // only marks the screen for printing at the next rest, so no view is rebuilt and no
            // lifecycle method runs on the view model.
            _changed = true;
        }

        public void DrawIfChanged()
        {
            var screen = Current;
            if (_changed)
            {
                _changed = false;
                if (screen == null)
                {
                    // As on the device, the app is closed once its last screen is.
                    _output.WriteLine("[device] no screen left: the app is closed");
                    _mainThread.Stop(0);
                    return;
                }
                Draw(screen);
            }
            _output.Write("> ");
        }

        /// <summary>
        /// One typed line: a tap on the current screen. A line the host cannot follow is answered
        /// with '?' and changes nothing.
        /// </summary>
        public void Execute(string line)
        {
            try
            {
                Perform(line);
            }
            catch (HostInputException ex)
            {
                _output.WriteLine("? " + ex.Message);
                _changed = false;
            }
        }

        private void Perform(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var screen = Current;
            if (words.Length == 0)
            {
                return;
            }
            _changed = true;
            var verb = words[0].ToLowerInvariant();
            if (verb == "quit")
            {
                _mainThread.Stop(0);
                return;
            }
            if (verb == "help" || screen == null)
            {
                _output.WriteLine(Help);
                return;
            }

            var rest = words.Length > 2 ? words[2] : string.Empty;
            switch (verb)
            {
                case "show":
                    return;
                case "back":
                    Call(screen, "Back");
                    return;
                case "call" when words.Length > 1:
                    Call(screen, words[1]);
                    return;
                case "set" when words.Length > 1:
                    Set(screen, words[1], rest);
                    return;
                case "pick" when words.Length > 2:
                    Set(screen, words[1], Item(screen, rest));
                    return;
                case "run" when words.Length > 1:
                    Run(screen, words[1], rest);
                    return;
                case "tap" when words.Length > 2:
                    Tap(screen, words[1], rest);
                    return;
            }
            _output.WriteLine(Help);
        }

        private void Run(MvxViewModel screen, string name, string argument)
        {
            var property = screen.GetType().GetProperty(name);
            var command = property == null ? null : property.GetValue(screen) as ICommand;
            if (command == null)
            {
                throw new HostInputException("no command " + name);
            }
            var parameterType = ParameterType(command);
            object parameter = null;
            if (argument.Length > 0)
            {
                var words = argument.Split(' ');
                var listProperty = words.Length == 2 ? screen.GetType().GetProperty(words[0]) : null;
                parameter = listProperty != null && typeof(IEnumerable).IsAssignableFrom(listProperty.PropertyType) && listProperty.PropertyType != typeof(string)
                    ? Item(screen, argument)
                    : Parse(argument, parameterType ?? typeof(string));
            }
            command.Execute(parameter);
        }

        /// <summary>
        /// A button of a list item whose command the item's binding gets through a value converter
        /// of the app (CoreClient.Converters.CONVERTERConverter).
        /// </summary>
        private static void Tap(MvxViewModel screen, string converterName, string listAndNumber)
        {
            var type = typeof(CoreClient.App).Assembly.GetType("CoreClient.Converters." + converterName + "Converter");
            var item = Item(screen, listAndNumber);
            var command = type == null ? null : ((IMvxValueConverter)Activator.CreateInstance(type)).Convert(item, typeof(ICommand), null, CultureInfo.CurrentUICulture) as ICommand;
            if (command == null)
            {
                throw new HostInputException("no converter " + converterName + " that gives a command");
            }
            command.Execute(item);
        }

        private void Call(MvxViewModel screen, string name)
        {
            var method = screen.GetType().GetMethod(name, Type.EmptyTypes);
            if (method == null)
            {
                throw new HostInputException("no method " + name + "()");
            }
            Invoke(method, screen);
        }

        /// <summary>
        /// A property of the screen or, through dots, of one of its values (Request.Email).
        /// </summary>
        private void Set(MvxViewModel screen, string path, object value)
        {
            object target = screen;
            var names = path.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
            {
                target = Property(target, names[i]).GetValue(target);
                if (target == null)
                {
                    throw new HostInputException(names[i] + " is null");
                }
            }
            var property = Property(target, names[names.Length - 1]);
            if (property.SetMethod == null || !property.SetMethod.IsPublic)
            {
                throw new HostInputException(path + " cannot be set");
            }
            var text = value as string;
            if (text != null && property.PropertyType != typeof(string) && property.PropertyType != typeof(object))
            {
                value = Parse(text, property.PropertyType);
            }
            property.SetValue(target, value, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        // "LIST N": the item numbered N of the screen's list LIST.
        private static object Item(MvxViewModel screen, string listAndNumber)
        {
            var words = listAndNumber.Split(' ');
            int number;
            if (words.Length != 2 || !int.TryParse(words[1], out number))
            {
                throw new HostInputException("expected LIST N");
            }
            var list = Property(screen, words[0]).GetValue(screen) as IEnumerable;
            var items = list == null ? null : list.Cast<object>().Skip(number).Take(1).ToList();
            if (items == null || items.Count == 0)
            {
                throw new HostInputException(words[0] + " has no item " + number);
            }
            return items[0];
        }

        private static PropertyInfo Property(object target, string name)
        {
            var property = target.GetType().GetProperty(name);
            if (property == null)
            {
                throw new HostInputException("no property " + name + " on " + target.GetType().Name);
            }
            return property;
        }

        private static object Parse(string text, Type type)
        {
            if (text == "null" && (!type.IsValueType || Nullable.GetUnderlyingType(type) != null))
            {
                return null;
            }
            try
            {
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            }
            catch (Exception ex) when (!(ex is HostInputException))
            {
                throw new HostInputException("'" + text + "' is no " + type.Name);
            }
        }

        private static Type ParameterType(ICommand command)
        {
            var type = command.GetType();
            return type.IsGenericType ? type.GetGenericArguments()[0] : null;
        }

        /// <summary>
        /// Runs the first of the named public parameterless methods the screen has, on the main
        /// thread after the current work, as Android calls OnResume and OnPause later.
        /// </summary>
        private void RunLifecycle(MvxViewModel screen, params string[] names)
        {
            var method = names.Select(n => screen.GetType().GetMethod(n, Type.EmptyTypes)).FirstOrDefault(m => m != null);
            if (method != null)
            {
                _mainThread.Post(_ => Invoke(method, screen), null);
            }
        }

        // A returned task is awaited in an async void method, so the main thread counts it as
        // running and its exception crashes the app.
        private static async void Invoke(MethodInfo method, object target)
        {
            var task = method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null) as Task;
            if (task != null)
            {
                await task;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender == Current)
            {
                _changed = true;
            }
        }

        private void Draw(MvxViewModel screen)
        {
            _output.WriteLine("==== " + screen.GetType().Name + " (" + CultureInfo.CurrentUICulture.Name + ") ====");
            var commands = new List<string>();
            // A screen on the device shows only what its layout binds, whereas this prints every
            // public instance property except indexers, those declared on MvxViewModel itself and
            // those whose type name ends in Service or Services.
            foreach (var property in screen.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || property.DeclaringType == typeof(MvxViewModel)
                    || property.PropertyType.Name.EndsWith("Service") || property.PropertyType.Name.EndsWith("Services"))
                {
                    continue;
                }
                if (typeof(ICommand).IsAssignableFrom(property.PropertyType))
                {
                    var parameterType = ParameterType((ICommand)property.GetValue(screen));
                    commands.Add(property.Name + (parameterType == null ? string.Empty : " <" + parameterType.Name + ">"));
                    continue;
                }
                DrawValue("  " + property.Name, Get(property, screen), 0);
            }
            _output.WriteLine("  commands: " + string.Join(", ", commands));
        }

        private void DrawValue(string label, object value, int depth)
        {
            if (IsSimple(value))
            {
                _output.WriteLine(label + " = " + Text(value));
                return;
            }
            var list = value as IEnumerable;
            if (list != null)
            {
                var items = list.Cast<object>().ToList();
                if (items.Count > 0 && items.All(IsSimple))
                {
                    _output.WriteLine(label + ": " + string.Join(" ", items.Select((item, i) => "[" + i + "] " + Text(item))));
                    return;
                }
                _output.WriteLine(label + ": " + items.Count + " items");
                for (int i = 0; i < items.Count; i++)
                {
                    _output.WriteLine("    [" + i + "] " + Summary(items[i]));
                }
                return;
            }
            if (depth > 0)
            {
                _output.WriteLine(label + " = " + Summary(value));
                return;
            }
            foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 0)
                {
                    DrawValue(label + "." + property.Name, Get(property, value), depth + 1);
                }
            }
        }

        // An item on one line: its simple properties, or the item itself when it is simple.
        private static string Summary(object item)
        {
            if (IsSimple(item) || item is IEnumerable)
            {
                return Text(item);
            }
            var parts = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => new { p.Name, Value = Get(p, item) })
                .Where(p => IsSimple(p.Value))
                .Select(p => p.Name + "=" + Text(p.Value));
            return "{ " + string.Join(", ", parts) + " }";
        }

        private static object Get(PropertyInfo property, object target)
        {
            try
            {
                return property.GetValue(target, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            catch (Exception ex)
            {
                // A binding that fails shows nothing on the device either.
                return "(" + ex.GetType().Name + ")";
            }
        }

        private static bool IsSimple(object value)
        {
            return value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum
                || value is decimal || value is Guid || value is DateTime || value is TimeSpan;
        }

        private static string Text(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is string)
            {
                return "\"" + value + "\"";
            }
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
