// Stands in for the Lantevan terminal's printer: the Java side of the printer IPC library that part
// 014 binds (PrinterApi and its bridge, the printout elements, the JSON template) and the
// terminal's printer service behind the bridge. Its handlers are registered with the Android
// stand-in by the Java class names. Bind hands the bind callback the service's binder; Print reads
// the JSON template, records the printed elements and calls back with success, or with the
// printer's error when a fault is set or the template cannot be read.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using PL.Lantevan.Ipc.Bridge;
using PL.Lantevan.Ipc.Printer;
using PL.Lantevan.Ipc.Printer.Callback;
using PL.Lantevan.Ipc.Printer.Model;

namespace Stubs.LantevanPrinter;

/// <summary>One printed element: its kind, its texts in order, the alignment and the feed or image size.</summary>
public record PrintedElement(string Kind, IReadOnlyList<string> Texts, string Align, int Width, int Height);

public class LantevanPrinter
{
    /// <summary>The Java fields of the library's objects, by their peers.</summary>
    static readonly ConditionalWeakTable<object, object []> fields = new ();
    static readonly Dictionary<string, Align> aligns = new ();

    readonly PrinterService service;

    /// <summary>Each print job that reached the paper, as its elements.</summary>
    public List<List<PrintedElement>> Printouts { get; } = new ();

    /// <summary>While set, the printer answers every print job with this error (e.g. no paper).</summary>
    public string Fault { get; set; }

    LantevanPrinter () { service = new PrinterService (this); }

    /// <summary>The printed jobs as text lines: two texts on a line are parted by a tab, an image is "[image W x H]".</summary>
    public List<string> Lines (int printout) => Printouts [printout].Where (e => e.Kind != "SpaceElement").SelectMany (e =>
        e.Kind == "ImageElement" ? new [] { $"[image {e.Width} x {e.Height}]" } :
        e.Kind.StartsWith ("TwoTexts") ? new [] { string.Join ("\t", e.Texts) } : e.Texts).ToList ();

    /// <summary>Puts the printer and its library on the terminal: registers the Java classes' handlers.</summary>
    public static LantevanPrinter Install ()
    {
        var printer = new LantevanPrinter ();
        On ("pl/lantevan/ipc/printer/PrinterApi", c => c.Kind == JniCallKind.StaticField ? Peer<PrinterApi> () : c.Name == "build" ? Peer<ILantevanBridge> () : null);
        On ("pl/lantevan/ipc/bridge/LantevanBridge", c => {
            var callback = Field (c.Self) as IBindCallback;
            switch (c.Name) {
            case "setBindCallback": fields.AddOrUpdate (c.Self, c.Args); break;
            case "getBindCallback": return callback;
            case "bind": callback?.OnBind (printer.service); break;
            case "unBind": callback?.OnUnBind (); break;
            case "release": fields.Remove (c.Self); break;
            }
            return null;
        });
        // In the same process asInterface gives the service's own interface, as Android's does.
        On ("pl/lantevan/ipc/printer/PrinterApiInterface$Stub", c => c.Name == "asInterface" ? c.Args [0] as IPrinterApiInterface : null);
        On ("pl/lantevan/ipc/printer/model/Align", c => {
            lock (aligns)
                return aligns.TryGetValue (c.Name, out var align) ? align : aligns [c.Name] = Peer<Align> (c.Name);
        });
        foreach (var kind in new [] { "SmallLineElement", "SmallLinesElement", "MediumLineElement", "TwoTextsInSmallLineElement", "TwoTextsInMediumLineElement", "SpaceElement" })
            On ("pl/lantevan/ipc/printer/model/" + kind, c => {
                if (c.Kind == JniCallKind.Construct)
                    fields.AddOrUpdate (c.Self, c.Args.Prepend (kind).ToArray ());
                return null;
            });
        On ("pl/lantevan/ipc/printer/model/ImageElement$Companion", c => c.Name == "build" ? Peer<Element> ("ImageElement", c.Args [0], c.Args [1]) : null);
        On ("pl/lantevan/ipc/printer/Elements$Builder", c => Content<Elements> (c));
        On ("pl/lantevan/ipc/printer/TemplateGenerator$Builder", c => Content<TemplateGenerator> (c));
        On ("pl/lantevan/ipc/printer/TemplateGenerator", c => c.Name == "toJson" ? ToJson ((IEnumerable<Element>) Field (Field (c.Self))) : null);
        On ("pl/lantevan/ipc/printer/model/PrinterErrorIpcResponse", c => c.Name == "getMessage" ? Field (c.Self) : null);
        return printer;
    }

