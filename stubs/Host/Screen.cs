// Stands in for the phone's screen: shows the page on top (as text), its alerts, and takes taps,
// typing and the hardware Back key as commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public class Screen : IDisposable
    {
        readonly UiThread ui;
        readonly Action<string> print;
        readonly Queue<AlertArguments> alerts = new Queue<AlertArguments>();
        Page shown;
        bool running;

        public Screen(Application app, UiThread ui, Action<string> print = null)
        {
            App = app;
            this.ui = ui;
            this.print = print ?? (line => { Console.WriteLine(line); Console.Out.Flush(); });
        }

        public Application App { get; }
        public bool QuitRequested { get; private set; }

        /// <summary>Top modal page, else the navigation's current page, else MainPage.</summary>
        public Page TopPage => ui.Invoke(() =>
        {
            var page = App.MainPage?.Navigation.ModalStack.LastOrDefault() ?? App.MainPage;
            while (page is IPageContainer<Page> container && container.CurrentPage != null)
                page = container.CurrentPage;
            return page;
        });

        /// <summary>The alerts on screen, oldest first.</summary>
        public AlertArguments[] PendingAlerts => ui.Invoke(() => alerts.ToArray());

        /// <summary>Subscribes to alerts and checks the page on top every 100 ms.</summary>
        public void Start()
        {
            ui.Invoke(() =>
            {
                MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
                {
                    alerts.Enqueue(args);
                    print("alert: " + AlertText(args));
                });
                running = true;
                Check();
                Device.StartTimer(TimeSpan.FromMilliseconds(100), () => { if (running) Check(); return running; });
            });
        }

        public void Dispose()
        {
            ui.Invoke(() =>
            {
                running = false;
                MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            });
        }

        /// <summary>What the renderers do: every element gets its native side, the page on top is
        /// laid out at the screen size, and a change of the page on top is reported.</summary>
        public void Check() => ui.Invoke(() =>
        {
            var roots = App.MainPage == null ? new Element[0] : new Element[] { App.MainPage }.Concat(App.MainPage.Navigation.ModalStack);
            foreach (var element in roots.SelectMany(Tree).OfType<VisualElement>().Where(e => !e.IsPlatformEnabled).ToList())
                element.IsPlatformEnabled = true;
            var top = TopPage;
            if (top == null)
                return;
            if (top != shown)
            {
                // Appearing and Disappearing are sent only when a check sees a new page on top, up
                // to 100 ms after the change or at the next command, not as the page is shown on
                // the phone.
                shown?.SendDisappearing();
                shown = top;
                print($"page: {top.GetType().Name} \"{top.Title}\"");
                top.SendAppearing();
            }
            // The page on top gets the whole screen here; on the phone a navigation bar and the
            // status bar can take part of it.
            if (top.Bounds != new Rectangle(0, 0, HostPlatform.ScreenWidth, HostPlatform.ScreenHeight))
                top.Layout(new Rectangle(0, 0, HostPlatform.ScreenWidth, HostPlatform.ScreenHeight));
        });

        /// <summary>Runs one command line on the UI thread, on the screen as it is now (Check first);
        /// returns what it prints ("" for nothing).</summary>
        public string Execute(string line) => ui.Invoke(() =>
        {
            Check();
            var words = line.Trim().Split((char[])null, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return "";
            try
            {
                return Run(words[0], words.Length > 1 ? words[1] : null, words.Length > 2 ? words[2] : null);
            }
            catch (Exception e)
            {
                return $"error: {line.Trim()}: {e.GetType().Name}: {e.Message}";
            }
        });

        string Run(string command, string name, string rest)
        {
            var page = TopPage;
            switch (command)
            {
                case "show": return Show(page);
                case "tap": return Tap(Named(page, name), name);
                case "type":
                    if (!(Named(page, name) is InputView input) || !IsShown(input))
                        return $"error: no visible entry {name}";
                    // The whole text is set in one step and Completed is never raised; typing on
                    // the phone changes the text one key at a time.
                    input.Text = rest ?? "";
                    return "";
                case "pick":
                    if (!(Named(page, name) is ListView list) || !IsShown(list))
                        return $"error: no visible list {name}";
                    int count = Rows(list).Count;
                    if (!int.TryParse(rest, out int row) || row < 0 || row >= count)
                        return $"error: {name} has {count} rows";
                    list.NotifyRowTapped(row, null);
                    return "";
                case "pull":
                    if (!(Named(page, name) is ListView pulled) || !IsShown(pulled))
                        return $"error: no visible list {name}";
                    if (!pulled.IsPullToRefreshEnabled || !pulled.IsEnabled)
                        return $"error: {name} has no pull-to-refresh";
                    ((IListViewController)pulled).SendRefreshing();
                    return "";
                case "back": return Back();
                case "ok": case "cancel":
                    if (alerts.Count == 0)
                        return "error: no alert";
                    alerts.Dequeue().SetResult(command == "ok");
                    return "";
                case "sleep": App.SendSleep(); return "";
                case "resume": App.SendResume(); return "";
                case "quit": QuitRequested = true; return "";
                default: return $"error: unknown command {command}";
            }
        }

        string Back()
        {
            var modal = App.MainPage?.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    App.MainPage.Navigation.PopModalAsync();
                return "";
            }
            if (App.MainPage != null && !App.MainPage.SendBackButtonPressed())
                return "back: not handled (the phone would leave the app)";
            return "";
        }

        string Tap(Element element, string name)
        {
            if (element == null)
                return $"error: no element {name}";
            if (!IsShown(element) || element is VisualElement v && !v.IsEnabled || element is MenuItem m && !m.IsEnabled)
                return $"error: {name} is not visible or not enabled";
            // Only Clicked is raised here; a touch on the phone also raises Pressed and Released.
            if (element is IButtonController button)
                button.SendClicked();
            else if (element is IMenuItemController item)
                item.Activate();
            else
                return $"error: {name} cannot be tapped";
            return "";
        }

        string Show(Page page)
        {
            var text = new StringBuilder($"title: {page.Title}");
            foreach (var field in Fields(page))
            {
                if (!(field.GetValue(page) is Element element) || !IsShown(element))
                    continue;
                text.Append($"\n{field.Name}: {element.GetType().Name} {Describe(element)}".TrimEnd());
                if (element is ListView list)
                {
                    var rows = Rows(list);
                    text.Append($" {rows.Count} rows{(list.IsRefreshing ? ", refreshing" : "")}");
                    for (int i = 0; i < rows.Count; i++)
                        text.Append($"\n  {field.Name}[{i}]: {rows[i]}");
                }
            }
            foreach (var alert in alerts)
                text.Append("\nalert: " + AlertText(alert));
            return text.ToString();
        }

        static string Describe(Element element)
        {
            switch (element)
            {
                case Label l: return Quote(l.FormattedText?.ToString() ?? l.Text);
                case Button b: return Quote(b.Text);
                case InputView i: return Quote(i.Text);
                case Image i: return Source(i.Source);
                case BoxView b: return (b.Color != Color.Default ? b.Color : b.BackgroundColor).ToHex();
                case ActivityIndicator a: return a.IsRunning ? "running" : "stopped";
                case ToolbarItem t: return Quote(t.Text);
                case SKCanvasView c: return $"{c.Width}x{c.Height}";
                default: return "";
            }
        }

        /// <summary>Each row of a list as its template shows it: the texts of its labels.</summary>
        static List<string> Rows(ListView list)
        {
            var rows = new List<string>();
            foreach (var item in list.ItemsSource ?? new object[0])
            {
                var template = list.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : list.ItemTemplate;
                var cell = template?.CreateContent();
                if (cell is BindableObject bindable)
                    bindable.BindingContext = item;
                if (cell is TextCell textCell)
                    rows.Add(string.Join(" | ", Quote(textCell.Text), Quote(textCell.Detail)));
                else if (cell is ViewCell viewCell)
                    rows.Add(string.Join(" | ", Tree(viewCell.View).OfType<Label>().Where(l => l.IsVisible).Select(l => Quote(l.Text))));
                else
                    rows.Add(Quote(item?.ToString()));
            }
            return rows;
        }

        /// <summary>Instance fields of the page's own classes (not of Xamarin.Forms') holding elements.</summary>
        static IEnumerable<FieldInfo> Fields(Page page)
        {
            for (var type = page.GetType(); type != null && type.Assembly != typeof(Page).Assembly; type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (typeof(Element).IsAssignableFrom(field.FieldType))
                        yield return field;
        }

        static Element Named(Page page, string name) =>
            Fields(page).FirstOrDefault(f => f.Name == name)?.GetValue(page) as Element;

        static bool IsShown(Element element)
        {
            for (var e = element; e != null; e = e.Parent)
                if (e is VisualElement v && !v.IsVisible)
                    return false;
            return true;
        }

        static IEnumerable<Element> Tree(Element element) =>
            element == null ? Enumerable.Empty<Element>()
                : new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));

        static string AlertText(AlertArguments a) =>
            a.Accept == null ? $"{a.Title} | {a.Message} | {a.Cancel}" : $"{a.Title} | {a.Message} | {a.Accept} / {a.Cancel}";

        static string Quote(string s) => s == null ? "(none)" : "\"" + s + "\"";

        static string Source(ImageSource source) =>
            source is FileImageSource f ? f.File : source is UriImageSource u ? u.Uri?.ToString() : source == null ? "(none)" : source.GetType().Name;
    }
}
