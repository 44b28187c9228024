using Xamarin.Forms;

using TelveDex.Views;

namespace TelveDex
{
    /// <summary>
    /// The start: one tab a section, each inside a NavigationPage of its own so that its pages can
    /// show a title view and push their detail pages.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new TabbedPage
            {
                Children =
                {
                    new NavigationPage(new Formula1Page()) { Title = "Formula 1" },
                    new NavigationPage(new Formula2Page()) { Title = "Formula 2" },
                    new NavigationPage(new Formula3Page()) { Title = "Formula 3" },
                    new NavigationPage(new FormulaEPage()) { Title = "Formula E" },
                    new NavigationPage(new YouTubePage()) { Title = "Videos" },
                }
            };
        }
    }
}
