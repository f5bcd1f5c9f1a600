// Stand-in for the site's SOAP 1.1 user-import web service (UserImport.asmx) that WebServiceImport
// calls through UserImportSoapClient: a console program serving the operations an import uses on
// http://127.0.0.1:PORT/ with System.Net.HttpListener, dispatching on the SOAPAction header.
// Users, import runs and practitioner details are kept in memory and in DIR/state.xml; the mail
// settings it hands out are read from DIR/settings.xml; every call and change is logged to
// DIR/userservice.log, and the mails the service would send are written there too.
// Usage: mono UserServiceStub.exe PORT DIR
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Velviro.ActiveDirectoryImport.UserServiceStub
{
    internal class UserService
    {
        // The values of WebServiceImport's constants: the access ID is a key encrypted with the
        // boot key, and each call's token is the authentication token encrypted with that key.
        private const string AuthenticationToken = "YOUR_AUTHENTICATION_TOKEN";
        private const string ServiceBootKey = "YOUR_SERVICE_BOOT_KEY";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Svc = "http://services.example/webservices/";
        private static readonly XNamespace Model = "http://supportsite.example/webservices/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // PractitionerDetailsImportModel's members after Action, in the order the client reads them.
        private static readonly string[] PdFields =
        {
            "Email", "Jurisdiction", "AdmissionDate", "PractitionerNumber", "BirthMonth", "BirthDay",
            "ComplianceGroup", "LicensureLastName", "WAustraliaPractitionerID", "GraduationDate",
            "HKPracticeCommencementDate", "HKPrincipalCommencementDate", "HKWaiveCoreCoursePrincipal",
            "HKWaiveCoreCourseNonPrincipal", "ILExemptNewlyAdmitted", "ORExemptNewlyAdmitted",
            "FLComplianceReportEndDate", "PromotionDate", "StartDate"
        };

        private class ImportRun
        {
            public int Id;
            public string Source;
            public readonly HashSet<XElement> Sent = new HashSet<XElement>();
            public readonly List<XElement> Results = new List<XElement>();
        }

        private readonly string statePath, settingsPath, logPath, key;
        private readonly XDocument state;
        private readonly Dictionary<int, ImportRun> runs = new Dictionary<int, ImportRun>();

        private XElement Users => state.Root.Element("Users");
        private XElement Details => state.Root.Element("PractitionerDetails");

        private static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            var service = new UserService(Path.GetFullPath(args[1]));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            service.Log("Listening on http://127.0.0.1:" + port + "/UserImport.asmx");
            while (true)
                service.Handle(listener.GetContext());
        }

        private UserService(string dir)
        {
            Directory.CreateDirectory(dir);
            statePath = Path.Combine(dir, "state.xml");
            settingsPath = Path.Combine(dir, "settings.xml");
            logPath = Path.Combine(dir, "userservice.log");

            // The key is made on the first start and kept, so a saved access ID stays valid.
            state = File.Exists(statePath)
                ? XDocument.Load(statePath)
                : new XDocument(new XElement("UserService", new XAttribute("Key", Guid.NewGuid().ToString("N")),
                    new XAttribute("LastImportId", 0), new XElement("Users"), new XElement("PractitionerDetails")));
            key = (string)state.Root.Attribute("Key");
            Save();

            if (!File.Exists(settingsPath))
                new XElement("MailSettings", new XElement("SmtpServer", "127.0.0.1"), new XElement("SmtpPort", 25),
                    new XElement("SmtpUserName"), new XElement("SmtpPassword"),
                    new XElement("ReplyAddress", "user-import@velviro.test")).Save(settingsPath);

            string accessId = Encryption.Encrypt(key, ServiceBootKey);
            File.WriteAllText(Path.Combine(dir, "access-id.txt"), accessId);
            Console.WriteLine("User Web Service Access ID: " + accessId);
        }

        private void Handle(HttpListenerContext context)
        {
            string op = "request";
            try
            {
                if (context.Request.HttpMethod != "POST")
                {
                    Reply(context, 200, "text/plain; charset=utf-8", "User import web service stand-in: POST SOAP 1.1 requests here.");
                    return;
                }
                string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                op = action.Substring(action.LastIndexOf('/') + 1);
                XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                Log(op + " called");
                XElement result = Dispatch(op, request);
                Reply(context, 200, "text/xml; charset=utf-8", Envelope(new XElement(Svc + op + "Response", result)));
            }
            catch (Exception e)
            {
                Log(op + " failed: " + e.Message);
                Reply(context, 500, "text/xml; charset=utf-8", Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message))));
            }
        }

        private XElement Dispatch(string op, XElement request)
        {
            bool issued = IsIssued(Arg(request, "token"));
            if (op == "GetImportConfiguration")
                return Result(op, issued ? ImportConfiguration() : "1The access token was not issued by this service");
            if (!issued)
                throw new UnauthorizedAccessException("The access token was not issued by this service");

            switch (op)
            {
                case "StartImport":
                    return Result(op, StartImport(Arg(request, "sourceName")));
                case "ImportUsersSummaryResults":
                    return Result(op, Summary(ImportUsers(request)));
                case "ImportUsersDetailedResults":
                    return Result(op, ImportUsers(request));
                case "DisableUsers":
                    return Result(op, Summary(DisableUsers(Run(request))));
                case "FinishImport":
                    FinishImport(request);
                    return null;
                case "SendFailureEmail":
                    Mail(Arg(request, "notificationEmail"), Arg(request, "subject"), Arg(request, "emailBody"));
                    return null;
                case "GetPractitionerDetails":
                    return Result(op, Details.Elements().Select(d => new XElement(Model + "PractitionerDetailsImportModel",
                        new XElement(Model + "Action", "Get"),
                        PdFields.Select(n => d.Element(n)).Where(f => f != null).Select(f => new XElement(Model + f.Name.LocalName, f.Value)))));
                case "ImportPdSummaryResults":
                    return Result(op, Summary(ImportPractitionerDetails(request)));
                case "ImportPdDetailedResults":
                    return Result(op, ImportPractitionerDetails(request));
                default:
                    throw new NotSupportedException("The stand-in does not serve " + op);
            }
        }

        // The program's encryption gives the same text for the same input and key.
        private bool IsIssued(string token) => token == Encryption.Encrypt(AuthenticationToken, key);

        /// <summary>
        /// One table of the mail settings present in settings.xml, as WebServiceImport.LoadSettings
        /// reads it with DataSet.ReadXml.
        /// </summary>
        private string ImportConfiguration()
        {
            return new XElement("ImportConfiguration", new XElement("Configuration", XElement.Load(settingsPath).Elements())).ToString();
        }

        private int StartImport(string sourceName)
        {
            int id = (int)state.Root.Attribute("LastImportId") + 1;
            state.Root.SetAttributeValue("LastImportId", id);
            runs[id] = new ImportRun { Id = id, Source = sourceName };
            Save();
            Log($"StartImport #{id} for source '{sourceName}'");
            return id;
        }

        /// <summary>
        /// Users are matched on the run's identifier field, ignoring case: a new one is inserted, a
        /// known one replaced; either is disabled when IsAccountDisabled. A user without that field
        /// or without an email is an error.
        /// </summary>
        private List<XElement> ImportUsers(XElement request)
        {
            ImportRun run = Run(request);
            string idField = Arg(request, "userIdField");
            string idName = idField == "Guid" ? "ObjectGuid" : idField;
            if (string.IsNullOrEmpty(idName) || idName == "None")
                throw new ArgumentException("No user identifier field was given");

            var results = new List<XElement>();
            foreach (XElement model in Child(request, "users").Elements())
            {
                var fields = model.Elements().Where(f => !IsNil(f)).Select(f => new XElement(f.Name.LocalName, f.Value)).ToList();
                string id = Value(fields, idName)?.Trim();
                XElement user = string.IsNullOrEmpty(id) ? null : Users.Elements().FirstOrDefault(u =>
                    string.Equals(Value(u.Elements(), idName)?.Trim(), id, StringComparison.OrdinalIgnoreCase));
                string status = "Error", message = null;

                if (string.IsNullOrEmpty(id))
                {
                    id = Value(fields, "NetworkAlias") ?? string.Empty;
                    message = "The user has no " + idName + ", the field that identifies users in this import";
                }
                else if (string.IsNullOrWhiteSpace(Value(fields, "Email")))
                {
                    message = "The user has no email address";
                }
                else
                {
                    bool disabled = Value(fields, "IsAccountDisabled") == "true";
                    status = disabled ? "Disabled" : user == null ? "Insert" : "Update";
                    if (user == null)
                        Users.Add(user = new XElement("User"));
                    user.ReplaceAll(new XAttribute("Source", run.Source), new XAttribute("Disabled", disabled), fields);
                }

                if (user != null)
                    run.Sent.Add(user);
                Log($"  #{run.Id} user {idName} '{id}': {status}" + (message == null ? string.Empty : " - " + message));
                results.Add(ServiceResult(run, id, status, message));
            }
            Save();
            return results;
        }

        /// <summary>
        /// Disables the enabled users that an earlier run of the same source sent and this run did not.
        /// </summary>
        private List<XElement> DisableUsers(ImportRun run)
        {
            var results = new List<XElement>();
            foreach (XElement user in Users.Elements().Where(u => (string)u.Attribute("Source") == run.Source
                && !(bool)u.Attribute("Disabled") && !run.Sent.Contains(u)).ToList())
            {
                user.SetAttributeValue("Disabled", true);
                string id = Value(user.Elements(), "NetworkAlias") ?? Value(user.Elements(), "Email");
                Log($"  #{run.Id} user '{id}': Disabled - missing from '{run.Source}'");
                results.Add(ServiceResult(run, id, "Disabled", "Missing from " + run.Source));
            }
            Save();
            return results;
        }

        /// <summary>
        /// Records are kept by email and jurisdiction, ignoring case. Insert adds one, Update
        /// replaces one, NoUpdate leaves one as it is; each must find the record in the state its
        /// action expects.
        /// </summary>
        private List<XElement> ImportPractitionerDetails(XElement request)
        {
            ImportRun run = Run(request);
            var results = new List<XElement>();
            foreach (XElement pd in Child(request, "pds").Elements())
            {
                var fields = pd.Elements().Where(f => !IsNil(f)).ToList();
                string action = Value(fields, "Action");
                string email = Value(fields, "Email")?.Trim(), jurisdiction = Value(fields, "Jurisdiction")?.Trim();
                XElement existing = Details.Elements().FirstOrDefault(d =>
                    string.Equals(Value(d.Elements(), "Email"), email, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(Value(d.Elements(), "Jurisdiction"), jurisdiction, StringComparison.OrdinalIgnoreCase));
                string status = "Error", message = null;

                if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(jurisdiction))
                    message = "Practitioner details need an email and a jurisdiction";
                else if (action == "Insert" && existing != null)
                    message = "Practitioner details for this email and jurisdiction exist already";
                else if ((action == "Update" || action == "NoUpdate") && existing == null)
                    message = "No practitioner details for this email and jurisdiction";
                else if (action == "NoUpdate")
                {
                    status = "Unknown";
                    message = "Unchanged";
                }
                else if (action == "Insert" || action == "Update")
                {
                    status = action;
                    if (existing == null)
                        Details.Add(existing = new XElement("PractitionerDetail"));
                    existing.ReplaceAll(PdFields.Select(n => fields.FirstOrDefault(f => f.Name.LocalName == n))
                        .Where(f => f != null).Select(f => new XElement(f.Name.LocalName, f.Value.Trim())));
                }
                else
                    message = "Unknown action " + action;

                string id = email + " / " + jurisdiction;
                Log($"  #{run.Id} practitioner details '{id}' ({action}): {status}" + (message == null ? string.Empty : " - " + message));
                results.Add(ServiceResult(run, id, status, message));
            }
            Save();
            return results;
        }

        private void FinishImport(XElement request)
        {
            ImportRun run = Run(request);
            bool cancelled = Arg(request, "wasCancelled") == "true";
            string level = Arg(request, "notificationLevel");
            string counts = string.Join(", ", new[] { "Insert", "Update", "Disabled", "Error" }
                .Select(s => run.Results.Count(r => (string)r.Element(Svc + "Status") == s) + " " + s));
            runs.Remove(run.Id);
            Log($"FinishImport #{run.Id} for source '{run.Source}': wasCancelled={cancelled}; {counts}");
            // ConditionalOnErrorOrWarning mails only a run with errors; the stand-in gives no warnings.
            if (!string.IsNullOrEmpty(level) && level != "None" &&
                (level != "ConditionalOnErrorOrWarning" || run.Results.Any(r => (string)r.Element(Svc + "Status") == "Error")))
                Mail(Arg(request, "notificationEmail"), $"Velviro User Synch with '{run.Source}' Results",
                    (cancelled ? "The import was cancelled. " : string.Empty) + $"{run.Results.Count} processed: {counts} (level {level})");
        }

        private void Mail(string to, string subject, string body)
        {
            Log($"Mail to {(string.IsNullOrEmpty(to) ? "(no address)" : to)}: {subject}\n    {body?.Replace("\n", "\n    ")}");
        }

        private ImportRun Run(XElement request)
        {
            int id = int.Parse(Arg(request, "importLogId"));
            if (!runs.TryGetValue(id, out ImportRun run))
                throw new ArgumentException("No open import log has the id " + id);
            return run;
        }

        private static XElement ServiceResult(ImportRun run, string id, string status, string message)
        {
            var result = new XElement(Svc + "ServiceResult", new XElement(Svc + "ID", id), new XElement(Svc + "Status", status),
                message == null ? null : new XElement(Svc + "Message", message));
            run.Results.Add(result);
            return result;
        }

        private static XElement[] Summary(List<XElement> results)
        {
            Func<string, int> count = s => results.Count(r => (string)r.Element(Svc + "Status") == s);
            return new[]
            {
                new XElement(Svc + "ProcessedCount", results.Count), new XElement(Svc + "AddCount", count("Insert")),
                new XElement(Svc + "UpdateCount", count("Update")), new XElement(Svc + "DisableCount", count("Disabled")),
                new XElement(Svc + "ErrorCount", count("Error")), new XElement(Svc + "WarningCount", 0)
            };
        }

        private static XElement Result(string op, object content) => new XElement(Svc + op + "Result", content);

        private static XElement Child(XElement parent, string name) => parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);

        private static string Arg(XElement request, string name)
        {
            XElement arg = Child(request, name);
            return arg == null || IsNil(arg) ? null : arg.Value;
        }

        private static string Value(IEnumerable<XElement> fields, string name) => fields.FirstOrDefault(f => f.Name.LocalName == name)?.Value;

        private static bool IsNil(XElement element) => (bool?)element.Attribute(Xsi + "nil") == true;

        private static string Envelope(XElement body)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private void Save() => state.Save(statePath);

        private void Log(string line) => File.AppendAllText(logPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {line}\n");
    }
}
