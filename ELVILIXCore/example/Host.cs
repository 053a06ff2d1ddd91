/*
 * The console host of the app's core, written for this project: it does the phone app's part. It
 * sets up MvvmCross (the stand-in under stubs/), registers the platform stand-ins, runs the core's
 * App, loads the data file and opens the start view model. As the presenter it keeps the screens:
 * each activity (the main one is the chrome with title, left button, bottom bar and alert
 * indicators) holds a stack of pages. Commands read from a line each drive the view models the way
 * taps on the phone would, and after each command the host prints what changed: navigation, alerts,
 * e-mails and the property changes of the activity ("main") and of the top page ("page").
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ELVILIX.Core;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.PresentationHints;
using ELVILIX.Core.ViewModels;
using ELVILIX.Platform;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Core;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.UI;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OxyPlot;
using OxyPlot.Series;

namespace ELVILIX.Example
{
    public class Host : IMvxViewPresenter
    {
        const int MaxItems = 12;
        static readonly TimeSpan WaitLimit = TimeSpan.FromSeconds(15);

        /// <summary>
        /// An activity and the pages shown in it, the top page last.
        /// </summary>
        class Screen
        {
            public IMvxViewModel Activity;
            public readonly List<IMvxViewModel> Pages = new List<IMvxViewModel>();
        }

        /// <summary>
        /// A watched object ("main" or "page") and how to stop watching it and its list items.
        /// </summary>
        class Watch
        {
            public object Owner;
            public string Label;
            public Action Detach;
            public readonly Dictionary<string, Action> Items = new Dictionary<string, Action>();
        }

        readonly TextWriter _out;
        readonly object _lock = new object();
        readonly List<Screen> _screens = new List<Screen>();
        readonly List<Watch> _watches = new List<Watch>();
        // Changes not printed yet, in the order first raised: label, property name, object.
        readonly List<Tuple<string, string, object>> _changes = new List<Tuple<string, string, object>>();
        int _events;

        public Host(TextWriter output)
        {
            _out = TextWriter.Synchronized(output);
        }

        public MessageCreatorService Messages { get; private set; }
        public MainMagnetService Magnet { get; private set; }
        public MemoryService Memory { get; private set; }
        public SponsorShower Sponsors { get; private set; }
        public LoginService Login { get; private set; }
        public PhoneCheckerService PhoneChecker { get; private set; }

        /// <summary>
        /// The activity on top (the main activity while the app runs).
        /// </summary>
        public IMvxViewModel Main { get { lock (_lock) return _screens.LastOrDefault()?.Activity; } }

        /// <summary>
        /// The pages of the top activity, the top page last.
        /// </summary>
        public IReadOnlyList<IMvxViewModel> Pages { get { lock (_lock) return _screens.LastOrDefault()?.Pages.ToList() ?? new List<IMvxViewModel>(); } }

        public IMvxViewModel TopPage => Pages.LastOrDefault();

        /// <summary>
        /// Sets up MvvmCross with this host as presenter, registers the platform stand-ins, runs the
        /// core's App, loads the data file, opens the start view model and reports the phone's root
        /// state to it.
        /// </summary>
        public async Task StartAsync(string dataFile)
        {
            MvxSetup.Initialize(this);
            Messages = new MessageCreatorService(_out);
            Magnet = new MainMagnetService(_out);
            Memory = new MemoryService();
            Sponsors = new SponsorShower(_out);
            Login = new LoginService(_out);
            PhoneChecker = new PhoneCheckerService();
            Mvx.IoCProvider.RegisterSingleton<IMessageCreatorService>(Messages);
            Mvx.IoCProvider.RegisterSingleton<IMainMagnetService>(Magnet);
            Mvx.IoCProvider.RegisterSingleton<IMemoryService>(Memory);
            Mvx.IoCProvider.RegisterSingleton<ISponsorShower>(Sponsors);
            Mvx.IoCProvider.RegisterSingleton<ILoginService>(Login);
            Mvx.IoCProvider.RegisterSingleton<IPhoneCheckerService>(PhoneChecker);
            new App().Initialize();
            Magnet.LoadData(dataFile);
            await Mvx.Resolve<IMvxAppStart>().StartAsync();
            Settle();
            // The phone's main screen tells its view model once it knows whether the phone is rooted
            // (here: the data file's IsRoot), which opens the matching home page.
            (Main as MainActivityViewModel)?.RootDetected();
            Settle();
        }

        /// <summary>
        /// Reads commands until "quit" or the end of the input; with echo each command is printed
        /// after the prompt (for input from a file or pipe).
        /// </summary>
        public async Task RunAsync(TextReader input, bool echo)
        {
            while (true)
            {
                _out.Write("> ");
                var line = input.ReadLine();
                if (line == null)
                {
                    _out.WriteLine();
                    return;
                }
                if (echo)
                    _out.WriteLine(line);
                if (!await ExecuteAsync(line))
                    return;
            }
        }

        /// <summary>
        /// Runs one command line and prints what it changed; false for "quit".
        /// </summary>
        public async Task<bool> ExecuteAsync(string line)
        {
            var words = line.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return true;
            var rest = words.Length > 1 ? words[1].Trim() : "";
            try
            {
                switch (words[0].ToLowerInvariant())
                {
                    case "quit":
                    case "exit":
                        return false;
                    case "help":
                        Help();
                        break;
                    case "show":
                        Show(rest);
                        break;
                    case "tap":
                        await Tap(rest);
                        break;
                    case "call":
                        await Call(rest);
                        break;
                    case "set":
                        Set(rest);
                        break;
                    case "back":
                        Back();
                        break;
                    case "open":
                        await Open(rest);
                        break;
                    case "press":
                        if (!Messages.Press(rest))
                            _out.WriteLine("no button \"" + rest + "\" in the last alert");
                        break;
                    case "reload":
                        if (Magnet.DataFile == null)
                            _out.WriteLine("no data file loaded");
                        else
                            Magnet.LoadData(Magnet.DataFile);
                        break;
                    default:
                        _out.WriteLine("unknown command \"" + words[0] + "\"; help lists the commands");
                        break;
                }
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                _out.WriteLine("[error] " + ex.GetType().Name + ": " + ex.Message);
            }
            Settle();
            return true;
        }

        void Help()
        {
            _out.WriteLine(@"commands (a path starts at the top page, else at the main activity; main. or page. picks one):
  show                      the main activity (chrome), the page stack and the top page
  show <path>               a value, e.g. show Controller.LevelsItems
  tap <command> [<item>]    runs a command, with an item where it takes one: tap LevelClickCommand LevelsItems[1]
  call <method> [args...]   calls a public method: call RootDetected, call DoLevelSelect LevelsItems[2]
  set <property> <value>    sets a property: set Message Hello, set NotificationPushEnabled false
  open <ViewModel> [param]  opens a view model of the core as the phone app does: open FragmentCalendarCommonViewModel
  back                      the Back key: the page's OnCloseAdditional(), else closes the top page
  press <n|label>           presses a button of the last alert
  reload                    reads the data file again onto the controller
  help, quit");
        }

        #region presenter

        public Task Show(IMvxViewModel viewModel)
        {
            lock (_lock)
            {
                Flush();
                if (viewModel.GetType().Name.EndsWith("ActivityViewModel", StringComparison.Ordinal))
                {
                    _screens.Add(new Screen { Activity = viewModel });
                    _out.WriteLine("[nav] open activity " + viewModel.GetType().Name);
                }
                else
                {
                    if (_screens.Count == 0)
                        throw new InvalidOperationException("No activity to show " + viewModel.GetType().Name + " in");
                    _screens.Last().Pages.Add(viewModel);
                    _out.WriteLine("[nav] show page " + viewModel.GetType().Name + " (" + StackText() + ")");
                }
                Rewatch();
                PrintObject(viewModel, "  ");
            }
            ListenToInteractions(viewModel);
            viewModel.ViewAppeared();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Does what the phone's view does with the view model's interactions: takes each request,
        /// here by printing it.
        /// </summary>
        void ListenToInteractions(IMvxViewModel viewModel)
        {
            foreach (var property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(IMvxInteraction<>))
                {
                    GetType().GetMethod(nameof(Listen), BindingFlags.NonPublic | BindingFlags.Instance)
                        .MakeGenericMethod(property.PropertyType.GetGenericArguments()[0])
                        .Invoke(this, new[] { property.GetValue(viewModel), property.Name });
                }
            }
        }

        void Listen<T>(IMvxInteraction<T> interaction, string name)
        {
            if (interaction != null)
                interaction.Requested += (sender, e) => _out.WriteLine("[interaction] " + name + " requested with " + Describe(e.Value));
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            IMvxViewModel appeared = null;
            var destroyed = new List<IMvxViewModel>();
            lock (_lock)
            {
                Flush();
                var screen = _screens.FirstOrDefault(s => s.Activity == viewModel);
                if (screen != null)
                {
                    _screens.Remove(screen);
                    destroyed.AddRange(Enumerable.Reverse(screen.Pages));
                    destroyed.Add(viewModel);
                    _out.WriteLine("[nav] close activity " + viewModel.GetType().Name);
                }
                else
                {
                    screen = _screens.FirstOrDefault(s => s.Pages.Contains(viewModel));
                    if (screen == null)
                    {
                        _out.WriteLine("[nav] close " + viewModel?.GetType().Name + ": not shown");
                        return Task.FromResult(false);
                    }
                    var wasTop = screen.Pages.Last() == viewModel;
                    screen.Pages.Remove(viewModel);
                    destroyed.Add(viewModel);
                    if (wasTop && screen == _screens.Last())
                        appeared = screen.Pages.LastOrDefault();
                    _out.WriteLine("[nav] close page " + viewModel.GetType().Name + " (" + StackText() + ")");
                }
                Rewatch();
            }
            foreach (var gone in destroyed)
                gone.ViewDestroy(true);
            appeared?.ViewAppeared();
            return Task.FromResult(true);
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            if (hint is PopBackStackHint)
                return Task.FromResult(Pop());
            _out.WriteLine("[nav] hint " + hint?.GetType().Name + " not handled");
            return Task.FromResult(false);
        }

        /// <summary>
        /// Destroys the top page and shows the one under it; false when no page is open.
        /// </summary>
        bool Pop()
        {
            IMvxViewModel top;
            IMvxViewModel under;
            lock (_lock)
            {
                Flush();
                var screen = _screens.LastOrDefault();
                if (screen == null || screen.Pages.Count == 0)
                {
                    _out.WriteLine("[nav] back: no page to close");
                    return false;
                }
                top = screen.Pages.Last();
                screen.Pages.RemoveAt(screen.Pages.Count - 1);
                under = screen.Pages.LastOrDefault();
                _out.WriteLine("[nav] back: close page " + top.GetType().Name + " (" + StackText() + ")");
                Rewatch();
            }
            top.ViewDestroy(true);
            under?.ViewAppeared();
            return true;
        }

        string StackText()
        {
            var screen = _screens.LastOrDefault();
            if (screen == null)
                return "no activity";
            var names = new[] { screen.Activity }.Concat(screen.Pages).Select(v => v.GetType().Name).ToList();
            if (names.Count > 5)
                names.RemoveRange(1, names.Count - 4);
            if (names.Count < screen.Pages.Count + 1)
                names.Insert(1, "...");
            return string.Join(" > ", names) + (screen.Pages.Count > 4 ? " (" + screen.Pages.Count + " pages)" : "");
        }

        #endregion

        #region commands

        void Show(string path)
        {
            if (path.Length > 0)
            {
                var value = Resolve(path, out _, out _);
                _out.WriteLine(path + " = " + Describe(value));
                PrintItems(value, "  ");
                if (value != null && !IsScalar(value) && !(value is IEnumerable))
                    PrintObject(value, "  ");
                return;
            }
            var main = Main;
            if (main == null)
            {
                _out.WriteLine("no activity is open");
                return;
            }
            _out.WriteLine("main: " + main.GetType().Name);
            PrintObject(main, "  ");
            _out.WriteLine("pages: " + StackText());
            var page = TopPage;
            if (page != null)
            {
                _out.WriteLine("page: " + page.GetType().Name);
                PrintObject(page, "  ");
            }
        }

        async Task Tap(string text)
        {
            var parts = text.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                throw new ArgumentException("tap needs a command path");
            var command = Resolve(parts[0], out _, out _) as ICommand
                ?? throw new ArgumentException(parts[0] + " is not a command");
            var parameterType = command.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxCommand<>))
                ?.GetGenericArguments()[0] ?? typeof(object);
            object argument = parts.Length > 1 ? Value(parts[1], parameterType) : null;
            _out.WriteLine("[tap] " + parts[0] + (parts.Length > 1 ? " with " + Describe(argument) : ""));
            if (command is IMvxAsyncCommand asyncCommand)
                await asyncCommand.ExecuteAsync(argument);
            else if (command.GetType().GetMethod("ExecuteAsync", new[] { parameterType }) is MethodInfo typedAsync && parameterType != typeof(object))
                await (Task)typedAsync.Invoke(command, new[] { argument });
            else
                command.Execute(argument);
        }

        /// <summary>
        /// Opens a view model of the core by its class name through the navigation service, with
        /// its parameter where it takes one.
        /// </summary>
        async Task Open(string text)
        {
            var parts = text.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                throw new ArgumentException("open needs a view model name");
            var type = typeof(App).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == parts[0] && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t))
                ?? throw new ArgumentException("no view model " + parts[0]);
            var parameterType = type.GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModel<>))?.GetGenericArguments()[0];
            var navigation = Mvx.Resolve<IMvxNavigationService>();
            _out.WriteLine("[open] " + text);
            if (parameterType == null)
            {
                await (Task)typeof(IMvxNavigationService).GetMethods().First(m => m.Name == "Navigate" && m.GetGenericArguments().Length == 1)
                    .MakeGenericMethod(type).Invoke(navigation, null);
                return;
            }
            var parameter = Value(parts.Length > 1 ? parts[1] : "null", parameterType);
            await (Task)typeof(IMvxNavigationService).GetMethods().First(m => m.Name == "Navigate" && m.GetGenericArguments().Length == 2)
                .MakeGenericMethod(type, parameterType).Invoke(navigation, new[] { parameter });
        }

        async Task Call(string text)
        {
            var parts = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                throw new ArgumentException("call needs a method path");
            var path = parts[0];
            var dot = path.LastIndexOf('.');
            var owner = dot < 0 ? Root(path) : Resolve(path.Substring(0, dot), out _, out _);
            var name = dot < 0 ? path : path.Substring(dot + 1);
            var args = parts.Skip(1).ToArray();
            var method = owner?.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length)
                ?? throw new ArgumentException("no public method " + name + " with " + args.Length + " argument(s)");
            var values = method.GetParameters().Select((p, i) => Value(args[i], p.ParameterType)).ToArray();
            _out.WriteLine("[call] " + path + "(" + string.Join(", ", values.Select(Describe)) + ")");
            var result = method.Invoke(owner, values);
            if (result is Task task)
            {
                await task;
                if (method.ReturnType.IsGenericType)
                    _out.WriteLine("[call] returned " + Describe(task.GetType().GetProperty("Result").GetValue(task)));
            }
            else if (method.ReturnType != typeof(void))
            {
                _out.WriteLine("[call] returned " + Describe(result));
            }
        }

        void Set(string text)
        {
            var parts = text.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                throw new ArgumentException("set needs a property path and a value");
            Resolve(parts[0], out var owner, out var property);
            if (property == null || !property.CanWrite || property.SetMethod == null || !property.SetMethod.IsPublic)
                throw new ArgumentException(parts[0] + " is not a property that can be set");
            var value = Value(parts.Length > 1 ? parts[1] : "", property.PropertyType);
            property.SetValue(owner, value);
            _out.WriteLine("[set] " + parts[0] + " = " + Describe(value));
        }

        /// <summary>
        /// The Back key: a page that handles it itself (OnCloseAdditional true) stays, else the top
        /// page is closed and the one under it shows again.
        /// </summary>
        void Back()
        {
            var page = TopPage;
            var onClose = page?.GetType().GetMethod("OnCloseAdditional", Type.EmptyTypes);
            if (onClose != null && (bool)onClose.Invoke(page, null))
            {
                _out.WriteLine("[nav] back: handled by " + page.GetType().Name);
                return;
            }
            Pop();
        }

        #endregion

        #region paths and values

        /// <summary>
        /// The object a path's first name belongs to: main. or page. name it, else the top page when
        /// it has that member, else the main activity.
        /// </summary>
        object Root(string firstName)
        {
            var page = TopPage;
            if (page != null && HasMember(page, firstName))
                return page;
            return Main;
        }

        static bool HasMember(object target, string name)
            => target.GetType().GetMember(name, BindingFlags.Public | BindingFlags.Instance).Length > 0;

        /// <summary>
        /// Follows a path like Controller.TOTO.HistoryItems[0].ViewCommand; owner and property are the
        /// last step's (property is null for an indexed last step).
        /// </summary>
        object Resolve(string path, out object owner, out PropertyInfo property)
        {
            var names = path.Split('.');
            object current;
            int first = 0;
            if (names[0] == "main" || names[0] == "page")
            {
                current = names[0] == "main" ? Main : TopPage;
                first = 1;
            }
            else
            {
                current = Root(names[0].Split('[')[0]);
            }
            owner = current;
            property = null;
            if (current == null)
                throw new ArgumentException("nothing is open for " + path);
            for (int n = first; n < names.Length; n++)
            {
                var pieces = names[n].Split('[');
                owner = current;
                property = current.GetType().GetProperty(pieces[0], BindingFlags.Public | BindingFlags.Instance)
                    ?? throw new ArgumentException(current.GetType().Name + " has no property " + pieces[0]);
                current = property.GetValue(current);
                foreach (var index in pieces.Skip(1))
                {
                    var i = int.Parse(index.TrimEnd(']'), CultureInfo.InvariantCulture);
                    var list = (current as IEnumerable)?.Cast<object>().ToList()
                        ?? throw new ArgumentException(pieces[0] + " is not a list");
                    if (i < 0 || i >= list.Count)
                        throw new ArgumentException(pieces[0] + " has " + list.Count + " items, no [" + i + "]");
                    owner = current;
                    property = null;
                    current = list[i];
                }
            }
            return current;
        }

        /// <summary>
        /// A value typed on the command line, for a target type: text for strings, a name for enums,
        /// a path to an object of the app (a list becomes an ObservableCollection where one is
        /// needed), else JSON (numbers, true/false, "#AARRGGBB" colours, objects; an object whose
        /// constructor takes the top page is built for it).
        /// </summary>
        object Value(string text, Type type)
        {
            if (type == typeof(string))
                return text.Length > 1 && text.StartsWith("\"") && text.EndsWith("\"") ? JToken.Parse(text).ToObject<string>() : text;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsEnum && Enum.TryParse(underlying, text, true, out var enumValue))
                return enumValue;
            if (text == "null")
                return null;
            object found = null;
            try
            {
                found = Resolve(text, out _, out _);
            }
            catch (ArgumentException)
            {
            }
            catch (FormatException)
            {
            }
            if (found != null && type.IsInstanceOfType(found))
                return found;
            if (found is IEnumerable items && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ObservableCollection<>))
                return Activator.CreateInstance(type, items);
            JToken token;
            try
            {
                token = JToken.Parse(text);
            }
            catch (JsonReaderException)
            {
                token = new JValue(text);
            }
            // An item that is built for its page (as the phone's view builds an attached file for
            // the contact page) gets the top page, then the JSON's values.
            var forPage = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsInstanceOfType(TopPage));
            if (forPage != null && token is JObject fields)
            {
                var item = forPage.Invoke(new object[] { TopPage });
                JsonSerializer.Create(MainMagnetService.DataSettings).Populate(fields.CreateReader(), item);
                return item;
            }
            return token.ToObject(type, JsonSerializer.Create(MainMagnetService.DataSettings));
        }

        static bool IsScalar(object value)
            => value == null || value is string || value.GetType().IsPrimitive || value is decimal || value is Enum
                || value is DateTime || value is TimeSpan || value is MvxColor || value is Guid;

        /// <summary>
        /// One line for a value: scalars as they are, lists by their count, commands as &lt;command&gt;,
        /// charts by their lines, the controller by name, other objects by their set properties.
        /// </summary>
        static string Describe(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string text:
                    return JsonConvert.ToString(text);
                case bool flag:
                    return flag ? "true" : "false";
                case DateTime date:
                    return date.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                case IFormattable number when value.GetType().IsPrimitive || value is decimal:
                    return number.ToString(null, CultureInfo.InvariantCulture);
                case ICommand _:
                    return "<command>";
                case PlotModel chart:
                    var lines = chart.Series.OfType<LineSeries>().Where(s => s.StrokeThickness > 0).ToList();
                    return "<chart: " + lines.Count + " lines " + string.Join(" ", lines.Select(s =>
                        "[" + string.Join(" ", s.Points.Where(p => p.X >= 0).Select(p => p.Y.ToString(CultureInfo.InvariantCulture))) + "]")) + ">";
                case ControllerCore _:
                    return "<controller>";
            }
            if (IsScalar(value))
                return value.ToString();
            if (value is IEnumerable items)
                return "[" + items.Cast<object>().Count() + " items]";
            return "{" + ObjectText(value) + "}";
        }

        /// <summary>
        /// The properties of an object that hold something (not null, false, zero or empty), and no
        /// commands.
        /// </summary>
        static string ObjectText(object value)
        {
            var parts = new List<string>();
            foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || typeof(ICommand).IsAssignableFrom(property.PropertyType))
                    continue;
                object item;
                try
                {
                    item = property.GetValue(value);
                }
                catch
                {
                    continue;
                }
                if (item == null || item is false || (item is string s && s.Length == 0)
                    || (item.GetType().IsValueType && !(item is Enum) && item.Equals(Activator.CreateInstance(item.GetType()))))
                    continue;
                parts.Add(property.Name + "=" + (IsScalar(item) || item is IEnumerable ? Describe(item) : item.GetType().Name));
            }
            return string.Join(", ", parts);
        }

        /// <summary>
        /// Every public property of an object, one a line, list items under their list, and the names
        /// of its commands on one line.
        /// </summary>
        void PrintObject(object target, string indent)
        {
            var commands = new List<string>();
            foreach (var property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0).OrderBy(p => p.Name, StringComparer.Ordinal))
            {
                if (typeof(ICommand).IsAssignableFrom(property.PropertyType))
                {
                    commands.Add(property.Name);
                    continue;
                }
                object value;
                try
                {
                    value = property.GetValue(target);
                }
                catch (Exception ex)
                {
                    _out.WriteLine(indent + property.Name + " = <" + (ex.InnerException ?? ex).Message + ">");
                    continue;
                }
                _out.WriteLine(indent + property.Name + " = " + Describe(value));
                PrintItems(value, indent + "  ");
            }
            if (commands.Count > 0)
                _out.WriteLine(indent + "commands: " + string.Join(", ", commands));
        }

        void PrintItems(object value, string indent)
        {
            if (!(value is IEnumerable items) || value is string)
                return;
            var list = items.Cast<object>().ToList();
            for (int i = 0; i < list.Count && i < MaxItems; i++)
                _out.WriteLine(indent + "[" + i + "] " + (IsScalar(list[i]) || list[i] is IEnumerable ? Describe(list[i]) : ObjectText(list[i])));
            if (list.Count > MaxItems)
                _out.WriteLine(indent + "... " + (list.Count - MaxItems) + " more");
        }

        #endregion

        #region watching changes

        /// <summary>
        /// Watches the top activity ("main") and its top page ("page"), and the items of their lists.
        /// Changes of what was watched so far are printed first.
        /// </summary>
        void Rewatch()
        {
            Flush();
            foreach (var watch in _watches)
            {
                watch.Detach();
                foreach (var detach in watch.Items.Values)
                    detach();
            }
            _watches.Clear();
            var screen = _screens.LastOrDefault();
            if (screen == null)
                return;
            StartWatch(screen.Activity, "main");
            if (screen.Pages.Count > 0)
                StartWatch(screen.Pages.Last(), "page");
        }

        void StartWatch(object owner, string label)
        {
            if (!(owner is INotifyPropertyChanged notifying))
                return;
            var watch = new Watch { Owner = owner, Label = label };
            PropertyChangedEventHandler handler = (sender, e) => Changed(watch, e.PropertyName);
            notifying.PropertyChanged += handler;
            watch.Detach = () => notifying.PropertyChanged -= handler;
            _watches.Add(watch);
            foreach (var property in owner.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string))
                    WatchItems(watch, property.Name);
            }
        }

        /// <summary>
        /// Watches the items of one list property and the list itself (items added or removed).
        /// </summary>
        void WatchItems(Watch watch, string propertyName)
        {
            if (propertyName == null)
                return;
            if (watch.Items.TryGetValue(propertyName, out var detachOld))
            {
                detachOld();
                watch.Items.Remove(propertyName);
            }
            var property = watch.Owner.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || property.GetIndexParameters().Length > 0 || !typeof(IEnumerable).IsAssignableFrom(property.PropertyType)
                || property.PropertyType == typeof(string))
                return;
            var list = property.GetValue(watch.Owner) as IEnumerable;
            if (list == null)
                return;
            var detaches = new List<Action>();
            var label = watch.Label + "." + propertyName;
            int index = 0;
            foreach (var item in list.Cast<object>().ToList())
            {
                if (item is INotifyPropertyChanged notifyingItem)
                {
                    var itemLabel = label + "[" + index + "]";
                    PropertyChangedEventHandler itemHandler = (sender, e) => Record(itemLabel, e.PropertyName, sender);
                    notifyingItem.PropertyChanged += itemHandler;
                    detaches.Add(() => notifyingItem.PropertyChanged -= itemHandler);
                }
                index++;
            }
            if (list is INotifyCollectionChanged changing)
            {
                NotifyCollectionChangedEventHandler listHandler = (sender, e) => Changed(watch, propertyName);
                changing.CollectionChanged += listHandler;
                detaches.Add(() => changing.CollectionChanged -= listHandler);
            }
            watch.Items[propertyName] = () => detaches.ForEach(d => d());
        }

        /// <summary>
        /// Records a change of a watched object's property, and watches the items of its new value
        /// while the object is still watched.
        /// </summary>
        void Changed(Watch watch, string propertyName)
        {
            Record(watch.Label, propertyName, watch.Owner);
            lock (_lock)
            {
                if (_watches.Contains(watch))
                    WatchItems(watch, propertyName);
            }
        }

        void Record(string label, string propertyName, object owner)
        {
            lock (_lock)
            {
                _events++;
                if (!_changes.Any(c => c.Item1 == label && c.Item2 == propertyName && c.Item3 == owner))
                    _changes.Add(Tuple.Create(label, propertyName, owner));
            }
        }

        /// <summary>
        /// Prints the changes recorded so far with their current values, the activity's first.
        /// </summary>
        void Flush()
        {
            List<Tuple<string, string, object>> changes;
            lock (_lock)
            {
                changes = _changes.OrderBy(c => c.Item1.StartsWith("main") ? 0 : 1).ToList();
                _changes.Clear();
            }
            foreach (var change in changes)
            {
                var property = change.Item2 == null ? null : change.Item3.GetType().GetProperty(change.Item2, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                if (property == null)
                    continue;
                object value;
                try
                {
                    value = property.GetValue(change.Item3);
                }
                catch (Exception ex)
                {
                    value = "<" + (ex.InnerException ?? ex).Message + ">";
                }
                _out.WriteLine("  " + change.Item1 + "." + change.Item2 + " = " + Describe(value));
                PrintItems(value, "      ");
            }
        }

        /// <summary>
        /// Waits until the navigations and thread-pool message deliveries started so far are done and
        /// nothing has changed for a moment, then prints the changes.
        /// </summary>
        public void Settle()
        {
            var navigation = Mvx.Resolve<IMvxNavigationService>() as MvxNavigationService;
            var messenger = Mvx.Resolve<IMvxMessenger>() as MvxMessengerHub;
            var end = DateTime.UtcNow + WaitLimit;
            while (DateTime.UtcNow < end)
            {
                int events;
                lock (_lock)
                    events = _events;
                var idle = (navigation?.WaitForNavigations(WaitLimit) ?? true) & (messenger?.WaitForDeliveries(WaitLimit) ?? true);
                Thread.Sleep(50);
                lock (_lock)
                {
                    if (idle && events == _events)
                        break;
                }
            }
            lock (_lock)
                Flush();
        }

        #endregion
    }
}
