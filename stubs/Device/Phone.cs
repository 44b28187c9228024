// Stand-in for the phone that hosts the app: it starts TelveDex.App on the stand-in platform, carries
// out a person's taps, swipes, tab switches and back presses, sends Appearing and Disappearing as a
// phone does, and prints the screen as text. Its web view has no network: every address it is given
// fails to load.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TelveDex;
using TelveDex.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DeviceStandIn
{
    public sealed class Phone
    {
        static Phone()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
        }

        readonly HashSet<WebView> _webViews = new HashSet<WebView>();

        public Phone()
        {
            PlatformServices.MainThread.Run(() =>
            {
                App = new App();
                Show(App.MainPage);
            });
        }

        public App App { get; private set; }

        TabbedPage Tabs => (TabbedPage)App.MainPage;

        NavigationPage Section => (NavigationPage)Tabs.CurrentPage;

        /// <summary>
        /// The page on top of the section on screen: its carousel, or a detail page.
        /// </summary>
        public Page Top => Section.CurrentPage;

        /// <summary>
        /// The page whose content fills the screen: the carousel's current page, or Top.
        /// </summary>
        public Page OnScreen => Top is CarouselPage carousel ? carousel.CurrentPage : Top;

        /// <summary>
        /// The list on screen, if one is visible.
        /// </summary>
        public ListView List => Visible(OnScreen).OfType<ListView>().FirstOrDefault();

        /// <summary>
        /// Carries out one command: tab N, page N, tap N or back. Returns null, or a line saying why
        /// the command does not fit the screen.
        /// </summary>
        public string Do(string command)
        {
            string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            int n = words.Length == 2 && int.TryParse(words[1], out int number) ? number : 0;
            string said = null;
            PlatformServices.MainThread.Run(() =>
            {
                Page section = Section, top = Top;
                switch (words.FirstOrDefault())
                {
                    case "tab" when n >= 1 && n <= Tabs.Children.Count:
                        Tabs.CurrentPage = Tabs.Children[n - 1];
                        break;
                    case "tab":
                        said = $"No tab {words.ElementAtOrDefault(1)}: there are {Tabs.Children.Count}.";
                        break;
                    case "page" when Top is CarouselPage carousel && n >= 1 && n <= carousel.Children.Count:
                        carousel.CurrentPage = carousel.Children[n - 1];
                        break;
                    case "page":
                        said = Top is CarouselPage other ? $"No page {words.ElementAtOrDefault(1)}: there are {other.Children.Count}." : "No carousel on screen.";
                        break;
                    case "tap" when List != null && n >= 1 && n <= List.TemplatedItems.Count:
                        List.NotifyRowTapped(n - 1, List.TemplatedItems[n - 1]);
                        break;
                    case "tap":
                        said = $"No row {words.ElementAtOrDefault(1)} on screen.";
                        break;
                    case "back" when Section.StackDepth > 1:
                        Section.PopAsync();
                        break;
                    case "back":
                        said = "No page to go back to.";
                        break;
                    default:
                        said = $"Unknown command: {command}. Commands: tab N, page N, tap N, back, quit.";
                        break;
                }

                if (Section != section)
                {
                    section.SendDisappearing();
                    Show(Section);
                }
                else if (Top != top)
                {
                    top.SendDisappearing();
                    Show(Top);
                }
            });
            return said;
        }

        /// <summary>
        /// Sends Appearing to the page (and through it to the page it shows), then starts loading
        /// the web views now on screen, and any address they are given later.
        /// </summary>
        void Show(Page page)
        {
            page.SendAppearing();
            foreach (WebView webView in Visible(OnScreen).OfType<WebView>().Where(_webViews.Add))
            {
                webView.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == WebView.SourceProperty.PropertyName)
                        Load(webView);
                };
                Load(webView);
            }
        }

        /// <summary>
        /// The navigation starts, then fails, as on a phone with no network.
        /// </summary>
        static void Load(WebView webView)
        {
            if (!(webView.Source is UrlWebViewSource source))
                return;
            PlatformServices.MainThread.Post(_ =>
            {
                webView.SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, source, source.Url));
                webView.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, source.Url, WebNavigationResult.Failure));
            }, null);
        }

        /// <summary>
        /// The screen as text: the tabs, the title view, then the visible views in order.
        /// </summary>
        public string Screen()
        {
            var screen = new StringBuilder();
            screen.AppendLine(string.Join("  ", Tabs.Children.Select(tab => tab == Section ? $"[{tab.Title}]" : tab.Title)));

            View titleView = NavigationPage.GetTitleView(Top);
            string title = titleView == null ? Top.Title : string.Join("  ", Visible(titleView).Select(Describe).Where(text => text != null));
            if (!string.IsNullOrEmpty(title))
                screen.AppendLine("Title: " + title);
            if (Top is CarouselPage carousel)
                screen.AppendLine($"Page {carousel.Children.IndexOf(carousel.CurrentPage) + 1} of {carousel.Children.Count}");
            screen.AppendLine(new string('-', 40));

            foreach (Element element in Visible(OnScreen))
            {
                if (element is ListView list)
                    for (int i = 0; i < list.TemplatedItems.Count; i++)
                        screen.AppendLine($"{i + 1}. {Describe(list.TemplatedItems[i])}");
                else if (Describe(element) is string text)
                    screen.AppendLine(text);
            }
            return screen.ToString();
        }

        static string Describe(object element)
        {
            switch (element)
            {
                case Label label: return label.Text;
                case Image image: return FileName(image.Source);
                case ImageCell cell: return $"{cell.Text} | {cell.Detail} | {FileName(cell.ImageSource)}";
                case ViewCell cell: return string.Join(" | ", Visible(cell.View).OfType<Label>().Select(label => label.Text));
                case WebView webView: return "Web view: " + (webView.Source as UrlWebViewSource)?.Url;
                case ProgressBar _: return "Progress bar";
                case AdMobView _: return "Ad banner";
                default: return null;
            }
        }

        static string FileName(ImageSource source) =>
            source is FileImageSource file ? file.File : (source as UriImageSource)?.Uri?.ToString();

        /// <summary>
        /// The element and what it holds, in order, leaving out what is hidden. A list's rows are
        /// its own.
        /// </summary>
        static IEnumerable<Element> Visible(Element element)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                yield break;
            yield return element;
            if (element is ListView)
                yield break;
            foreach (Element child in ((IElementController)element).LogicalChildren)
                foreach (Element descendant in Visible(child))
                    yield return descendant;
        }
    }
}
