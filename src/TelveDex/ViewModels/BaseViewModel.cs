using System.Net.Http;
using Humanizer;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace TelveDex.ViewModels
{
    /// <summary>
    /// The base of every page's view model. Init loads the page's data; the page awaits it when it
    /// appears.
    /// </summary>
    public abstract class BaseViewModel
    {

        #region Initialize
        public abstract Task Init();

        #endregion


    }

    /// <summary>
    /// Abstract with a protected constructor, so only derived view models create instances.
    /// </summary>
    public abstract class BaseViewModel<TParam> : BaseViewModel
    {

        #region Constructors
        protected BaseViewModel() : base()
        { }

        #endregion


    }
}
