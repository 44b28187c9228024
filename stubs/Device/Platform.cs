// Stand-in for the phone's platform under Xamarin.Forms: the services that Forms asks of a platform,
// the system resources, and the main thread as a loop that runs what is posted to it.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DeviceStandIn
{
    /// <summary>
    /// The main thread: what is posted to it runs in order on the thread that runs the loop. It also
    /// counts the async void methods under way, such as a page's OnAppearing, so that Run returns
    /// once they are all done.
    /// </summary>
    sealed class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int _pending;

        public int ThreadId { get; private set; } = -1;

        public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

        public override void OperationStarted() => Interlocked.Increment(ref _pending);

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _pending);
            // Wakes the loop, in case nothing else is left to come.
            Post(_ => { }, null);
        }

        /// <summary>
        /// Runs action on this thread as the main thread, then what it set going, until nothing is
        /// left or nothing has come for a minute.
        /// </summary>
        public void Run(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            ThreadId = Environment.CurrentManagedThreadId;
            try
            {
                action();
                while ((_pending > 0 || _queue.Count > 0) && _queue.TryTake(out var item, TimeSpan.FromMinutes(1)))
                    item.Item1(item.Item2);
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }

    /// <summary>
    /// What Xamarin.Forms asks of the platform. Nothing here draws or animates: those members are not
    /// supported.
    /// </summary>
    sealed class PlatformServices : IPlatformServices
    {
        public static readonly MainLoop MainThread = new MainLoop();

        public bool IsInvokeRequired => Environment.CurrentManagedThreadId != MainThread.ThreadId;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => "Phone stand-in";

        public void BeginInvokeOnMainThread(Action action) => MainThread.Post(_ => action(), null);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

        public Color GetNamedColor(string name) => Color.Default;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        public void QuitApplication() { }

        public Ticker CreateTicker() => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStore();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    /// <summary>
    /// The application's own storage, a folder in the machine's temporary folder.
    /// </summary>
    sealed class AppStore : IIsolatedStorageFile
    {
        readonly string _root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TelveDex-phone")).FullName;

        string FullPath(string path) => Path.Combine(_root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(FullPath(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(FullPath(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(FullPath(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(FullPath(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.None);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(FullPath(path), mode, access, share));
    }

    sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
