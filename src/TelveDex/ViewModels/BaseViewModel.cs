using System.Net.Http;
using Humanizer;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace TelveDex.ViewModels
{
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