    static void On (string javaClass, JniCallHandler handler) => JniPeerMembers.RegisterHandler (javaClass, handler);

    static object Field (object peer, int index = 0) => peer != null && fields.TryGetValue (peer, out var values) && values.Length > index ? values [index] : null;

    /// <summary>A builder: setContent keeps the content, getContent gives it, build makes a T holding it.</summary>
    static object Content<T> (JniCall c) where T : class
    {
        switch (c.Name) {
        case "setContent": fields.AddOrUpdate (c.Self, c.Args); return null;
        case "getContent": return Field (c.Self);
        case "build": return Peer<T> (Field (c.Self));
        }
        return null;
    }

    /// <summary>A Java object the library makes, with its fields; an abstract type gets its invoker.</summary>
    static T Peer<T> (params object [] values) where T : class
    {
        var type = typeof (T);
        if (type.IsAbstract)
            type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false)?.Connector is { Length: > 0 } invoker ? invoker : type.FullName + "Invoker");
        var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        var peer = (T) Activator.CreateInstance (type, flags, null, new object [] { JniPeerTable.Add (new object ()), JniHandleOwnership.DoNotTransfer }, null);
        fields.AddOrUpdate (peer, values);
        return peer;
    }

    /// <summary>The template as the library writes it: {"content":[{"type":…,"texts":[…],"align":…,"width":…,"height":…}]}.</summary>
    static string ToJson (IEnumerable<Element> content)
    {
        var items = new JsonArray ();
        foreach (var element in content ?? Enumerable.Empty<Element> ()) {
            var values = fields.TryGetValue (element, out var v) ? v : new object [] { "Element" };
            var texts = new JsonArray ();
            var item = new JsonObject { ["type"] = (string) values [0], ["texts"] = texts };
            foreach (var value in values.Skip (1)) {
                switch (value) {
                case string text: texts.Add (text); break;
                case IEnumerable<string> lines: foreach (var line in lines) texts.Add (line); break;
                case Align align: item ["align"] = (string) Field (align); break;
                case int size: item ["height"] = size; break;
                case Android.Graphics.Bitmap bitmap: item ["width"] = bitmap.Width; item ["height"] = bitmap.Height; break;
                }
            }
            items.Add (item);
        }
        return new JsonObject { ["content"] = items }.ToJsonString ();
    }

    /// <summary>The terminal's printer service: the binder the bridge binds to.</summary>
    class PrinterService : IPrinterApiInterface.Stub
    {
        readonly LantevanPrinter printer;

        public PrinterService (LantevanPrinter printer) { this.printer = printer; }

        public override void Print (string json, IPrinterApiCallback callback)
        {
            List<PrintedElement> printout;
            try {
                printout = JsonNode.Parse (json) ["content"].AsArray ().Select (e => new PrintedElement (
                    (string) e ["type"], e ["texts"].AsArray ().Select (t => (string) t).ToList (),
                    (string) e ["align"], (int?) e ["width"] ?? 0, (int?) e ["height"] ?? 0)).ToList ();
            } catch (Exception ex) when (ex is JsonException or NullReferenceException or InvalidOperationException) {
                callback.OnError (Peer<PrinterErrorIpcResponse> ("Invalid print template"));
                return;
            }
            if (printer.Fault != null) {
                callback.OnError (Peer<PrinterErrorIpcResponse> (printer.Fault));
                return;
            }
            lock (printer.Printouts)
                printer.Printouts.Add (printout);
            callback.OnSuccess ();
        }
    }
}
