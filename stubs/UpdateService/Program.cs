// Stand-in for the maker's update web service (HFUpdateService.asmx), which cannot be had here.
// A SOAP 1.1 (document/literal) server on 127.0.0.1 answering the five calls of the program's proxy
// HomeFinances.gr.evlatix.www.HFUpdateService, and serving the files of the new version for download.
// Start: dotnet run --project stubs/UpdateService -- --port 18080 --folder DIR
// The folder DIR, read again at every call:
//   version.txt     the version on offer, e.g. 1.01                        -> GetProgramVersion
//   minversion.txt  the oldest version that can update in place, e.g. 1.00 -> MajorUpdateNeeded(v) is v < it
//   changes.txt     the change list, one entry a line: "- v1.01: text"      -> GetChangeList, lines in file order
//   files/          the files of the new version                            -> UpdateFileList, http://127.0.0.1:PORT/files/NAME
// UpdateBaseFolder gives http://127.0.0.1:PORT/files/, which the program cuts off each URL to get the local name.
// GET /files/NAME sends that file.
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

int port = 18080;
string folder = ".";
for (int i = 0; i + 1 < args.Length; i += 2)
	if (args[i] == "--port") port = int.Parse(args[i + 1]);
	else if (args[i] == "--folder") folder = args[i + 1];
folder = Path.GetFullPath(folder);
string files = Path.Combine(folder, "files");
string baseUrl = $"http://127.0.0.1:{port}/files/";
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ns = "http://www.evlatix.gr/";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"Update service stand-in on http://127.0.0.1:{port}/HFUpdateService.asmx, folder {folder}");
while (true)
{
	var ctx = listener.GetContext();
	try { Handle(ctx.Request, ctx.Response); }
	catch (Exception e) { Console.Error.WriteLine(e.Message); ctx.Response.Abort(); }
}

void Handle(HttpListenerRequest req, HttpListenerResponse res)
{
	string path = req.Url.AbsolutePath;
	Console.WriteLine($"{req.HttpMethod} {path}");
	if (req.HttpMethod == "GET" && path.StartsWith("/files/"))
	{
		string file = Path.Combine(files, Path.GetFileName(Uri.UnescapeDataString(path.Substring(7))));
		if (!File.Exists(file)) { res.StatusCode = 404; res.Close(); return; }
		res.ContentType = "application/octet-stream";
		res.Close(File.ReadAllBytes(file), false);
		return;
	}
	if (req.HttpMethod != "POST") { res.StatusCode = 404; res.Close(); return; }

	XElement call = XDocument.Load(req.InputStream).Root.Element(soap + "Body").Elements().First();
	string name = call.Name.LocalName;
	XElement reply;
	try
	{
		reply = new XElement(ns + (name + "Response"), new XElement(ns + (name + "Result"), Answer(name, call)));
	}
	catch (Exception e)
	{
		res.StatusCode = 500;
		reply = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail"));
	}
	var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", reply));
	res.ContentType = "text/xml; charset=utf-8";
	res.Close(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting)), false);
}

object Answer(string name, XElement call) => name switch
{
	"GetProgramVersion" => Version("version.txt"),
	"MajorUpdateNeeded" => XmlConvert.ToDouble((string)call.Element(ns + "version")) < Version("minversion.txt"),
	"UpdateFileList" => Strings(Directory.GetFiles(files).Select(f => baseUrl + Path.GetFileName(f)).Order(StringComparer.Ordinal)),
	"UpdateBaseFolder" => baseUrl,
	"GetChangeList" => Strings(File.ReadAllLines(Path.Combine(folder, "changes.txt")).Where(l => l.Trim() != "")),
	_ => throw new InvalidOperationException("Unknown method " + name)
};

double Version(string file) => double.Parse(File.ReadAllText(Path.Combine(folder, file)).Trim(), CultureInfo.InvariantCulture);

XElement[] Strings(IEnumerable<string> items) => items.Select(s => new XElement(ns + "string", s)).ToArray();
