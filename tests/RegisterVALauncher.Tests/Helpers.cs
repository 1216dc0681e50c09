/*
 * Shared test support. LocalServer is a throwaway HTTP server on loopback. App starts the real
 * launcher once, on its own STA thread with a temporary sample company, and runs test code on that
 * thread. Test parallelization is turned off for the assembly because every test shares that one
 * program, its main form and its saved settings. App.Company is lazy, so whichever test first
 * calls App.Ui or reads App.Company pays for the startup, and later tests reuse the running
 * program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RegisterVACommon;
using RegisterVALauncher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A web server on 127.0.0.1 for one test: serves Files by path and keeps POST bodies.
/// </summary>
sealed class LocalServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
    public readonly List<byte[]> Uploads = new List<byte[]>();
    /// <summary>
    /// Any value other than 200 is sent for every later request, with no body, whatever Files
    /// holds.
    /// </summary>
    public int Status = 200;
    public string Url { get; }

    public LocalServer()
    {
        // Port 0 lets the operating system pick a free port. The probe is stopped at once, so that
        // HttpListener can bind the same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        listener.Prefixes.Add(Url);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    /// <summary>
    /// Handles one request at a time on a background thread. When Dispose closes the listener,
    /// GetContext throws and the loop returns.
    /// </summary>
    void Serve()
    {
        while (true)
        {
            HttpListenerContext c;
            try { c = listener.GetContext(); } catch { return; }
            var body = new MemoryStream();
            c.Request.InputStream.CopyTo(body);
            var post = c.Request.HttpMethod == "POST";
            // POST bodies are added under a lock because the test thread reads Uploads while this
            // thread writes it.
            if (post) lock (Uploads) Uploads.Add(body.ToArray());
            // Keys are paths without the leading slash, such as "manualer/ExcelImExport.pdf".
            Files.TryGetValue(c.Request.Url.AbsolutePath.TrimStart('/'), out var data);
            // A forced Status wins. Otherwise a known path or any POST gets 200 and everything
            // else gets 404. For example, a GET of an unknown path gets 404, and a POST to any
            // path gets 200 with an empty body.
            c.Response.StatusCode = Status != 200 ? Status : data != null || post ? 200 : 404;
            if (c.Response.StatusCode == 200 && data != null) c.Response.OutputStream.Write(data, 0, data.Length);
            c.Response.Close();
        }
    }

    public void Dispose() => listener.Close();
}

/// <summary>
/// Starts the program once, as Program.Main does, on its own UI thread, with a sample company.
/// </summary>
static class App
{
    /// <summary>
    /// Start runs once. Lazy created from a delegate alone is thread-safe, so concurrent first
    /// readers wait for the same startup.
    /// </summary>
    static readonly Lazy<string> company = new Lazy<string>(Start);

    public static string Company => company.Value;

    static string Start()
    {
        var folder = TempFolder();
        // A tab-separated price-list table with the codes B, D and E. The price-list fetch in
        // SettingsTests reads it.
        File.WriteAllText(Path.Combine(folder, "PRISLISTA.txt"), "KOD\tBENAMNING\nB\tB-pris\nD\tD-pris\nE\tE-pris\n");
        // The saved settings are replaced before Main runs, so the program starts from fresh
        // settings whose last web update check is dated now.
        Globals.Instance.Settings = new GlobalSettings { LastWebUpdateCheck = DateTime.Now };
        Globals.Instance.Save();
        var ready = new ManualResetEvent(false);
        var ui = new Thread(() =>
        {
            // Idle fires once the message loop is running and has nothing left to do, which means
            // Main has shown its form.
            Application.Idle += (s, e) => ready.Set();
            Program.Main(new[] { "/foretag:" + folder });
        }) { IsBackground = true };
        // Windows Forms needs a single-threaded apartment on its UI thread.
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        Assert.True(ready.WaitOne(60000), "MainForm did not start");
        // Closed before the runner exits, so no window is left for the finalizers once X is gone.
        AppDomain.CurrentDomain.ProcessExit += (s, e) =>
        {
            // Close must run on the UI thread. Join then waits up to ten seconds for the message
            // loop to end.
            MainForm.Instance.Invoke(new Action(MainForm.Instance.Close));
            ui.Join(10000);
        };
        return folder;
    }

    public static T Ui<T>(Func<T> f)
    {
        // Reading Company starts the program if it is not running yet.
        _ = Company;
        try
        {
            // Invoke runs f on the UI thread and waits for it. Anything thrown there comes back
            // wrapped in TargetInvocationException.
            return (T)MainForm.Instance.Invoke(f);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the inner exception with its original stack, so callers see its real type.
            // The plain throw after it never runs and only satisfies the compiler.
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    public static void Ui(Action a) => Ui<object>(() => { a(); return null; });

    /// <summary>
    /// Reads a private instance field by name through reflection. If the name is unknown, GetField
    /// returns null and GetValue throws.
    /// </summary>
    public static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Searches all descendants of root and takes the first match. If nothing matches, indexing the
    /// empty array throws.
    /// </summary>
    public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

    public static string TempFolder()
    {
        // A new, uniquely named folder on each call. Nothing here deletes it.
        var folder = Path.Combine(Path.GetTempPath(), "registerva-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static void WaitFor(Func<bool> condition)
    {
        // Polls every 50 ms up to 200 times, about ten seconds. It then checks once more, so a
        // condition that turns true at the last moment still passes.
        for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(50);
        Assert.True(condition());
    }
}
